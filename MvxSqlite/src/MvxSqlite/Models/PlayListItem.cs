using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Play list audio clip data warpper for local database
    /// </summary>
    [Table("PlayListItem")]
    public class PlayListItem
    {
        /// <summary>
        /// One row per audio in a play list, so the same audio may appear more than once.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKey(typeof(Audio))]
        public string AudioId { get; set; }
        
        [ForeignKey(typeof(PlayList))]
        public int PlayListId { get; set; }
    }
}
