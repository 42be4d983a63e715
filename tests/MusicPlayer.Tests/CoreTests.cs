/*
 * Checks the main view model and its data service against a small seeded library. Each test
 * launches the app through TestApp. CoreData then writes artists, albums with art, tracks and
 * playlists through the view model's shared data service and clears the cached lists, so the view
 * model reads them back from those rows. The tests drive the view model or the static managers,
 * compare results by the ids FileId builds, and check stored settings as the strings
 * SettingsService returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MusicPlayer.Helpers;
using MvxSqlite.Helpers;
using MvxSqlite.Managers;
using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using SQLite;
using Xunit;

namespace MusicPlayer.Tests
{
    /// <summary>
    /// A small library stored as the sync writes it. Tracks (id n is FileId(n)):
    /// 1 "Delta" album 1 track 1 Rock plays 1; 2 "Alpha" album 1 track 2 Rock plays 3;
    /// 3 "Charlie" album 1 track 3 Jazz plays 5; 4 "Bravo" album 4 track 1 Rock; 5 "Echo" album 5 no genre.
    /// Albums: 1 "Album One" and 5 "Album Three" by Artist A (mine), 4 "Album Two" by Artist B (Bob's).
    /// Album n lives in FolderId(n), with art bytes { n }. Playlists: "Road" = 3, 4, 1; "Chill" = 4, 2.
    /// </summary>
    public static class CoreData
    {
        /// <summary>
        /// User id passed at launch as userInfo_Id; albums carrying it show as the user's own in
        /// ListsShowTheLibrary, while the album with the other owner id shows as shared.
        /// </summary>
        public const string Me = "0000000000000a11";
        public const string Bob = "0000000000000b0b";

        /// <summary>
        /// Appends n to a fixed prefix, so FileId(3) is "file.00000000000000aa.AA!3"; album n and
        /// track n get the same id string but sit in different tables.
        /// </summary>
        public static string FileId(int n)
        {
            return "file.00000000000000aa.AA!" + n;
        }

        /// <summary>
        /// Folder id of album n; Album and Track both set ParId from it, so every track's folder is
        /// its album's folder.
        /// </summary>
        public static string FolderId(int n)
        {
            return "folder.00000000000000aa.AA!" + n;
        }

        /// <summary>
        /// Reads the view model's static field, so it gives whichever data service the latest
        /// launch left there; every helper below writes through it.
        /// </summary>
        public static IDataService Db
        {
            get { return MainViewModel._dataService; }
        }

        /// <summary>
        /// Starts the app with only the user id in its settings.
        /// </summary>
        public static MainViewModel Launch()
        {
            return TestApp.Launch(new Dictionary<string, string> { { "userInfo_Id", Me } });
        }

        /// <summary>
        /// Artist C gets no albums, so it never appears in the artist list. Tracks go in as 3, 1,
        /// 4, 2, 5, which matches neither title order (2, 4, 3, 1, 5) nor album 1's track order (1,
        /// 2, 3), so the ordered lists the tests assert can't come from insertion order.
        /// </summary>
        public static MainViewModel LaunchWithLibrary()
        {
            var vm = Launch();
            Db.InsertArtist(new Artist { Id = FileId(1), Name = "Artist A", UserId = Me });
            Db.InsertArtist(new Artist { Id = FileId(4), Name = "Artist B", UserId = Bob });
            Db.InsertArtist(new Artist { Id = FileId(9), Name = "Artist C", UserId = Me });
            Album(1, "Album One", 1, "Artist A", Me, "Me");
            Album(4, "Album Two", 4, "Artist B", Bob, "Bob");
            Album(5, "Album Three", 1, "Artist A", Me, "Me");
            Track(3, 1, 3, "Charlie", "Jazz", 5);
            Track(1, 1, 1, "Delta", "Rock", 1);
            Track(4, 4, 1, "Bravo", "Rock", 0);
            Track(2, 1, 2, "Alpha", "Rock", 3);
            Track(5, 5, 1, "Echo", null, 0);
            Playlist("Road", 3, 4, 1);
            Playlist("Chill", 4, 2);
            // The app start already read these lists from the empty data.dat.
            vm.Albums = null;
            vm.Tracks = null;
            vm.Genres = null;
            return vm;
        }

        /// <summary>
        /// Writes the album row and its art row; the art is the single byte n, so a cover of { 5 }
        /// identifies album 5.
        /// </summary>
        public static void Album(int n, string name, int artist, string artistName, string userId, string userName)
        {
            Db.InsertAlbum(new Album { Id = FileId(n), Name = name, ArtistId = FileId(artist), ArtistName = artistName, ParId = FolderId(n), UserId = userId, UserName = userName, UserLiveId = Me, ShareId = "" });
            Db.InsertAlbumArt(new AlbumArt { AlbumId = FileId(n), ParId = FolderId(n), ImageBytes = new[] { (byte)n } });
        }

        /// <summary>
        /// The performer defaults to Artist B for album 4 and Artist A otherwise, and the album
        /// artist stays null unless given. Every track is owned by Me, whatever its album's owner.
        /// </summary>
        public static void Track(int n, int album, int track, string title, string genre, int playCount, string artist = null, string albumArtist = null)
        {
            Db.InsertAudio(new Audio
            {
                Id = FileId(n),
                Name = title + ".mp3",
                Title = title,
                AlbumId = FileId(album),
                ParId = FolderId(album),
                Track = track,
                Genre = genre,
                PlayCount = playCount,
                Artist = artist ?? (album == 4 ? "Artist B" : "Artist A"),
                Album_artist = albumArtist,
                Duration = "180",
                UserId = Me,
                UserLiveId = Me,
                ShareId = "",
            });
        }

        /// <summary>
        /// The Id read back after the insert is the one the store gave the row, and items link to
        /// it in the order given, so Playlist("Road", 3, 4, 1) yields items for tracks 3, 4 and 1.
        /// </summary>
        public static int Playlist(string name, params int[] tracks)
        {
            var playlist = new PlayList { Name = name };
            Db.InsertPlayList(playlist);
            foreach (var n in tracks)
            {
                Db.InsertPlayListItem(new PlayListItem { AudioId = FileId(n), PlayListId = playlist.Id });
            }
            return playlist.Id;
        }

        /// <summary>
        /// Looks the row up by id and converts it to the AudioData the view model and managers
        /// take; First fails when no track has that id.
        /// </summary>
        public static AudioData Audio(int n)
        {
            var id = FileId(n);
            return DataHelper.FromAudio(Db.Audios().Where(a => a.Id == id).First());
        }

        /// <summary>
        /// Both overloads give id arrays, so a view model list and a list of numbers compare
        /// element by element in order; Ids(3, 4, 1) is FileId(3), FileId(4), FileId(1).
        /// </summary>
        public static string[] Ids(IEnumerable<Audio> tracks)
        {
            return tracks.Select(t => t.Id).ToArray();
        }

        public static string[] Ids(params int[] tracks)
        {
            return tracks.Select(FileId).ToArray();
        }
    }

    public class CoreTests
    {
        [Fact]
        public void ShuffleAndRepeatAreStoredAsTrueOrFalse()
        {
            var vm = CoreData.Launch();

            // Each setter stores its setting at once as "True" or "False", and the getters give
            // the same value back.
            vm.Shuffle = true;
            vm.Repeat = true;
            Assert.Equal("True", SettingsService.GetValue(SettingsKey.Shuffle));
            Assert.Equal("True", SettingsService.GetValue(SettingsKey.Repeat));
            Assert.True(vm.Shuffle);
            Assert.True(vm.Repeat);

            vm.Shuffle = false;
            vm.Repeat = false;
            Assert.Equal("False", SettingsService.GetValue(SettingsKey.Shuffle));
            Assert.Equal("False", SettingsService.GetValue(SettingsKey.Repeat));
            Assert.False(vm.Shuffle);
            Assert.False(vm.Repeat);
        }

        [Fact]
        public void DataServiceWritesRowsToTheirOwnTablesFindsThemByIdAndStaysOpen()
        {
            CoreData.LaunchWithLibrary();
            // The calls below go through the concrete DataService type.
            var dataService = (DataService)CoreData.Db;

            dataService.InsertSmartPlayListAudio(new SmartPlayListAudio { AudioId = CoreData.FileId(2) });
            Assert.Equal(CoreData.FileId(2), dataService.SmartPlayListAudios().Single().AudioId);
            // GetItem finds the Audio row by the id of the AudioData it is given, here track 2,
            // "Alpha".
            Assert.Equal("Alpha", dataService.GetItem<Audio>(CoreData.Audio(2)).Single().Title);

            var folder = new SFolder { Id = CoreData.FolderId(1), Name = "Album One" };
            dataService.InsertSFolder(folder);
            folder.Name = "Album 1";
            // UpdateSFolder rewrites the row with the same Id, so there is still a single folder
            // row, now with the new name.
            dataService.UpdateSFolder(folder);
            Assert.Equal("Album 1", dataService.SFolders().Single().Name);
        }

        [Fact]
        public void PositionIsSavedOnlyPastTheLastMarkPlus3000WithAKnownDuration()
        {
            var vm = CoreData.Launch();

            // The first save needs a position above 3000: 3000 is not saved, 3001 is. No Duration
            // has been set, so no duration is stored.
            vm.Position = 3000;
            Assert.Null(SettingsService.GetValue(SettingsKey.Position));

            vm.Position = 3001;
            Assert.Equal("3001", SettingsService.GetValue(SettingsKey.Position));
            Assert.Null(SettingsService.GetValue(SettingsKey.Duration));

            // The mark is now 3001, so 6001 (3001 + 3000) is not past it and nothing changes. 6002
            // is past it and stores the position together with the duration now known.
            vm.Duration = 180000;
            vm.Position = 6001;
            Assert.Equal("3001", SettingsService.GetValue(SettingsKey.Position));
            Assert.Null(SettingsService.GetValue(SettingsKey.Duration));

            vm.Position = 6002;
            Assert.Equal("6002", SettingsService.GetValue(SettingsKey.Position));
            Assert.Equal("180000", SettingsService.GetValue(SettingsKey.Duration));
        }

        [Fact]
        public void ResetDatabaseEmptiesEveryTableButPurchasesAndTheListsReloadEmpty()
        {
            var vm = CoreData.LaunchWithLibrary();
            var db = CoreData.Db;
            // Tables the data service has insert methods for are filled through it; the rest are
            // written directly through a second connection below.
            db.InsertPermission(new Permission { Id = "p1", SharedItemId = CoreData.FileId(1) });
            db.InsertShare(new Share { Id = "s1" });
            db.InsertPlayHistory(new PlayHistory { AudioId = CoreData.FileId(1), DatePlayed = DateTime.Now });
            db.InsertSFolder(new SFolder { Id = CoreData.FolderId(1), Name = "Album One" });
            db.InsertPurchase(new Purchase { Id = "order-1", ProductId = "noads" });
            // Opens a second connection on the app's data.dat under TestApp.Home, both to write
            // rows directly and to count rows per table.
            var file = new SQLiteConnection(Path.Combine(TestApp.Home, "data.dat"));
            file.Insert(new PlayingList { AudioId = CoreData.FileId(1) });
            file.Insert(new SmartPlayList { Id = 1, Name = "Smart" });
            file.Insert(new SmartPlayListAlbum { AlbumId = CoreData.FileId(1), PlayListId = 1 });
            file.Insert(new SmartPlayListArtist { ArtistId = CoreData.FileId(1), PlayListId = 1 });
            file.Insert(new SmartPlayListAudio { AudioId = CoreData.FileId(1), SmartPlayListId = 1 });
            file.Insert(new Friend { Id = "f1", Name = "Bob" });
            file.Insert(new DBVersion { DatabaseVersion = "1" });
            file.Insert(new Comment { Id = "c1", Message = "Nice" });
            // Lists every table in the file except SQLite's own. The assertion after it names any
            // table left empty, so the reset is checked against every table, each of which starts
            // with at least one row.
            var tables = file.QueryScalars<string>("select name from sqlite_master where type = 'table' and name not like 'sqlite%'");
            Assert.All(tables, t => Assert.True(file.ExecuteScalar<int>("select count(*) from " + t) > 0, t));
            Assert.NotEmpty(vm.Albums);
            Assert.NotEmpty(vm.Tracks);
            Assert.NotEmpty(vm.Genres);
            Assert.NotEmpty(vm.FavoriteTracks);
            Assert.NotEmpty(vm.Artists);
            Assert.NotEmpty(vm.Playlists);

            vm.ResetDatabase();

            // The table list was read before the reset, so every listed table except Purchase must
            // now be empty.
            Assert.All(tables.Where(t => t != "Purchase"), t => Assert.True(file.ExecuteScalar<int>("select count(*) from " + t) == 0, t));
            // The single purchase survives the reset.
            Assert.Equal("order-1", Assert.Single(db.Purchases().ToList()).Id);
            // The connection closes only after the counts; the view model lists are then expected
            // to reload empty.
            file.Dispose();
            Assert.Empty(vm.Albums);
            Assert.Empty(vm.Tracks);
            Assert.Empty(vm.Genres);
            Assert.Empty(vm.FavoriteTracks);
            Assert.Empty(vm.Artists);
            Assert.Empty(vm.Playlists);
        }

        [Fact]
        public void PurchasesAreAddedListedAndDeleted()
        {
            var vm = CoreData.Launch();

            // The second insert with Id "order-1" fails with SQLiteException, so purchase ids are
            // unique in the table.
            vm.AddPurchase(new Purchase { Id = "order-1", ProductId = "noads", State = 1 });
            vm.AddPurchase(new Purchase { Id = "order-2", ProductId = "theme" });
            Assert.Throws<SQLiteException>(() => vm.AddPurchase(new Purchase { Id = "order-1" }));

            // Sorted before comparing, so the order GetPurchases returns is not checked.
            Assert.Equal(new[] { "noads", "theme" }, vm.GetPurchases().Select(p => p.ProductId).OrderBy(p => p));
            vm.DeletePurchases();
            Assert.Empty(vm.GetPurchases());
        }

        [Fact]
        public void PlaysRaiseThePlayCountAndFavouritesListTheMostPlayedFirst()
        {
            var vm = CoreData.LaunchWithLibrary();

            // Four plays of track 4 add four history rows and take its count from 0 to 4. The
            // single count update for track 1 takes it from 1 to 2 and adds no history row.
            for (var i = 0; i < 4; i++)
            {
                PlayHistorytManager.AddHistory(CoreData.FileId(4));
                PlayHistorytManager.UpdatePlayCount(CoreData.FileId(4));
            }
            PlayHistorytManager.UpdatePlayCount(CoreData.FileId(1));
            // Cleared so the next read reflects the counts just written.
            vm.FavoriteTracks = null;

            var played = CoreData.FileId(4);
            Assert.Equal(4, CoreData.Db.PlayHistories().Where(h => h.AudioId == played).Count());
            // Ordered by count, highest first: track 3 (5), 4 (4), 2 (3), 1 (2). Track 5, never
            // played, is left out, and the first item's MaxCount is the top count, 5.
            Assert.Equal(CoreData.Ids(3, 4, 2, 1), CoreData.Ids(vm.FavoriteTracks));
            Assert.Equal(new[] { 5, 4, 3, 2 }, vm.FavoriteTracks.Select(t => t.PlayCount));
            Assert.Equal(5, vm.FavoriteTracks[0].MaxCount);
        }

        [Theory]
        [InlineData("Band", "Singer", "Band")]
        [InlineData(null, "Singer", "Singer")]
        [InlineData("", null, "Unknown Artist")]
        public void SetCurrentAudioRestoresTrackCoverAndArtist(string albumArtist, string artist, string expected)
        {
            var vm = CoreData.LaunchWithLibrary();
            // Artist rows for each name the theory can expect, with Id equal to the name.
            foreach (var name in new[] { "Band", "Singer", "Unknown Artist" })
            {
                CoreData.Db.InsertArtist(new Artist { Id = name, Name = name });
            }
            // Track 6 goes into album 5. A null artist is passed as "", so the helper's default
            // performer doesn't apply. Cases: album artist "Band" wins over "Singer"; a null album
            // artist falls back to "Singer"; an empty album artist and empty performer give
            // "Unknown Artist".
            CoreData.Track(6, 5, 2, "Foxtrot", "Pop", 0, artist ?? "", albumArtist);

            vm.SetCurrentAudio(CoreData.FileId(6));

            Assert.Equal("Foxtrot", vm.SelectedAudio.Title);
            // The cover is album 5's art, the single byte 5.
            Assert.Equal(new byte[] { 5 }, vm.Cover);
            Assert.True(vm.SmallPlayerVisibility);
            Assert.Equal(expected, vm.SelectedArtist.Name);
        }

        [Fact]
        public void SetCurrentAudioOfAnUnknownTrackLeavesThePlayerHidden()
        {
            var vm = CoreData.LaunchWithLibrary();

            // No track has FileId(99), so nothing is selected and the small player stays hidden.
            vm.SetCurrentAudio(CoreData.FileId(99));

            Assert.Null(vm.SelectedAudio);
            Assert.False(vm.SmallPlayerVisibility);
            Assert.Null(vm.SelectedArtist);
        }
    }
}
