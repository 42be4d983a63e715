/*
 * This test launches the app on a fresh HOME and checks what startup builds. It expects a
 * DataService behind MainViewModel._dataService, empty album and track lists, shared resource ids
 * and every expected table in data.dat.
 */
using System.IO;
using System.Linq;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using SQLite;
using Xunit;

namespace MusicPlayer.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchingSplashScreenBuildsMainViewModelOnAFreshDataFile()
        {
            var viewModel = TestApp.Launch();

            Assert.IsType<DataService>(MainViewModel._dataService);
            Assert.Empty(viewModel.Albums);
            Assert.Empty(viewModel.Tracks);
            // Resource.UpdateIdValues ran: the library tables hold the app's ids.
            Assert.Same(MvxSqlite.Droid.Resource.Styleable.ActionBar, com.refractored.Resource.Styleable.ActionBar);
            // data.dat is opened with a connection of its own, separate from the app's, to read
            // the schema.
            using (var db = new SQLiteConnection(Path.Combine(TestApp.Home, "data.dat")))
            {
                // sqlite_master lists the names of all tables in the file.
                var tables = db.QueryScalars<string>("select name from sqlite_master where type = 'table'");
                foreach (var table in new[] { "Permission", "Audio", "Album", "AlbumArt", "Artist", "PlayList", "PlayListItem", "PlayingList", "SmartPlayList", "SmartPlayListAlbum", "SmartPlayListArtist", "SmartPlayListAudio", "Setting", "Friend", "Purchase", "Share", "PlayHistory", "DBVersion", "Comment", "SFolder" })
                {
                    // Each of the twenty names must be present; extra tables do not fail the test.
                    Assert.Contains(table, tables);
                }
            }
        }
    }
}
