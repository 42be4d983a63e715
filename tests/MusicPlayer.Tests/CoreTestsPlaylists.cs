/*
 * Checks adding tracks to playlists, the placeholder and new-playlist paths, and the selection
 * mode a long click starts for deleting playlists. Results are read back from the data service's
 * rows and the view model's Playlists list, and user messages from TestApp.Messages.
 */
using System.Linq;
using Xunit;

namespace MusicPlayer.Tests
{
    public class CoreTestsPlaylists
    {
        [Fact]
        public void AddIntoPlayListAddsThePlayingTrackFromThePlayerAndTheFavouriteFromItsMenu()
        {
            var vm = CoreData.LaunchWithLibrary();
            // Two candidates are set: 5 as the playing track and 2 as the one picked for a
            // playlist. With the full player visible, the add takes the playing track 5. After
            // collapsing, the favourite menu on track 3 makes the second add take 3.
            vm.SelectedAudio = CoreData.Audio(5);
            vm.SelectedForPlaylist = CoreData.Audio(2);
            vm.MediaPlayerVisible();
            var chill = vm.PlaylistsWithNew.First(p => p.Name == "Chill");

            vm.AddIntoPlayListCommand.Execute(chill);
            vm.MediaPlayerCollapsed();
            vm.ShowFavoriteTrackOptionsCommand.Execute(CoreData.Audio(3));
            vm.AddIntoPlayListCommand.Execute(chill);

            // Chill already held 4 and 2, so the new items follow in the order added, and track 2
            // is not added again.
            Assert.Equal(CoreData.Ids(4, 2, 5, 3), CoreData.Db.PlayListItems().Where(i => i.PlayListId == chill.Id).ToList().Select(i => i.AudioId));
            Assert.Equal(new[] { "Added 1 track to playlist", "Added 1 track to playlist" }, TestApp.Messages);
        }

        [Fact]
        public void AddIntoPlayListWithTheNewPlaylistPlaceholderAsksForTheDialog()
        {
            var vm = CoreData.LaunchWithLibrary();
            vm.SelectedAudio = CoreData.Audio(5);
            // The first entry is the placeholder. Choosing it only asks for the dialog, so the
            // store keeps its five seeded items (three in Road, two in Chill).
            var placeholder = vm.PlaylistsWithNew[0];

            vm.AddIntoPlayListCommand.Execute(placeholder);

            Assert.Equal(0, placeholder.Id);
            Assert.Equal("New playlist", placeholder.Name);
            Assert.Equal(new[] { "new playlist dialog" }, TestApp.Messages);
            Assert.Equal(5, CoreData.Db.PlayListItems().Count());
        }

        [Fact]
        public void AddIntoNewPlayListCreatesTheNamedPlaylistWithTheTrack()
        {
            var vm = CoreData.LaunchWithLibrary();
            vm.SelectedAudio = CoreData.Audio(5);
            // An empty name creates nothing: the store and the list still hold two playlists, and
            // no message is shown.
            vm.NewPlaylistName = "";

            vm.AddIntoNewPlayList();
            Assert.Equal(2, CoreData.Db.PlayLists().Count());

            Assert.Equal(2, vm.Playlists.Count);
            vm.NewPlaylistName = "Tom's mix";
            // With a name, the playlist is created holding the selected track 5. It is the only
            // message shown, and the list shows the new playlist with a count of 1.
            vm.AddIntoNewPlayList();

            var playlist = CoreData.Db.PlayLists().Where(p => p.Name == "Tom's mix").First();
            var item = CoreData.Db.PlayListItems().Where(i => i.PlayListId == playlist.Id).First();
            Assert.Equal(CoreData.FileId(5), item.AudioId);
            Assert.Equal(new[] { "Added 1 track to new playlist" }, TestApp.Messages);
            Assert.Equal(1, vm.Playlists.Single(p => p.Name == "Tom's mix").Count);
        }

        [Fact]
        public void LongClickEntersSelectionModeAndClicksToggleUntilNoneIsChecked()
        {
            var vm = CoreData.LaunchWithLibrary();
            var road = vm.Playlists.First(p => p.Name == "Road");
            var chill = vm.Playlists.First(p => p.Name == "Chill");

            // A long click starts selection mode with that playlist checked and every checkbox and
            // the delete icon shown. Later clicks toggle. Clicking Chill twice leaves it unchecked
            // with the mode still on, and unchecking Road, the last checked one, ends the mode
            // without opening the playlist's tracks.
            vm.PlayListLongClickCommand.Execute(road);

            Assert.All(vm.Playlists, p => Assert.True(p.CheckBoxVisible));
            Assert.True(road.IsChecked);
            Assert.False(chill.IsChecked);
            Assert.True(vm.DustpinVisibility);

            vm.PlayListClickCommand.Execute(chill);
            Assert.Equal(2, vm.SelectedPlaylistsCount);
            vm.PlayListClickCommand.Execute(chill);
            Assert.False(chill.IsChecked);
            Assert.True(chill.CheckBoxVisible);
            vm.PlayListClickCommand.Execute(road);

            Assert.Equal(0, vm.SelectedPlaylistsCount);
            Assert.All(vm.Playlists, p => Assert.False(p.CheckBoxVisible));
            Assert.False(vm.DustpinVisibility);
            Assert.False(vm.PlayListTracksVisibility);
        }

        [Fact]
        public void DeleteSelectedPlaylistsDeletesTheCheckedOnes()
        {
            var vm = CoreData.LaunchWithLibrary();
            // Added after launch, yet still found in vm.Playlists to be checked.
            CoreData.Playlist("Empty");
            vm.PlayListLongClickCommand.Execute(vm.Playlists.First(p => p.Name == "Road"));
            vm.PlayListClickCommand.Execute(vm.Playlists.First(p => p.Name == "Empty"));

            // Returns true, and the stored playlists and the view list are both left with Chill
            // only.
            Assert.True(vm.DeleteSelectedPlaylists());

            Assert.Equal(new[] { "Chill" }, CoreData.Db.PlayLists().ToList().Select(p => p.Name));
            Assert.Equal(new[] { "Chill" }, vm.Playlists.Select(p => p.Name));
        }
    }
}
