/*
 * Holds one playlist row in the PlayList table, whose integer Id SQLite assigns on insert, with
 * the playlist content kept as bytes. IsSelected and IsPlaying raise PropertyChanged only on a
 * real change, and PlayListItems declares the one-to-many link to the playlist's entries.
 */
using System.Collections.Generic;
using SQLite;
using System.ComponentModel;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    [Table("PlayList")]
    public class PlayList: INotifyPropertyChanged
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public string FileId { get; set; }
        public string FileName { get; set; }
        public string UserLiveId { get; set; }
        /// <summary>
        /// Not marked Ignore, so unlike Album.ImageBytes these bytes are stored in the table as a
        /// blob column.
        /// </summary>
        public byte[] PlaylistBytes { get; set; }
        private bool IsSelectedField;
        private bool IsPlayingField;

        public bool IsSelected
        {
            get { return this.IsSelectedField; }
            set
            {
                // Comparing first means assigning the current value raises no event; setting true
                // when it is already true stays silent.
                if (value != this.IsSelectedField)
                {
                    this.IsSelectedField = value;
                    NotifyPropertyChanged("IsSelected");
                }
            }
        }

        public bool IsPlaying
        {
            get { return this.IsPlayingField; }
            set
            {
                if (value != this.IsPlayingField)
                {
                    this.IsPlayingField = value;
                    NotifyPropertyChanged("IsPlaying");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }

        [OneToMany]
        [Ignore]
        public List<PlayListItem> PlayListItems { get; set; }
    }
}
