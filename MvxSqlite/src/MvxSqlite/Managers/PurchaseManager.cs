/*
 * Stores, lists and clears Purchase rows through the data service taken from MainViewModel,
 * opening it in a using block for each call. Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite;
using Newtonsoft.Json;

using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;

namespace MvxSqlite.Managers
{
	/// <summary>
	/// Purchase manager for local database.
	/// </summary>
	public class PurchaseManager
	{
		public static void AddPurchase(Purchase purchase)
		{
			try
			{
				using (IDataService _dataService = MainViewModel._dataService)
				{
					_dataService.InsertPurchase(purchase);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		public static List<Purchase> GetPurchases()
		{
			List<Purchase> list = null;
			try
			{
				using (IDataService _dataService = MainViewModel._dataService)
				{
					// ToList reads every row before the using block disposes the service, and an
					// empty table gives an empty list, not null.
					list = _dataService.Purchases().ToList();
				}
			}
			catch (Exception)
			{
				throw;
			}

			return list;
		}

		public static void DeletePurchases()
		{
			try
			{
				using (IDataService _dataService = MainViewModel._dataService)
				{
					// Rows are copied to a list first, so the deletes do not run while the query
					// is still being read.
					foreach(var item in _dataService.Purchases().ToList())
					{
						_dataService.DeletePurchase(item);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
