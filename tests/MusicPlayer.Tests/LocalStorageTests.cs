/*
 * This test runs a full round trip of LocalStorageService under the temporary HOME that
 * TestApp.Launch sets. It saves, lists, loads and deletes one file in a subfolder.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MvxSqlite.Droid;
using Xunit;

namespace MusicPlayer.Tests
{
    public class LocalStorageTests
    {
        [Fact]
        public async Task SavesListsLoadsAndDeletesAFile()
        {
            TestApp.Launch();
            var storage = new LocalStorageService();
            await storage.SaveFile(new byte[] { 1, 2, 3, 4 }, "covers", "a.jpg");
            // The second save of the same name replaces the file, so only the single byte 9
            // remains, not the earlier four bytes.
            await storage.SaveFile(new byte[] { 9 }, "covers", "a.jpg");

            Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(Path.Combine(TestApp.Home, "covers", "a.jpg")));
            Assert.Equal(new[] { "a.jpg" }, (await storage.LoadFiles("covers")).Select(f => f.Name));
            Assert.Equal(new byte[] { 9 }, await storage.LoadFile("covers", "a.jpg"));

            await storage.DeleteFile("covers", "a.jpg");
            Assert.Empty(await storage.LoadFiles("covers"));
            // Once the file is deleted, the folder lists empty and LoadFile returns null instead
            // of throwing.
            Assert.Null(await storage.LoadFile("covers", "a.jpg"));
        }
    }
}
