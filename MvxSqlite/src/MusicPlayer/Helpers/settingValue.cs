/*
 * Holds the string values stored for settings; BoolValue matches bool.ToString() output.
 */
namespace MusicPlayer.Helpers
{
	public static class ShuffleValue
	{
		public static string On {get { return "On";}}
		public static string Off {get { return "Off";}}
	}

	public static class BoolValue
	{
		public static string True {get { return "True";}}
		public static string False {get { return "False";}}
	}
}
