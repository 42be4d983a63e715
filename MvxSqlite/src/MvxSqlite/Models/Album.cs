/*
 * Maps the Album table for sqlite-net, keyed by a string Id, with ArtistId tied to Artist through
 * the SQLiteNetExtensions foreign key attribute. UserName and Picture raise PropertyChanged when
 * set so bound views can refresh; the other columns are plain properties. Two albums compare equal
 * by Id alone.
 */
using System.ComponentModel;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    [Table("Album")]
    public class Album : INotifyPropertyChanged
    {
        private string _userName;
        private string _pictureValue;
        private bool? _localFiles;
        [PrimaryKey]
        public string Id { get; set; }
        public string UserName {
            get { return _userName; }
            set { _userName = value; NotifyPropertyChanged("UserName"); } }
        public string UserId { get; set; }
        public string Name { get; set; }

        public string Picture {
            get { return _pictureValue; }
            set { _pictureValue = value; NotifyPropertyChanged("Picture"); } }
        /// <summary>
        /// Marked Ignore, so the image bytes live only on the object and get no column in the Album
        /// table.
        /// </summary>
        [Ignore]
        public byte[] ImageBytes { get; set; }

        [ForeignKey(typeof(Artist))]
        public string ArtistId { get; set; }
        public string ArtistName { get; set; }
        public string ParId { get; set; }
        public string UserLiveId { get; set; }
        public string ShareId { get; set; }
        public bool? LocalFiles
        {
            get { return _localFiles; }
            set
            {
                _localFiles = value;
            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the handlers with the given property name; the null check skips the call when
        /// nobody has subscribed.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Equality rests only on Id: an album loaded again with the same Id equals the earlier
        /// instance even if its other fields differ, and a null or non-Album argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Album a = obj as Album;

            if (a == null)
            {
                return false;
            }
            if (this.Id == a.Id)
            {
                return true;
            }
            return false;
        }


    }
}
