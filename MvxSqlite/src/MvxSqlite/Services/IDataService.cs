/*
 * Contract for the local SQLite store: tables are read as sqlite-net TableQuery objects that
 * callers filter with LINQ, and rows are inserted, updated or deleted one at a time or as a whole
 * filtered query. GetList and Delete<T> take SQL text instead of a query object, and
 * implementations are disposable.
 */
using System;
using System.Collections.Generic;
using MvxSqlite.Models;
using SQLite;

namespace MvxSqlite.Services
{
    /// <summary>
    /// The local data store as the view models and managers call it.
    /// </summary>
    public interface IDataService : IDisposable
    {
        void ResetDatabase();

        /// <summary>
        /// Takes the whole query text; T needs a parameterless constructor so each row can be
        /// built.
        /// </summary>
        List<T> GetList<T>(string query) where T : new();

        /// <summary>
        /// Only a where string is given, so the caller supplies the condition as text.
        /// </summary>
        void Delete<T>(string where) where T : new();

        void InsertAlbum(Album album);

        void InsertAlbumArt(AlbumArt albumArt);

        void InsertArtist(Artist artist);

        void InsertAudio(Audio audio);

        void InsertPurchase(Purchase purchase);

        void InsertPlayList(PlayList playList);

        void InsertPlayListItem(PlayListItem playListItem);

        void InsertSetting(Setting setting);

        void InsertShare(Share share);

        void InsertPlayHistory(PlayHistory playHistory);

        void InsertSFolder(SFolder sFolder);

        void InsertPermission(Permission permission);

        void UpdateAlbum(Album album);

        void UpdateAudio(Audio audio);

        void UpdatePlayList(PlayList playList);

        void UpdateSetting(Setting setting);

        void UpdateShare(Share share);

        void DeleteAlbum(Album album);

        void DeleteArtist(Artist artist);

        void DeleteAudio(Audio audio);

        void DeletePurchase(Purchase purchase);

        void DeletePlayList(PlayList playList);

        void DeleteShare(Share share);

        /// <summary>
        /// These overloads take a filtered TableQuery, so one call removes every matching row, as
        /// GetPlaylistFromResponse does for a playlist's items.
        /// </summary>
        void DeleteAlbum(TableQuery<Album> albums);

        void DeleteArtist(TableQuery<Artist> artists);

        void DeleteAudio(TableQuery<Audio> audios);

        void DeletePlayingList(TableQuery<PlayingList> playingLists);

        void DeletePlayListItem(TableQuery<PlayListItem> playListItems);

        void DeleteSmartPlayListAudio(TableQuery<SmartPlayListAudio> smartPlayListAudios);

        void DeletePermission(TableQuery<Permission> permissions);

        /// <summary>
        /// Queries are deferred: filters added by callers run in the database only when the query
        /// is enumerated.
        /// </summary>
        TableQuery<Album> Albums();

        TableQuery<AlbumArt> AlbumArts();

        TableQuery<Artist> Artists();

        TableQuery<Audio> Audios();

        TableQuery<Purchase> Purchases();

        TableQuery<PlayingList> PlayingLists();

        TableQuery<PlayList> PlayLists();

        TableQuery<PlayListItem> PlayListItems();

        TableQuery<Setting> Settings();

        TableQuery<Share> Shares();

        TableQuery<SmartPlayList> SmartPlayLists();

        TableQuery<SmartPlayListAudio> SmartPlayListAudios();

        TableQuery<PlayHistory> PlayHistories();

        TableQuery<SFolder> SFolders();

        TableQuery<Permission> Permissions();
    }
}
