// Plain stand-in for MvvmCross's Android layer (MvvmCross.Droid.Views, MvvmCross.Droid.Platform), which
// cannot be had here: the splash activity runs the app's Setup and its start; the presenter keeps the view
// model it is handed, since there is no screen to show it on.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Core.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;

namespace MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        protected MvxAndroidSetup(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        public Context ApplicationContext { get; }

        protected override IMvxViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter();
        }
    }

    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        public IMvxViewModel ViewModel { get; private set; }

        public void Show(IMvxViewModel viewModel)
        {
            ViewModel = viewModel;
            Console.WriteLine(viewModel.GetType().Name + " shown");
        }
    }
}

namespace MvvmCross.Droid.Views
{
    public abstract class MvxSplashScreenActivity : Activity
    {
        private readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId)
        {
            _resourceId = resourceId;
        }

        /// <summary>
        /// Shows the splash layout, runs the app's Setup (the MvxAndroidSetup in the activity's assembly),
        /// then the app start.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(_resourceId);
            var setupType = GetType().Assembly.GetTypes().Single(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract);
            ((MvxAndroidSetup)Activator.CreateInstance(setupType, (Context)this)).Initialize();
            Mvx.Resolve<IMvxAppStart>().Start();
        }
    }
}
