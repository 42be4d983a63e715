/*
 * Checks what the view model's lists show for the seeded library, and how selecting an album,
 * artist, genre or playlist swaps the tab pager for a details page. It also checks how HomeClicked
 * steps back one level at a time. Each step is checked through the visibility flags, ActiveSubmenu
 * and the last title TestApp recorded, written as a path, a bar, then the item name.
 */
using System.Linq;
using MusicPlayer.Helpers;
using Xunit;

namespace MusicPlayer.Tests
{
    public class CoreTestsBrowse
    {
        [Fact]
        public void ListsShowTheLibrary()
        {
            var vm = CoreData.LaunchWithLibrary();

            // Albums are sorted by name, so Album Three comes before Album Two. The user's own
            // albums get an empty owner label; the album owned by the other user names who shared
            // it.
            Assert.Equal(new[] { "Album One", "Album Three", "Album Two" }, vm.Albums.Select(a => a.Name));
            Assert.Equal(new[] { "", "", "Shared by: Bob" }, vm.Albums.Select(a => a.UserName));
            // Artist A counts its two albums, 1 and 5; Artist C has no album and is not listed.
            Assert.Equal(new[] { "Artist A|2", "Artist B|1" }, vm.Artists.Select(a => a.Name + "|" + a.Count));
            // Rock counts tracks 1, 2 and 4, and track 5's null genre is listed as No Genre. The
            // genres are sorted here, so their list order isn't checked.
            Assert.Equal(new[] { "Jazz|1", "No Genre|1", "Rock|3" }, vm.Genres.Select(g => g.Genre + "|" + g.Count).OrderBy(g => g));
            // Tracks are sorted by title: Alpha, Bravo, Charlie, Delta, Echo. Favourites follow
            // play counts 5, 3, 1 and leave out the two unplayed tracks.
            Assert.Equal(CoreData.Ids(2, 4, 3, 1, 5), CoreData.Ids(vm.Tracks));
            Assert.Equal(CoreData.Ids(3, 2, 1), CoreData.Ids(vm.FavoriteTracks));
        }

        [Fact]
        public void SelectAlbumOpensItsTracksInTrackOrderAndHomeGoesBackToTheTabs()
        {
            var vm = CoreData.LaunchWithLibrary();
            vm.CurrentPage = (int)Page.Albums;

            // Album One's tracks come in track number order (1, 2, 3), not by title.
            vm.SelectAlbumCommand.Execute(vm.Albums.First(a => a.Name == "Album One"));

            Assert.True(vm.AlbumDetailsVisibility);
            Assert.False(vm.ViewPagerVisibility);
            Assert.False(vm.PagerSlidingTabStripVisibility);
            Assert.Equal(ActiveSubmenu.AlbumDetails, vm.ActiveSubmenu);
            Assert.Equal(CoreData.Ids(1, 2, 3), CoreData.Ids(vm.AlbumTracks));
            Assert.Equal("Albums->Album|Album One", TestApp.Titles.Last());

            // Home from an album opened on the Albums tab returns to the tabs, and the title drops
            // back to the page name alone.
            vm.HomeClicked();

            Assert.False(vm.AlbumDetailsVisibility);
            Assert.True(vm.ViewPagerVisibility);
            Assert.True(vm.PagerSlidingTabStripVisibility);
            Assert.Equal(ActiveSubmenu.None, vm.ActiveSubmenu);
            Assert.Equal("Albums|", TestApp.Titles.Last());
        }

        [Fact]
        public void AlbumOpenedFromAnArtistGoesBackToTheArtistsAlbums()
        {
            var vm = CoreData.LaunchWithLibrary();
            vm.CurrentPage = (int)Page.Artists;
            Assert.Equal("Artists|", TestApp.Titles.Last());

            vm.SelectArtistCommand.Execute(vm.Artists.First(a => a.Name == "Artist A"));

            Assert.True(vm.ArtistAlbumsDetailsVisibility);
            Assert.False(vm.ViewPagerVisibility);
            Assert.Equal(ActiveSubmenu.ArtistAlbums, vm.ActiveSubmenu);
            Assert.Equal(new[] { "Album One", "Album Three" }, vm.ArtistAlbums.Select(a => a.Name).OrderBy(n => n));
            Assert.Equal("Artist->Albums|Artist A", TestApp.Titles.Last());

            // Opening an album from an artist's albums extends the path. Home then steps back
            // first to the artist's albums, and only a second Home returns to the tabs.
            vm.SelectAlbumCommand.Execute(vm.ArtistAlbums.First(a => a.Name == "Album Three"));
            Assert.Equal("Artist->Albums->Album|Album Three", TestApp.Titles.Last());
            Assert.Equal(CoreData.Ids(5), CoreData.Ids(vm.AlbumTracks));

            vm.HomeClicked();
            Assert.True(vm.ArtistAlbumsDetailsVisibility);
            Assert.False(vm.AlbumDetailsVisibility);
            Assert.Equal(ActiveSubmenu.ArtistAlbums, vm.ActiveSubmenu);

            vm.HomeClicked();
            Assert.False(vm.ArtistAlbumsDetailsVisibility);
            Assert.True(vm.ViewPagerVisibility);
        }

        [Theory]
        [InlineData("Rock", new[] { 2, 4, 1 })]
        [InlineData("No Genre", new[] { 5 })]
        public void SelectGenreOpensItsTracksByTitle(string genre, int[] tracks)
        {
            var vm = CoreData.LaunchWithLibrary();

            // Rock lists Alpha, Bravo, Delta (tracks 2, 4, 1) by title; No Genre holds only track
            // 5.
            vm.SelectGenreCommand.Execute(vm.Genres.First(g => g.Genre == genre));

            Assert.True(vm.GenreTracksVisibility);
            Assert.False(vm.ViewPagerVisibility);
            Assert.Equal(ActiveSubmenu.GenreTracks, vm.ActiveSubmenu);
            Assert.Equal(CoreData.Ids(tracks), CoreData.Ids(vm.GenreTracks));
            Assert.Equal("Genre->Tracks|" + genre, TestApp.Titles.Last());
        }

        [Fact]
        public void PlayListClickOpensItsTracksInPlaylistOrder()
        {
            var vm = CoreData.LaunchWithLibrary();

            vm.PlayListClickCommand.Execute(vm.Playlists.First(p => p.Name == "Road"));

            Assert.True(vm.PlayListTracksVisibility);
            Assert.False(vm.ViewPagerVisibility);
            Assert.Equal(ActiveSubmenu.PlayListTracks, vm.ActiveSubmenu);
            // Road keeps its item order 3, 4, 1, which matches neither title nor track order. Each
            // playlist's count is its number of items.
            Assert.Equal(CoreData.Ids(3, 4, 1), CoreData.Ids(vm.PlayListTracks));
            Assert.Equal("Playlist->Tracks|Road", TestApp.Titles.Last());
            Assert.Equal(new[] { "Chill|2", "Road|3" }, vm.Playlists.Select(p => p.Name + "|" + p.Count).OrderBy(p => p));
        }

        [Fact]
        public void HomeClosesThePlayerFirstThenTheDetailsPage()
        {
            var vm = CoreData.LaunchWithLibrary();
            // With the full player open over the tabs, Home only closes it and leaves the small
            // player showing.
            vm.MediaPlayerVisible();

            vm.HomeClicked();

            Assert.False(vm.MediaPlayerVisibility);
            Assert.True(vm.ViewPagerVisibility);
            Assert.True(vm.SmallPlayerVisibility);

            vm.SelectAlbumCommand.Execute(vm.Albums.First());
            // With the player open over album details, Home again closes only the player and the
            // details page stays.
            vm.MediaPlayerVisible();
            vm.HomeClicked();

            Assert.False(vm.MediaPlayerVisibility);
            Assert.True(vm.AlbumDetailsVisibility);
            Assert.False(vm.ViewPagerVisibility);
        }
    }
}
