/*
 * Portrait launcher activity that shows the splash layout while MvvmCross starts up. NoHistory
 * removes it from the back stack once the next screen opens.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;

namespace MvxSqlite.Droid
{
    [Activity(
        Label = "Cloud Music Drive"
        , MainLauncher = true
        , Icon = "@mipmap/icon"
        , Theme = "@style/Theme.Splash"
        , NoHistory = true
        , ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen()
            : base(Resource.Layout.SplashScreen)
        {
        }
    }
}
