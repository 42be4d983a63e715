/*
 * Groups the enumerations shared by the music player, nested in one class so callers write names
 * such as MusicPlayerTypes.Shuffle.On. Each enum numbers its members from zero in the declared
 * order.
 */
using System;

namespace MusicPlayer.Helpers
{
	public class MusicPlayerTypes
	{
		public enum ImageType
		{
			None,
			Thumbnail,
			small,
			album,
			normal,
			full
		}

		public enum LoadType
		{
			Load,
			Continue
		}

		public enum PlaylistAction
		{
			Add,
			Edit,
			Delete,
			Play
		}

		public enum ResponseType
		{
			Code,
			Token,
			Refresh
		}

		public enum Results
		{
			UserInfo,
			AlbumInfo,
			FileInfo
		}

		public enum Shuffle
		{
			On,
			Off
		}

		public enum SyncType
		{
			MyMusic,
			MusicSharedWithMe
		}

		public enum TrackSearch
		{
			Next,
			Previous
		}

		/// <summary>
		/// Inside MusicPlayerTypes, an unqualified Type means this enum, not System.Type.
		/// </summary>
		public enum Type
		{
			None,
			Audio,
			File,
			Icon,
			Comment,
			FoldersAndPhotos,
			Image,
			PlaylistFile,
			Invitation,
			Children
		}
	}
}
