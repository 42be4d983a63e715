// Stand-in for Android's part at launch: it starts the app's activity marked MainLauncher, and no more.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;

namespace Launcher
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Launch(Assembly.Load("MvxSqlite.Droid"));
        }

        /// <summary>
        /// Builds the MainLauncher activity of the app's assembly and calls its OnCreate, as Android does.
        /// </summary>
        public static Activity Launch(Assembly app)
        {
            var type = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(type);
            type.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(activity, new object[] { (Bundle)null });
            return activity;
        }
    }
}
