/*
 * One audio entry of a smart play list, with a rating, a genre and whether the audio is local.
 * AudioId and SmartPlayListId are declared as foreign keys to Audio and SmartPlayList.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Smart play list audio clip data wrapper
    /// </summary>
    [Table("SmartPlayListAudio")]
    public class SmartPlayListAudio
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// AudioId and SmartPlayListId read and write private fields declared at the end of the
        /// class, so they behave like auto-properties.
        /// </summary>
        [ForeignKey(typeof(Audio))]
        public string AudioId {
            get { return this.AudioIdField;}
            set { this.AudioIdField = value;}
        }
        [ForeignKey(typeof(SmartPlayList))]
        public int SmartPlayListId {
            get {return this.SmartPlayListIdField;}
            set {this.SmartPlayListIdField = value;}
        }

        /// <summary>
        /// Rating starts at 0, not null, so a new row reads as rated 0 until it is set. Null can
        /// still be assigned.
        /// </summary>
        private double? _Rating = 0;
        public double? Rating
        {
            get { return this._Rating; }
            set { this._Rating = value; }
        }

        public string Genre { get; set; }

        /// <summary>
        /// Gets or sets a value to indicate whether it is a local audio
        /// </summary>
        public bool IsLocal
        {
            get { return this._IsLocalValue; }
            set { this._IsLocalValue = value; }
        }

        /// <summary>
        /// A new entry counts as not local until IsLocal is set.
        /// </summary>
        private bool _IsLocalValue = false;

        private string AudioIdField;

        private int SmartPlayListIdField;

    }
}
