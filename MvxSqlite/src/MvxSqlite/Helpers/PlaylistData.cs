using MvxSqlite.Models;
using SQLite;

namespace MvxSqlite.Helpers
{
    /// <summary>
    /// A playlist row with its item count and selection state. The table name is repeated because
    /// sqlite-net does not inherit it, and playlists are deleted through this type.
    /// </summary>
    [Table("PlayList")]
    public class PlaylistData : PlayList
    {
        private bool IsCheckedField;
        private bool CheckBoxVisibleField;

        public int Count { get; set; }

        public bool IsChecked
        {
            get { return this.IsCheckedField; }
            set
            {
                this.IsCheckedField = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        public bool CheckBoxVisible
        {
            get { return this.CheckBoxVisibleField; }
            set
            {
                this.CheckBoxVisibleField = value;
                NotifyPropertyChanged("CheckBoxVisible");
            }
        }
    }
}
