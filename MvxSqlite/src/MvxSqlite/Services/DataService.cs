/*
 * Wraps one SQLite-net connection to the data.dat database and gives the rest of the app typed
 * insert, update, delete and query calls for each model table. The constructor opens the
 * connection through the MvvmCross factory and creates all tables, so it has to finish before any
 * other call. Most per-type methods pass straight through to the connection. Generic helpers build
 * a table name from the type name or an Id filter from an expression tree. Batch deletes walk a
 * list or query and call the single-row delete once per element. A key/value pair of methods reads
 * and upserts settings, and one lock object is shared by three writers.
 */
using System;
using System.Collections.Generic;
using MvxSqlite.Models;
using SQLite;
using System.Linq;
using System.Linq.Expressions;
using MvvmCross.Plugins.Sqlite;

namespace MvxSqlite.Services
{
    /// <summary>
    /// One SQLite connection is shared by every method, so all calls go to the same data.dat file.
    /// </summary>
    public class DataService : IDataService, IDisposable
    {
        /// <summary>
        /// Assigned only in the constructor and read by every data method, so all work goes through
        /// the one SQLite-net connection and whatever threading rules that connection has.
        /// </summary>
        private readonly SQLite.SQLiteConnection _connection;
        /// <summary>
        /// Set by Dispose(bool) so its body runs once; no other member reads it, so data methods
        /// still reach the connection after Dispose.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// One lock per instance, taken only by UpdateSFolder, UpdatePermission and
        /// SetSettingsValue. Those three wait on each other, while every other method calls the
        /// connection without waiting.
        /// </summary>
        private readonly object thisLock = new Object();

        /// <summary>
        /// Opens data.dat through the MvvmCross factory and creates every table; CreateTable leaves
        /// existing tables and their rows in place, so this is safe on every start.
        /// </summary>
        public DataService(IMvxSqliteConnectionFactory factory)
        {
            // The catch below only rethrows, so a factory or CreateTable failure reaches whoever
            // resolves this service and no half-built instance is returned.
            try
            {
                // The file name is fixed, so every DataService made from this factory opens the
                // same database; the second argument is passed through to the factory unchanged.
                _connection = factory.GetConnection("data.dat", true);
                // SQLite-net maps each class to a table, creates it if missing, and adds columns
                // for newly mapped properties when the table already exists. No data migration
                // happens beyond that.
                _connection.CreateTable<Permission>();
                _connection.CreateTable<Audio>();
                _connection.CreateTable<Album>();
                _connection.CreateTable<AlbumArt>();
                _connection.CreateTable<Artist>();
                _connection.CreateTable<PlayList>();
                _connection.CreateTable<PlayListItem>();
                _connection.CreateTable<PlayingList>();
                _connection.CreateTable<SmartPlayList>();
                _connection.CreateTable<SmartPlayListAlbum>();
                _connection.CreateTable<SmartPlayListArtist>();
                _connection.CreateTable<SmartPlayListAudio>();
                _connection.CreateTable<Setting>();
                _connection.CreateTable<Friend>();
                _connection.CreateTable<Purchase>();
                _connection.CreateTable<Share>();
                _connection.CreateTable<PlayHistory>();
                _connection.CreateTable<DBVersion>();
                _connection.CreateTable<Comment>();
                // A new model type needs its own CreateTable line here before Table<T>, Insert or
                // the name-based helpers touch it. It also needs a DeleteAll line in ResetDatabase
                // if a reset should empty it.
                _connection.CreateTable<SFolder>();

            }
            catch(Exception)
            {
                // The rethrow keeps the original stack; a failure here leaves the service unusable
                // because _connection is readonly.
                throw;
            }
        }

        //リセットデータベース
        public void ResetDatabase()
        {
            // None of these DeleteAll calls share a transaction, so if one throws, the tables
            // before it are already empty and the ones after it keep their rows.
            try
            {
                // Playlist items are cleared before their playlists, and the smart playlist links
                // next to their lists.
                _connection.DeleteAll<PlayListItem>();
                // DeleteAll removes rows but keeps each table and its columns, so the service is
                // usable right after a reset without rerunning the constructor.
                _connection.DeleteAll<PlayList>();
                _connection.DeleteAll<PlayingList>();
                _connection.DeleteAll<SmartPlayList>();
                _connection.DeleteAll<SmartPlayListAlbum>();
                _connection.DeleteAll<SmartPlayListArtist>();
                _connection.DeleteAll<SmartPlayListAudio>();
                _connection.DeleteAll<Share>();
                _connection.DeleteAll<PlayHistory>();
                _connection.DeleteAll<Permission>();
                // The media library tables (audio, album, album art, artist) are emptied together
                // here, so no cached track points at an album row that is still present.
                _connection.DeleteAll<Audio>();
                _connection.DeleteAll<Album>();
                _connection.DeleteAll<AlbumArt>();
                _connection.DeleteAll<Artist>();
                // With Setting emptied, GetSettingsValue returns null for every key until
                // SetSettingsValue writes that key again.
                _connection.DeleteAll<Setting>();
                _connection.DeleteAll<Friend>();
                // Purchase is not in this list, so purchases survive a reset while everything else
                // is emptied.
                _connection.DeleteAll<DBVersion>();
                _connection.DeleteAll<Comment>();
                // SFolder rows go as well, so any folder list the app keeps in this table must be
                // rebuilt after a reset.
                _connection.DeleteAll<SFolder>();
                // Permission is cleared a second time here; it was already emptied at the start of
                // the permission group above.
                _connection.DeleteAll<Permission>();
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack for the caller; nothing is
                // logged or retried here.
                throw;
            }
        }

        //データの獲得
        public TableQuery<T> GetData<T>() where T : new()
        {
            // The returned TableQuery is lazy: no SQL runs until it is enumerated or a call like
            // Count, First or ToList is made. Where and OrderBy chained by the caller therefore
            // become part of the one SQL statement.
            return _connection.Table<T>();
        }

        //アイテムの獲得
        public TableQuery<T> GetItem<T>(object item) where T : new()
        {
            // SQLite-net cannot translate a comparison of the whole row, so the rows are compared by
            // their Id column, as the attached note says.
            var i = Expression.Parameter(typeof(T), "i");
            // T must have a public property named exactly Id. Otherwise GetProperty returns null
            // and building the expression on the next line throws.
            var id = typeof(T).GetProperty("Id");
            // Builds the lambda i => i.Id == value at run time, typing the constant with Id's own
            // property type so Expression.Equal gets matching operands. An item with Id 5
            // therefore yields a query with WHERE Id = 5. The item must be a T or derived from it,
            // or GetValue throws. The caller still has to call First or FirstOrDefault to get a
            // row.
            return _connection.Table<T>().Where(Expression.Lambda<Func<T, bool>>(Expression.Equal(Expression.Property(i, id), Expression.Constant(id.GetValue(item), id.PropertyType)), i));//同じところ.idにしているので+Objectでも同じです。
        }

        //リストの獲得
        public List<T> GetList<T>() where T : new()
        {
            // The table name is taken as the third dot-separated part of the full type name, so
            // with the namespace MvxSqlite.Models, MvxSqlite.Models.Audio gives Audio; a type in a
            // namespace of different depth yields the wrong segment or an index error.
            string after = typeof(T).ToString();
            string[] s = after.Split('.');
            // ToString on a Type gives its namespace-qualified name, which is why the split is
            // needed at all. For MvxSqlite.Models.Setting the parts are MvxSqlite, Models and
            // Setting.
            after = s[2];
            // Only the type name is concatenated, so this always selects the whole table.
            return _connection.Query<T>("select * from " + after);
        }

        //リストの獲得
        public List<T> GetList<T>(string query) where T : new()
        {
            // The query runs exactly as given; the caller owns its SQL and the mapping of its
            // columns onto T.
            return _connection.Query<T>(query);
        }

        //アイテムの削除
        public void Delete<T>(string where)
            where T : new()
        {
            // Any failure, including a malformed where clause or a wrong table name, is swallowed
            // here, so the caller gets no sign that nothing was deleted.
            try
            {
                // Same table-name rule as GetList: the third segment of the full type name, e.g.
                // MvxSqlite.Models.Album gives Album.
                string after = typeof(T).ToString();
                // The split result is used the same way as in GetList, so both helpers always
                // agree on which table a type maps to.
                char[] delimiterChars = { '.' };
                string[] s = after.Split(delimiterChars);
                after = s[2];
                // The where text is appended verbatim after the table name, so it must start with
                // its own keyword, e.g. "where Id = 3"; an empty string deletes every row of the
                // table.
                string query = "delete from " + after + " " + where;
                // Query<T> runs the DELETE statement and returns an empty list, which is dropped.
                // The number of rows removed is not reported.
                _connection.Query<T>(query);

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Each Insert method passes the object to SQLiteConnection.Insert, which writes every
        /// mapped column. If the model's key is marked AutoIncrement, SQLite-net writes the new key
        /// back into the object. A duplicate primary key makes Insert throw to the caller.
        /// </summary>
        public void InsertAlbum(Album album)
        {
            _connection.Insert(album);
        }

        public void InsertAlbumArt(AlbumArt albumArt)
        {
            _connection.Insert(albumArt);
        }

        public void InsertArtist(Artist artist)
        {
            _connection.Insert(artist);
        }

        public void InsertAudio(Audio audio)
        {
            _connection.Insert(audio);
        }

        public void InsertComment(Comment comment)
        {
            _connection.Insert(comment);
        }

        public void InsertDBVersion(DBVersion dBVersion)
        {
            _connection.Insert(dBVersion);
        }

        public void InsertFriend(Friend friend)
        {
            _connection.Insert(friend);
        }

        /// <summary>
        /// Rows added here are not touched by ResetDatabase, so DeletePurchase is the only method
        /// in this class that removes them.
        /// </summary>
        public void InsertPurchase(Purchase purchase)
        {
            _connection.Insert(purchase);
        }

        public void InsertPlayingList(PlayingList playingList)
        {
            _connection.Insert(playingList);
        }

        public void InsertPlayList(PlayList playList)
        {
            _connection.Insert(playList);
        }

        public void InsertPlayListItem(PlayListItem playListItem)
        {
            _connection.Insert(playListItem);
        }

        public void InsertSetting(Setting setting)
        {
            _connection.Insert(setting);
        }

        public void InsertShare(Share share)
        {
            _connection.Insert(share);
        }

        public void InsertSmartPlayList(SmartPlayList smartPlayList)
        {
            _connection.Insert(smartPlayList);
        }

        public void InsertSmartPlayListAlbum(SmartPlayListAlbum smartPlayListAlbum)
        {
            _connection.Insert(smartPlayListAlbum);
        }

        public void InsertSmartPlayListArtist(SmartPlayListArtist smartPlayListArtist)
        {
            _connection.Insert(smartPlayListArtist);
        }

        public void InsertSmartPlayListAudio(SmartPlayListAudio smartPlayListAudio)
        {
            _connection.Insert(smartPlayListAudio);
        }

        public void InsertPlayHistory(PlayHistory playHistory)
        {
            _connection.Insert(playHistory);
        }

        public void InsertSFolder(SFolder sFolder)
        {
            _connection.Insert(sFolder);
        }

        /// <summary>
        /// Unlike UpdatePermission, this insert does not take thisLock, so it can run at the same
        /// time as the locked updates.
        /// </summary>
        public void InsertPermission(Permission permission)
        {
            _connection.Insert(permission);
        }

        /// <summary>
        /// Each Update method passes the object to SQLiteConnection.Update, which finds the row by
        /// primary key and rewrites its other columns. If no row has that key, nothing changes and
        /// the returned count of 0 is dropped. A type with no primary key makes Update throw.
        /// </summary>
        public void UpdateAlbum(Album album)
        {
            _connection.Update(album);
        }

        public void UpdateAlbumArt(AlbumArt albumArt)
        {
            _connection.Update(albumArt);
        }

        public void UpdateArtist(Artist artist)
        {
            _connection.Update(artist);
        }

        public void UpdateAudio(Audio audio)
        {
            _connection.Update(audio);
        }

        public void UpdateComment(Comment comment)
        {
            _connection.Update(comment);
        }

        public void UpdateDBVersion(DBVersion dBVersion)
        {
            _connection.Update(dBVersion);
        }

        public void UpdateFriend(Friend friend)
        {
            _connection.Update(friend);
        }

        public void UpdatePurchase(Purchase purchase)
        {
            _connection.Update(purchase);
        }

        public void UpdatePlayingList(PlayingList playingList)
        {
            _connection.Update(playingList);
        }

        public void UpdatePlayList(PlayList playList)
        {
            _connection.Update(playList);
        }

        public void UpdatePlayListItem(PlayListItem playListItem)
        {
            _connection.Update(playListItem);
        }

        public void UpdateSetting(Setting setting)
        {
            _connection.Update(setting);
        }

        public void UpdateShare(Share share)
        {
            _connection.Update(share);
        }

        public void UpdateSmartPlayList(SmartPlayList smartPlayList)
        {
            _connection.Update(smartPlayList);
        }

        public void UpdateSmartPlayListAlbum(SmartPlayListAlbum smartPlayListAlbum)
        {
            _connection.Update(smartPlayListAlbum);
        }

        public void UpdateSmartPlayListArtist(SmartPlayListArtist smartPlayListArtist)
        {
            _connection.Update(smartPlayListArtist);
        }

        public void UpdateSmartPlayListAudio(SmartPlayListAudio smartPlayListAudio)
        {
            _connection.Update(smartPlayListAudio);
        }

        public void UpdatePlayHistory(PlayHistory playHistory)
        {
            _connection.Update(playHistory);
        }

        /// <summary>
        /// Because thisLock is shared, this waits for UpdatePermission and SetSettingsValue. It
        /// does not wait for InsertSFolder, DeleteSFolder or any read.
        /// </summary>
        public void UpdateSFolder(SFolder sFolder)
        {
            //When updating sqlite is locked.
            lock (thisLock)
            {
                _connection.Update(sFolder);
            }

        }

        /// <summary>
        /// Shares the same lock and the same limits as UpdateSFolder: only the three locked methods
        /// exclude each other.
        /// </summary>
        public void UpdatePermission(Permission permission)
        {
            //When updating sqlite is locked.
            lock (thisLock)
            {
                _connection.Update(permission);
            }

        }

        public void DeleteAlbum(Album album)
        {
            // Deletes by primary key, so only Id has to be set on the argument; the other Delete
            // methods below pass the whole object and need its primary key mapped.
            _connection.Delete<Album>(album.Id);
        }

        /// <summary>
        /// Like DeleteAlbum, this deletes by Id alone, so an AlbumArt holding only its Id is enough
        /// to remove the stored row.
        /// </summary>
        public void DeleteAlbumArt(AlbumArt albumArt)
        {
            _connection.Delete<AlbumArt>(albumArt.Id);
        }

        public void DeleteArtist(Artist artist)
        {
            _connection.Delete<Artist>(artist.Id);
        }

        public void DeleteAudio(Audio audio)
        {
            // Deleting a missing Id removes nothing and raises no error.
            _connection.Delete<Audio>(audio.Id);
        }

        /// <summary>
        /// From here on, Delete(object) makes SQLite-net read the key from the object's mapped
        /// primary key column. The type must have a primary key or SQLite-net refuses the delete.
        /// </summary>
        public void DeleteComment(Comment comment)
        {
            _connection.Delete(comment);
        }

        public void DeleteDBVersion(DBVersion dBVersion)
        {
            _connection.Delete(dBVersion);
        }

        public void DeleteFriend(Friend friend)
        {
            _connection.Delete(friend);
        }

        /// <summary>
        /// ResetDatabase skips the Purchase table, so stored purchases are removed only through
        /// this method or the Purchase batch overloads.
        /// </summary>
        public void DeletePurchase(Purchase purchase)
        {
            _connection.Delete(purchase);
        }

        public void DeletePlayingList(PlayingList playingList)
        {
            _connection.Delete(playingList);
        }

        public void DeletePlayList(PlayList playList)
        {
            _connection.Delete(playList);
        }

        public void DeletePlayListItem(PlayListItem playListItem)
        {
            _connection.Delete(playListItem);
        }

        public void DeleteSetting(Setting setting)
        {
            _connection.Delete(setting);
        }

        public void DeleteShare(Share share)
        {
            _connection.Delete(share);
        }

        public void DeleteSmartPlayList(SmartPlayList smartPlayList)
        {
            _connection.Delete(smartPlayList);
        }

        public void DeleteSmartPlayListAlbum(SmartPlayListAlbum smartPlayListAlbum)
        {
            _connection.Delete(smartPlayListAlbum);
        }

        public void DeleteSmartPlayListArtist(SmartPlayListArtist smartPlayListArtist)
        {
            _connection.Delete(smartPlayListArtist);
        }

        public void DeleteSmartPlayListAudio(SmartPlayListAudio smartPlayListAudio)
        {
            _connection.Delete(smartPlayListAudio);
        }

        public void DeletePlayHistory(PlayHistory playHistory)
        {
            _connection.Delete(playHistory);
        }

        public void DeleteSFolder(SFolder sFolder)
        {
            _connection.Delete(sFolder);
        }

        public void DeletePermission(Permission permission)
        {
            _connection.Delete(permission);
        }

        /// <summary>
        /// Deletes one row at a time with no transaction; an exception partway leaves the earlier
        /// rows already gone. An empty list does nothing.
        /// </summary>
        public void DeleteAlbum(List<Album> albums)
        {
            foreach (var album in albums)
            {
                DeleteAlbum(album);
            }
        }

        /// <summary>
        /// The same loop is repeated for every type. A null list throws NullReferenceException
        /// before any row is touched, and duplicate entries simply delete the same key twice.
        /// </summary>
        public void DeleteAlbumArt(List<AlbumArt> albumArts)
        {
            foreach (var albumArt in albumArts)
            {
                DeleteAlbumArt(albumArt);
            }
        }

        public void DeleteArtist(List<Artist> artists)
        {
            foreach (var artist in artists)
            {
                DeleteArtist(artist);
            }
        }

        /// <summary>
        /// Each element goes through DeleteAudio(Audio), which deletes by Id, so a list of Audio
        /// objects holding only their Id values is enough. Album, AlbumArt and Artist work the same
        /// way.
        /// </summary>
        public void DeleteAudio(List<Audio> audios)
        {
            foreach (var audio in audios)
            {
                DeleteAudio(audio);
            }
        }

        /// <summary>
        /// Each element goes through DeleteComment(Comment), so every object must carry its primary
        /// key value. The other batch methods below work the same way, except those for Album,
        /// AlbumArt, Artist and Audio.
        /// </summary>
        public void DeleteComment(List<Comment> comments)
        {
            foreach (var comment in comments)
            {
                DeleteComment(comment);
            }
        }

        public void DeleteDBVersion(List<DBVersion> dBVersions)
        {
            foreach (var dBVersion in dBVersions)
            {
                DeleteDBVersion(dBVersion);
            }
        }

        public void DeleteFriend(List<Friend> friends)
        {
            foreach (var friend in friends)
            {
                DeleteFriend(friend);
            }
        }

        public void DeletePurchase(List<Purchase> purchases)
        {
            foreach (var purchase in purchases)
            {
                DeletePurchase(purchase);
            }
        }

        public void DeletePlayingList(List<PlayingList> playingLists)
        {
            foreach (var playingList in playingLists)
            {
                DeletePlayingList(playingList);
            }
        }

        public void DeletePlayList(List<PlayList> playLists)
        {
            foreach (var playList in playLists)
            {
                DeletePlayList(playList);
            }
        }

        public void DeletePlayListItem(List<PlayListItem> playListItems)
        {
            foreach (var playListItem in playListItems)
            {
                DeletePlayListItem(playListItem);
            }
        }

        public void DeleteSetting(List<Setting> settings)
        {
            foreach (var setting in settings)
            {
                DeleteSetting(setting);
            }
        }

        public void DeleteShare(List<Share> shares)
        {
            foreach (var share in shares)
            {
                DeleteShare(share);
            }
        }

        public void DeleteSmartPlayList(List<SmartPlayList> smartPlayLists)
        {
            foreach (var smartPlayList in smartPlayLists)
            {
                DeleteSmartPlayList(smartPlayList);
            }
        }

        public void DeleteSmartPlayListAlbum(List<SmartPlayListAlbum> smartPlayListAlbums)
        {
            foreach (var smartPlayListAlbum in smartPlayListAlbums)
            {
                DeleteSmartPlayListAlbum(smartPlayListAlbum);
            }
        }

        public void DeleteSmartPlayListArtist(List<SmartPlayListArtist> smartPlayListArtists)
        {
            foreach (var smartPlayListArtist in smartPlayListArtists)
            {
                DeleteSmartPlayListArtist(smartPlayListArtist);
            }
        }

        public void DeleteSmartPlayListAudio(List<SmartPlayListAudio> smartPlayListAudios)
        {
            foreach (var smartPlayListAudio in smartPlayListAudios)
            {
                DeleteSmartPlayListAudio(smartPlayListAudio);
            }
        }

        public void DeletePlayHistory(List<PlayHistory> playHistories)
        {
            foreach (var playHistory in playHistories)
            {
                DeletePlayHistory(playHistory);
            }
        }

        public void DeleteSFolder(List<SFolder> SFolders)
        {
            foreach (var sFolder in SFolders)
            {
                DeleteSFolder(sFolder);
            }
        }

        public void DeletePermission(List<Permission> permissions)
        {
            foreach (var permission in permissions)
            {
                DeletePermission(permission);
            }
        }

        /// <summary>
        /// The query is run as it is enumerated while rows are deleted from the same table;
        /// materialise it with ToList first if the deletes could affect the enumeration.
        /// </summary>
        public void DeleteAlbum(TableQuery<Album> albums)
        {
            foreach (var album in albums)
            {
                DeleteAlbum(album);
            }
        }

        /// <summary>
        /// Overload resolution picks the single-object DeleteAlbumArt inside the loop, because the
        /// loop variable is an AlbumArt, so this does not recurse.
        /// </summary>
        public void DeleteAlbumArt(TableQuery<AlbumArt> albumArts)
        {
            foreach (var albumArt in albumArts)
            {
                DeleteAlbumArt(albumArt);
            }
        }

        public void DeleteArtist(TableQuery<Artist> artists)
        {
            foreach (var artist in artists)
            {
                DeleteArtist(artist);
            }
        }

        /// <summary>
        /// For example, DeleteAudio(Audios().Where(a =&gt; a.Id &gt; 10)) runs one SELECT and then
        /// one DELETE per returned row, each by its Id.
        /// </summary>
        public void DeleteAudio(TableQuery<Audio> audios)
        {
            foreach (var audio in audios)
            {
                DeleteAudio(audio);
            }
        }

        public void DeleteComment(TableQuery<Comment> comments)
        {
            foreach (var comment in comments)
            {
                DeleteComment(comment);
            }
        }

        public void DeleteDBVersion(TableQuery<DBVersion> dBVersions)
        {
            foreach (var dBVersion in dBVersions)
            {
                DeleteDBVersion(dBVersion);
            }
        }

        public void DeleteFriend(TableQuery<Friend> friends)
        {
            foreach (var friend in friends)
            {
                DeleteFriend(friend);
            }
        }

        public void DeletePurchase(TableQuery<Purchase> purchases)
        {
            foreach (var purchase in purchases)
            {
                DeletePurchase(purchase);
            }
        }

        public void DeletePlayingList(TableQuery<PlayingList> playingLists)
        {
            foreach (var playingList in playingLists)
            {
                DeletePlayingList(playingList);
            }
        }

        public void DeletePlayList(TableQuery<PlayList> playLists)
        {
            foreach (var playList in playLists)
            {
                DeletePlayList(playList);
            }
        }

        /// <summary>
        /// With no transaction, a failure on one playlist item stops the loop and leaves the items
        /// already deleted removed.
        /// </summary>
        public void DeletePlayListItem(TableQuery<PlayListItem> playListItems)
        {
            foreach (var playListItem in playListItems)
            {
                DeletePlayListItem(playListItem);
            }
        }

        public void DeleteSetting(TableQuery<Setting> settings)
        {
            foreach (var setting in settings)
            {
                DeleteSetting(setting);
            }
        }

        public void DeleteShare(TableQuery<Share> shares)
        {
            foreach (var share in shares)
            {
                DeleteShare(share);
            }
        }

        public void DeleteSmartPlayList(TableQuery<SmartPlayList> smartPlayLists)
        {
            foreach (var smartPlayList in smartPlayLists)
            {
                DeleteSmartPlayList(smartPlayList);
            }
        }

        public void DeleteSmartPlayListAlbum(TableQuery<SmartPlayListAlbum> smartPlayListAlbums)
        {
            foreach (var smartPlayListAlbum in smartPlayListAlbums)
            {
                DeleteSmartPlayListAlbum(smartPlayListAlbum);
            }
        }

        public void DeleteSmartPlayListArtist(TableQuery<SmartPlayListArtist> smartPlayListArtists)
        {
            foreach (var smartPlayListArtist in smartPlayListArtists)
            {
                DeleteSmartPlayListArtist(smartPlayListArtist);
            }
        }

        public void DeleteSmartPlayListAudio(TableQuery<SmartPlayListAudio> smartPlayListAudios)
        {
            foreach (var smartPlayListAudio in smartPlayListAudios)
            {
                DeleteSmartPlayListAudio(smartPlayListAudio);
            }
        }

        public void DeletePlayHistory(TableQuery<PlayHistory> playHistories)
        {
            foreach (var playHistory in playHistories)
            {
                DeletePlayHistory(playHistory);
            }
        }

        public void DeleteSFolder(TableQuery<SFolder> sFolders)
        {
            foreach (var sFolder in sFolders)
            {
                DeleteSFolder(sFolder);
            }
        }

        public void DeletePermission(TableQuery<Permission> permissions)
        {
            foreach (var permission in permissions)
            {
                // Each row goes to DeletePermission(Permission), which deletes by primary key and
                // does not take thisLock.
                DeletePermission(permission);
            }
        }



        /// <summary>
        /// Same result as GetData&lt;Album&gt;(). Each call returns a new lazy query, so two calls
        /// do not share filters or state.
        /// </summary>
        public TableQuery<Album> Albums()
        {
            return _connection.Table<Album>();
        }

        public TableQuery<AlbumArt> AlbumArts()
        {
            return _connection.Table<AlbumArt>();
        }

        public TableQuery<Artist> Artists()
        {
            return _connection.Table<Artist>();
        }

        public TableQuery<Audio> Audios()
        {
            return _connection.Table<Audio>();
        }

        public TableQuery<Comment> Comments()
        {
            return _connection.Table<Comment>();
        }

        public TableQuery<DBVersion> DBVersions()
        {
            return _connection.Table<DBVersion>();
        }

        public TableQuery<Friend> Friends()
        {
            return _connection.Table<Friend>();
        }

        /// <summary>
        /// The query reads Purchase rows as they are now; reset does not clear them, so results
        /// include purchases stored before any reset.
        /// </summary>
        public TableQuery<Purchase> Purchases()
        {
            return _connection.Table<Purchase>();
        }

        public TableQuery<PlayingList> PlayingLists()
        {
            return _connection.Table<PlayingList>();
        }

        public TableQuery<PlayList> PlayLists()
        {
            return _connection.Table<PlayList>();
        }

        public TableQuery<PlayListItem> PlayListItems()
        {
            return _connection.Table<PlayListItem>();
        }

        public TableQuery<Setting> Settings()
        {
            return _connection.Table<Setting>();
        }

        public TableQuery<Share> Shares()
        {
            return _connection.Table<Share>();
        }

        public TableQuery<SmartPlayList> SmartPlayLists()
        {
            return _connection.Table<SmartPlayList>();
        }

        public TableQuery<SmartPlayListAlbum> SmartPlayListAlbums()
        {
            return _connection.Table<SmartPlayListAlbum>();
        }

        public TableQuery<SmartPlayListArtist> SmartPlayListArtists()
        {
            return _connection.Table<SmartPlayListArtist>();
        }

        public TableQuery<SmartPlayListAudio> SmartPlayListAudios()
        {
            return _connection.Table<SmartPlayListAudio>();
        }

        public TableQuery<PlayHistory> PlayHistories()
        {
            return _connection.Table<PlayHistory>();
        }

        /// <summary>
        /// Returns an unfiltered query on SFolder; callers add Where clauses before enumerating to
        /// keep the SQL narrow.
        /// </summary>
        public TableQuery<SFolder> SFolders()
        {
            return _connection.Table<SFolder>();
        }

        public TableQuery<Permission> Permissions()
        {
            return _connection.Table<Permission>();
        }

        /// <summary>
        /// Returns null when the key is missing, so callers cannot tell a missing key from a stored
        /// null value; if the key occurs more than once, the first row found wins.
        /// </summary>
        public string GetSettingsValue(string Key)
        {
            // Count then First runs the same query twice; the row could change between the two
            // reads since this method takes no lock.
            var x = _connection.Table<Setting>().Where(a => a.Key == Key).Count();
            // Testing > 0 rather than == 1 means duplicate keys still return a value instead of
            // being treated as missing.
            if (x > 0)
            {
                // The query has no OrderBy, so which duplicate counts as first is whatever order
                // SQLite returns. Value is read from that one row only.
                return _connection.Table<Setting>().Where(a => a.Key == Key).First().Value;
            }
            else
            {
                // An unknown key, or any key after ResetDatabase empties Setting, ends here.
                return null;
            }
        }

        /// <summary>
        /// Upsert by Key: updates the first matching row or inserts a new one.
        /// </summary>
        public void SetSettingsValue(string Key, string Value)
        {
            // The lock makes the count-then-insert step atomic among callers of this method only,
            // so two callers cannot both insert the same key; other writers are not covered.
            lock (thisLock)
            {
                // The count and the read on the next branch both happen inside the lock, so the
                // choice between updating and inserting is not interleaved with another
                // SetSettingsValue call.
                var x = _connection.Table<Setting>().Where(a => a.Key == Key).Count();
                if (x > 0)
                {
                    // Only the first matching row is changed; any other rows with the same key
                    // keep their old values.
                    Setting setting = _connection.Table<Setting>().Where(a => a.Key == Key).First();
                    setting.Value = Value;
                    // Update finds the row by Setting's primary key, not by Key, so the row read
                    // just above is the one rewritten.
                    _connection.Update(setting);
                }
                else
                {
                    // The new Setting has no key value set here. Its primary key is whatever the
                    // model's default or AutoIncrement mapping gives it on Insert.
                    var setting = new Setting();
                    setting.Key = Key;
                    setting.Value = Value;
                    _connection.Insert(setting);
                }

            }
        }

        /// <summary>
        /// Only marks the object as disposed; the connection is not closed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls do nothing after the first; the disposing flag is not
            // used to choose different work.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Passes true as the usual IDisposable pattern does. Since Dispose(bool) only sets the
            // flag, the connection stays as it was.
            Dispose(true);
        }
    }
}
