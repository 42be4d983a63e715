/*
 * Link row tying one album, by AlbumId, to a play list, by PlayListId, with its own auto-increment
 * Id.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Smart play list albums data wrapper
    /// </summary>
    [Table("SmartPlayListAlbum")]
    public class SmartPlayListAlbum
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKey(typeof(Album))]
        public string AlbumId { get; set; }

        /// <summary>
        /// Declared as a foreign key to PlayList and held as an int.
        /// </summary>
        [ForeignKey(typeof(PlayList))]
        public int PlayListId { get; set; }
    }
}
