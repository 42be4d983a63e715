#region Using Directives

using MusicPlayer.Helpers;
using MvxSqlite.Services;
using System;
using System.Net;

#endregion

namespace MvxSqlite.Managers
{
    /// <summary>
    /// URI builder for the backend service.
    /// </summary>
    public class UriHelper
    {


        /// <summary>
        /// Builds the API URI.
        /// </summary>
        /// <param name="path">      The path.</param>
        /// <param name="type"> Type of the image.</param>
        /// <returns>The URI of the service.</returns>
        public static Uri BuildApiUri(string path, MusicPlayerTypes.ImageType type)
        {
            return BuildApiUri(SettingsService.GetValue("apiserviceuri") ?? HttpManager.OnedriveApiServiceUri, path, type);
        }

        /// <summary>
        /// Builds the API URI.
        /// </summary>
        /// <param name="path">      The path.</param>
        /// <param name="imageType"> Type of the image.</param>
        /// <returns>The URI of the service.</returns>
        public static Uri BuildApiUri(string Uri, string path, MusicPlayerTypes.ImageType imageType)
        {
            // The path is appended to the base URI's path, so the base must end in "/" for the two
            // to join correctly.
            var builder = new UriBuilder(Uri);
            var accessToken = SettingsService.GetValue("accesstoken");
            builder.Path += path;

            switch (imageType)
            {
                // None appends the token to whatever query the base URI already had; the image
                // types below replace the query entirely.
                case MusicPlayerTypes.ImageType.None: builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken); break;
                // For example, path "me" with Thumbnail gives
                // ".../me/picture?type=thumbnail&access_token=...".
                case MusicPlayerTypes.ImageType.Thumbnail: builder.Path += "/picture"; builder.Query = "type=thumbnail&access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.ImageType.small: builder.Path += "/picture"; builder.Query = "type=small&access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.ImageType.album: builder.Path += "/picture"; builder.Query = "type=album&access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.ImageType.normal: builder.Path += "/picture"; builder.Query = "type=normal&access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.ImageType.full: builder.Path += "/picture"; builder.Query = "type=full&access_token=" + WebUtility.UrlEncode(accessToken); break;
            }



            return builder.Uri;
        }

        /// <summary>
        /// Builds the API URI.
        /// </summary>
        /// <param name="path">      The path.</param>
        /// <param name="type"> Type of the item.</param>
        /// <returns>The URI of the service.</returns>
        public static Uri BuildApiUri(string path, MusicPlayerTypes.Type type)
        {
            return BuildApiUri(SettingsService.GetValue("apiserviceuri") ?? HttpManager.OnedriveApiServiceUri, path, type);
        }

        /// <summary>
        /// Builds the API URI.
        /// </summary>
        /// <param name="path">      The path.</param>
        /// <param name="type"> Type of the item.</param>
        /// <returns>The URI of the service.</returns>
        public static Uri BuildApiUri(string Uri, string path, MusicPlayerTypes.Type type)
        {
            var builder = new UriBuilder(Uri);
            var accessToken = SettingsService.GetValue("accesstoken");
            builder.Path += path;

            // Some cases append to the base query with += and others replace it with =, so any
            // query in the base survives only for None, Audio, Image, PlaylistFile and Children.
            switch (type)
            {
                case MusicPlayerTypes.Type.None: builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.Audio: builder.Path += "/content"; builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.Image: builder.Path += "/content"; builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.File: builder.Path += "/images/"; builder.Query = "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.Icon: builder.Path += "/images/"; builder.Query = "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.PlaylistFile: builder.Path += "/content"; builder.Query += "access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.Comment: builder.Path += "/comments"; builder.Query = "access_token=" + WebUtility.UrlEncode(accessToken); break;
                // Children adds no path suffix and asks the service to expand children inline.
                case MusicPlayerTypes.Type.Children: builder.Query += "expand=children&access_token=" + WebUtility.UrlEncode(accessToken); break;
                case MusicPlayerTypes.Type.FoldersAndPhotos:builder.Path += "/files"; builder.Query = "filter=folders,albums,photos&access_token=" + WebUtility.UrlEncode(accessToken); break;

            }
            return builder.Uri;
        }
    }
}
