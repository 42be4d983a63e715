/*
 * Checks how PlayingListManager picks the track after the current one for each page playback
 * started from, both in order and shuffled, and how GetTrack restores a track with its cover. The
 * manager reads the page, the shuffle setting and the playing playlist from static state and
 * settings. Play sets all three before each call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MusicPlayer.Helpers;
using MvxSqlite.Managers;
using MvxSqlite.Services;
using Xunit;

namespace MusicPlayer.Tests
{
    public class CoreTestsNextTrack
    {
        /// <summary>
        /// Sets the page playback started from, the shuffle setting as BoolValue, and the Road
        /// playlist's id as the one playing.
        /// </summary>
        static void Play(Page page, bool shuffle)
        {
            PlayingListManager.PlayingPage = page;
            SettingsService.SetValue(SettingsKey.Shuffle, shuffle ? BoolValue.True : BoolValue.False);
            // PlayAudio stores the playing playlist's id on the Playlists page.
            var road = CoreData.Db.PlayLists().Where(p => p.Name == "Road").First().Id;
            SettingsService.SetValue(SettingsKey.PlaylistIsPlaying, road.ToString());
        }

        // Albums 1 2 3 | Tracks by title 2 4 3 1 5 | Rock by title 2 4 1 | favourites 3 2 1 | Road 3 4 1
        [Theory]
        [InlineData(Page.Albums, 1, 2)]
        [InlineData(Page.Albums, 3, 1)]
        [InlineData(Page.Artists, 2, 3)]
        [InlineData(Page.Tracks, 4, 3)]
        [InlineData(Page.Tracks, 5, 2)]
        [InlineData(Page.Genres, 4, 1)]
        [InlineData(Page.Genres, 1, 2)]
        [InlineData(Page.Favorites, 3, 2)]
        [InlineData(Page.Favorites, 1, 3)]
        [InlineData(Page.Playlists, 3, 4)]
        [InlineData(Page.Playlists, 1, 3)]
        public async Task NextTrackInOrderFollowsThePageAndWrapsToTheFirst(Page page, int current, int expected)
        {
            CoreData.LaunchWithLibrary();
            Play(page, false);
            // Set to a nonzero value so the test can see GetNextTrack reset it to 0.
            PlayHistorytManager.currentHistoryId = 7;

            // On Albums, track 1 is followed by 2, and the last track, 3, wraps to 1. On Tracks,
            // Echo (5) wraps to Alpha (2). Every expected track except 4 is in album 1, so the
            // expected cover is byte 4 for track 4 and byte 1 otherwise.
            var next = await PlayingListManager.GetNextTrack(CoreData.Audio(current));

            Assert.Equal(CoreData.FileId(expected), next.Id);
            Assert.Equal(new[] { (byte)(expected == 4 ? 4 : 1) }, next.ImageBytes);
            Assert.Equal(0, PlayHistorytManager.currentHistoryId);
        }

        [Theory]
        [InlineData(Page.Albums, 1, new[] { 2, 3 })]
        [InlineData(Page.Tracks, 1, new[] { 2, 3, 4, 5 })]
        [InlineData(Page.Genres, 1, new[] { 2, 4 })]
        [InlineData(Page.Favorites, 1, new[] { 2, 3 })]
        public async Task NextTrackShuffledIsAnyOtherTrackOfThePage(Page page, int current, int[] others)
        {
            CoreData.LaunchWithLibrary();
            Play(page, true);
            var seen = new HashSet<string>();

            // Sixty draws from the same current track. The set must equal the other tracks
            // exactly, so the current track is never drawn and each other track of the page turns
            // up.
            for (var i = 0; i < 60; i++)
            {
                seen.Add((await PlayingListManager.GetNextTrack(CoreData.Audio(current))).Id);
            }

            Assert.Equal(CoreData.Ids(others), seen.OrderBy(id => id));
        }

        [Theory]
        [InlineData(Page.Albums, 5)]
        [InlineData(Page.Genres, 3)]
        public async Task NextTrackShuffledOnAPageWithOnlyThatTrackPlaysItAgain(Page page, int current)
        {
            CoreData.LaunchWithLibrary();
            Play(page, true);

            // Album 5 holds only track 5 and Jazz only track 3, so the current track is the one
            // returned.
            var next = await PlayingListManager.GetNextTrack(CoreData.Audio(current));

            Assert.Equal(CoreData.FileId(current), next.Id);
        }

        [Fact]
        public async Task GetTrackRestoresTheCurrentTrackWithItsCover()
        {
            CoreData.LaunchWithLibrary();

            // Track 4 comes back with its album's art, the single byte 4.
            var track = await PlayingListManager.GetTrack(CoreData.FileId(4));

            Assert.Equal("Bravo", track.Title);
            Assert.Equal(new byte[] { 4 }, track.ImageBytes);
        }
    }
}
