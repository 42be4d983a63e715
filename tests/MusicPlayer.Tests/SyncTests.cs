/*
 * These tests cover the library sync. After the first sync the database must hold Alice's tracks,
 * albums, artists, cover art, folders and genres. A later sync, after files change on disk, must
 * apply deletions, additions and playlist changes. PlaylistTitles reads a playlist's members
 * straight from the database instead of through the view model.
 */
using System.IO;
using System.Linq;
using MvxSqlite.ViewModels;
using Xunit;

namespace MusicPlayer.Tests
{
    public class SyncTests
    {
        [Fact]
        public void LoadSyncsMyMusicAndASecondSyncTakesDeletionsAndAdditions()
        {
            using (var drive = new DriveFixture())
            {
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);
                var db = MainViewModel._dataService;

                Assert.Equal(new[] { "First", "Second", "Third" }, db.Audios().ToList().Select(a => a.Title).OrderBy(t => t));
                Assert.Equal(new[] { "Album One", "Album Two" }, db.Albums().ToList().Select(a => a.Name).OrderBy(n => n));
                Assert.Equal(new[] { "Artist A", "Artist B" }, db.Artists().ToList().Select(a => a.Name).OrderBy(n => n));
                // Two covers with image bytes, one for each album.
                Assert.Equal(2, db.AlbumArts().ToList().Count(a => a.ImageBytes != null));
                Assert.Contains(db.SFolders().ToList(), f => f.Name == "Album One");
                // Genres is set to null so the next read rebuilds it from the database.
                viewModel.Genres = null;
                Assert.Equal(new[] { "Jazz", "Rock" }, viewModel.Genres.Select(g => g.Genre).OrderBy(g => g));

                // Between the syncs Second is deleted, Fourth is added to Album Two, and Chill.wpl
                // is rewritten to hold only Fourth.
                File.Delete(Path.Combine(drive.AliceMusic, "Album One", "02 Second.mp3"));
                DriveFixture.Track(Path.Combine(drive.AliceMusic, "Album Two", "02 Fourth.mp3"), "Fourth", "Album Two", "Guest", "Artist B", "Jazz", 2, null);
                File.WriteAllText(Path.Combine(drive.AliceMusic, "Chill.wpl"), "<smil><head><title>Chill</title></head><body><seq><media src=\"Album Two\\02 Fourth.mp3\"/></seq></body></smil>");
                DriveFixture.Sync(viewModel);

                // Second is gone and Fourth has arrived.
                Assert.Equal(new[] { "First", "Fourth", "Third" }, db.Audios().ToList().Select(a => a.Title).OrderBy(t => t));
                // The deleted track leaves its playlist, an unchanged playlist is not imported a second time and a
                // changed one is replaced.
                Assert.Equal(new[] { "Third" }, PlaylistTitles("Mix.m3u"));
                Assert.Equal(new[] { "Fourth" }, PlaylistTitles("Chill.wpl"));
                // The progress bar is hidden once the sync is over.
                Assert.False(viewModel.ProgressbarVisibility);
            }
        }

        [Fact]
        public void DeletingTheLastTrackOfAnArtistRefreshesTheLists()
        {
            using (var drive = new DriveFixture())
            {
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);
                viewModel.Albums = null;
                Assert.Equal(2, viewModel.Albums.Count);

                // Third is the only track in Album Two, so deleting it leaves that album and
                // Artist B with no tracks.
                File.Delete(Path.Combine(drive.AliceMusic, "Album Two", "01 Third.mp3"));
                DriveFixture.Sync(viewModel);

                // Albums is not reset before this read, so the sync itself must have refreshed the
                // list from 2 albums to 1.
                Assert.Equal(new[] { "Album One" }, viewModel.Albums.Select(a => a.Name));
            }
        }

        /// <summary>
        /// Single throws unless exactly one playlist has the name. The titles follow the order in
        /// which PlayListItems returns the playlist's items.
        /// </summary>
        private static string[] PlaylistTitles(string name)
        {
            var db = MainViewModel._dataService;
            int playlistId = db.PlayLists().ToList().Single(p => p.Name == name).Id;
            return db.PlayListItems().ToList().Where(i => i.PlayListId == playlistId).Select(i => db.Audios().ToList().Single(a => a.Id == i.AudioId).Title).ToArray();
        }
    }
}
