/*
 * These tests cover M3UParser.parse on the lines of an extended M3U. The header must come first.
 * Each #EXTINF is split at its first comma into duration and title, and the next location line
 * completes that entry. Input that breaks these rules throws InvalidDataException.
 */
using System.IO;
using Xunit;

namespace MusicPlayer.Tests
{
    public class M3UParserTests
    {
        [Fact]
        public void ParseReadsTitleWithCommaDurationAndLocation()
        {
            var entries = M3UParser.M3UParser.parse(new[]
            {
                "#EXTM3U",
                "#EXTINF:215,Artist - A, B",
                @"..\Music\Album\01 A, B.mp3",
            });

            // The title keeps every comma after the first, so "215,Artist - A, B" gives 215 and
            // "Artist - A, B".
            var entry = Assert.Single(entries);
            Assert.Equal(215, entry.Duration);
            Assert.Equal("Artist - A, B", entry.Title);
            Assert.Equal(@"..\Music\Album\01 A, B.mp3", entry.Location);
        }

        [Fact]
        public void ParseDropsLocationsWithoutAPendingInfoTagAndSkipsOtherTags()
        {
            // The header padded with spaces is still accepted. "orphan.mp3" has no #EXTINF before
            // it, and "second.mp3" comes after first.mp3 has used the pending tag, so both are
            // dropped. The other tag and the blank line are skipped.
            var entries = M3UParser.M3UParser.parse(new[]
            {
                " #EXTM3U ",
                "orphan.mp3",
                "#EXTINF:10,First",
                "#EXTVLCOPT:network-caching=1000",
                "",
                "first.mp3",
                "second.mp3",
                "#EXTINF:-1,Stream",
                "http://radio/stream",
            });

            Assert.Equal(new[] { "first.mp3", "http://radio/stream" }, entries.ConvertAll(e => e.Location));
            Assert.Equal(new[] { "First", "Stream" }, entries.ConvertAll(e => e.Title));
            Assert.Equal(-1, entries[1].Duration);
        }

        [Theory]
        [InlineData("song.mp3", "#EXTINF:10,Song")]
        [InlineData("#EXTM3U", "#EXTINF:10 Song")]
        public void ParseRejectsAMissingHeaderOrAnInfoTagWithoutComma(string first, string second)
        {
            // The first case has no header, and the second has a header but an #EXTINF without a
            // comma; both throw.
            Assert.Throws<InvalidDataException>(() => M3UParser.M3UParser.parse(new[] { first, second, "song.mp3" }));
        }
    }
}
