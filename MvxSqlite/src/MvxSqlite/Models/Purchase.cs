/*
 * Purchase row keyed by a string Id, holding the token, the product id, an integer state, and the
 * transaction and expiration times.
 */
using System;
using SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
	/// <summary>
	/// Purchase data wrapper for local database
	/// </summary>
	[Table("Purchase")]
	public class Purchase
	{
		[PrimaryKey]
		public string Id { get; set; }

		public string PurchaseToken { get; set; }

		public string ProductId { get; set; }

		public int State { get; set; }

		/// <summary>
		/// Only the transaction time is named as UTC.
		/// </summary>
		public DateTime TransactionDateUtc { get; set; }

		public DateTime ExpirationDate { get; set; }
	}
}
