/*
 * Data contracts for sharing: PermissionItem maps one permission read back from the drive,
 * InvitationRequest is the body that invites Recipients by email, and InvitationResponse wraps the
 * permissions returned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MusicPlayer.Data
{
	[DataContract]
	public class PermissionItem
	{
		[DataMember(Name = "id")]
		public string Id { get; set; }

		[DataMember(Name = "shareId")]
		public string ShareId { get; set; }

		/// <summary>
		/// Roles arrive as a JSON array of strings; null when the key is absent.
		/// </summary>
		[DataMember(Name = "roles")]
		public string[] Roles { get; set; }

		[DataMember(Name = "grantedTo")]
		public IdentitySet GrantedTo { get; set; }

		[DataMember(Name = "invitation")]
		public Recipient Invitation { get; set; }

		[DataMember(Name = "inheritedFrom")]
		public ItemReference InheritedFrom { get; set; }
	}

	[DataContract]
	public class InvitationRequest
	{
		[DataMember(Name = "requireSignIn")]
		public bool RequireSignIn { get; set; }

		[DataMember(Name = "roles")]
		public string[] Roles { get; set; }

		[DataMember(Name = "sendInvitation")]
		public bool SendInvitation { get; set; }

		[DataMember(Name = "message")]
		public string Message { get; set; }

		[DataMember(Name = "recipients")]
		public Recipient[] Recipients { get; set; }
	}

	[DataContract]
	public class Recipient
	{
		[DataMember(Name = "email")]
		public string Email { get; set; }
	}

	[DataContract]
	public class InvitationResponse
	{
		/// <summary>
		/// The lower-case name matches nothing in C# style but the JSON key is what binds it.
		/// </summary>
		[DataMember(Name = "value")]
		public List<PermissionItem> value { get; set; }
	}
}
