// Stand-in for the MvvmCross SQLite plugin (MvvmCross.Plugins.Sqlite), which no registry here serves:
// the connection factory it registers opens real sqlite-net connections.
using System;
using System.IO;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using SQLite;

namespace MvvmCross.Plugins.Sqlite
{
    public interface IMvxSqliteConnectionFactory
    {
        SQLiteConnection GetConnection(string databaseName, bool prefixPlatformPath);
    }

    public class MvxSqliteConnectionFactory : IMvxSqliteConnectionFactory
    {
        /// <summary>
        /// With prefixPlatformPath the file lies in the platform's personal folder: the app's files folder on
        /// Android, the user's home folder here.
        /// </summary>
        public SQLiteConnection GetConnection(string databaseName, bool prefixPlatformPath)
        {
            var path = prefixPlatformPath
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), databaseName)
                : databaseName;
            return new SQLiteConnection(path, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IMvxSqliteConnectionFactory>(new MvxSqliteConnectionFactory());
        }
    }
}
