/*
 * These tests run the app against a DriveFixture that launches it for a user whose drive calls go
 * to the fixture's server. They check playlists, playback, play history, sharing, music shared
 * with the user and account calls. Each test creates its fixture in a using block, so the fixture
 * is disposed when the test ends. Launch must come before Sync or any other use of the view model.
 * The view model's background work is awaited by polling with DriveFixture.WaitUntil on what
 * TestApp has recorded or on the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using MusicPlayer.Helpers;
using MvxSqlite.Managers;
using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using OneDrive;
using Xunit;

namespace MusicPlayer.Tests
{
    public class DriveTests
    {
        [Fact]
        public void PlaylistFilesBecomePlaylistsWithTheirMatchedTracks()
        {
            using (var drive = new DriveFixture())
            {
                // A playlist file that is not well-formed XML brings no tracks and stops nothing.
                File.WriteAllText(Path.Combine(drive.AliceMusic, "Broken.wpl"), "<smil><head><title>Broken");
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);

                // First would throw if the broken file had not become a playlist, so it is listed,
                // only empty.
                Assert.Empty(PlaylistTracks(viewModel, "Broken.wpl"));
                // The names are compared in order, so each playlist's track order is checked as
                // well as its members.
                Assert.Equal(new[] { "02 Second.mp3", "01 Third.mp3" }, PlaylistTracks(viewModel, "Mix.m3u"));
                Assert.Equal(new[] { "01 Third.mp3", "01 First.mp3" }, PlaylistTracks(viewModel, "Chill.wpl"));
            }
        }

        [Fact]
        public async Task PlayingATrackStartsThePlayerWithItsDownloadAddress()
        {
            using (var drive = new DriveFixture())
            {
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);
                // Tracks is read again right after being set to null, so the getter rebuilds the
                // list from the synced data.
                viewModel.Tracks = null;
                var track = viewModel.Tracks.First(t => t.Title == "Second");

                viewModel.SelectAudioCommand.Execute(track);
                // The selection runs in the background, so the test polls until TestApp's
                // StartPlayer handler has recorded one track.
                DriveFixture.WaitUntil(() => TestApp.Played.Count == 1);

                Assert.Same(track, viewModel.SelectedAudio);
                Assert.True(viewModel.MediaPlayerVisibility);
                // Downloading from the address that was handed to the player must give the exact
                // bytes of the source file.
                var bytes = await new HttpClient().GetByteArrayAsync(TestApp.Played[0].FileInfo.DownloadUrl);
                Assert.Equal(File.ReadAllBytes(Path.Combine(drive.AliceMusic, "Album One", "02 Second.mp3")), bytes);
                // The playing page setting holds the Page value as its integer string.
                Assert.Equal(((int)Page.Albums).ToString(), SettingsService.GetValue(SettingsKey.PlayingPage));

                // With the server stopped, a second selection must report "Connection failed",
                // leave play/pause off and start nothing, so Played still has one entry.
                drive.Server.Stop();
                viewModel.SelectAudioCommand.Execute(track);
                DriveFixture.WaitUntil(() => TestApp.Messages.Contains("Connection failed"));
                Assert.False(viewModel.PlayPauseSelected);
                Assert.Single(TestApp.Played);
            }
        }

        [Fact]
        public async Task PreviousTrackWalksBackThroughTheHistory()
        {
            using (var drive = new DriveFixture())
            {
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);
                // Sorting by title gives First, Second, Third, so ids[0] to ids[2] stand for known
                // tracks.
                var ids = MainViewModel._dataService.Audios().ToList().OrderBy(a => a.Title).Select(a => a.Id).ToList();
                PlayHistorytManager.AddHistory(ids[0]);
                PlayHistorytManager.AddHistory(ids[1]);
                PlayHistorytManager.AddHistory(ids[2]);
                // The cursor is set to 0 before the walk, and the last assertion checks that it is
                // 0 again once the history runs out.
                PlayHistorytManager.currentHistoryId = 0;

                // Asking from the newest id first returns that newest entry. Each later call
                // passes the id it just got, giving ids[1], then ids[0], then null.
                var newest = await PlayHistorytManager.GetPreviousTrack(ids[2]);
                var previous = await PlayHistorytManager.GetPreviousTrack(newest.Id);
                var first = await PlayHistorytManager.GetPreviousTrack(previous.Id);
                var none = await PlayHistorytManager.GetPreviousTrack(first.Id);

                Assert.Equal(new[] { ids[2], ids[1], ids[0] }, new[] { newest.Id, previous.Id, first.Id });
                Assert.NotNull(previous.FileInfo.DownloadUrl);
                Assert.Null(none);
                Assert.Equal(0, PlayHistorytManager.currentHistoryId);
            }
        }

        [Fact]
        public void SharingAnAlbumAndATrackIsListedAndStoppingRemovesIt()
        {
            using (var drive = new DriveFixture())
            {
                var viewModel = drive.Launch(DriveFixture.Alice);
                DriveFixture.Sync(viewModel);
                viewModel.Tracks = null;
                // First belongs to Album One, so the album share below covers Album One.
                viewModel.SelectedAudio = viewModel.Tracks.First(t => t.Title == "First");

                OpenShareDialog(viewModel, true);
                viewModel.NewShareContact = DriveFixture.Bob;
                viewModel.AddNewPermissionForAlbum();
                DriveFixture.WaitUntil(() => TestApp.Messages.Contains("Shared Album One with " + DriveFixture.Bob));
                // Third belongs to Album Two; this share is for the track alone.
                viewModel.SelectedAudio = viewModel.Tracks.First(t => t.Title == "Third");
                OpenShareDialog(viewModel, false);
                viewModel.AddNewPermissionForAudio();
                // No message is awaited for the track share, so the test waits until two
                // permissions are stored.
                DriveFixture.WaitUntil(() => MainViewModel._dataService.Permissions().Count() == 2);

                Assert.Equal(2, viewModel.Recipients.Count(r => r.Email == DriveFixture.Bob));
                var albumShare = viewModel.Recipients.First(r => r.AlbumName == "Album One");

                // The long click selects the album share, and StopSharingSelectedItems withdraws
                // what is selected.
                viewModel.RecipientLongClickCommand.Execute(albumShare);
                viewModel.StopSharingSelectedItems();
                DriveFixture.WaitUntil(() => TestApp.Messages.Any(m => m.EndsWith(" Succeeded")));

                // Only the track share is left, and it is listed under its album, Album Two.
                Assert.Equal(new[] { "Album Two" }, viewModel.Recipients.Select(r => r.AlbumName));
                Assert.Equal(1, MainViewModel._dataService.Permissions().Count());
            }
        }

        [Fact]
        public void MusicSharedWithMeArrivesAndGoesWhenTheShareIsWithdrawn()
        {
            using (var drive = new DriveFixture())
            {
                // Share returns the share that Withdraw later takes back.
                var albumOne = drive.Share(DriveFixture.Alice, "Album One", DriveFixture.Bob);
                drive.Share(DriveFixture.Alice, "Album Two", DriveFixture.Bob);
                var bob = drive.Launch(DriveFixture.Bob);
                var db = MainViewModel._dataService;

                bob.GetSharedWithMe();
                // Three tracks means Album One's two plus Album Two's one, from two shares.
                DriveFixture.WaitUntil(() => db.Audios().Count() == 3 && db.Shares().Count() == 2);
                bob.Albums = null;
                Assert.Equal(new[] { "Album One", "Album Two" }, bob.Albums.Select(a => a.Name).OrderBy(n => n));
                // Each shared album names its sharer in UserName.
                Assert.All(bob.Albums, a => Assert.Equal("Shared by: alice", a.UserName));

                // A track added to a shared folder changes its tags, so the next sync brings it, and a changed
                // track is updated in place.
                DriveFixture.Track(Path.Combine(drive.AliceMusic, "Album Two", "02 Fourth.mp3"), "Fourth", "Album Two", "Guest", "Artist B", "Jazz", 2, null);
                DriveFixture.Track(Path.Combine(drive.AliceMusic, "Album Two", "01 Third.mp3"), "Third Live", "Album Two", "Guest", "Artist B", "Jazz", 1, null);
                bob.GetSharedWithMe();
                // 3 + Fourth gives 4 tracks. Exactly one "Third Live" shows that the changed track
                // replaced its row instead of adding a second one.
                DriveFixture.WaitUntil(() => db.Audios().Count() == 4 && db.Audios().Where(a => a.Title == "Third Live").Count() == 1);

                drive.Withdraw(DriveFixture.Alice, albumOne);
                bob.GetSharedWithMe();
                // Withdrawing Album One takes its two tracks and the album: 4 - 2 = 2 tracks, 1
                // album.
                DriveFixture.WaitUntil(() => db.Audios().Count() == 2 && db.Albums().Count() == 1);
                Assert.Equal("Album Two", db.Albums().First().Name);
                Assert.Equal(1, db.Shares().Count());
            }
        }

        [Fact]
        public void AShareTheDriveRefusesIsRemoved()
        {
            using (var drive = new DriveFixture())
            {
                var share = drive.Share(DriveFixture.Alice, "Album One", DriveFixture.Bob);
                var bob = drive.Launch(DriveFixture.Bob);
                var db = MainViewModel._dataService;
                bob.GetSharedWithMe();
                DriveFixture.WaitUntil(() => db.Audios().Count() == 2);

                // The drive listed the share, but its folder now answers 403: the sync removes what came from it.
                drive.Withdraw(DriveFixture.Alice, share);
                // The non-public sync is invoked by reflection for the one stored share, so the
                // refused folder is reached directly. The arguments are passed as they stand.
                typeof(MainViewModel).GetMethod("SyncFilesSharedWithMe", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(bob, new object[] { share.ItemId, "", "", db.Shares().First(), true });
                // Both tracks of the withdrawn share go, and the album goes with them.
                DriveFixture.WaitUntil(() => db.Audios().Count() == 0);
                Assert.Equal(0, db.Albums().Count());
            }
        }

        [Fact]
        public async Task AccountCallsReachTheDrive()
        {
            using (var drive = new DriveFixture())
            {
                drive.Launch(DriveFixture.Alice);

                var user = await HttpManager.GetUserInfo();
                Assert.Equal(DriveServer.UserId(DriveFixture.Alice), user.Id);
                Assert.Equal("alice", user.Name);

                string folder = await HttpManager.GetMusicFolder();
                // The folder id takes the stored long form: "folder.", the user id, a dot, the
                // upper-cased user id, then "!".
                Assert.StartsWith("folder." + DriveServer.UserId(DriveFixture.Alice) + "." + DriveServer.UserId(DriveFixture.Alice).ToUpper() + "!", folder);

                // After the stored token is spoiled, RefreshToken must succeed and store the token
                // the fixture issues, which equals DriveFixture.Alice.
                SettingsService.SetValue("accesstoken", "expired");
                Assert.True(await HttpManager.RefreshToken());
                Assert.Equal(DriveFixture.Alice, SettingsService.GetValue("accesstoken"));
            }
        }

        [Fact]
        public void WithoutAnAddressSettingTheServiceAddressIsUsed()
        {
            // No fixture is started, and only a token is stored, so no address setting exists.
            TestApp.Launch(new Dictionary<string, string> { { "accesstoken", "a b" } });

            // The token's space is encoded as "+" in the access_token query that follows the
            // service address and path.
            Assert.Equal(HttpManager.OnedriveApiServiceUri + "drive/items/x?access_token=a+b", UriHelper.BuildApiUri("drive/items/x", MusicPlayerTypes.Type.None).AbsoluteUri);
        }

        /// <summary>
        /// Opens the named playlist as a click would and maps each listed track id to its file
        /// name, not its title. It throws if no playlist has that name.
        /// </summary>
        private static string[] PlaylistTracks(MainViewModel viewModel, string name)
        {
            viewModel.PlayListClickCommand.Execute(viewModel.Playlists.First(p => p.Name == name));
            return viewModel.PlayListTracks.Select(t => MainViewModel._dataService.Audios().ToList().First(a => a.Id == t.Id).Name).ToArray();
        }

        /// <summary>
        /// Opens the share dialog as the view does: the permissions are fetched and "Add new" heads the list.
        /// </summary>
        private static void OpenShareDialog(MainViewModel viewModel, bool forAlbum)
        {
            // GetPermissions fills Recipients in the background, so a PropertyChanged for
            // "Recipients" marks the load. The |= keeps loaded true once it is set. The handler is
            // removed so it stops listening after this call.
            bool loaded = false;
            PropertyChangedEventHandler handler = (s, e) => loaded |= e.PropertyName == "Recipients";
            viewModel.PropertyChanged += handler;
            viewModel.GetPermissions(forAlbum);
            DriveFixture.WaitUntil(() => loaded);
            viewModel.PropertyChanged -= handler;
            Assert.Equal("Add new", viewModel.Permissions[0].DisplayName);
        }
    }
}
