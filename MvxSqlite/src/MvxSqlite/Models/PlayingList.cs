using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Audio data wrapper for local database related to currently playing audios
    /// </summary>
    [Table("PlayingList")]
    public class PlayingList
    {
		/// <summary>
		/// Numbered by SQLite; the play sequence is held in PlayOrder instead.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

        [ForeignKey(typeof(Audio))]
        public string AudioId { get; set; }

		public int PlayOrder { get; set; }

    }
}
