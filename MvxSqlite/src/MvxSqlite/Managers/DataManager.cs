/*
 * Reads and writes the local music library through the shared data service held in
 * MainViewModel._dataService: tracks, albums, album art, artists and sharing permissions. Album
 * art is fetched by HttpManager, stored as AlbumArt rows keyed by album and parent id, and read
 * back as the largest stored image. Most queries that feed lists are raw SQL built by string
 * concatenation, with caller values passed through EscapeSqlValue first. Each method wraps the
 * shared service in a using block, so it is disposed when that method leaves the block. Most
 * methods catch every exception and return null, an empty result or nothing instead of throwing.
 */
using System;
using System.Linq;
using MusicPlayer.Data;
using MvxSqlite.Models;
using System.Collections.ObjectModel;
using MvxSqlite.Helpers;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using MvxSqlite.ViewModels;
using System.Net;

namespace MvxSqlite.Managers
{
    class DataManager
    {
        /// <summary>
        /// Runs only when the web error carries an HTTP 403 response; a null Response or any other
        /// status leaves the database untouched. Removes everything stored under the parent id:
        /// each audio's playlist and smart playlist entries first, then the audios, then the albums
        /// whose ParId matches.
        /// </summary>
        public static void RemoveShare(WebException ex1, string remoteItemId)
        {
            // Disposing the response here releases the HTTP response that came with the exception.
            using (var response = (HttpWebResponse)ex1.Response)
            {
                if (response != null && response.StatusCode == HttpStatusCode.Forbidden)
                {
                    using (var db = MainViewModel._dataService)
                    {
                        var audios = db.Audios();
                        audios = audios.Where(a => a.ParId == remoteItemId);
                        foreach (var audio in audios)
                        {
                            // Playlist links are removed before the audio rows they point to, so
                            // no playlist entry is left referring to a deleted audio.
                            var pls = db.PlayListItems();
                            pls = pls.Where(p => p.AudioId == audio.Id);
                            if (pls.Count() > 0)
                            {
                                db.DeletePlayListItem(pls);
                            }
                            var smartPls = db.SmartPlayListAudios();
                            smartPls = smartPls.Where(p => p.AudioId == audio.Id);
                            if (smartPls.Count() > 0)
                            {
                                db.DeleteSmartPlayListAudio(smartPls);
                            }
                        }
                        // delete all audio in Album
                        db.DeleteAudio(audios);

                        // delete Album
                        var albums = db.Albums();
                        // find Album
                        albums = albums.Where(a => a.ParId == remoteItemId);
                        if (albums.Count() > 0)
                        {
                            db.DeleteAlbum(albums);
                        }

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the image bytes of the largest stored AlbumArt row for a parent id, or null for
        /// a null id or when nothing matches.
        /// </summary>
        public static byte[] GetAlbumArtBytes(string id)
        {
            if (id == null)
                return null;

            using (var db = MainViewModel._dataService)
            {
                try
                {
                    var album = db.AlbumArts();
                    album = album.Where(a => a.ParId == id && a.ImageBytes != null);
                    // Sorting by Size descending makes FirstOrDefault pick the biggest image, e.g.
                    // sizes 200 and 800 give the 800 one.
                    album = album.OrderByDescending(a => a.Size);
                    // When no row matches, FirstOrDefault gives null and reading ImageBytes
                    // throws, so the catch below turns "no art" into a null result.
                    return album.FirstOrDefault().ImageBytes;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Normalizes an id to the lowercase "file." form, e.g. "ABC" becomes "file.abc" and
        /// "file.ABC" becomes "file.abc".
        /// </summary>
        public string GetAlbumArtId(string Id)
        {
            if (!Id.StartsWith("file."))
                return "file." + Id.ToLower();
            else
                return Id.ToLower();
        }
        /// <summary>
        /// Downloads art for an album and stores it as a new AlbumArt row linked to both ids. With
        /// thumbnails the album id and the best available size are used; without them the parent id
        /// at large size. Any failure is swallowed and the album id is still returned, so callers
        /// cannot tell whether art was saved.
        /// </summary>
        public static async Task<string> GetAlbumArt(string parentId, string albumId, ThumbnailSet thumbs)
        {
            try
            {
                using (var db = MainViewModel._dataService)
                {
                    byte[] bytes;
                    if (thumbs != null)
                    {
                        var size = GetSize(thumbs);
                        bytes = await HttpManager.GetImageBytes(albumId, "0", size);
                    }
                    else
                        bytes = await HttpManager.GetImageBytes(parentId, "0", "large");

                    var ac = new AlbumArt()
                    {
                        AlbumId = albumId,
                        ParId = parentId,
                        ImageBytes = bytes,
                    };
                    db.InsertAlbumArt(ac);
                    return albumId;
                }
            }
            catch (Exception ex)
            {
                return albumId;
            }
        }
        /// <summary>
        /// Picks the largest thumbnail present, in the order large, medium, small; with none
        /// present the size string is empty.
        /// </summary>
        private static string GetSize(ThumbnailSet thumbs)
        {
            if (thumbs.Large != null)
            {
                return "large";
            }
            else if (thumbs.Medium != null)
            {
                return "medium";
            }
            else if (thumbs.Small != null)
            {
                return "small";
            }
            else
                return "";
        }

        /// <summary>
        /// Like GetAlbumArt but always asks for the large size and has no catch, so download or
        /// insert errors reach the caller.
        /// </summary>
        public static async Task<string> UpdateAlbumArt(string parentId, string albumId, ThumbnailSet thumbs)
        {
            using (var db = MainViewModel._dataService)
            {
                byte[] bytes;
                if (thumbs != null)
                    bytes = await HttpManager.GetImageBytes(albumId, "0", "large");
                else
                    bytes = await HttpManager.GetImageBytes(parentId, "0", "large");

                var ac = new AlbumArt()
                {
                    AlbumId = albumId,
                    ParId = parentId,
                    ImageBytes = bytes,
                };
                db.InsertAlbumArt(ac);
                return albumId;
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match; returns null when no artist has that name.
        /// </summary>
        public static Artist GetArtist(string Name)
        {
            using (var db = MainViewModel._dataService)
            {
                var artists = db.Artists();
                return artists.Where(a => a.Name == Name).FirstOrDefault();
            }
        }

        public static AlbumData GetAlbum(string AlbumId)
        {
            using (var db = MainViewModel._dataService)
            {
                var albums = db.Albums();
                // The album lookup is by Id, while the art lookup below uses the album's ParId,
                // because art rows are stored under the parent id.
                var album = new AlbumData(albums.Where(a => a.Id == AlbumId).FirstOrDefault());
                album.ImageBytes = GetAlbumArtBytes(album.ParId);
                return album;
            }
        }

        /// <summary>
        /// Returns an AudioData for the id with its album art attached. Any exception is swallowed,
        /// so a failed lookup returns the new empty AudioData created here.
        /// </summary>
        public async static Task<AudioData> GetAudioData(string audioId)
        {
            var audios = new AudioData();

            using (var db = MainViewModel._dataService)
            {
                try
                {
                    var audio = db.Audios();
                    audio = audio.Where(a => a.Id == audioId);
                    audios = DataHelper.FromAudio(audio.FirstOrDefault());
                    audios.ImageBytes = DataManager.GetAlbumArtBytes(audios.ParId);
                }
                catch (Exception ex1)
                { }
            }
            return audios;
        }

        /// <summary>
        /// Adds one to the stored play count; an unknown id or any error leaves the database
        /// unchanged. Being async void, callers cannot await it or see its errors.
        /// </summary>
        public async static void UpdatePlayCount(string audioId)
        {
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    var audios = db.Audios();
                    var audio = audios.Where(a => a.Id == audioId).FirstOrDefault();
                    if (audio != null)
                    {
                        audio.PlayCount += 1;
                        db.UpdateAudio(audio);
                    }
                }
                catch (Exception ex1)
                { }
            }
        }

        /// <summary>
        /// Deletes the permission with this Id; errors are swallowed. The id is escaped so a quote
        /// in it cannot end the SQL string literal.
        /// </summary>
        public static void DeletePermission(string itemId)
        {
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    db.Delete<Permission>("where Id = '" + EscapeSqlValue(itemId) + "'");
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes every permission attached to one shared item, matched on SharedItemId.
        /// </summary>
        public static void DeleteItemPermissions(string sharedItemId)
        {
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    db.Delete<Permission>("where SharedItemId = '" + EscapeSqlValue(sharedItemId) + "'");
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Copies a permission returned by the sharing service into a local Permission row linked
        /// to the shared item. Identity, name and thumbnail are filled only when a granted user is
        /// present. If Invitation is null, reading its Email throws and the catch returns without
        /// inserting anything.
        /// </summary>
        public static void AddPermission(PermissionItem permission, string itemId)
        {
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    Permission per = new Permission();
                    if (permission.GrantedTo != null && permission.GrantedTo.User != null)
                    {
                        per.IdentityId = permission.GrantedTo.User.Id;
                        per.DisplayName = permission.GrantedTo.User.DisplayName;
                        per.ThumbnailUrl = permission.GrantedTo.User.Thumbnails != null && permission.GrantedTo.User.Thumbnails.Large != null ?
                                            permission.GrantedTo.User.Thumbnails.Large.Url : null;
                        // A Medium and then a Small thumbnail replace the one before, so the smallest
                        // one there is decides the value before the fallback check.
                        per.ThumbnailUrl = permission.GrantedTo.User.Thumbnails != null && permission.GrantedTo.User.Thumbnails.Medium != null ?
                                            permission.GrantedTo.User.Thumbnails.Medium.Url : per.ThumbnailUrl;
                        // Worked case: with Large and Medium present but no Small, the Medium URL
                        // is kept.
                        per.ThumbnailUrl = permission.GrantedTo.User.Thumbnails != null && permission.GrantedTo.User.Thumbnails.Small != null ?
                                            permission.GrantedTo.User.Thumbnails.Small.Url : per.ThumbnailUrl;
                        // The default image URL is applied only to granted users without
                        // thumbnails; without a granted user ThumbnailUrl is never set.
                        if (per.ThumbnailUrl == null)
                        {
                            per.ThumbnailUrl = "https://p.pfx.ms/ic/bluemanmxxl.png";
                        }
                    }
                    per.Email = permission.Invitation.Email;
                    per.Id = permission.Id;
                    // Keeps only the id of the item the permission was inherited from, or null for
                    // a direct permission.
                    per.InheritedFrom = permission.InheritedFrom == null ? null : permission.InheritedFrom.Id;
                    per.ShareId = permission.ShareId;
                    per.SharedItemId = itemId;
                    db.InsertPermission(per);
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the recipient list from two queries joined in order, audio shares first and then
        /// folder shares. Returns null if either query throws.
        /// </summary>
        public static ObservableCollection<PermissionData> GetRecipients()
        {
            using (var db = MainViewModel._dataService)
            {
                var recipients = new ObservableCollection<PermissionData>();
                try
                {
                    // Permissions on single tracks: the join to Audio plus "au.Name not null"
                    // keeps only permissions whose SharedItemId is an audio id. DisplayName falls
                    // back to Email when the stored name is an empty string.
                    var audioRecipients = new ObservableCollection<PermissionData>(db.GetList<PermissionData>("select pe.Id, pe.Email, pe.SharedItemId, pe.ShareId, pe.ThumbnailUrl, au.Name as AudioName, al.Name as AlbumName, case pe.DisplayName when '' then pe.Email else pe.DisplayName end DisplayName " +
                                                                                                      "from Permission pe " +
                                                                                                      "left outer join Audio au on au.id=pe.SharedItemId " +
                                                                                                      "left outer join Album al on al.Id=au.AlbumId where au.Name not null"));
                    // Permissions on folders: the folder is joined to albums by ParId, so a folder
                    // holding several albums gives one row per album, and folders with no album
                    // are dropped.
                    var folderRecipients = new ObservableCollection<PermissionData>(db.GetList<PermissionData>("select pe.Id, pe.Email, pe.SharedItemId, pe.ShareId, pe.ThumbnailUrl, al.Name as AlbumName, case pe.DisplayName when '' then pe.Email else pe.DisplayName end DisplayName " +
                                                                                                      "from Permission pe " +
                                                                                                      "left outer join sfolder fo on fo.id=pe.SharedItemId " +
                                                                                                      "left outer join Album al on al.ParId=fo.Id where al.Name not null"));
                    if (folderRecipients != null)
                    {
                        audioRecipients = new ObservableCollection<PermissionData>(audioRecipients.Concat(folderRecipients).ToList());
                    }
                    recipients = audioRecipients;
                }
                catch (Exception ex)
                {
                    return null;
                }
                return recipients;
            }
        }

        /// <summary>
        /// Returns all tracks ordered by title, each with album art bytes and the library-wide
        /// highest play count, or null on any error.
        /// </summary>
        public static ObservableCollection<AudioData> GetTracks()
        {
            var audios = new ObservableCollection<AudioData>();
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    // The first query finds the highest play count over all audios, which is then
                    // written into every row as a literal column, e.g. a maximum of 12 gives each
                    // track MaxCount 12.
                    var max = db.GetList<AudioData>("select max(playcount) as MaxCount from audio").FirstOrDefault();
                    
                    // Left outer joins keep tracks that have no album or no art; for those
                    // ImageBytes is null.
                    audios = new ObservableCollection<AudioData>(db.GetList<AudioData>(("select Audio.Id, Audio.Title, Audio.AlbumId, Audio.ParId, Audio.Artist, Audio.Album_artist, Audio.PlayCount, Audio.Duration, AlbumArt.ImageBytes as ImageBytes," + 
                        max.MaxCount.ToString() + " as MaxCount" +
                        " from Audio left outer join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId order by Audio.Title")));
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            return audios;
        }

        /// <summary>
        /// Returns all albums ordered by name with their art. UserName is empty for albums owned by
        /// userInfoId and "Shared by: " followed by the owner's name for the others.
        /// </summary>
        public static ObservableCollection<AlbumData> GetAlbums(string userInfoId)
        {
            var albums = new ObservableCollection<AlbumData>();
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    // The SQL || operator concatenates, so an album with UserId "u2" and UserName
                    // "Ann", viewed by "u1", gets "Shared by: Ann".
                    albums = new ObservableCollection<AlbumData>(db.GetList<AlbumData>("select Album.Id, Album.Name as Name, Album.UserId as UserId, Album.ArtistName as ArtistName, AlbumArt.ImageBytes as ImageBytes, " +
                        "case Album.UserId when '" + EscapeSqlValue(userInfoId) + "' then '' else 'Shared by: ' || Album.UserName end 'UserName' " +
                        "from Album left outer join AlbumArt on Album.Id = AlbumArt.AlbumId " +
                        "order by Album.Name" ));
                }
                catch (Exception ex)
                {
                    return null;
                }
            }

            return albums;
        }
        /// <summary>
        /// Same shape as GetAlbums, limited to one artist's albums by ArtistId and with no
        /// ordering. It also returns UserLiveId and ArtistId.
        /// </summary>
        public static ObservableCollection<AlbumData> GetArtistAlbums(string userInfoId, Artist artist)
        {
            var albums = new ObservableCollection<AlbumData>();
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    albums = new ObservableCollection<AlbumData>(db.GetList<AlbumData>("select Album.Id, Album.Name as Name, Album.UserId as UserId,  Album.UserLiveId as UserLiveId, Album.ArtistName as ArtistName, AlbumArt.ImageBytes as ImageBytes, Album.ArtistId as ArtistId, " +
                        "case Album.UserId when '" + EscapeSqlValue(userInfoId) + "' then '' else 'Shared by: ' || Album.UserName end 'UserName' " +
                        "from Album left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where Album.ArtistId = '" + EscapeSqlValue(artist.Id) + "'"));
                }
                catch (Exception ex)
                {
                    return null;
                }
            }

            return albums;
        }

        /// <summary>
        /// Deletes albums that no audio row references. Errors are swallowed.
        /// </summary>
        public static void RemoveEmptyAlbums(string userInfoId)
        {
            using (var db = MainViewModel._dataService)
            {
                try
                {
                    // Count(Audio.Id) counts only non-null ids, so an album the left join matches
                    // to no audio gets TracksCount 0.
                    var albums = new ObservableCollection<AlbumData>(db.GetList<AlbumData>("select Album.*, Count(Audio.Id) as TracksCount from Album left outer join Audio on Audio.AlbumId = Album.Id group by Album.Id"));
                    var t = albums.Where(a => a.TracksCount == 0);
                    foreach(var al in t)
                    {
                        // Only the Id is set on the Album passed for deletion.
                        db.DeleteAlbum(new Album()
                        {
                            Id = al.Id
                        });
                    }
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// "O'Neil" becomes "O''Neil". A null value stays null, and concatenating it yields an
        /// empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }
}
