/*
 * Holds a genre string and an integer Count; unlike ArtistData it extends no model row.
 */
namespace MvxSqlite.Helpers
{
    public class GenreData
    {
        public string Genre { get; set; }

        public int Count { get; set; }
    }
}
