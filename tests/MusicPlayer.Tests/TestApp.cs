using System;
using System.Collections.Generic;
using System.IO;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvxSqlite.Droid;
using MvxSqlite.Models;
using MvxSqlite.ViewModels;
using SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MusicPlayer.Tests
{
    /// <summary>
    /// Starts the app as Android would (SplashScreen through the launcher) on a fresh HOME, so data.dat is new,
    /// with the given settings already stored in data.dat as the README writes them.
    /// </summary>
    public static class TestApp
    {
        public static string Home { get; private set; }

        public static MainViewModel Launch(IDictionary<string, string> settings = null)
        {
            Home = Directory.CreateTempSubdirectory("musicplayer-home").FullName;
            Environment.SetEnvironmentVariable("HOME", Home);
            if (settings != null)
            {
                using (var db = new SQLiteConnection(Path.Combine(Home, "data.dat")))
                {
                    db.CreateTable<Setting>();
                    foreach (var setting in settings)
                    {
                        db.Insert(new Setting { Key = setting.Key, Value = setting.Value });
                    }
                }
            }
            Launcher.Program.Launch(typeof(SplashScreen).Assembly);
            var viewModel = (MainViewModel)((MvxAndroidViewPresenter)Mvx.Resolve<IMvxViewPresenter>()).ViewModel;
            // The view subscribes to every event before it uses the view model; these record what it is told.
            viewModel.ShowMessage += (s, message) => Messages.Add(message);
            viewModel.SetActionBarTitle += (s, title) => Titles.Add(title.Title + "|" + title.SubTitle);
            viewModel.StartPlayer += (s, audio) => Played.Add(audio);
            viewModel.DustpinVisible += (s, visible) => { };
            viewModel.EndDialog += (s, e) => { };
            viewModel.LoadNewPlaylistDialog += (s, e) => Messages.Add("new playlist dialog");
            viewModel.StartFavoriteTrackOptionsMenu += (s, audio) => { };
            Messages.Clear();
            Titles.Clear();
            Played.Clear();
            return viewModel;
        }

        public static List<string> Messages { get; } = new List<string>();

        public static List<string> Titles { get; } = new List<string>();

        public static List<MvxSqlite.Helpers.AudioData> Played { get; } = new List<MvxSqlite.Helpers.AudioData>();
    }
}
