using System;
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
	/// <summary>
	/// Version data wrapper for internal database
	/// </summary>
	[Table("DBVersion")]
	public class DBVersion
	{
		/// <summary>
		/// One row per stored version, numbered by SQLite.
		/// </summary>
		[AutoIncrement, PrimaryKey]
		public int Id { get; set; }
		public string DatabaseVersion { get; set; }
	}
}
