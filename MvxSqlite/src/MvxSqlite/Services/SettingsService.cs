/*
 * Reads and writes key/value settings through the data service held on MainViewModel, disposing
 * that service before each method returns. Both methods match on the first Setting whose Key
 * equals the argument. SetValue updates that row or inserts a new one.
 */
using System.Linq;
using MvxSqlite.Models;
using MvxSqlite.ViewModels;
using MvvmCross.Plugins.Sqlite;
using SQLite;

namespace MvxSqlite.Services
{
	public static class SettingsService
	{
		public static string GetValue(string Key)
		{
			IDataService dataService = MainViewModel._dataService;
			if (dataService.Settings().Where(a => a.Key == Key).Count() > 0)
			{
				Setting setting = dataService.Settings().Where(a => a.Key == Key).First();
				dataService.Dispose();
				return setting.Value;
			}
			else
			{
				dataService.Dispose();
				// With no matching key, the caller gets null.
				return null;
			}
		}

		public static void SetValue(string Key, string Value)
		{
			IDataService dataService = MainViewModel._dataService;
			if (dataService.Settings().Where(a => a.Key == Key).Count() > 0)
			{
				Setting setting = dataService.Settings().Where(a => a.Key == Key).First();
				setting.Value = Value;
				dataService.UpdateSetting(setting);
			}
			else
			{
				// The key was not found, so a new row is added.
				Setting setting = new Setting();
				setting.Key = Key;
				setting.Value = Value;
				dataService.InsertSetting(setting);
			}
			dataService.Dispose();
		}
	}
}
