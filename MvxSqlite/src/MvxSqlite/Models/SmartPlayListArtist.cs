/*
 * Link row tying one artist, by ArtistId, to a play list, by PlayListId, with its own
 * auto-increment Id.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Smart play list artists data wrapper
    /// </summary>
    [Table("SmartPlayListArtist")]
    public class SmartPlayListArtist
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKey(typeof(Artist))]
        public string ArtistId { get; set; }
        
        /// <summary>
        /// Declared as a foreign key to PlayList and held as an int.
        /// </summary>
        [ForeignKey(typeof(PlayList))]
        public int PlayListId { get; set; }
    }
}
