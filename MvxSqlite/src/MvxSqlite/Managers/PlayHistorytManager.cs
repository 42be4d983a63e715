/*
 * Steps backward through the play history one entry per call, with the static currentHistoryId as
 * a cursor kept between calls. GetPreviousTrack reads the row below the cursor, looks up its
 * Audio, fills in album art and file info, then moves the cursor. AddHistory appends rows whose
 * rising Ids give that backward order. The cursor is static, so every caller shares one position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using MvxSqlite.Helpers;

using MusicPlayer.Data;

namespace MvxSqlite.Managers
{
    public class PlayHistorytManager
    {
        /// <summary>
        /// Id of the history row last returned by GetPreviousTrack, where 0 means start again from
        /// the newest row. AddHistory does not touch it.
        /// </summary>
        public static int currentHistoryId  { get; set;}

        public static async Task<AudioData> GetPreviousTrack(string currentAudioId)
        {
            using (IDataService _dataService = MainViewModel._dataService)
            {
                try
                {
                    AudioData audioData = null;
                    PlayHistory current = null;
                    // With a cursor set, the query takes the nearest older row whose AudioId
                    // differs from the track now playing, so back-to-back plays of the same track
                    // are skipped. Single quotes are doubled so the id stays inside the SQL string
                    // literal, and a null id becomes an empty string. Example: cursor 5, rows 4
                    // and 3 hold the current track and row 2 holds another, so row 2 is returned.
                    if (PlayHistorytManager.currentHistoryId > 0)
                    {
                        current = new List<PlayHistory>(_dataService.GetList<PlayHistory>("select * from PlayHistory where Id < " + PlayHistorytManager.currentHistoryId + " and AudioId != '" + (currentAudioId ?? string.Empty).Replace("'", "''") + "' order by Id Desc limit 1")).FirstOrDefault();

                        if (current != null)
                        {
                            // If more than one audio has this Id, the one with the lowest Track is
                            // used.
                            var audio = _dataService.Audios().Where(a => a.Id == current.AudioId).OrderBy(a => a.Track).FirstOrDefault();
                            audioData = DataHelper.FromAudio(audio);
                        }
                    } else
                    {
                        // With no cursor, the newest row is taken with no filter on
                        // currentAudioId, so it can be the track now playing.
                        current = new List<PlayHistory>(_dataService.GetList<PlayHistory>("select * from PlayHistory order by Id Desc limit 1")).FirstOrDefault();

                        if (current != null)
                        {
                            var audio = _dataService.Audios().Where(a => a.Id == current.AudioId).OrderBy(a => a.Track).FirstOrDefault();
                            audioData = DataHelper.FromAudio(audio);
                        }
                    }
                    // The cursor moves only when a track was found. Otherwise it drops back to 0,
                    // so the next call starts again from the newest row.
                    if (audioData != null)
                    {
                        PlayHistorytManager.currentHistoryId = current.Id;

                        audioData.ImageBytes = DataManager.GetAlbumArtBytes(audioData.ParId);
                        // Art and file info are loaded after the cursor has moved, and the HTTP
                        // fetch is awaited before the method returns.
                        audioData.FileInfo = await HttpManager.GetAudio(audioData.Id);
                    }
                    else
                    {
                        PlayHistorytManager.currentHistoryId = 0;
                    }

                    return audioData;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        

        public static void AddHistory(string audioId)
        {
            try
            {
                using (IDataService _dataService = MainViewModel._dataService)
                {
                    // DatePlayed is local time. Id is left unset because the model marks it
                    // auto-increment, and the higher Id of each new row is what the order by Id in
                    // GetPreviousTrack relies on.
                    PlayHistory history = new PlayHistory()
                    {
                        AudioId = audioId,
                        DatePlayed = DateTime.Now
                    };

                    _dataService.InsertPlayHistory(history);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes straight to DataManager.UpdatePlayCount, and any exception reaches the caller
        /// unchanged.
        /// </summary>
        public static void UpdatePlayCount(string audioId)
        {
            try
            {
                DataManager.UpdatePlayCount(audioId);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
