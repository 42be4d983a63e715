/*
 * Smart play list settings: name, owner, the LocalOnly and ShowTrack flags, whether it is active,
 * and six integer slider values. Its album and artist lists are not stored as columns.
 */
using System.Collections.Generic;
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Smart play list data warpper
    /// </summary>
    [Table("SmartPlayList")]
    public class SmartPlayList
    {
        /// <summary>
        /// Not auto-increment, so the caller must give each list a unique Id before insert.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public string Name { get; set; }

        public string UserLiveId { get; set; }

        public bool LocalOnly { get; set; }

        public bool ShowTrack { get; set; }


        #region rules settings
        private bool ActiveField;

        /// <summary>
        /// Active reads and writes a plain private field, so it behaves like an auto-property.
        /// </summary>
        public bool Active
        {
            get { return this.ActiveField;}
            set { this.ActiveField = value;}
        }
        
        /// <summary>
        /// Six slider values numbered 0 to 5. Nothing here limits their range.
        /// </summary>
        public int RatioSlider5 { get; set; }

        public int RatioSlider4 { get; set; }

        public int RatioSlider3 { get; set; }

        public int RatioSlider2 { get; set; }

        public int RatioSlider1 { get; set; }

        public int RatioSlider0 { get; set; }
        
        #endregion


        #region Album data
        /// <summary>
        /// Ignore keeps both this list and Artists out of the table's columns.
        /// </summary>
        [Ignore]
        [OneToMany]
        public List<Album> Albums { get; set; }
        #endregion

        #region Artist data
        [Ignore]
        [OneToMany]
        public List<Artist> Artists { get; set; }
        #endregion
    }
}
