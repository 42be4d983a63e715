/*
 * Album with image bytes and a track count added. The second constructor fills the inherited
 * fields from an existing Album.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Wrapper for Album object
    /// </summary>
    public class AlbumData : Album
    {

        public AlbumData()
        {

        }

        /// <summary>
        /// Copies the listed Album properties one by one. ImageBytes and TracksCount stay null and
        /// 0 for the caller to set, and a null album throws NullReferenceException.
        /// </summary>
        public AlbumData(Album album)
        {
            this.ArtistId = album.ArtistId;
            this.ArtistName = album.ArtistName;
            this.Id = album.Id;
            this.LocalFiles = album.LocalFiles;
            this.Name = album.Name;
            this.ParId = album.ParId;
            this.Picture = album.Picture;
            this.ShareId = album.ShareId;
            this.UserId = album.UserId;
            this.UserLiveId = album.UserLiveId;
            this.UserName = album.UserName;
        }

        public byte[] ImageBytes { get; set; }

        public int TracksCount { get; set; }
    }
}
