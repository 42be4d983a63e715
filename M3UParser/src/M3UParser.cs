/*
 * Parses the lines of an extended M3U playlist into a list of entries. Each entry comes from an
 * #EXTINF info line paired with the next line that is neither blank nor a tag, which holds its
 * location. The first line must be the #EXTM3U header. Other tag lines, and location lines with no
 * info line before them, are skipped.
 */
using System.Collections.Generic;
using System.IO;
using System;
namespace M3UParser
{
    public class M3UFileInfo
    {
        public int Duration { get; set; }
        public string Location { get; set; }
        public string Title { get; set; }
    }
    public static class M3UParser
    {
        private const string TAG_FIRST_LINE = "#EXTM3U";
        private const string TAG_INFO_LINE = "#EXTINF";
        private const char TAG_START = '#';
        private const char TAG_SEPARATOR = ':';
        private const char TAG_INFO_SEPARATOR = ',';
        /// <summary>
        /// An empty array returns an empty list without any header check. An info line with no
        /// location after it is dropped.
        /// </summary>
        public static List<M3UFileInfo> parse(string[] lines)
        {
            List<M3UFileInfo> M3UFiles = new List<M3UFileInfo>();
            M3UFileInfo currentM3UFile = null;
            for (int i = 0; i < lines.Length; i++)
            {
                if (i == 0)
                {
                    if (lines[i].Trim() != TAG_FIRST_LINE)
                    {
                        throw new InvalidDataException("Not a valid M3U file.  Missing header.");
                    }
                }
                else
                {
                    if (lines[i].Length > 0)
                    {
                        if (TAG_START == lines[i][0])
                        {
                            // Splits only at the first colon, so "#EXTINF:123,A - B" gives
                            // "#EXTINF" and "123,A - B".
                            string[] tagSections = lines[i].Split(new[] { TAG_SEPARATOR }, 2);
                            if (TAG_INFO_LINE == tagSections[0])
                            {
                                string[] infoSections = (tagSections.Length > 1 ? tagSections[1] : "").Split(new[] { TAG_INFO_SEPARATOR }, 2);
                                // An info line with no comma after the tag is rejected.
                                if (infoSections.Length < 2)
                                {
                                    throw new InvalidDataException("Invalid M3U info tag: " + lines[i]);
                                }
                                // A second info line before a location replaces the pending entry.
                                currentM3UFile = new M3UFileInfo();
                                int duration = 0;
                                // A non-numeric duration leaves 0.
                                Int32.TryParse(infoSections[0], out duration);
                                currentM3UFile.Duration = duration;
                                currentM3UFile.Title = infoSections[1].Trim();
                            }
                        }
                        else
                        {
                            if (lines[i].Trim().Length > 0 && currentM3UFile != null)
                            {
                                // The location is stored untrimmed. Clearing the pending entry
                                // lets each info line pair with at most one location.
                                currentM3UFile.Location = lines[i];
                                M3UFiles.Add(currentM3UFile);
                                currentM3UFile = null;
                            }
                        }
                    }
                }
            }
            return M3UFiles;
        }
    }
}
