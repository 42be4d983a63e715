namespace MusicPlayer.Helpers
{
	/// <summary>
	/// The main tabs. Artist and PlayList are other names of Artists and Playlists.
	/// </summary>
	public enum Page
	{
		Albums,
		Artists,
		Tracks,
		Genres,
		Playlists,
		Favorites,
		Artist = Artists,
		PlayList = Playlists
	}

	/// <summary>
	/// The details page open over the tabs.
	/// </summary>
	public enum ActiveSubmenu
	{
		None,
		AlbumDetails,
		ArtistAlbums,
		GenreTracks,
		PlayListTracks
	}

	public class ActionBarHelper
	{
		public string Title { get; set; }

		public string SubTitle { get; set; }
	}
}
