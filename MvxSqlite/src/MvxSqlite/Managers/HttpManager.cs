/*
 * Wraps calls to the OneDrive and Live REST endpoints: public methods obtain a WebResponse from a
 * request helper, then pass it to a private reader that deserializes the JSON body with
 * DataContractJsonSerializer, and some readers also update the local store through DataManager.
 * AddPermissions and GetUserInfo read the service base URI and the access token from
 * SettingsService on each call, falling back to the static URIs when no setting is stored.
 * GetMusicFolder builds folder ids of the form folder.<driveId>.<id>, and AddPermissions keeps
 * only the part after the last dot of such an id. The readers handle failure differently: some
 * return null, while others rethrow.
 */
#region Using Directives

using MusicPlayer.Data;
using MusicPlayer.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MvxSqlite.Services;
using MvxSqlite.Helpers;

#endregion

namespace MvxSqlite.Managers
{
    ///<summary>
    /// Provides the methods used for interacting with the Microsoft Live API.
    ///</summary>
    public partial class HttpManager
    {

        #region Fields

        /// <summary>
        /// The live API service URI.
        /// </summary>
        public static readonly string LiveApiServiceUri = "https://apis.live.net/v5.0/";
        /// <summary>
        /// The onedrive API service URI.
        /// </summary>
        public static readonly string OnedriveApiServiceUri = "https://api.onedrive.com/v1.0/";

        /// <summary>
        /// The o authGet access token URI.
        /// </summary>
        public static readonly string OAuthGetTokenUri = "https://login.live.com/oauth20_token.srf";
        /// <summary>
        /// The redirect URI.
        /// </summary>
        public static readonly string RedirectUri = "https://login.live.com/oauth20_desktop.srf";

        /// <summary>
        /// The musicalbums.
        /// </summary>
        public static readonly string musicalbums = "drive/special/music";

        ///<summary>
        /// The client ID for the Microsoft Live SDK.
        ///</summary>
        public static readonly string ClientId = "YOUR_CLIENT_ID";

        /// <summary>
        /// The cancellation.
        /// </summary>
        private static CancellationTokenSource _cts;

        /// <summary>
        /// The format.
        /// </summary>
        private const string FMT = "O";


        #endregion Fields


        #region Methods

        #region Public Methods

        /// <summary>
        /// Gets the song from cache or downloads it from server if not already available.
        /// </summary>
        /// <param name="audioId">The audio id.</param>
        /// <returns>The file info.</returns>
        public static async Task<FileInfoOD> GetAudioAsync(string audioId)
        {
            // Delegates to GetAudio with no extra handling, so any exception it raises reaches the
            // caller through the awaited task.
            return await GetAudio(audioId);
        }

        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// The read image info from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>The image info.</returns>
        private static FileInfoOD ReadFileInfoODFromResponse(WebResponse response)
        {
            // The using block disposes the response stream once the object has been read, so the
            // returned FileInfoOD holds no open stream.
            using (var responseStream = response.GetResponseStream())
            {
                var serializer = new DataContractJsonSerializer(typeof(FileInfoOD));
                // The whole body is read as one JSON object; a body that does not fit the
                // FileInfoOD contract makes ReadObject throw, and nothing here catches it.
                var FileInfoOD = (FileInfoOD)serializer.ReadObject(responseStream);

                return FileInfoOD;
            }
        }

        /// <summary>
        /// The read image info from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>The image info.</returns>
        private static byte[] ReadImageResponseFromResponse(WebResponse response)
        {

            using (BinaryReader binaryReader = new BinaryReader(response.GetResponseStream()))
            {
                // The byte count comes from the Content-Length header, so the read stops at that
                // length; a response with no length header reports -1 and is read to its end.
                if (response.ContentLength < 0)
                {
                    var memoryStream = new MemoryStream();
                    binaryReader.BaseStream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
                // ContentLength is a long, so a body longer than int.MaxValue bytes (about 2 GB)
                // makes int.Parse throw OverflowException on this path.
                return binaryReader.ReadBytes(int.Parse(response.ContentLength.ToString()));
            }

        }

        /// <summary>
        /// Reads the album items response from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        private static ItemDeltaCollectionResponse ReadItemDeltaCollectionResponseFromResponse(System.Net.WebResponse response)
        {
            // Any failure while reading or deserializing yields null instead of an exception, so
            // callers must check the result for null.
            try
            {
                using (var responseStream = response.GetResponseStream())
                {
                    var serializer = new DataContractJsonSerializer(typeof(ItemDeltaCollectionResponse));
                    var envelope = (ItemDeltaCollectionResponse)serializer.ReadObject(responseStream);

                    return envelope;
                }
            }
            catch (Exception e)
            {
                e.InnerException?.ToString();
                return null;
            }
        }

        /// <summary>
        /// Resolves the music folder to an id of the form folder.&lt;driveId&gt;.&lt;id&gt;, or
        /// returns null when no response came back; for example, drive id abc and item id 123 give
        /// folder.abc.123.
        /// </summary>
        public static async Task<string> GetMusicFolder()
        {
            string musicFolder = "";
            var response = await GetMusicFolderResponseAsync();
            if (response != null)
            {
                musicFolder = ReadMusicFolderFromResponse((WebResponse)response);
                return musicFolder;
            }
            return null;

        }

        /// <summary>
        /// Reads the music folder id from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        private static string ReadMusicFolderFromResponse(WebResponse response)
        {
            using (var responseStream = response.GetResponseStream())
            {
                var serializer = new DataContractJsonSerializer(typeof(FileInfoOD));
                var folder = (FileInfoOD)serializer.ReadObject(response.GetResponseStream());

                // The parent's drive id is placed before the item id so that the folder id names
                // its drive; AddPermissions later keeps only the segment after the last dot.
                var musicFolder = "folder." + folder.Parent.DriveId + "." + folder.Id;

                return musicFolder;
            }
        }

        /// <summary>
        /// Follows the same contract as ReadItemDeltaCollectionResponseFromResponse: any read or
        /// deserialization failure returns null.
        /// </summary>
        private static ItemDeltaCollectionResponse ReadSharedItemsResponseFromResponse(System.Net.WebResponse response)
        {
            try
            {
                using (var responseStream = response.GetResponseStream())
                {
                    var serializer = new DataContractJsonSerializer(typeof(ItemDeltaCollectionResponse));
                    var FileCollection = (ItemDeltaCollectionResponse)serializer.ReadObject(responseStream);

                    return FileCollection;
                }
            }
            catch (Exception e)
            {
                e.InnerException?.ToString();
                return null;
            }
        }

        /// <summary>
        /// Unlike the other collection readers, this one lets failures propagate, because the catch
        /// rethrows with the original stack trace.
        /// </summary>
        private static ItemDeltaCollectionResponse ReadSharedFilesResponseFromResponse(System.Net.WebResponse response)
        {
            try
            {
                using (var responseStream = response.GetResponseStream())
                {
                    var serializer = new DataContractJsonSerializer(typeof(ItemDeltaCollectionResponse));
                    var FileCollection = (ItemDeltaCollectionResponse)serializer.ReadObject(responseStream);

                    return FileCollection;
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever a response arrived and was handed to GetPlaylistFromResponse, and
        /// false when the request helper returned null.
        /// </summary>
        public static async Task<bool> getPlaylist(string id, string localFileName)
        {
            System.Net.WebResponse response = await GetPlaylistResponseAsync(id, localFileName);
            if (response != null)
            {
                //save in local file
                HttpManager.GetPlaylistFromResponse((WebResponse)response, localFileName);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the live response stream without disposing it, so the caller owns the stream and
        /// must dispose it along with the response.
        /// </summary>
        private static Stream ReadGetPlaylistFromResponse(System.Net.WebResponse response)
        {
            try
            {
                return response.GetResponseStream();
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes the access token.
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> RefreshToken()
        {
            // Success means only that RefreshTokenResponseAsync produced a non-null response; the
            // body is not read here.
            System.Net.WebResponse response = await RefreshTokenResponseAsync();
            if (response != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Invites one recipient to an item with the read role, requires sign-in, and returns the
        /// parsed invitation result, or null when no response object came back.
        /// </summary>
        public static async Task<InvitationResponse> AddPermissions(string itemId, string itemName, string email, bool sendEmail)
        {
            var builder = new UriBuilder(SettingsService.GetValue("apiserviceuri") ?? OnedriveApiServiceUri);
            var accessToken = SettingsService.GetValue("accesstoken");
            // Only the text after the last dot is used, so a composite id such as folder.abc.123
            // becomes 123, and an id with no dot is used whole.
            string[] idParts = itemId.Split('.');
            string itemFullId = idParts[idParts.Length-1];
            builder.Path += "drive/items/" + IdHelper.GetSmallId(itemFullId) + "/action.invite";
            // The token is URL-encoded because it goes into the query string.
            builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken);

            Recipient recipient = new Recipient()
            {
                Email = email.Trim()
            };

            InvitationRequest invitationRequest = new InvitationRequest();
            invitationRequest.RequireSignIn = true;
            invitationRequest.Roles = new String[] { "read" };
            invitationRequest.SendInvitation = sendEmail;
            invitationRequest.Message = "I shared " + itemName + " with you";
            invitationRequest.Recipients = new Recipient[] { recipient };

            MemoryStream stream = new MemoryStream();
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(InvitationRequest));
            ser.WriteObject(stream, invitationRequest);
            // WriteObject leaves the position at the end of the stream, so without this rewind
            // ReadToEnd would return an empty string and the request would carry no body.
            stream.Position = 0;
            StreamReader sr = new StreamReader(stream);
            string requestString = sr.ReadToEnd();

            byte[] requestBody = Encoding.UTF8.GetBytes(requestString);

            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(builder.Uri);
            request.Accept = "application/json";
            request.AllowReadStreamBuffering = false;
            request.ContentType = "application/json";
            request.Method = "POST";
            // The body must be written and the request stream closed before GetResponseAsync is
            // called, and the using block closes the stream.
            using (Stream postStream = await request.GetRequestStreamAsync())
            {
                await postStream.WriteAsync(requestBody, 0, requestBody.Length);
            }

            // HttpWebRequest throws WebException for an error status, so a rejected invite
            // surfaces as an exception rather than as a null result.
            using (var response = await request.GetResponseAsync())
            {
                if (response != null)
                {
                    var stream2 = response.GetResponseStream();
                    var serializer = new DataContractJsonSerializer(typeof(InvitationResponse));
                    var personalInfo = (InvitationResponse)serializer.ReadObject(stream2);

                    return personalInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps each permission in the response into a PermissionData with IsChecked false and
        /// missing fields set to empty strings, and saves each permission through DataManager.
        /// </summary>
        private static List<PermissionData> ReadPermissionFromResponse(System.Net.WebResponse response, string itemId)
        {
            using (var responseStream = response.GetResponseStream())
            {

                var serializer = new DataContractJsonSerializer(typeof(InvitationResponse));
                var response1 = (InvitationResponse)serializer.ReadObject(response.GetResponseStream());
                List<PermissionData> list = new List<PermissionData>();
                // The item's stored permissions are deleted before the loop, so afterwards the
                // local store holds exactly the permissions in this response, with no duplicates
                // left from an earlier read.
                DataManager.DeleteItemPermissions(itemId);

                foreach (PermissionItem pi in response1.value)
                {
                    // Missing values, a sharing link's missing GrantedTo and Invitation included,
                    // become empty strings.
                    list.Add(new PermissionData()
                    {
                        Id = pi.Id == null ? "" : pi.Id,
                        ShareId = pi.ShareId == null ? "" : pi.ShareId,
                        DisplayName = pi.GrantedTo?.User?.DisplayName == null ? "" : pi.GrantedTo.User.DisplayName,
                        IdentityId = pi.GrantedTo?.User?.Id == null ? "" : pi.GrantedTo.User.Id,
                        Email = pi.Invitation?.Email == null ? "" : pi.Invitation.Email,
                        IsChecked = false
                    });
                    DataManager.AddPermission(pi, itemId);
                }
                return list;
            }
        }

        public static async Task<bool> DeletePermissions(string itemId, string sharedItemId)
        {
            // Returns false both when no response came back and when the status is anything other
            // than 204 No Content.
            System.Net.WebResponse response = await DeletePermissionsResponseAsync(itemId, sharedItemId);
            if (response != null)
            {
                return HttpManager.ReadPermissionDeleteResponse(response, itemId, sharedItemId);
            }
            return false;
        }

        private static bool ReadPermissionDeleteResponse(System.Net.WebResponse response, string itemId, string sharedItemId)
        {
            List<PermissionData> list = new List<PermissionData>();
            // Only 204 No Content counts as success; the cast requires the response to be an
            // HttpWebResponse.
            if (response!=null && (((HttpWebResponse)response).StatusCode==System.Net.HttpStatusCode.NoContent)) {
                // The local record is removed only after the server reports the deletion, so a
                // failed request leaves the store unchanged.
                DataManager.DeletePermission(itemId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the signed-in user's info.
        /// </summary>
        /// <returns></returns>
        public static async Task<UserInfo> GetUserInfo()
        {
            var accessToken = SettingsService.GetValue("accesstoken");

            // The base URI comes from the liveapiserviceuri setting when present, otherwise from
            // LiveApiServiceUri, and the token is appended to the query as stored.
            var request = (HttpWebRequest)WebRequest.Create((SettingsService.GetValue("liveapiserviceuri") ?? LiveApiServiceUri) + "me/?access_token=" + accessToken);

            // An error status makes GetResponseAsync throw WebException, so the null return below
            // is reached only if no response object comes back.
            using (var response = await request.GetResponseAsync())
            {
                if (response != null)
                {
                    return ReadUserInfoFromResponse(response);
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the user info from response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        private static UserInfo ReadUserInfoFromResponse(System.Net.WebResponse response)
        {
            using (var stream = response.GetResponseStream())
            {
                var serializer = new DataContractJsonSerializer(typeof(UserInfo));
                // The using block disposes the stream when the method returns, after the UserInfo
                // has been fully deserialized.
                var personalInfo = (UserInfo)serializer.ReadObject(response.GetResponseStream());
                return personalInfo;
            }
        }



        #endregion Private Methods

        #endregion Methods
    }

}
