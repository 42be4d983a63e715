/*
 * Turns stored track rows into the AudioData view type by reflection, so columns added to Audio
 * carry over without code changes.
 */
using MvxSqlite.Models;

namespace MvxSqlite.Helpers
{
    public static class DataHelper
    {
        /// <summary>
        /// Copies a track row into an AudioData; null gives null.
        /// </summary>
        public static AudioData FromAudio(Audio audio)
        {
            if (audio == null)
            {
                return null;
            }
            var data = new AudioData();
            // Reflecting over Audio rather than AudioData leaves ImageBytes, MaxCount and FileInfo
            // at their defaults, and get-only properties are skipped.
            foreach (var property in typeof(Audio).GetProperties())
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(data, property.GetValue(audio));
                }
            }
            return data;
        }
    }
}
