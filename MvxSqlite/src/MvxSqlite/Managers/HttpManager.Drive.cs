/*
 * Drive requests for the music player: each public call builds a drive/items or folder address,
 * issues a GET through GetResponseAsync and hands the response to a matching Read...FromResponse
 * parser. Delta calls append the saved or given delta token as a token query parameter; GetDelta
 * turns a WebException into null while the other calls let it reach the caller. Downloaded
 * playlist files land in the PlayList table through MainViewModel's shared data service, and a
 * token refresh writes the new access and refresh tokens back to SettingsService.
 */
#region Using Directives

using MusicPlayer.Data;
using MusicPlayer.Helpers;
using MvxSqlite.Helpers;
using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

#endregion

namespace MvxSqlite.Managers
{
    /// <summary>
    /// The drive's calls. Item ids go out in IdHelper.GetSmallId's form, to the address UriHelper builds.
    /// </summary>
    public partial class HttpManager
    {
        /// <summary>
        /// The track's item, with its download address.
        /// </summary>
        internal static async Task<FileInfoOD> GetAudio(string audioId)
        {
            // An empty path asks for the item itself; the response is parsed before the using
            // block disposes it.
            using (var response = await GetResponseAsync(ItemUri(audioId, "", MusicPlayerTypes.Type.None)))
            {
                return ReadFileInfoODFromResponse(response);
            }
        }

        public static async Task<byte[]> GetImageBytes(string itemId, string thumbnailId, string size)
        {
            // For example, item "42" with thumbnailId "0" and size "small" goes to drive/items/ +
            // GetSmallId("42") + /thumbnails/0/small.
            using (var response = await GetResponseAsync(ItemUri(itemId, "/thumbnails/" + thumbnailId + "/" + size, MusicPlayerTypes.Type.Image)))
            {
                return ReadImageResponseFromResponse(response);
            }
        }

        /// <summary>
        /// The changes in the music folder since the delta token SyncFiles saved; null when the drive
        /// cannot be reached.
        /// </summary>
        public static async Task<ItemDeltaCollectionResponse> GetDelta(MusicPlayerTypes.SyncType syncType)
        {
            // Only a WebException becomes null; a failure inside the reader still propagates.
            try
            {
                // Delta is asked of the musicalbums path rather than an item id, so no GetSmallId
                // step applies.
                var uri = UriHelper.BuildApiUri(musicalbums + "/view.delta", MusicPlayerTypes.Type.None);
                // A missing deltatoken setting becomes an empty token= value rather than an
                // exception.
                using (var response = await GetResponseAsync(WithToken(uri, SettingsService.GetValue("deltatoken"))))
                {
                    return ReadItemDeltaCollectionResponseFromResponse(response);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        public static async Task<ItemDeltaCollectionResponse> GetSharedWithMe()
        {
            // Unlike the delta calls this one sends no token and catches nothing.
            using (var response = await GetResponseAsync(UriHelper.BuildApiUri("drive/view.sharedWithMe", MusicPlayerTypes.Type.None)))
            {
                return ReadSharedItemsResponseFromResponse(response);
            }
        }

        /// <summary>
        /// The changes in a folder shared with the user; a WebException (403 once the share is gone)
        /// reaches the caller.
        /// </summary>
        public static async Task<ItemDeltaCollectionResponse> GetFilesSharedWithMe(string remoteItemId, string token)
        {
            // The token comes from the caller, not from the deltatoken setting GetDelta reads.
            using (var response = await GetResponseAsync(WithToken(ItemUri(remoteItemId, "/view.delta", MusicPlayerTypes.Type.None), token)))
            {
                return ReadSharedFilesResponseFromResponse(response);
            }
        }

        /// <summary>
        /// The item's permissions, stored against itemId as the drive lists them.
        /// </summary>
        public static async Task<List<PermissionData>> GetPermissions(string itemId)
        {
            // The address uses GetSmallId's form, but the parser receives itemId as passed in.
            using (var response = await GetResponseAsync(ItemUri(itemId, "/permissions", MusicPlayerTypes.Type.None)))
            {
                return ReadPermissionFromResponse(response, itemId);
            }
        }

        /// <summary>
        /// The musicalbums folder itself, the same path GetDelta extends with /view.delta.
        /// </summary>
        private static Task<HttpWebResponse> GetMusicFolderResponseAsync()
        {
            return GetResponseAsync(UriHelper.BuildApiUri(musicalbums, MusicPlayerTypes.Type.None));
        }

        private static Task<HttpWebResponse> GetPlaylistResponseAsync(string id, string localFileName)
        {
            // Type.PlaylistFile yields the file's content address, which GetPlaylistFromResponse
            // relies on to recover the id from the response URI.
            return GetResponseAsync(ItemUri(id, "", MusicPlayerTypes.Type.PlaylistFile));
        }

        /// <summary>
        /// Keeps the playlist file's bytes in its PlayList row (named after the file, one row per file
        /// id), where updatePlaylists reads them; a file downloaded again replaces the row's items.
        /// </summary>
        private static void GetPlaylistFromResponse(WebResponse response, string localFileName)
        {
            // The request went to drive/items/{id}/content.
            string fileId = WebUtility.UrlDecode(response.ResponseUri.Segments[response.ResponseUri.Segments.Length - 2].TrimEnd('/'));
            using (var stream = ReadGetPlaylistFromResponse(response))
            using (var bytes = new MemoryStream())
            {
                // The body is copied into memory first so the bytes can be stored whole in the
                // row.
                stream.CopyTo(bytes);
                IDataService dataService = MainViewModel._dataService;
                // Matching on FileId rather than name means a renamed file still updates its
                // existing row; with duplicates the first row wins.
                PlayList playList = dataService.PlayLists().Where(p => p.FileId == fileId).FirstOrDefault();
                if (playList == null)
                {
                    // A new row's Name and FileName both start as the local file name.
                    dataService.InsertPlayList(new PlayList { Name = localFileName, FileName = localFileName, FileId = fileId, PlaylistBytes = bytes.ToArray() });
                }
                else
                {
                    // Deleting items by PlayListId and then updating the same row keeps its Id, so
                    // references to the playlist stay valid.
                    dataService.DeletePlayListItem(dataService.PlayListItems().Where(p => p.PlayListId == playList.Id));
                    playList.PlaylistBytes = bytes.ToArray();
                    dataService.UpdatePlayList(playList);
                }
            }
        }

        /// <summary>
        /// Trades the stored refresh token for new tokens and stores both.
        /// </summary>
        private static async Task<WebResponse> RefreshTokenResponseAsync()
        {
            // An oauthtokenuri setting, when present, takes the place of OAuthGetTokenUri.
            var request = (HttpWebRequest)WebRequest.Create(SettingsService.GetValue("oauthtokenuri") ?? OAuthGetTokenUri);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // Each value is URL-encoded; a missing refresh token yields null from UrlEncode, which
            // concatenates as an empty refresh_token= value.
            byte[] body = Encoding.UTF8.GetBytes("client_id=" + WebUtility.UrlEncode(ClientId) + "&redirect_uri=" + WebUtility.UrlEncode(RedirectUri)
                + "&grant_type=refresh_token&refresh_token=" + WebUtility.UrlEncode(SettingsService.GetValue("refreshtoken")));
            // The body must be written and the request stream closed before GetResponseAsync sends
            // the request.
            using (Stream postStream = await request.GetRequestStreamAsync())
            {
                await postStream.WriteAsync(body, 0, body.Length);
            }
            var response = await request.GetResponseAsync();
            // The token JSON is read straight from the response stream, so the returned response's
            // body is already consumed.
            var tokenInfo = (TokenInfo)new DataContractJsonSerializer(typeof(TokenInfo)).ReadObject(response.GetResponseStream());
            // Both tokens are overwritten, so a reply without refresh_token passes null to
            // SetValue.
            SettingsService.SetValue("accesstoken", tokenInfo.AccessToken);
            SettingsService.SetValue("refreshtoken", tokenInfo.RefreshToken);
            return response;
        }

        private static async Task<WebResponse> DeletePermissionsResponseAsync(string permissionId, string sharedItemId)
        {
            // DELETE on the permission's address under the shared item removes that single
            // permission.
            var request = WebRequest.Create(ItemUri(sharedItemId, "/permissions/" + permissionId, MusicPlayerTypes.Type.None));
            request.Method = "DELETE";
            // A failing status comes back as a WebException from GetResponseAsync.
            return await request.GetResponseAsync();
        }

        private static Uri ItemUri(string itemId, string path, MusicPlayerTypes.Type type)
        {
            // Callers pass ids as they hold them; only the address carries GetSmallId's form.
            return UriHelper.BuildApiUri("drive/items/" + IdHelper.GetSmallId(itemId) + path, type);
        }

        private static Uri WithToken(Uri uri, string token)
        {
            // Precondition: the built address already has a query, since the token follows an &;
            // e.g. .../view.delta?a=1 becomes .../view.delta?a=1&token=abc, and a null token gives
            // an empty token=.
            return new Uri(uri.AbsoluteUri + "&token=" + WebUtility.UrlEncode(token ?? ""));
        }

        private static async Task<HttpWebResponse> GetResponseAsync(Uri uri)
        {
            // The cast holds for http and https addresses, which WebRequest.Create serves with
            // HttpWebRequest; a non-success status throws WebException.
            return (HttpWebResponse)await WebRequest.Create(uri).GetResponseAsync();
        }
    }
}
