/*
 * Holds only an image as a byte array.
 */
using SQLite;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions;
using SQLiteNetExtensions.Attributes;

namespace MvxSqlite.Models
{
    public class AlbumImageData
    {
        public byte[] ImageBytes {get;set;}
    }
}
