/*
 * Names the keys under which player state and options are saved, and each property returns its own
 * name as the key string so callers share one spelling. The keys cover shuffle, repeat and
 * local-only playback, playlist syncing and the change token, the current playlist and track,
 * position and duration, and the page being shown.
 */
namespace MusicPlayer.Helpers
{
	public static class SettingsKey
	{
		public static string Shuffle {get { return "Shuffle";}}
		public static string ShowTrack {get { return "ShowTrack";}}
		public static string MusicFolderId {get { return "MusicFolderId";}}
		public static string PlayOnlyLocal {get { return "PlayOnlyLocal";}}
		public static string SyncPlaylists {get { return "SyncPlaylists";}}
		public static string ChangeToken {get { return "ChangeToken";}}
		public static string LastSyncIsMusicFolder {get { return "LastSyncIsMusicFolder";}}
		public static string SyncMusicFolderOnly {get { return "SyncMusicFolderOnly";}}
		public static string PlaylistIsPlaying {get { return "PlaylistIsPlaying";}}
		public static string PlaylistCurrentAudioId {get { return "PlaylistCurrentAudioId";}}
		public static string PlaylistCurrentPlaylistId {get { return "PlaylistCurrentPlaylistId";}}
		public static string Repeat {get { return "Repeat";}}
		public static string CurrentAudioId {get { return "CurrentAudioId";}}
		public static string Position {get { return "Position";}}
		public static string Duration {get { return "Duration";}}
		public static string PlayingPage {get { return "PlayingPage";}}
	}
}
