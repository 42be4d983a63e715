/*
 * Applies playlist changes through the data service held by MainViewModel, and wraps each unit of
 * work in a using block that disposes that service at the end of the block. Adding an item to a
 * new playlist first inserts the playlist, then reads it back by name to get its id, and only then
 * inserts the item. Caught exceptions are rethrown unchanged.
 */
#region Using Directives

using MvxSqlite.Helpers;
using MvxSqlite.Models;
using MvxSqlite.Services;
using MvxSqlite.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace MvxSqlite.Managers
{
    public class PlayListManager
    {
        public static void AddPlaylistItem(string audioId, int playlistId){
            try
            {
                using (IDataService ids = MainViewModel._dataService)
                {
                    PlayListItem pli = new PlayListItem() {AudioId = audioId, PlayListId = playlistId};
                    ids.InsertPlayListItem(pli);
                }
            }
            catch(Exception e){
                throw;
            }
        }

        public static void DeleteList(List<PlaylistData> list)
        {
            using (IDataService ids = MainViewModel._dataService)
            {
                try
                {
                    // The loop stops at the first failing deletion and rethrows; deletions already
                    // made are not undone here.
                    foreach (PlaylistData pd in list)
                    {
                        ids.DeletePlayList(pd);
                    }
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }

        public static void AddItemIntoNewPlaylist(string audioId, string name)
        {
            try
            {
                using (IDataService ids = MainViewModel._dataService)
                {
                    ids.InsertPlayList(new PlayList() { Name = name });
                }
                using (IDataService ids = MainViewModel._dataService)
                {
                    // The playlist is looked up by name because the insert's result is not used.
                    // Single quotes are doubled for the SQL literal, so Rock'n'Roll becomes
                    // 'Rock''n''Roll', and a null name matches ''. When several playlists share
                    // the name, the first row returned is used.
                    PlayList pl = ids.GetList<PlayList>("select * from playlist where name = '" + (name ?? "").Replace("'", "''") + "'").FirstOrDefault();
                    PlayListItem pli = new PlayListItem() { AudioId = audioId, PlayListId = pl.Id };
                    ids.InsertPlayListItem(pli);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

    }
}
