using SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Friend data wrapper for local database
    /// </summary>
    [Table("Friend")]
    public class Friend
    {
        /// <summary>
        /// The Id comes from outside and is not generated locally.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        public string Name { get; set; }

        public string Email{ get; set; }
    }
}
