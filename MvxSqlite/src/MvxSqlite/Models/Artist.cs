/*
 * Artist row keyed by a string Id, with equality by Id and a list of albums that is not stored as
 * a column.
 */
using System.Collections.Generic;
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
	[Table("Artist")]
	public class Artist
	{
		[PrimaryKey]
		public string Id { get; set; }

		public string Name { get; set; }

		public string UserName { get; set; }

		public string UserId { get; set; }

		public string UserLiveId { get; set; }

		public override string ToString()
		{
			return this.Name;
		}

		/// <summary>
		/// Two artists are equal when their Ids match, whatever their names. Two null Ids also
		/// count as equal, and an argument that is not an Artist gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			Artist a = obj as Artist;
			if (a == null)
			{
				return false;
			}
			if (this.Id == a.Id)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Ignore keeps this list out of the table's columns. The relationship links albums through
		/// their ArtistId.
		/// </summary>
		[Ignore]
		[OneToMany("ArtistId", null)]
		public List<Album> Albums { get; set; }
	}
}
