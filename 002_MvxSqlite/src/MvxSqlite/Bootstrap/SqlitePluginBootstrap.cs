using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace MvxSqlite.Bootstrap
{
	/// <summary>
	/// Registers the community Sqlite plugin's loader so MvvmCross loads it at app startup.
	/// </summary>
	public class SqlitePluginBootstrap
		: Cirrious.CrossCore.Plugins.MvxPluginBootstrapAction<PluginLoader>
	{
	}
}
