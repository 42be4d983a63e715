using SQLite;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Folder data warpper for local database
    /// </summary>
    [Table("SFolder")]
    public class SFolder
    {
        /// <summary>
        /// The Id is supplied from outside rather than assigned by SQLite.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        public string UserName { get; set; }

        public string UserId { get; set; }

		/// <summary>
		/// Folder name
		/// </summary>
        public string Name { get; set; }

		public string Shared_with { get; set; }

		public string ParId { get; set; }

		public string UserLiveId { get; set; }

		/// <summary>
		/// Lists and pickers show the folder by its name.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
    }
}
