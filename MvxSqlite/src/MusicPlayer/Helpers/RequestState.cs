/*
 * Holds the state of one HttpWebRequest: the request, its response and response stream, a
 * 1024-byte read buffer, and a builder for collecting text.
 */
using System.Net;
using System.IO;
using System.Text;

namespace MusicPlayer.Helpers
{
	public class RequestState
	{
		private const int BUFFER_SIZE = 1024;
		public StringBuilder requestData;
		public byte[] BufferRead;
		public HttpWebRequest request;
		public HttpWebResponse response;
		public Stream streamResponse;

		public RequestState()
		{
			BufferRead = new byte[BUFFER_SIZE];
			requestData = new StringBuilder("");
			request = null;
			streamResponse = null;
		}
	}
}
