/*
 * Supplies the App that MvxSetup.Initialize creates after the bootstrap actions, registers as the
 * IMvxApplication singleton and then initializes.
 */
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;

namespace MvxSqlite.Droid
{
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }

        protected override IMvxApplication CreateApp()
        {
            return new App();
        }
    }
}
