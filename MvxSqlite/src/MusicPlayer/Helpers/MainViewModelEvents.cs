/*
 * Each signature carries the sender plus one payload: a bool, a track, an action-bar title pair, a
 * message string, or empty EventArgs for the dialog requests.
 */
using System;
using MvxSqlite.Helpers;

namespace MusicPlayer.Helpers
{
	// The events MainViewModel raises towards its view.
	public delegate void DustpinVisible(object sender, bool visible);

	public delegate void StartPlayer(object sender, AudioData audio);

	public delegate void LoadNewPlaylistDialog(object sender, EventArgs e);

	public delegate void LoadNewAlbumShareContactDialog(object sender, EventArgs e);

	public delegate void LoadNewAudioShareContactDialog(object sender, EventArgs e);

	public delegate void StartFavoriteTrackOptionsMenu(object sender, AudioData audio);

	/// <summary>
	/// ActionBarHelper bundles Title and SubTitle so one event sets both.
	/// </summary>
	public delegate void SetActionBarTitle(object sender, ActionBarHelper title);

	public delegate void EndDialog(object sender, EventArgs e);

	public delegate void ShowMessage(object sender, string message);
}
