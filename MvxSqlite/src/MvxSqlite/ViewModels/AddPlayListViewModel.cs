/*
 * Holds the data service it is given and raises property-change notifications to subscribers.
 */
using System;

using MvxSqlite.Services;

namespace MvxSqlite.ViewModels
{
    public class AddPlayListViewModel : MvvmCross.Core.ViewModels.MvxViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so each new instance replaces the service seen by every instance.
        /// </summary>
        public static IDataService _dataService;

        public AddPlayListViewModel(IDataService dataService)
        {
            _dataService = dataService;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                // Exceptions from handlers are swallowed, and handlers after the one that throws
                // are not called.
                try
                {
                    PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
