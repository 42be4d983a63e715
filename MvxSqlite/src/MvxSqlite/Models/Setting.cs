using SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
	/// <summary>
	/// Setting data wrapper for local database
	/// </summary>
	[Table("Setting")]
	public class Setting
	{
		/// <summary>
		/// The key alone is unique, so one key holds one value no matter which user is set.
		/// </summary>
		[PrimaryKey]
		public string Key { get; set; }

		public string UserName { get; set; }

		public string UserId { get; set; }

		public string Value { get; set; }
	}
}
