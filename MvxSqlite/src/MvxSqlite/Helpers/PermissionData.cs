/*
 * Adds bindable view state to Permission: a check flag, checkbox visibility and a shared-item
 * count. Setting any of them raises PropertyChanged so bound views refresh, and a Count change
 * also announces CountText.
 */
namespace MvxSqlite.Helpers
{
	using MvvmCross.Platform;
	using MvvmCross.Core.ViewModels;
	using System.ComponentModel;
    using MvxSqlite.Models;

    public class PermissionData:Permission, INotifyPropertyChanged
    {
        private bool IsCheckedField;
		private bool CheckBoxVisibleField;
		private string CountField;

		public bool IsChecked
		{
			get
			{
				return this.IsCheckedField;
			}
			// Notifies on every set, even when the value is unchanged.
			set
			{
				this.IsCheckedField=value;
				this.NotifyPropertyChanged ("IsChecked");
			}
		}

		public bool CheckBoxVisible {
			get {
				return this.CheckBoxVisibleField;
			}
			set {
				this.CheckBoxVisibleField = value;
				NotifyPropertyChanged ("CheckBoxVisible");
			}
		}
        public string AlbumName { get; set; }
		public string AudioName {get;set;}

		public string Count {
			get {
				return this.CountField;
			}
			set {
				// CountText is raised too because it is computed from Count and has no setter of
				// its own.
				if (value != this.CountField) {
					this.CountField = value;
					this.NotifyPropertyChanged ("Count");
					this.NotifyPropertyChanged ("CountText");
				}
			}
		}

        public string CountText
        {
            // A Count of "3" gives "3 items shared"; a null Count gives " items shared".
            get { return this.Count + " items shared"; }
        }

		public event PropertyChangedEventHandler PropertyChanged;

		public void NotifyPropertyChanged (string propertyName)
		{
			// Without subscribers, notifying does nothing.
			if (this.PropertyChanged != null) {
				this.PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

     }
}
