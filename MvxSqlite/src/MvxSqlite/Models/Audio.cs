/*
 * Describes one track row in the Audio table for sqlite-net, keyed by a string Id and linked to
 * its Album through AlbumId. Most columns are plain auto-properties; Rating and Position raise
 * PropertyChanged when set, while Duration, PlayCount and Location just wrap backing fields
 * without notifying. The two list properties declare cascade-deleting one-to-many links to
 * playlist items and playing-list entries but are kept out of the table's columns.
 */
using System;
using System.Collections.Generic;
using SQLite;
using System.ComponentModel;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    [Table("Audio")]
    public class Audio: INotifyPropertyChanged
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string UserName { get; set; }
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public int Count { get; set; }
        public int Track { get; set; }
        public string Link { get; set; }
        public string LocalPath { get; set; }
        public string Type { get; set; }
        public string CreatedTime { get; set; }
        public string UpdatedTime { get; set; }
        public string Title { get; set; }
        public string ArtistId { get; set; }
        [ForeignKey(typeof(Album))]
        public string AlbumId { get; set; }
        public string Artist { get; set; }
        public string Album_artist { get; set; }
        public string Genre { get; set; }
        protected string DurationField;
        public string Duration { get { return this.DurationField; }set { this.DurationField = value; } }
        /// <summary>
        /// Starts at 0 rather than null, so a newly built Audio reports a rating of 0.
        /// </summary>
        private double? RatingField = 0;
        private double PositionField;
        public string Picture { get; set; }
        public string LocalPicture { get; set; }
        private short LocationField;
        public string File { get; set; }
        public string AlbumName { get; set; }
        public string Shared_with { get; set; }
        public string ParId { get; set; }
        public string ShareId { get; set; }
        public string UserLiveId { get; set; }

        public double? Rating
        {
            get
            {
                // Null is turned into 0 on read, so after assigning Rating = null the getter still
                // returns 0, although PropertyChanged fired for the change.
                return RatingField ?? 0;
            }
            set
            {
                RatingField = value;
                NotifyPropertyChanged("Rating");
            }
        }

        public double Position
        {
            get { return this.PositionField; }
            // Every assignment notifies, even when the new position equals the old one.
            set { this.PositionField = value; NotifyPropertyChanged("Position"); }
        }

        protected int PlayCountField;
        public int PlayCount { get { return this.PlayCountField; } set { PlayCountField = value; } }

        public short Location
        {
            get { return this.LocationField; }
            set { this.LocationField = value; }
        }

        /// <summary>
        /// Ignore keeps the list out of the Audio columns, while the OneToMany attribute with
        /// CascadeDelete marks related PlayListItem rows for deletion alongside the track in
        /// SQLiteNetExtensions cascade operations.
        /// </summary>
        [Ignore]
        [OneToMany(CascadeOperations = CascadeOperation.CascadeDelete)]
        public List<PlayListItem> PlayListItems { get; set; }

        [Ignore]
        [OneToMany(CascadeOperations = CascadeOperation.CascadeDelete)]
        public List<PlayingList> PlayingList { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // The text form is just Name, which is null when no name was set.
            return Name;
        }
    }
}
