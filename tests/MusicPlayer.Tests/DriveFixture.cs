/*
 * Builds per-user music folders of tagged MPEG files, a cover image and two playlist files in a
 * new temp directory, and serves that tree through DriveServer on a free port. Launch points the
 * app's API and token settings at that server and signs in with the user's email as both tokens.
 * Sync runs the Load command and polls until its progress bar goes off. Share and Withdraw change
 * permissions by calling the server's HTTP API directly as the owner, and Dispose stops the
 * server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using MvxSqlite.ViewModels;
using OneDrive;

namespace MusicPlayer.Tests
{
    /// <summary>
    /// A drive folder written for the tests (alice's music: two tagged albums, a cover image, an .m3u and a
    /// .wpl playlist; bob's music: one track) served by the stand-in drive on a free port.
    /// </summary>
    public sealed class DriveFixture : IDisposable
    {
        /// <summary>
        /// Each user's email names that user's folder under Root and is also passed as the access
        /// token, both at launch and in Call.
        /// </summary>
        public const string Alice = "alice@example.com";
        public const string Bob = "bob@example.com";
        /// <summary>
        /// Embedded as the picture of Album One's first track.
        /// </summary>
        public static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
        /// <summary>
        /// Written as cover.jpg beside the Album Two track, which has no embedded picture.
        /// </summary>
        public static readonly byte[] Jpg = { 0xFF, 0xD8, 0xFF, 0xE0, 0, 0x10, (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0, 0xFF, 0xD9 };

        public DriveFixture()
        {
            // Each fixture gets its own newly created temp directory.
            Root = Directory.CreateTempSubdirectory("musicplayer-drive").FullName;
            // Each user's music sits in Root, then the user's email, then Music.
            AliceMusic = Path.Combine(Root, Alice, "Music");
            Track(Path.Combine(AliceMusic, "Album One", "01 First.mp3"), "First", "Album One", "Artist A", null, "Rock", 1, Png);
            Track(Path.Combine(AliceMusic, "Album One", "02 Second.mp3"), "Second", "Album One", "Artist A", null, "Rock", 2, null);
            // Third has performer Guest but album artist Artist B, the only track whose two artist
            // tags differ.
            Track(Path.Combine(AliceMusic, "Album Two", "01 Third.mp3"), "Third", "Album Two", "Guest", "Artist B", "Jazz", 1, null);
            File.WriteAllBytes(Path.Combine(AliceMusic, "Album Two", "cover.jpg"), Jpg);
            // The m3u gives paths relative to the Music folder with forward slashes, each after an
            // #EXTINF line.
            File.WriteAllText(Path.Combine(AliceMusic, "Mix.m3u"), "#EXTM3U\n#EXTINF:1,02 Second\nAlbum One/02 Second.mp3\n#EXTINF:1,01 Third\nAlbum Two/01 Third.mp3\n");
            // The wpl uses backslashes. One path climbs out with ..\ and back into Music, the
            // other is relative to the Music folder; together they name Album Two's and Album
            // One's tracks.
            File.WriteAllText(Path.Combine(AliceMusic, "Chill.wpl"), "<?wpl version=\"1.0\"?><smil><head><title>Chill</title></head><body><seq>"
                + "<media src=\"..\\Music\\Album Two\\01 Third.mp3\"/><media src=\"Album One\\01 First.mp3\"/></seq></body></smil>");
            Track(Path.Combine(Root, Bob, "Music", "Bob Album", "01 Bobs Song.mp3"), "Bobs Song", "Bob Album", "Bob Band", null, "Pop", 1, null);
            // The server runs before any Launch points the app at its BaseUrl.
            Server = new DriveServer(Root, DriveServer.FreePort());
            Server.Start();
        }

        public string Root { get; }

        public string AliceMusic { get; }

        public DriveServer Server { get; }

        /// <summary>
        /// Starts the app signed in as the given user and pointed at the stand-in drive.
        /// </summary>
        public MainViewModel Launch(string email)
        {
            // The API, live API and token addresses all point at the server. Both tokens are the
            // email itself, and userInfo_Id is the id DriveServer gives that email.
            return TestApp.Launch(new Dictionary<string, string>
            {
                { "apiserviceuri", Server.BaseUrl + "v1.0/" },
                { "liveapiserviceuri", Server.BaseUrl + "v5.0/" },
                { "oauthtokenuri", Server.BaseUrl + "oauth20_token.srf" },
                { "accesstoken", email },
                { "refreshtoken", email },
                { "userInfo_Id", DriveServer.UserId(email) }
            });
        }

        /// <summary>
        /// Runs the Load command (a sync of my music) and waits until its progress bar goes off.
        /// </summary>
        public static void Sync(MainViewModel viewModel)
        {
            viewModel.Load.Execute(null);
            // The wait ends as soon as the flag reads off, including on the first check.
            WaitUntil(() => !viewModel.ProgressbarVisibility);
        }

        public static void WaitUntil(Func<bool> condition)
        {
            // Polls every 50 ms until the condition holds and gives up with TimeoutException after
            // 30 seconds; a condition already true returns at once.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("The app did not get there in time.");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Shares the owner's item of that name with the invitee straight at the drive; gives the item id and
        /// the permission id.
        /// </summary>
        public (string ItemId, string PermissionId) Share(string owner, string name, string invitee)
        {
            // Reads the owner's music items through view.delta and takes the first whose name
            // matches; First fails if none does.
            var items = Call(HttpMethod.Get, "drive/special/music/view.delta", owner, null)["value"].AsArray();
            string itemId = (string)items.First(i => (string)i["name"] == name)["id"];
            // Invites the invitee with the read role; the first permission id in the response is
            // the one Withdraw later deletes.
            var permissions = Call(HttpMethod.Post, "drive/items/" + itemId + "/action.invite", owner, "{\"roles\":[\"read\"],\"recipients\":[{\"email\":\"" + invitee + "\"}]}");
            return (itemId, (string)permissions["value"][0]["id"]);
        }

        public void Withdraw(string owner, (string ItemId, string PermissionId) share)
        {
            Call(HttpMethod.Delete, "drive/items/" + share.ItemId + "/permissions/" + share.PermissionId, owner, null);
        }

        private JsonNode Call(HttpMethod method, string path, string email, string json)
        {
            // The email goes in the query, escaped, as access_token, which is how the server tells
            // the caller apart.
            var request = new HttpRequestMessage(method, Server.BaseUrl + "v1.0/" + path + "?access_token=" + Uri.EscapeDataString(email));
            if (json != null)
            {
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            using (var client = new HttpClient())
            {
                // Send runs synchronously and EnsureSuccessStatusCode throws on a non-success
                // status. An empty body, as Withdraw's delete may get, gives null.
                var response = client.Send(request).EnsureSuccessStatusCode();
                string body = response.Content.ReadAsStringAsync().Result;
                return body.Length > 0 ? JsonNode.Parse(body) : null;
            }
        }

        /// <summary>
        /// A short MPEG file (silent frames) with the given tags.
        /// </summary>
        public static void Track(string path, string title, string album, string artist, string albumArtist, string genre, uint track, byte[] picture)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Only the first four bytes of each 417-byte frame are set; 40 copies make a
            // 16,680-byte file before tags are added.
            var frame = new byte[417];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0x64;
            File.WriteAllBytes(path, Enumerable.Repeat(frame, 40).SelectMany(f => f).ToArray());
            // TagLib opens the written file and saves the tags into it. A null album artist
            // becomes an empty array, and a null picture leaves the file without one.
            using (var file = TagLib.File.Create(path))
            {
                file.Tag.Title = title;
                file.Tag.Album = album;
                file.Tag.Performers = new[] { artist };
                file.Tag.AlbumArtists = albumArtist == null ? new string[0] : new[] { albumArtist };
                file.Tag.Genres = new[] { genre };
                file.Tag.Track = track;
                if (picture != null)
                {
                    file.Tag.Pictures = new TagLib.IPicture[] { new TagLib.Picture(new TagLib.ByteVector(picture)) };
                }
                file.Save();
            }
        }

        public void Dispose()
        {
            // Stops the server started in the constructor.
            Server.Stop();
        }
    }
}
