/*
 * Album art row holding the image bytes and the file name, file id, folder and size of the source
 * file, linked to an Album through AlbumId.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Album art data wrapper for local database
    /// </summary>
    [Table("AlbumArt")]
    public class AlbumArt
    {
        /// <summary>
        /// Marked auto-increment, so the database assigns the key on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string FileName { get; set; }

        public string FileId { get; set; }

        public string Folder { get; set; }

        public byte[] ImageBytes { get; set; }

        /// <summary>
        /// Foreign key to Album, held as a string.
        /// </summary>
        [ForeignKey(typeof(Album), Name = "Id")]
        public string AlbumId { get; set; }

        public long Size { get; set; }

        public string ParId { get; set; }

        public string UserLiveId { get; set; }
    }
}
