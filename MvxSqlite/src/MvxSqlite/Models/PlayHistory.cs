/*
 * One row per play of an audio, with the time it was played. Rows are read back newest first by
 * Id.
 */
using System;
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Audio history data wrapper for local database
    /// </summary>
    [Table("PlayHistory")]
    public class PlayHistory
    {
        /// <summary>
        /// Auto-increment, so later plays get higher Ids.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKey(typeof(Audio))]
        public string AudioId { get; set; }
    
        public DateTime DatePlayed { get; set; }

    }
}
