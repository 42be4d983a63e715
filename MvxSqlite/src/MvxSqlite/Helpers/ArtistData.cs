/*
 * An Artist row extended with an integer Count beside its stored columns.
 */
using MvxSqlite.Models;

namespace MvxSqlite.Helpers
{
    public class ArtistData : Artist
    {
        public int Count { get; set; }
    }
}
