/*
 * Has MvvmCross load the Sqlite plugin's PluginLoader; the class adds nothing.
 */
using MvvmCross.Plugins.Sqlite;

namespace MvxSqlite.Bootstrap
{
	public class SqlitePluginBootstrap
		: MvvmCross.Platform.Plugins.MvxPluginBootstrapAction<PluginLoader>
	{
	}
}
