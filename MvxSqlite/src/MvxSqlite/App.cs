/*
 * Sets up the MvvmCross application.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MvxSqlite.ViewModels;

namespace MvxSqlite
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            base.Initialize();

            // Registers each creatable type whose name ends in "Service" under its interfaces,
            // created once on first use.
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

			// Makes MainViewModel the first view model shown when the app starts.
			Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<MainViewModel>());
        }
    }
}
