/*
 * Maps a thumbnail set's JSON: one Thumbnail per size key, each carrying only its url; a size
 * missing from the JSON stays null.
 */
using System.Runtime.Serialization;

namespace MusicPlayer.Data
{
	[DataContract]
	public class ThumbnailSet
	{
		[DataMember(Name = "large")]
		public Thumbnail Large { get; set; }

		[DataMember(Name = "medium")]
		public Thumbnail Medium { get; set; }

		[DataMember(Name = "small")]
		public Thumbnail Small { get; set; }
	}

	[DataContract]
	public class Thumbnail
	{
		[DataMember(Name = "url")]
		public string Url { get; set; }
	}
}
