// Stand-in for MvvmCross's core (MvvmCross.Core.ViewModels, MvvmCross.Core.Views, MvvmCross.Core.Platform),
// which no registry here serves: only the members the app calls, doing the real work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewModel
    {
    }

    public abstract class MvxViewModel : IMvxViewModel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        // The stand-in has no separate UI thread, so the action runs at once on the caller's thread.
        protected void InvokeOnMainThread(Action action)
        {
            action();
        }

        protected bool RaiseAndSetIfChanged<T>(ref T backingField, T newValue, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingField, newValue))
            {
                return false;
            }
            backingField = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    public class MvxCommand : ICommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Every concrete class of the application's assembly that has a public constructor.
        /// </summary>
        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructors().Any());
        }
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    /// <summary>
    /// Builds the first view model through the IoC container and hands it to the platform's presenter.
    /// </summary>
    public class MvxAppStart<TViewModel> : IMvxAppStart
        where TViewModel : IMvxViewModel
    {
        public void Start(object hint = null)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(typeof(TViewModel));
            Mvx.Resolve<IMvxViewPresenter>().Show(viewModel);
        }
    }
}

namespace MvvmCross.Core.Views
{
    using MvvmCross.Core.ViewModels;

    public interface IMvxViewPresenter
    {
        void Show(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Core.Platform
{
    using MvvmCross.Core.ViewModels;

    /// <summary>
    /// The sequence a platform's Setup runs: the presenter, the bootstrap actions found in the setup's
    /// assembly and the assemblies it references, then CreateApp and the app's Initialize.
    /// </summary>
    public abstract class MvxSetup
    {
        protected abstract IMvxApplication CreateApp();

        protected abstract IMvxViewPresenter CreateViewPresenter();

        public virtual void Initialize()
        {
            Mvx.RegisterSingleton<IMvxViewPresenter>(CreateViewPresenter());
            var setupAssembly = GetType().Assembly;
            var assemblies = new[] { setupAssembly }
                .Concat(setupAssembly.GetReferencedAssemblies().Select(Assembly.Load));
            foreach (var type in assemblies.SelectMany(a => a.GetTypes())
                         .Where(t => typeof(IMvxBootstrapAction).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                ((IMvxBootstrapAction)Activator.CreateInstance(type)).Run();
            }
            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
        }
    }
}
