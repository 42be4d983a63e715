using System.Runtime.Serialization;

namespace MusicPlayer.Data
{
	/// <summary>
	/// The signed-in user, as the "me" call returns it.
	/// </summary>
	[DataContract]
	public class UserInfo
	{
		[DataMember(Name = "id")]
		public string Id { get; set; }

		[DataMember(Name = "name")]
		public string Name { get; set; }
	}

	/// <summary>
	/// The token endpoint's answer.
	/// </summary>
	[DataContract]
	public class TokenInfo
	{
		[DataMember(Name = "access_token")]
		public string AccessToken { get; set; }

		[DataMember(Name = "refresh_token")]
		public string RefreshToken { get; set; }

		[DataMember(Name = "expires_in")]
		public int ExpiresIn { get; set; }

		[DataMember(Name = "token_type")]
		public string TokenType { get; set; }

		[DataMember(Name = "user_id")]
		public string UserId { get; set; }
	}

	public class S_FileInfo
	{
	}

	public class Contact
	{
	}
}
