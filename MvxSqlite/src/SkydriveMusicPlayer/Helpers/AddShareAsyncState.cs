/*
 * Pairs an HttpWebRequest with an email address in one object.
 */
using System.Net;

namespace SkydriveMusicPlayer.Helpers
{
	public class AddShareAsyncState
	{
		public HttpWebRequest Request { get; set; }

		public string Email { get; set; }
	}
}
