using MusicPlayer.Data;
using MvxSqlite.Models;
using SQLite;

namespace MvxSqlite.Helpers
{
    /// <summary>
    /// A track with what the lists and the player show beside it.
    /// </summary>
    public class AudioData : Audio
    {
        public byte[] ImageBytes { get; set; }

        public int MaxCount { get; set; }

        [Ignore]
        public FileInfoOD FileInfo { get; set; }

        /// <summary>
        /// Named as the sync names the track's artist: AlbumArtist, else Artist, else "Unknown Artist".
        /// </summary>
        public string ArtistName
        {
            get
            {
                if (!string.IsNullOrEmpty(Album_artist))
                {
                    return Album_artist;
                }
                return string.IsNullOrEmpty(Artist) ? "Unknown Artist" : Artist;
            }
        }
    }
}
