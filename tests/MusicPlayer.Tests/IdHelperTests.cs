/*
 * These tests cover IdHelper's conversions between the drive's short item id, such as "abc!12",
 * and the stored long form. The long form is the part before "!" zero-padded to sixteen lower-case
 * characters, a dot, the upper-cased id and the "!" suffix. GetSmallId turns either form back into
 * a lower-cased request id with "!" escaped as %21.
 */
using MusicPlayer.Helpers;
using Xunit;

namespace MusicPlayer.Tests
{
    public class IdHelperTests
    {
        [Fact]
        public void DriveIdGoesToTheStoredFormAndBackToTheRequestForm()
        {
            // "abc123" is padded with ten zeros to sixteen characters, then ".ABC123!105" follows.
            var big = "file." + IdHelper.GetBigId("abc123!105");

            Assert.Equal("file.0000000000abc123.ABC123!105", big);
            Assert.Equal("abc123%21105", IdHelper.GetSmallId(big));
        }

        [Theory]
        [InlineData("abc!12", "0000000000000abc.ABC!12")]
        [InlineData("0000000000000abc.abc!12", "0000000000000abc.abc!12")]
        public void GetBigIdPrefixesTheLowerCaseDriveIdOnlyWhenUndotted(string id, string expected)
        {
            // The second id already holds a dot, so it comes back unchanged, lower-case tail and
            // all.
            Assert.Equal(expected, IdHelper.GetBigId(id));
        }

        [Theory]
        [InlineData("FOLDER.0000000000000abc.ABC!7", "abc%217")]
        [InlineData("0000000000000abc.ABC!12", "abc%2112")]
        [InlineData("ABC!12", "abc%2112")]
        public void GetSmallIdTakesTheItemPartLowerCasedWithEscapedBang(string id, string expected)
        {
            // All three cases reduce to the part after the last dot, lower-cased, with "!"
            // escaped.
            Assert.Equal(expected, IdHelper.GetSmallId(id));
        }

        [Theory]
        [InlineData(null, null)]
        [InlineData("Folder.0000000000000abc.ABC!1", "Folder.0000000000000abc.ABC!1")]
        [InlineData("ABC!1", "folder.0000000000000abc.ABC!1")]
        public void GetBigFolderIdAddsTheFolderPrefixOnce(string id, string expected)
        {
            // Null passes through. An id that already starts with "Folder." is kept as it is. A
            // bare id gets the long form with a lower-case "folder." prefix.
            Assert.Equal(expected, IdHelper.GetBigFolderId(id));
        }

        [Fact]
        public void GetIdPadsToSixteenDigits()
        {
            // Thirteen zeros plus the three characters make sixteen.
            Assert.Equal("0000000000000abc", IdHelper.GetId("abc"));
        }
    }
}
