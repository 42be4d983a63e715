/*
 * Converts ids between a short lowercase form, with "%21" in place of "!", and a dotted long form
 * whose first segment is the text before any "!", zero-padded to 16 characters. GetBigFolderId
 * adds a "folder." prefix, and GetSmallId recovers the segment after any prefix.
 */
using System;

namespace MusicPlayer.Helpers
{
	public class IdHelper
	{
		public static string GetId(string id)
		{
			return id.PadLeft(16, '0');
		}

		public static string GetBigFolderId(string id)
		{
			if (id == null) {
				return null;
			}
			if (id.ToLower ().StartsWith ("folder.")) {
				return id;
			} else {
				return "folder." + GetBigId (id);
			}
		}

		public static string GetBigId(string id)
		{
			if (id.Contains("."))
			{
				return id;
			}
			else
			{
				// For "ab!12" this gives "00000000000000ab.AB!12", since "ab" is padded to 16
				// characters.
				return id.Split('!')[0].ToLower().PadLeft(16, '0') + "." + id.ToUpper().Replace("%21", "!");
			}
		}

		public static string GetSmallId(string id)
		{
			if (id.ToLower().StartsWith("file.") || id.ToLower().StartsWith("folder."))
			{
				return id.Split('.')[2].ToLower().Replace("!", "%21");
			}
			else if (id.Contains("."))
			{
				return id.Split('.')[1].ToLower().Replace("!", "%21");
			}
			else
			{
				return id.ToLower().Replace("!", "%21");
			}
		}
	}
}
