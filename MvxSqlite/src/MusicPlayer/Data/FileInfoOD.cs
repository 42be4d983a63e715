/*
 * Data contracts that DataContractJsonSerializer fills from the drive API's item JSON, matching
 * each DataMember Name to a JSON key. FileInfoOD nests ItemReference for parent and remote links,
 * IdentitySet for the creator, AudioFacet for track tags and a list of ThumbnailSet; keys absent
 * from the JSON leave the property null or zero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MusicPlayer.Data
{
	/// <summary>
	/// A drive item as the OneDrive API returns it.
	/// </summary>
	[DataContract]
	public class FileInfoOD
	{
		[DataMember(Name = "id")]
		public string Id { get; set; }

		[DataMember(Name = "name")]
		public string Name { get; set; }

		[DataMember(Name = "description")]
		public string Description { get; set; }

		[DataMember(Name = "webUrl")]
		public string WebUrl { get; set; }

		/// <summary>
		/// Timestamps stay as the raw JSON strings; nothing here parses them.
		/// </summary>
		[DataMember(Name = "createdDateTime")]
		public string CreatedDateTime { get; set; }

		[DataMember(Name = "lastModifiedDateTime")]
		public string LastModifiedDateTime { get; set; }

		/// <summary>
		/// Property names keep the JSON keys' lower-case spelling.
		/// </summary>
		[DataMember(Name = "eTag")]
		public string eTag { get; set; }

		[DataMember(Name = "cTag")]
		public string cTag { get; set; }

		[DataMember(Name = "parentReference")]
		public ItemReference Parent { get; set; }

		/// <summary>
		/// Null when the JSON has no file key, so a non-null value alone marks the item as a file.
		/// </summary>
		[DataMember(Name = "file")]
		public Facet File { get; set; }

		[DataMember(Name = "folder")]
		public Facet Folder { get; set; }

		[DataMember(Name = "deleted")]
		public Facet Deleted { get; set; }

		[DataMember(Name = "shared")]
		public Facet Shared { get; set; }

		[DataMember(Name = "remoteItem")]
		public ItemReference RemoteItem { get; set; }

		[DataMember(Name = "createdBy")]
		public IdentitySet CreatedBy { get; set; }

		[DataMember(Name = "audio")]
		public AudioFacet Audio { get; set; }

		/// <summary>
		/// A list here, whereas Identity.Thumbnails holds a single set.
		/// </summary>
		[DataMember(Name = "thumbnails")]
		public List<ThumbnailSet> Thumbnails { get; set; }

		/// <summary>
		/// Matched on the literal key including its leading @.
		/// </summary>
		[DataMember(Name = "@content.downloadUrl")]
		public string DownloadUrl { get; set; }
	}

	/// <summary>
	/// A facet whose presence alone is read (file, folder, deleted, shared).
	/// </summary>
	[DataContract]
	public class Facet
	{
	}

	[DataContract]
	public class ItemReference
	{
		[DataMember(Name = "driveId")]
		public string DriveId { get; set; }

		[DataMember(Name = "id")]
		public string Id { get; set; }
	}

	[DataContract]
	public class IdentitySet
	{
		[DataMember(Name = "user")]
		public Identity User { get; set; }
	}

	[DataContract]
	public class Identity
	{
		[DataMember(Name = "id")]
		public string Id { get; set; }

		[DataMember(Name = "displayName")]
		public string DisplayName { get; set; }

		[DataMember(Name = "thumbnails")]
		public ThumbnailSet Thumbnails { get; set; }
	}

	[DataContract]
	public class AudioFacet
	{
		[DataMember(Name = "album")]
		public string Album { get; set; }

		[DataMember(Name = "albumArtist")]
		public string AlbumArtist { get; set; }

		[DataMember(Name = "artist")]
		public string Artist { get; set; }

		[DataMember(Name = "title")]
		public string Title { get; set; }

		[DataMember(Name = "genre")]
		public string Genre { get; set; }

		/// <summary>
		/// An absent key leaves 0, so 0 cannot be told apart from a missing track number.
		/// </summary>
		[DataMember(Name = "track")]
		public int Track { get; set; }

		[DataMember(Name = "trackCount")]
		public int TrackCount { get; set; }

		[DataMember(Name = "duration")]
		public long Duration { get; set; }
	}
}
