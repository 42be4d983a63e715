/*
 * Maps one JSON page of changed items: Value holds the items, while Token and DeltaLink carry
 * where a later delta call resumes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MusicPlayer.Data
{
	/// <summary>
	/// One page of view.delta or view.sharedWithMe.
	/// </summary>
	[DataContract]
	public class ItemDeltaCollectionResponse
	{
		[DataMember(Name = "value")]
		public List<FileInfoOD> Value { get; set; }

		[DataMember(Name = "@delta.token")]
		public string Token { get; set; }

		[DataMember(Name = "@odata.deltaLink")]
		public string DeltaLink { get; set; }
	}
}
