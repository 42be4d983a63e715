/*
 * Comment by a user, holding its text and a creation time kept as a string. No table or key
 * attributes are declared.
 */
using SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Comment data wrapper
    /// </summary>
    public class Comment
    {
		public string Id { get; set; }

        public string UserName { get; set; }

        public string UserId { get; set; }

        public string Message { get; set; }

        public string CreatedTime { get; set; }
    }
}
