/*
 * Picks the track to play after the current one, based on the library page that started playback
 * and whether shuffle is on, and loads a single track by an id suffix. The playing page and the
 * shuffle and playlist flags are stored in SettingsService. GetNextTrack switches on PlayingPage
 * to one private helper, and each helper queries the data service held by MainViewModel and
 * returns an Audio row. GetNextTrack then converts that row with DataHelper.FromAudio and attaches
 * its album art. In order mode the helpers walk a sorted list past the current track and wrap to
 * the first item when nothing follows, while shuffle mode picks a random other row with raw SQL.
 */
using MvvmCross.Platform;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Linq;
using System.Threading.Tasks;
using MvxSqlite.Services;
using MvxSqlite.Helpers;
using MvxSqlite.Models;
using MvxSqlite.ViewModels;
using MusicPlayer.Helpers;

namespace MvxSqlite.Managers
{
  public class PlayingListManager
  {
    #region Db Access Methods

    /// <summary>
    /// The page is stored as its integer value in text form, so the getter converts it back with
    /// int.Parse and an enum cast; a stored value that is not an integer makes the getter throw
    /// FormatException.
    /// </summary>
    public static Page PlayingPage
    {
      get { return (Page)int.Parse(SettingsService.GetValue(SettingsKey.PlayingPage)); }
      set { SettingsService.SetValue(SettingsKey.PlayingPage, ((int)value).ToString()); }
    }
    #endregion
    #region PlayingList

    public static void AddPlayingList(AudioData audio)
    {
    }

    public static async Task<AudioData> GetTrack(string currentTrack)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        // Matches by the end of Id, so the first row whose Id ends with currentTrack is used;
        // First throws InvalidOperationException if no row matches.
        var track = _dataService.Audios().Where(p => p.Id.EndsWith(currentTrack)).First();
        // The requested id is saved as the playlist's current audio only when the playlist flag
        // equals BoolValue.True.
        if (SettingsService.GetValue(SettingsKey.PlaylistIsPlaying) == BoolValue.True)
        {
          SettingsService.SetValue(SettingsKey.PlaylistCurrentAudioId, currentTrack);
        }
        var audio = DataHelper.FromAudio(track);
        #region Albüm Kapağını Ayarla
        // Album art is looked up by the row's ParId, not taken from the converted AudioData.
        audio.ImageBytes = DataManager.GetAlbumArtBytes(track.ParId);
        #endregion
        return audio;
      }
    }

    public static async Task<AudioData> GetNextTrack(AudioData currentTrack)
    {
      string curSongId = "";
      Audio nextSong = null;
      IdHelper.GetBigId(curSongId);
      // Artists and Albums share the album-order logic; a Page value with no case here leaves
      // nextSong null.
      switch (PlayingPage)
      {
        case Page.Artists:
        case Page.Albums:
          nextSong = GetNextAudioFromAlbum(currentTrack);
          break;
        case Page.Tracks:
          nextSong = GetNextAudioFromTracks(currentTrack);
          break;
        case Page.Genres:
          nextSong = GetNextAudioFromGenre(currentTrack);
          break;
        case Page.Playlists:
          nextSong = GetNextAudioFromPlaylist(currentTrack);
          break;
        case Page.Favorites:
          nextSong = GetNextAudioFromFavorites(currentTrack);
          break;
      }
      var audio = DataHelper.FromAudio(nextSong);
      audio.ImageBytes = DataManager.GetAlbumArtBytes(nextSong.ParId);
      PlayHistorytManager.currentHistoryId = 0;
      return audio;
    }
    #region Helper Methods

    private static string SqlEscape(string value)
    {
      // Doubling quotes keeps a value such as O'Brien inside one SQL string literal, written as
      // 'O''Brien'; null is returned as null.
      return value == null ? null : value.Replace("'", "''");
    }

    private static Audio GetNextAudioFromAlbum(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        if (SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True)
        {
          // Quotes are doubled by SqlEscape because the ids are concatenated into the SQL text.
          // Excluding the current id means a one-track album gives null; the current track then
          // plays again.
          var item = _dataService.GetList<Audio>(@"select * from Audio where Audio.AlbumId = '" + SqlEscape(currentAudio.AlbumId) + "' and Audio.Id != '" + SqlEscape(currentAudio.Id) + "' order by random() limit 1").FirstOrDefault();
          if (item == null)
            item = _dataService.Audios().Where(a => a.Id == currentAudio.Id).FirstOrDefault();
          return item;
        }
        else
        {
          // Example: album tracks numbered 1, 2, 3 with track 2 playing. SkipWhile drops 1 and
          // leaves 2, 3, then Skip(1) gives 3. From track 3 nothing remains, so the fallback below
          // wraps to track 1.
          Audio item = _dataService.Audios()
         .Where(a => a.AlbumId == currentAudio.AlbumId)
         .OrderBy(a => a.Track)
         .SkipWhile(a => a.Id != currentAudio.Id)
         .Skip(1)
         .FirstOrDefault();
          // This branch is also taken when the current id is not in the album, because SkipWhile
          // then consumes every row.
          if (item == null)
            item = _dataService.Audios()
                .Where(a => a.AlbumId == currentAudio.AlbumId)
                .OrderBy(a => a.Track)
                .FirstOrDefault();
          return item;
        }
      }
    }

    private static Audio GetNextAudioFromTracks(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        if (SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True)
        {
          // Same shuffle pattern as the album case, but over the whole library; if the library
          // holds only the current track, the fallback returns it again.
          var item = _dataService.GetList<Audio>(@"select * from Audio where Audio.Id != '" + SqlEscape(currentAudio.Id) + "' order by random() limit 1").FirstOrDefault();
          if (item == null)
            item = _dataService.Audios().Where(a => a.Id == currentAudio.Id).FirstOrDefault();
          return item;
        }
        else
        {
          // Library order is by Title, so this gives the next title after the current one and
          // wraps to the first title.
          Audio item = _dataService.Audios().OrderBy(a => a.Title)
                .SkipWhile(a => a.Id != currentAudio.Id)
                .Skip(1)
                .FirstOrDefault();
          if (item == null)
            item = _dataService.Audios()
                .OrderBy(a => a.Title)
                .FirstOrDefault();
          return item;
        }
      }
    }

    private static Audio GetNextAudioFromGenre(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        if (SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True)
        {
          // Shuffle is limited to rows whose Genre text equals the current track's genre exactly.
          var item = _dataService.GetList<Audio>(@"select * from Audio where Audio.Genre = '" + SqlEscape(currentAudio.Genre) + "' and Audio.Id != '" + SqlEscape(currentAudio.Id) + "' order by random() limit 1").FirstOrDefault();
          if (item == null)
            item = _dataService.Audios().Where(a => a.Id == currentAudio.Id).FirstOrDefault();
          return item;
        }

        else
        {
          // Within the genre, tracks are ordered by Title and the same skip-and-wrap walk applies.
          Audio item = _dataService.Audios()
              .Where(a => a.Genre == currentAudio.Genre)
              .OrderBy(a => a.Title)
              .SkipWhile(a => a.Id != currentAudio.Id)
              .Skip(1)
              .FirstOrDefault();
        if (item == null)
          item = _dataService.Audios()
               .Where(a => a.Genre == currentAudio.Genre)
               .OrderBy(a => a.Title)
               .FirstOrDefault();
        return item;
        }
      }
    }

    private static Audio GetNextAudioFromPlaylist(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        // The PlaylistIsPlaying setting is parsed here as the playlist id; int.Parse throws if the
        // stored text is not a number.
        var playingPlaylist = int.Parse(SettingsService.GetValue(SettingsKey.PlaylistIsPlaying));
        // There is no explicit ordering, so items follow the order PlayListItems yields them. The
        // position is the first item whose AudioId equals the current id, so a track listed twice
        // always advances from its first entry.
        var nextPlaylistItem = _dataService.PlayListItems()
            .Where(a => a.PlayListId == playingPlaylist)
            .SkipWhile(a => a.AudioId != currentAudio.Id)
            .Skip(1)
            .FirstOrDefault();
        if (nextPlaylistItem == null)
          nextPlaylistItem = _dataService.PlayListItems()
              .Where(a => a.PlayListId == playingPlaylist)
              .FirstOrDefault();

        // First throws if the chosen item's AudioId has no matching Audio row.
        return _dataService.Audios().Where(a => a.Id == nextPlaylistItem.AudioId)
            .First();
      }
    }
    private static Audio GetNextAudioFromTopTen(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        // Counts plays per AudioId, keeps the ten most played, then steps past the current id.
        // Example: counts A=9, B=7, C=5 with B playing gives C. If the current track is tenth or
        // outside the top ten, the fallback gives the most played track overall.
        var nextPlaylistItem = _dataService.PlayHistories()
            .GroupBy(a => a.AudioId)
            .Select(group => new
            {
              Id = group.Key,
              Count = group.Count()
            })
            .OrderByDescending(x => x.Count)
            .Take(10)
            .SkipWhile(a => a.Id != currentAudio.Id)
            .Skip(1)
            .FirstOrDefault();
        if (nextPlaylistItem == null)
          nextPlaylistItem = _dataService.PlayHistories()
              .GroupBy(a => a.AudioId)
              .Select(group => new
              {
                Id = group.Key,
                Count = group.Count()
              })
              .OrderByDescending(x => x.Count)
              .FirstOrDefault();
        // The anonymous item carries only the audio id, so the Audio row is fetched again here;
        // First throws if it is missing.
        return _dataService.Audios().Where(a => a.Id == nextPlaylistItem.Id)
            .First();
      }
    }
    private static Audio GetNextAudioFromFavorites(AudioData currentAudio)
    {
      using (IDataService _dataService = MainViewModel._dataService)
      {
        if (SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True)
        {
          // Favorites here are all tracks whose PlayCount is above zero.
          var item = _dataService.GetList<Audio>(@"select * from Audio where Audio.PlayCount > 0 and Audio.Id != '" + SqlEscape(currentAudio.Id) + "' order by random() limit 1").FirstOrDefault();
          if (item == null)
            item = _dataService.Audios().Where(a => a.Id == currentAudio.Id).FirstOrDefault();
          return item;
        }
        else
        {
          // Tracks run from most to least played, so the next one has an equal or lower count.
          // After the least played track the fallback wraps to the most played.
          Audio item = _dataService.Audios()
                .Where(a => a.PlayCount > 0)
                .OrderByDescending(a => a.PlayCount)
                .SkipWhile(a => a.Id != currentAudio.Id)
                .Skip(1)
                .FirstOrDefault();
          if (item == null)
            item = _dataService.Audios()
                .Where(a => a.PlayCount > 0)
                .OrderByDescending(a => a.PlayCount)
                .FirstOrDefault();
          return item;
        }
      }
    }

    #endregion
    #endregion
  }
}
