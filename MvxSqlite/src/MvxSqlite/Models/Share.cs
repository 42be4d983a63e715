using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Share data warpper for local database
    /// </summary>
    [Table("Share")]
    public class Share
    {
        /// <summary>
        /// Share Id
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        /// <summary>
        /// These tags and the delta token are stored as text to track changes to the share between
        /// syncs.
        /// </summary>
        public string eTag { get; set; }

        public string cTag { get; set; }

        public string Checked { get; set; }

        public string DeltaToken { get; set; }
    }
}
