/*
 * A view model for a music player that keeps track, album, artist, genre, playlist and sharing
 * data in a local database, queried with SQL through IDataService, and fills it from a cloud
 * drive's change feed. Bound lists load lazily on first read. Setting a list's backing field to
 * null and raising its name makes the next read query again. A group of boolean visibility flags,
 * together with ActiveSubmenu and CurrentPage, decides which tab, detail page or player the view
 * shows, and the *Visible and *Collapsed methods move between these states. SyncFiles and
 * GetSharedWithMe fetch change pages through HttpManager and pass each page to
 * GetAlbumDataComplete, which rewrites ids and then inserts or updates artists, albums and tracks
 * before playlist files are imported. The view is driven through commands and events, and list
 * changes made after awaits are posted with InvokeOnMainThread.
 */
using System;
using System.Net;
using System.ComponentModel;
using MusicPlayer.Data;
using MusicPlayer.Helpers;
using System.IO;
using MvxSqlite.Helpers;
using System.Collections.ObjectModel;
using System.Windows.Input;
using MvxSqlite.Models;
using MvxSqlite.Managers;
using MvxSqlite.Services;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Linq;
using M3UParser;
using SQLite;
using MvvmCross.Platform;

namespace MvxSqlite.ViewModels
{
    public partial class MainViewModel
         : MvxViewModel, INotifyPropertyChanged
    {
        public static TokenInfo tokenInfo;
        /// <summary>
        /// Static, so every instance shares it. The constructor reads it from the "userInfo_Id"
        /// setting, and Albums, ArtistAlbums and RemoveEmptyAlbums filter by it.
        /// </summary>
        public static string UserInfoId;
        private string code;

        /// <summary>
        /// Static read-only endpoints for the authorization and token steps and the two REST bases.
        /// Every instance shares the same values.
        /// </summary>
        public static readonly string OAuthAuthorizeUri = "https://login.live.com/oauth20_authorize.srf";
        public static readonly string OAuthGetTokenUri = "https://login.live.com/oauth20_token.srf";
        public static readonly string LiveApiServiceUri = "https://apis.live.net/v5.0/";
        public static readonly string OnedriveApiServiceUri = "https://api.onedrive.com/v1.0/";
        public static readonly string ClientId = "YOUR_CLIENT_ID";
        public static readonly string ClientSecret = "YOUR_CLIENT_SECRET";
        public static readonly string RedirectUri = "https://login.live.com/oauth20_desktop.srf";
        public string user = "me";
        const string ConnectionString = "Data Source=isostore:/AudioDB.sdf";

        public static string[] scopes = { "onedrive.read" };
        public static string albums = "me/skydrive/files";
        public static string sharedAlbums = "me/skydrive/shared/files";
        public static string musicalbums = "drive/special/music";
        public static string onedriveroot = "drive/root:/";

        private List<S_FileInfo> folders = new List<S_FileInfo>();
        object thisLock = new object();

        public static UserInfo userInfo;

        /// <summary>
        /// Static: each constructor call overwrites it, so the service passed to the most recently
        /// built MainViewModel is the one that every instance and every method below uses.
        /// </summary>
        public static IDataService _dataService;

        /// <summary>
        /// UserInfoId is read before the discarded reads below because the lazy Albums getter
        /// passes it to DataManager.GetAlbums. The four reads then fill the Tracks, Albums, Genres
        /// and Recipients caches during construction instead of on first binding.
        /// </summary>
        public MainViewModel(IDataService dataService)
        {
            _dataService = dataService;
            UserInfoId = SettingsService.GetValue("userInfo_Id");
            // If no handler is attached yet, NotifyPropertyChanged returns without raising
            // anything.
            NotifyPropertyChanged("Position");
            var tracks = Tracks;
            var albums = Albums;
            var genres = Genres;
            var recipients = Recipients;
        }

        byte[] cover;
        /// <summary>
        /// Arrays compare by reference here, so assigning a new array with the same bytes still
        /// raises "Cover". Assigning the same instance again does not.
        /// </summary>
        public byte[] Cover
        {
            get { return cover; }
            set
            {
                if (value != cover)
                {
                    cover = value;
                    NotifyPropertyChanged("Cover");
                }
            }
        }

        AudioData selectedAudio;
        /// <summary>
        /// The track that is playing or was last loaded. PlayAudio and SetCurrentAudio set it, and
        /// the sharing flows, GotoNowPlaying and AddIntoNewPlayList read it.
        /// </summary>
        public AudioData SelectedAudio
        {
            get { return selectedAudio; }
            set
            {
                if (selectedAudio != value)
                {
                    selectedAudio = value;
                    NotifyPropertyChanged("SelectedAudio");
                }
            }
        }

        ObservableCollection<PermissionData> permissions;
        /// <summary>
        /// Rows for the share dialog. GetPermissions puts an "Add new" row at index 0, which
        /// AddNewAlbumShareContact and AddNewAudioShareContact compare the tapped row against.
        /// </summary>
        public ObservableCollection<PermissionData> Permissions
        {
            get { return permissions; }
            set
            {
                if (permissions != value)
                {
                    permissions = value;
                    NotifyPropertyChanged("Permissions");
                }
            }
        }

        AudioData selectedForPlaylist;
        /// <summary>
        /// The track that AddIntoPlayList adds. ShowFavoriteTrackOptionsCommand fills it from the
        /// tapped row; AddIntoPlayListCommand and the share commands copy SelectedAudio into it.
        /// </summary>
        public AudioData SelectedForPlaylist
        {
            get { return selectedForPlaylist; }
            set
            {
                if (selectedForPlaylist != value)
                {
                    selectedForPlaylist = value;
                    NotifyPropertyChanged("SelectedForPlaylist");
                }
            }
        }

        int duration;
        public int Duration
        {
            get { return duration; }
            set
            {
                if (duration != value)
                {
                    duration = value;
                    NotifyPropertyChanged("Duration");
                }
            }
        }

        int position;
        /// <summary>
        /// Each change notifies, but it is written to settings only after more than 3000 units past
        /// OldPosition. Starting from OldPosition 0, values up to 3000 only notify. At 3001
        /// Position (and Duration, if positive) are saved and OldPosition becomes 3001, so the next
        /// save needs more than 6001. Moving backward saves nothing until the value passes the old
        /// mark again.
        /// </summary>
        public int Position
        {
            get { return position; }
            set
            {
                if (position != value)
                {
                    position = value;
                    if (position - OldPosition > 3000)
                    {
                        OldPosition = position;
                        SettingsService.SetValue(SettingsKey.Position, position.ToString());
                        // A zero or negative Duration is not written, so the stored duration stays
                        // as it was.
                        if (Duration > 0)
                        {
                            SettingsService.SetValue(SettingsKey.Duration, Duration.ToString());
                        }
                    }
                    NotifyPropertyChanged("Position");
                }
            }
        }

        int oldPosition;
        /// <summary>
        /// The last position written to settings. Position's setter measures the 3000 step from it,
        /// and PlayAudio resets it to 0.
        /// </summary>
        public int OldPosition
        {
            get { return oldPosition; }
            set
            {
                if (oldPosition != value)
                {
                    oldPosition = value;
                    NotifyPropertyChanged("OldPosition");
                }
            }
        }

        int buffered;
        public int Buffered
        {
            get { return buffered; }
            set
            {
                if (buffered != value)
                {
                    buffered = value;
                    NotifyPropertyChanged("Buffered");
                }
            }
        }

        bool playPauseSelected;
        /// <summary>
        /// PlayAudio sets it true before loading the file, and sets it back to false if fetching
        /// the file info fails.
        /// </summary>
        public bool PlayPauseSelected
        {
            get { return playPauseSelected; }
            set
            {
                if (playPauseSelected != value)
                {
                    playPauseSelected = value;
                    NotifyPropertyChanged("PlayPauseSelected");
                }
            }
        }

        /// <summary>
        /// Stored in settings rather than a field. Only the exact BoolValue.True string reads as
        /// on; any other stored value reads as off. The setter writes and notifies only when the
        /// new value differs from the stored state.
        /// </summary>
        public bool Shuffle
        {
            get
            {
                return SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True;
            }
            set
            {
                if (value != (SettingsService.GetValue(SettingsKey.Shuffle) == BoolValue.True))
                {
                    SettingsService.SetValue(SettingsKey.Shuffle, value ? BoolValue.True : BoolValue.False);
                    NotifyPropertyChanged("Shuffle");
                }
            }
        }

        /// <summary>
        /// Same settings-backed pattern as Shuffle, under SettingsKey.Repeat.
        /// </summary>
        public bool Repeat
        {
            get
            {
                return SettingsService.GetValue(SettingsKey.Repeat) == BoolValue.True;
            }
            set
            {
                if (value != (SettingsService.GetValue(SettingsKey.Repeat) == BoolValue.True))
                {
                    SettingsService.SetValue(SettingsKey.Repeat, value ? BoolValue.True : BoolValue.False);
                    NotifyPropertyChanged("Repeat");
                }
            }
        }

        ObservableCollection<AlbumData> AlbumsField;
        /// <summary>
        /// Lazy cache: when the field is null, the getter loads the albums for UserInfoId through
        /// DataManager. Setting null and raising "Albums" makes the next read fetch again.
        /// </summary>
        public ObservableCollection<AlbumData> Albums
        {
            get
            {
                if (AlbumsField == null)
                {
                    AlbumsField = DataManager.GetAlbums(UserInfoId);
                }
                return AlbumsField;
            }
            set
            {
                if (AlbumsField != value)
                {
                    AlbumsField = value;
                    NotifyPropertyChanged("Albums");
                }
            }
        }

        /// <summary>
        /// Not cached: each read queries for SelectedArtist, and the SelectedArtist setter raises
        /// "ArtistAlbums" so a bound list reads it again. It returns null when no artist is
        /// selected or when the lookup throws.
        /// </summary>
        public ObservableCollection<AlbumData> ArtistAlbums
        {
            get
            {
                try
                {
                    if (SelectedArtist != null)
                    {
                        return DataManager.GetArtistAlbums(UserInfoId, SelectedArtist);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Queried on every read. The inner join leaves out artists with no album, Count is the
        /// artist's number of albums, and rows are sorted by name. The setter ignores its value and
        /// only raises "Artists", so assigning null just makes bound views read the query again.
        /// </summary>
        public ObservableCollection<ArtistData> Artists
        {
            get
            {
                try
                {
                    return new ObservableCollection<ArtistData>(_dataService.GetList<ArtistData>("select Artist.*, count(Album.Id) as Count from Artist join Album on Album.ArtistId=Artist.Id group by Artist.Id order by Artist.Name"));
                }
                catch (Exception)
                {
                }
                return null;
            }
            set
            {
                NotifyPropertyChanged("Artists");
            }
        }

        ObservableCollection<GenreData> GenresField;
        /// <summary>
        /// Cached after the first successful query. Tracks with a null or empty genre are counted
        /// under the label "No Genre", which GenreTracks maps back. If the query throws, the field
        /// stays null and the next read tries again.
        /// </summary>
        public ObservableCollection<GenreData> Genres
        {
            get
            {
                if (GenresField == null)
                {
                    try
                    {
                        GenresField = new ObservableCollection<GenreData>(_dataService.GetList<GenreData>("select CASE WHEN Audio.Genre IS NULL or Audio.Genre is '' THEN 'No Genre' ELSE Audio.Genre END as Genre, count(Audio.Id) as Count from Audio group by Audio.Genre"));
                    }
                    catch (Exception)
                    {
                    }
                }
                return GenresField;
            }
            set
            {
                if (GenresField != value)
                {
                    GenresField = value;
                    NotifyPropertyChanged("Genres");
                }
            }
        }

        ObservableCollection<AudioData> TracksField;
        /// <summary>
        /// Lazy cache loaded through DataManager.GetTracks; the same null-and-notify pattern
        /// reloads it.
        /// </summary>
        public ObservableCollection<AudioData> Tracks
        {
            get
            {
                if (TracksField == null)
                {
                    TracksField = DataManager.GetTracks();
                }
                return TracksField;
            }
            set
            {
                if (TracksField != value)
                {
                    TracksField = value;
                    NotifyPropertyChanged("Tracks");
                }
            }
        }

        ObservableCollection<PlaylistData> PlaylistsField;
        /// <summary>
        /// The left join keeps empty playlists, with Count 0. There is no setter: to refresh, code
        /// sets PlaylistsField to null and raises "Playlists". A failed query leaves it null, so
        /// SelectedPlaylistsCount reports 0.
        /// </summary>
        public ObservableCollection<PlaylistData> Playlists
        {
            get
            {
                if (PlaylistsField == null)
                {
                    try
                    {
                        PlaylistsField = new ObservableCollection<PlaylistData>(_dataService.GetList<PlaylistData>("select PlayList.Id, PlayList.Name, count(PlayListItem.Id) as Count from PlayList left join PlayListItem on PlayList.Id=PlayListItem.PlayListId group by PlayList.Id"));
                    }
                    catch (Exception)
                    {
                    }
                }
                return PlaylistsField;
            }
        }

        /// <summary>
        /// The number of ticked rows while multi-select is on. Reading Playlists here can run the
        /// query if the cache is empty.
        /// </summary>
        public int SelectedPlaylistsCount
        {
            get
            {
                if (Playlists == null)
                {
                    return 0;
                }
                else
                {
                    return Playlists.Where(p => p.IsChecked).Count();
                }
            }
        }

        /// <summary>
        /// The same count for Recipients, which loads through DataManager.GetRecipients if not yet
        /// cached.
        /// </summary>
        public int SelectedRecipientsCount
        {
            get
            {
                if (Recipients == null)
                {
                    return 0;
                }
                else
                {
                    return Recipients.Where(p => p.IsChecked).Count();
                }
            }
        }

        /// <summary>
        /// A fresh query on every read, with a "New playlist" entry placed first. That entry's Id
        /// is left unset, so it has the numeric default 0, the value AddIntoPlayList treats as a
        /// request to open the new-playlist dialog.
        /// </summary>
        public List<PlaylistData> PlaylistsWithNew
        {
            get
            {
                try
                {
                    List<PlaylistData> tmp = new List<PlaylistData>(_dataService.GetList<PlaylistData>("select PlayList.Id, PlayList.Name, count(PlayListItem.Id) as Count from PlayList left join PlayListItem on PlayList.Id=PlayListItem.PlayListId group by PlayList.Id"));
                    tmp.Insert(0, new PlaylistData { Name = "New playlist" });
                    return tmp;
                }
                catch (Exception)
                {
                }
                return null;
            }
        }

        /// <summary>
        /// A new collection on every read, sorted by name, so changes in the data service show up
        /// the next time it is read.
        /// </summary>
        public ObservableCollection<SmartPlayList> SmartPlaylists
        {
            get
            {
                return new ObservableCollection<SmartPlayList>(_dataService.SmartPlayLists().OrderBy(a => a.Name).ToList());
            }
        }

        private bool mediaPlayerVisibility = false;
        /// <summary>
        /// Like the flags below, this one notifies only on a real change. The *Visible and
        /// *Collapsed methods set the flags as a group to switch which area is shown.
        /// </summary>
        public bool MediaPlayerVisibility
        {
            get { return mediaPlayerVisibility; }
            set
            {
                if (value != mediaPlayerVisibility)
                {
                    mediaPlayerVisibility = value;
                    NotifyPropertyChanged("MediaPlayerVisibility");
                }
            }
        }

        bool viewPagerVisibility = true;
        public bool ViewPagerVisibility
        {
            get { return viewPagerVisibility; }
            set
            {
                if (value != viewPagerVisibility)
                {
                    viewPagerVisibility = value;
                    NotifyPropertyChanged("ViewPagerVisibility");
                }
            }
        }

        bool smallPlayerVisibility = false;
        public bool SmallPlayerVisibility
        {
            get { return smallPlayerVisibility; }
            set
            {
                if (value != smallPlayerVisibility)
                {
                    smallPlayerVisibility = value;
                    NotifyPropertyChanged("SmallPlayerVisibility");
                }
            }
        }

        bool pagerSlidingTabStripVisibility = true;
        public bool PagerSlidingTabStripVisibility
        {
            get { return pagerSlidingTabStripVisibility; }
            set
            {
                if (value != pagerSlidingTabStripVisibility)
                {
                    pagerSlidingTabStripVisibility = value;
                    NotifyPropertyChanged("PagerSlidingTabStripVisibility");
                }
            }
        }

        bool albumDetailsVisibility = false;
        public bool AlbumDetailsVisibility
        {
            get { return albumDetailsVisibility; }
            set
            {
                if (value != albumDetailsVisibility)
                {
                    albumDetailsVisibility = value;
                    NotifyPropertyChanged("AlbumDetailsVisibility");
                }
            }
        }

        bool artistAlbumsDetailsVisibility = false;
        public bool ArtistAlbumsDetailsVisibility
        {
            get { return artistAlbumsDetailsVisibility; }
            set
            {
                if (value != artistAlbumsDetailsVisibility)
                {
                    artistAlbumsDetailsVisibility = value;
                    NotifyPropertyChanged("ArtistAlbumsDetailsVisibility");
                }
            }
        }

        bool genreTracksVisibility = false;
        public bool GenreTracksVisibility
        {
            get { return genreTracksVisibility; }
            set
            {
                if (value != genreTracksVisibility)
                {
                    genreTracksVisibility = value;
                    NotifyPropertyChanged("GenreTracksVisibility");
                }
            }
        }

        bool playListTracksVisibility = false;
        public bool PlayListTracksVisibility
        {
            get { return playListTracksVisibility; }
            set
            {
                if (value != playListTracksVisibility)
                {
                    playListTracksVisibility = value;
                    NotifyPropertyChanged("PlayListTracksVisibility");
                }
            }
        }

        bool dustpinVisibility;
        /// <summary>
        /// Unlike the other flags, it raises the DustpinVisible event instead of PropertyChanged,
        /// and it does so without a null check. A handler must therefore be attached before any
        /// multi-select starts or ends.
        /// </summary>
        public bool DustpinVisibility
        {
            get { return dustpinVisibility; }
            set
            {
                if (value != dustpinVisibility)
                {
                    dustpinVisibility = value;
                    DustpinVisible.Invoke(this, value);
                }
            }
        }

        bool progressbarVisibility = false;
        /// <summary>
        /// SyncOn and SyncOff toggle it, together with CanReset.
        /// </summary>
        public bool ProgressbarVisibility
        {
            get { return progressbarVisibility; }
            set
            {
                if (value != progressbarVisibility)
                {
                    progressbarVisibility = value;
                    NotifyPropertyChanged("ProgressbarVisibility");
                }
            }
        }

        bool canReset = true;
        /// <summary>
        /// False while a sync runs (SyncOn) and true again after SyncOff. It is bound to the reset
        /// action.
        /// </summary>
        public bool CanReset
        {
            get { return canReset; }
            set
            {
                if (value != canReset)
                {
                    canReset = value;
                    NotifyPropertyChanged("CanReset");
                }
            }
        }

        //MediaPlayerVisibility  -->  when MediaPlayer is visible
        //SmallPlayerVisibility -->  when small player is visible (small player appears on the footer of the current visible page)
        //AlbumDetailsVisibility-->  when albumdetails is visible from Album page
        //ArtistAlbumsDetailsVisibility-->  when artistalbums page is visible from Artist page
        //GenreTracksVisibility-->  when genre page is visible from Genre page
        //PlayListTracksVisibility-->  when playlisttracks page is visible from PlayList page

        private MusicPlayer.Helpers.ActiveSubmenu _ActiveSubmenu;
        /// <summary>
        /// Records which detail page is open. MediaPlayerCollapsed reads it to return to that page,
        /// and ArtistAlbumsDetailsCollapsed and the default branch of AlbumDetailsCollapsed reset
        /// it to None.
        /// </summary>
        public MusicPlayer.Helpers.ActiveSubmenu ActiveSubmenu
        {
            set
            {
                if (value != _ActiveSubmenu)
                {
                    _ActiveSubmenu = value;
                    NotifyPropertyChanged("ActiveSubmenu");
                }
            }
            get { return _ActiveSubmenu; }
        }

        AlbumData selectedAlbum;
        /// <summary>
        /// Also raises "AlbumTracks", because that list is computed from this value and is not
        /// cached.
        /// </summary>
        public AlbumData SelectedAlbum
        {
            get { return selectedAlbum; }
            set
            {
                if (selectedAlbum != value)
                {
                    selectedAlbum = value;
                    NotifyPropertyChanged("SelectedAlbum");
                    NotifyPropertyChanged("AlbumTracks");
                }
            }
        }

        Artist selectedArtist;
        /// <summary>
        /// Also raises "ArtistAlbums" so the bound list queries again for the new artist.
        /// </summary>
        public Artist SelectedArtist
        {
            get { return selectedArtist; }
            set
            {
                if (selectedArtist != value)
                {
                    selectedArtist = value;
                    NotifyPropertyChanged("SelectedArtist");
                    NotifyPropertyChanged("ArtistAlbums");
                }
            }
        }

        string selectedGenre;
        /// <summary>
        /// Holds the label shown in Genres, including "No Genre", and raises "GenreTracks" so the
        /// list queries again.
        /// </summary>
        public string SelectedGenre
        {
            get { return selectedGenre; }
            set
            {
                if (selectedGenre != value)
                {
                    selectedGenre = value;
                    NotifyPropertyChanged("SelectedGenre");
                    NotifyPropertyChanged("GenreTracks");
                }
            }
        }

        PlayList selectedPlayList;
        /// <summary>
        /// Also raises "PlayListTracks". PlayAudio reads its Id when playback starts from the
        /// playlist page.
        /// </summary>
        public PlayList SelectedPlayList
        {
            get { return selectedPlayList; }
            set
            {
                if (selectedPlayList != value)
                {
                    selectedPlayList = value;
                    NotifyPropertyChanged("SelectedPlayList");
                    NotifyPropertyChanged("PlayListTracks");
                }
            }
        }

        /// <summary>
        /// Two queries: the first gets the highest play count over all tracks, and that number is
        /// put into the second query as a literal, so every returned row carries the same MaxCount
        /// beside its own PlayCount. Rows are sorted by track number. Single quotes in the album id
        /// are doubled, so O'B becomes O''B inside the SQL string. It returns null when no album is
        /// selected or when any step throws.
        /// </summary>
        public ObservableCollection<AudioData> AlbumTracks
        {
            get
            {
                try
                {
                    if (SelectedAlbum != null)
                    {
                        AudioData tmp = _dataService.GetList<AudioData>("select max(playcount) as MaxCount from audio").FirstOrDefault();
                        return new ObservableCollection<AudioData>(_dataService.GetList<AudioData>("select Audio.Id, Audio.Title, Audio.AlbumId, Audio.Album_artist, Audio.Artist, Audio.Duration, Audio.Genre, Audio.ParId as ParId, Audio.PlayCount, AlbumArt.ImageBytes as ImageBytes," + tmp.MaxCount + " as MaxCount from Audio join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where Audio.AlbumId='" + SelectedAlbum.Id.ToString().Replace("'", "''") + "' order by Audio.Track"));
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// "No Genre" maps back to tracks whose genre is null or empty. Any other label is matched
        /// with both sides trimmed, so a selection of " Rock" finds tracks stored as "Rock ".
        /// Quotes are doubled as in AlbumTracks, and rows are sorted by title.
        /// </summary>
        public ObservableCollection<AudioData> GenreTracks
        {
            get
            {
                try
                {
                    if (SelectedGenre != null)
                    {
                        ObservableCollection<AudioData> temp;
                        if (SelectedGenre == "No Genre")
                        {
                            temp = new ObservableCollection<AudioData>(_dataService.GetList<AudioData>("select Audio.Id, Audio.Title, Audio.AlbumId, Audio.Album_artist, Audio.Artist, Audio.Duration, Audio.ParId as ParId, Audio.Genre as Genre, AlbumArt.ImageBytes as ImageBytes from Audio join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where (Audio.Genre is null or Audio.Genre is '') order by Audio.Title"));
                        }
                        else
                        {
                            temp = new ObservableCollection<AudioData>(_dataService.GetList<AudioData>("select Audio.Id, Audio.Title, Audio.AlbumId, Audio.Album_artist, Audio.Artist, Audio.Duration, Audio.ParId as ParId, Audio.Genre as Genre, AlbumArt.ImageBytes as ImageBytes from Audio join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where trim(Audio.Genre)='" + SelectedGenre.Trim().Replace("'", "''") + "' order by Audio.Title"));
                        }
                        return temp;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Rows are sorted by PlayListItem.Id, so tracks come back in the order they were added to
        /// the playlist.
        /// </summary>
        public ObservableCollection<AudioData> PlayListTracks
        {
            get
            {
                try
                {
                    if (SelectedPlayList != null)
                    {
                        return new ObservableCollection<AudioData>(_dataService.GetList<AudioData>("select PlayListItem.AudioId,  PlayListItem.PlayListId, Audio.Id, Audio.Title, Audio.AlbumId, Audio.Album_artist, Audio.Artist, Audio.Duration, Audio.ParId as ParId, Audio.Genre as Genre, AlbumArt.ImageBytes as ImageBytes from PlayListItem join Audio on Audio.Id = PlayListItem.AudioId join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where PlayListItem.PlayListId='" + SelectedPlayList.Id + "' order by PlayListItem.Id"));
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }
        }

        ObservableCollection<AudioData> favoriteTracks;
        /// <summary>
        /// Cached once loaded: only tracks with a play count above 0, most played first, each
        /// carrying the overall maximum as MaxCount. The outer joins keep tracks that have no
        /// album. On failure it returns null without caching, so the next read tries again. The
        /// setter always notifies, even for the same value.
        /// </summary>
        public ObservableCollection<AudioData> FavoriteTracks
        {
            get
            {
                if (favoriteTracks == null)
                {
                    try
                    {
                        AudioData tmp = _dataService.GetList<AudioData>("select max(playcount) as MaxCount from audio").FirstOrDefault();
                        favoriteTracks = new ObservableCollection<AudioData>(_dataService.GetList<AudioData>("select Audio.Id, Audio.Title, Audio.AlbumId, Audio.ParId, Audio.Artist, Audio.Album_artist, Audio.PlayCount, Audio.Duration, AlbumArt.ImageBytes as ImageBytes," + tmp.MaxCount + " as MaxCount from Audio left outer join Album on Album.Id = Audio.AlbumId left outer join AlbumArt on Album.Id = AlbumArt.AlbumId where Audio.playcount>0 order by playcount desc"));
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                return favoriteTracks;
            }
            set
            {
                favoriteTracks = value;
                NotifyPropertyChanged("FavoriteTracks");
            }
        }

        ObservableCollection<PermissionData> RecipientsField;
        /// <summary>
        /// Lazy cache from DataManager.GetRecipients. Several methods set RecipientsField to null
        /// and raise "Recipients" to force a reload, and the setter always notifies.
        /// </summary>
        public ObservableCollection<PermissionData> Recipients
        {
            get
            {
                if (RecipientsField == null)
                {
                    RecipientsField = DataManager.GetRecipients();
                }
                return RecipientsField;
            }
            set
            {
                RecipientsField = value;
                NotifyPropertyChanged("Recipients");
            }
        }

        Page currentpage;
        /// <summary>
        /// Exposed as an int but stored as the Page enum. Setting it raises SetActionBarTitle with
        /// the enum name as the title, so Page.Artist gives "Artist". An int with no matching enum
        /// member is still stored, and its title is the number's digits.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return (int)currentpage;
            }
            set
            {
                currentpage = (Page)value;
                SetActionBarTitle(this, new ActionBarHelper { Title = currentpage.ToString(), SubTitle = "" });
            }
        }

        string newPlaylistName;
        /// <summary>
        /// Written by the new-playlist dialog without notification; AddIntoNewPlayList reads it.
        /// </summary>
        public string NewPlaylistName
        {
            get { return newPlaylistName; }
            set
            {
                newPlaylistName = value;
            }
        }

        string newShareContact;
        /// <summary>
        /// The recipient entered in the share dialog, read by both AddNewPermissionFor* methods.
        /// </summary>
        public string NewShareContact
        {
            get { return newShareContact; }
            set
            {
                newShareContact = value;
            }
        }

        bool sendEmailOfInvitation = true;
        /// <summary>
        /// Passed to HttpManager.AddPermissions with each new share.
        /// </summary>
        public bool SendEmailOfInvitation
        {
            get { return sendEmailOfInvitation; }
            set
            {
                if (value != sendEmailOfInvitation)
                {
                    sendEmailOfInvitation = value;
                    NotifyPropertyChanged("SendEmailOfInvitation");
                }
            }
        }

        List<Contact> contactList;
        public List<Contact> ContactList
        {
            get { return contactList; }
            set
            {
                contactList = value;
            }
        }

        bool isNoAddsPurchased;
        public bool IsNoAddsPurchased
        {
            get { return isNoAddsPurchased; }
            set
            {
                isNoAddsPurchased = value;
            }
        }

        #region Events

        /// <summary>
        /// Each of these events that this class raises, apart from PropertyChanged, is invoked
        /// without a null check. The view must subscribe before the flows that raise them run.
        /// </summary>
        public event DustpinVisible DustpinVisible;

        public event StartPlayer StartPlayer;

        public event LoadNewPlaylistDialog LoadNewPlaylistDialog;

        public event LoadNewAlbumShareContactDialog LoadNewAlbumShareContactDialog;

        public event LoadNewAudioShareContactDialog LoadNewAudioShareContactDialog;

        public event StartFavoriteTrackOptionsMenu StartFavoriteTrackOptionsMenu;

        public event SetActionBarTitle SetActionBarTitle;

        public event SetActionBarTitle SetActionBarSubTitle;

        public event EndDialog EndDialog;

        public event ShowMessage ShowMessage;

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        MvxCommand<PlaylistData> _playListLongClickCommand;
        /// <summary>
        /// Each command is built on first read and cached through the ?? assignment. This one
        /// starts multi-select: every playlist row shows its checkbox, rows with the pressed Id are
        /// ticked, and DustpinVisibility turns on.
        /// </summary>
        public ICommand PlayListLongClickCommand
        {
            get
            {
                return _playListLongClickCommand ?? (_playListLongClickCommand = new MvxCommand<PlaylistData>((item) =>
                {
                    foreach (var i in Playlists)
                    {
                        i.CheckBoxVisible = true;
                    }

                    foreach (var i in Playlists.Where(p => p.Id == item.Id))
                    {
                        i.IsChecked = true;
                    }
                    DustpinVisibility = true;
                }));
            }
        }

        MvxCommand<PermissionData> _recipientLongClickCommand;
        /// <summary>
        /// Recipient rows are matched by Id, SharedItemId and ShareId together, the same key
        /// RecipientClicked uses. "Recipients" is raised explicitly after the ticks change.
        /// </summary>
        public ICommand RecipientLongClickCommand
        {
            get
            {
                return _recipientLongClickCommand ?? (_recipientLongClickCommand = new MvxCommand<PermissionData>((item) =>
                {
                    foreach (var i in Recipients)
                    {
                        i.CheckBoxVisible = true;
                    }

                    foreach (var i in Recipients.Where(r => r.Id == item.Id && r.SharedItemId == item.SharedItemId && r.ShareId == item.ShareId))
                    {
                        i.IsChecked = true;
                    }
                    DustpinVisibility = true;
                    NotifyPropertyChanged("Recipients");
                }));
            }
        }

        MvxCommand<AudioData> _showFavoriteTrackOptionsCommand;
        /// <summary>
        /// The track goes into SelectedForPlaylist before the menu event is raised, so an
        /// AddIntoPlayListCommand chosen from that menu adds this track.
        /// </summary>
        public ICommand ShowFavoriteTrackOptionsCommand
        {
            get
            {
                return _showFavoriteTrackOptionsCommand ?? (_showFavoriteTrackOptionsCommand = new MvxCommand<AudioData>((item) =>
                {
                    SelectedForPlaylist = item;
                    StartFavoriteTrackOptionsMenu(this, item);
                }));
            }
        }

        MvxCommand<AudioData> _playAudioCommand;
        /// <summary>
        /// Plays the tapped track through PlayAudio, which also expands the full player.
        /// </summary>
        public ICommand SelectAudioCommand
        {
            get
            {
                return _playAudioCommand ?? (_playAudioCommand = new MvxCommand<AudioData>((item) =>
                {
                    SelectAudio(item);
                }));
            }
        }

        MvxCommand<AlbumData> _selectAlbumCommand;
        /// <summary>
        /// Sets SelectedAlbum and opens the album detail page, whose title reads the new album's
        /// name.
        /// </summary>
        public ICommand SelectAlbumCommand
        {
            get
            {
                return _selectAlbumCommand ?? (_selectAlbumCommand = new MvxCommand<AlbumData>((item) =>
                {
                    SelectAlbum(item);
                }));
            }
        }

        MvxCommand<Artist> _SelectArtistCommand;
        /// <summary>
        /// Sets SelectedArtist and opens that artist's album list.
        /// </summary>
        public ICommand SelectArtistCommand
        {
            get
            {
                return _SelectArtistCommand ?? (_SelectArtistCommand = new MvxCommand<Artist>((item) =>
                {
                    SelectArtist(item);
                }));
            }
        }

        MvxCommand<GenreData> _SelectGenreCommand;
        /// <summary>
        /// Stores only the genre label, which GenreTracks later maps back to a query.
        /// </summary>
        public ICommand SelectGenreCommand
        {
            get
            {
                return _SelectGenreCommand ?? (_SelectGenreCommand = new MvxCommand<GenreData>((item) =>
                {
                    SelectGenre(item);
                }));
            }
        }

        MvxCommand<PlaylistData> _playListClickCommand;
        /// <summary>
        /// Either toggles a tick during multi-select or opens the playlist; PlayListClicked decides
        /// which.
        /// </summary>
        public ICommand PlayListClickCommand
        {
            get
            {
                return _playListClickCommand ?? (_playListClickCommand = new MvxCommand<PlaylistData>((item) =>
                {
                    PlayListClicked(item);
                }));
            }
        }

        MvxCommand<PermissionData> _recipientClickCommand;
        /// <summary>
        /// Toggles ticks during multi-select; outside multi-select a tap has no effect.
        /// </summary>
        public ICommand RecipientClickCommand
        {
            get
            {
                return _recipientClickCommand ?? (_recipientClickCommand = new MvxCommand<PermissionData>((item) =>
                {
                    RecipientClicked(item);
                }));
            }
        }

        MvxCommand<PlayList> _AddIntoPlayListCommand;
        public ICommand AddIntoPlayListCommand
        {
            get
            {
                return _AddIntoPlayListCommand ?? (_AddIntoPlayListCommand = new MvxCommand<PlayList>((item) =>
                {
                    // From the full player the playing track is added; otherwise the track that the
                    // favourite options menu put in SelectedForPlaylist.
                    if (MediaPlayerVisibility)
                    {
                        SelectedForPlaylist = SelectedAudio;
                    }
                    AddIntoPlayList(item);
                }));
            }
        }

        MvxCommand<object> _LoadNewPlaylistDialogCommand;
        /// <summary>
        /// Opens the new-playlist dialog; the command argument is ignored.
        /// </summary>
        public ICommand LoadNewPlaylistDialogCommand
        {
            get
            {
                return _LoadNewPlaylistDialogCommand ?? (_LoadNewPlaylistDialogCommand = new MvxCommand<object>((item) =>
                {
                    LoadNewPlaylistDialog(this, null);
                }));
            }
        }

        MvxCommand<PermissionData> _adNewAlbumShareContactCommand;
        /// <summary>
        /// Copies the playing track into SelectedForPlaylist, then opens the share dialog only if
        /// the tapped row is the "Add new" row.
        /// </summary>
        public MvxCommand<PermissionData> AddNewAlbumShareContactCommand
        {
            get
            {
                return _adNewAlbumShareContactCommand ?? (_adNewAlbumShareContactCommand = new MvxCommand<PermissionData>((item) =>
                {
                    SelectedForPlaylist = SelectedAudio;
                    AddNewAlbumShareContact(item);
                }));
            }
        }

        MvxCommand<PermissionData> _addNewAudioShareContactCommand;
        /// <summary>
        /// Same as the album variant, except that AddNewAudioShareContact raises the dialog event
        /// for sharing a single track.
        /// </summary>
        public MvxCommand<PermissionData> AddNewAudioShareContactCommand
        {
            get
            {
                return _addNewAudioShareContactCommand ?? (_addNewAudioShareContactCommand = new MvxCommand<PermissionData>((item) =>
                {
                    SelectedForPlaylist = SelectedAudio;
                    AddNewAudioShareContact(item);
                }));
            }
        }

        MvxCommand<AlbumData> _smallPlayerClickedCommand;
        /// <summary>
        /// Expands the full player from the footer; the AlbumData argument is ignored.
        /// </summary>
        public ICommand SmallPlayerClickedCommand
        {
            get
            {
                return _smallPlayerClickedCommand ?? (_smallPlayerClickedCommand = new MvxCommand<AlbumData>((item) =>
                {
                    MediaPlayerVisible();
                }));
            }
        }

        MvxCommand<object> _seekBarClickedCommand;
        public ICommand SeekBarClickedCommand
        {
            get
            {
                return _seekBarClickedCommand ?? (_seekBarClickedCommand = new MvxCommand<object>((item) =>
                {
                }));
            }
        }

        private void SelectAudio(AudioData item)
        {
            PlayAudio(item);
        }

        /// <summary>
        /// Loads a track by id without starting playback. When the track is found, it sets the
        /// cover and shows the small player. It also selects the artist matched by the track's
        /// ArtistName, which raises ArtistAlbums. If no track is found, SelectedAudio becomes null
        /// and nothing else changes.
        /// </summary>
        public async void SetCurrentAudio(string audioId)
        {
            SelectedAudio = await DataManager.GetAudioData(audioId);
            if (SelectedAudio != null)
            {
                Cover = (SelectedAudio.ImageBytes);
                SmallPlayerVisibility = true;
                SelectedArtist = DataManager.GetArtist(SelectedAudio.ArtistName);
            }
        }

        private void SelectAlbum(AlbumData item)
        {
            // The selection is set first because AlbumDetailsVisible reads SelectedAlbum.Name for
            // the subtitle.
            SelectedAlbum = item;
            AlbumDetailsVisible();
        }

        private void SelectArtist(Artist item)
        {
            // Set before ArtistAlbumsDetailsVisible, which reads SelectedArtist.Name.
            SelectedArtist = item;
            ArtistAlbumsDetailsVisible();
        }

        private void SelectGenre(GenreData item)
        {
            // Set before GenreTracksVisible, which uses the genre as the subtitle.
            SelectedGenre = item.Genre;
            GenreTracksVisible();
        }

        private void PlayListClicked(PlaylistData item)
        {
            // During multi-select, taps toggle ticks. When the last tick is removed, multi-select
            // ends: with two rows ticked, unticking one leaves one and stays in the mode, and
            // unticking the other hides every checkbox and turns DustpinVisibility off.
            if (item.CheckBoxVisible)
            {
                foreach (var i in Playlists.Where(p => p.Id == item.Id))
                {
                    i.IsChecked = !i.IsChecked;
                }

                if (Playlists.Where(p => p.IsChecked).Count() < 1)
                {
                    foreach (var i in Playlists)
                    {
                        i.CheckBoxVisible = false;
                        DustpinVisibility = false;
                    }
                }
            }
            else
            {
                // Outside multi-select, the playlist is selected before PlayListTracksVisible
                // reads its Name.
                SelectedPlayList = item;
                PlayListTracksVisible();
            }
        }

        private void RecipientClicked(PermissionData item)
        {
            // The same toggle-and-exit rule as PlayListClicked, matched by the three-field
            // recipient key.
            if (item.CheckBoxVisible)
            {
                foreach (var i in Recipients.Where(p => p.Id == item.Id && p.SharedItemId == item.SharedItemId && p.ShareId == item.ShareId))
                {
                    i.IsChecked = !i.IsChecked;
                }

                if (Recipients.Where(p => p.IsChecked).Count() < 1)
                {
                    foreach (var i in Recipients)
                    {
                        i.CheckBoxVisible = false;
                        DustpinVisibility = false;
                    }
                }
            }
        }

        private void AddIntoPlayList(PlayList item)
        {
            // Id 0 is the unset Id of the "New playlist" entry from PlaylistsWithNew, so this
            // branch opens the naming dialog instead of adding.
            if (item.Id == 0)
            {
                LoadNewPlaylistDialog(this, null);
            }
            else
            {
                AddItemIntoPlaylist(item, SelectedForPlaylist);
                // The cache is cleared so the next read requeries and shows the new item count.
                PlaylistsField = null;
                NotifyPropertyChanged("Playlists");
                EndDialog(this, null);
                ShowMessage(this, "Added 1 track to playlist");
            }
        }

        public void AddIntoNewPlayList()
        {
            // A null name is not equal to "", so only the empty string stops this branch.
            if (NewPlaylistName != "")
            {
                // Adds SelectedAudio, not SelectedForPlaylist, to a playlist created under
                // NewPlaylistName.
                AddItemIntoNewPlaylist(NewPlaylistName, SelectedAudio);
                PlaylistsField = null;
                NotifyPropertyChanged("Playlists");
                EndDialog(this, null);
                ShowMessage(this, "Added 1 track to new playlist");
            }
        }

        /// <summary>
        /// Shares the folder of the current track, passing ParId and the album's name. Each
        /// permission returned is added to Permissions and stored against the album's id.
        /// Recipients is then cleared on the main thread so it reloads. Any exception closes the
        /// dialog and shows a generic error.
        /// </summary>
        public async void AddNewPermissionForAlbum()
        {
            // Proceeds only when NewShareContact is not "".
            if (NewShareContact != "")
            {
                // The track is captured before the await, so changing SelectedAudio while the
                // request runs does not change which item this call shares.
                var audio = SelectedAudio;
                try
                {
                    using (var dataService = _dataService)
                    {
                        // This SelectedAlbum is a local variable that hides the property, so
                        // setting it to null below leaves the SelectedAlbum property unchanged.
                        var SelectedAlbum = dataService.Albums().Where(a => a.Id == audio.AlbumId).FirstOrDefault();
                        InvitationResponse result = await HttpManager.AddPermissions(audio.ParId, SelectedAlbum.Name, NewShareContact, SendEmailOfInvitation);
                        if (result.value.Count > 0)
                        {
                            foreach (var r in result.value)
                            {
                                Permissions.Add(new PermissionData { Email = r.Invitation.Email, DisplayName = r.GrantedTo.User.DisplayName });
                                DataManager.AddPermission(r, SelectedAlbum.Id);
                            }
                        }
                        // Clearing the cache and notifying are posted to the main thread because
                        // bound lists change here.
                        InvokeOnMainThread(() =>
                        {
                            RecipientsField = null;
                            NotifyPropertyChanged("Permissions");
                            NotifyPropertyChanged("Recipients");
                        });

                        ShowMessage(this, string.Format("Shared {0} with {1}", SelectedAlbum.Name, NewShareContact));
                        SelectedAlbum = null;
                    }
                }
                catch (Exception)
                {
                    EndDialog(this, null);
                    ShowMessage(this, "Unexpected error");
                }
            }
        }

        /// <summary>
        /// The single-track variant: it sends the track's own Id and Name to
        /// HttpManager.AddPermissions and stores each returned permission against the track's id.
        /// </summary>
        public async void AddNewPermissionForAudio()
        {
            if (NewShareContact != "")
            {
                var audio = SelectedAudio;
                try
                {
                    using (var dataService = _dataService)
                    {
                        var SelectedAlbum = dataService.Albums().Where(a => a.Id == audio.AlbumId).FirstOrDefault();
                        InvitationResponse result = await HttpManager.AddPermissions(audio.Id, audio.Name, NewShareContact, SendEmailOfInvitation);
                        if (result.value.Count > 0)
                        {
                            foreach (var r in result.value)
                            {
                                Permissions.Add(new PermissionData { Email = r.Invitation.Email, DisplayName = r.GrantedTo.User.DisplayName });
                                DataManager.AddPermission(r, audio.Id);
                            }
                        }
                        ShowMessage(this, string.Format("Shared {0} with {1}", audio.Name, NewShareContact));
                    }
                    // Runs after the using block. The success message is shown inside the block,
                    // before this refresh is posted.
                    InvokeOnMainThread(() =>
                    {
                        RecipientsField = null;
                        NotifyPropertyChanged("Permissions");
                        NotifyPropertyChanged("Recipients");
                    });
                }
                catch (Exception)
                {
                    EndDialog(this, null);
                    ShowMessage(this, "Unexpected error");
                }
            }
        }

        private void AddNewAlbumShareContact(PermissionData item)
        {
            // The "Add new" placeholder is recognised by matching DisplayName and Id with
            // Permissions[0]; taps on other rows do nothing. Permissions must hold at least one
            // row, or indexing 0 throws.
            if (item.DisplayName == Permissions[0].DisplayName && item.Id == Permissions[0].Id)
            {
                LoadNewAlbumShareContactDialog(this, null);
            }
        }

        private void AddNewAudioShareContact(PermissionData item)
        {
            // The same placeholder test, raising the dialog event for a single track.
            if (item.DisplayName == Permissions[0].DisplayName && item.Id == Permissions[0].Id)
            {
                LoadNewAudioShareContactDialog(this, null);
            }
        }
        #region testDbAccess

        private string _value;

        public string Value
        {
            get { return _value; }
            // RaiseAndSetIfChanged stores the value and raises a change only when it differs.
            set { this.RaiseAndSetIfChanged(ref _value, value); }
        }

        public MvxCommand Save
        {
            get
            {
                // A new command object is created on each read of Save and of Load.
                return new MvxCommand(() => this.DoSave());
            }
        }

        public MvxCommand Load
        {
            get
            {
                return new MvxCommand(() => this.DoLoad());
            }
        }

        private void DoSave()
        {
        }

        private void DoLoad()
        {
            // The Load command starts a My Music sync.
            SyncFiles(MusicPlayerTypes.SyncType.MyMusic);
        }
        #endregion testDbAccess

        public void AddPurchase(Purchase purchase)
        {
            // Purchase storage is handled by PurchaseManager; these three methods only forward to
            // it.
            PurchaseManager.AddPurchase(purchase);
        }

        public List<Purchase> GetPurchases()
        {
            return PurchaseManager.GetPurchases();
        }

        public void DeletePurchases()
        {
            PurchaseManager.DeletePurchases();
        }

        #region sync

        public void GotoNowPlaying()
        {
            // Opens the album of the playing track. SelectedAudio must be set, since its AlbumId
            // is read directly.
            SelectedAlbum = DataManager.GetAlbum(SelectedAudio.AlbumId);
            AlbumDetailsVisible();
        }

        /// <summary>
        /// While the request is pending, Permissions holds only the "Add new" row. It is then
        /// replaced by the server's list for the track's folder (ParId) or for the track itself
        /// (Id). The "Add new" row is inserted again on the main thread so that index 0 is the row
        /// AddNew*ShareContact checks for, and Recipients is cleared to reload.
        /// </summary>
        public async void GetPermissions(bool permissionsForAlbum)
        {
            Permissions = new ObservableCollection<PermissionData>();
            Permissions.Insert(0, new PermissionData() { DisplayName = "Add new" });

            if (permissionsForAlbum)
            {
                Permissions = new ObservableCollection<PermissionData>(await HttpManager.GetPermissions(SelectedAudio.ParId));
            }
            else
            {
                Permissions = new ObservableCollection<PermissionData>(await HttpManager.GetPermissions(SelectedAudio.Id));
            }

            InvokeOnMainThread(() =>
            {
                Permissions.Insert(0, new PermissionData() { DisplayName = "Add new" });
                RecipientsField = null;
                NotifyPropertyChanged("Recipients");
            });
        }

        public bool DeleteSelectedPlaylists()
        {
            // Returns false on any exception; in that case the cache is not cleared and the ticks
            // stay as they were.
            try
            {
                PlayListManager.DeleteList(Playlists.Where(p => p.IsChecked).ToList());
                PlaylistsField = null;
                NotifyPropertyChanged("Playlists");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async void StopSharingSelectedItems()
        {
            bool hasError = false;
            try
            {
                // Deletes are awaited one at a time. A failed delete reports and unticks its row,
                // so only rows whose delete succeeded remain ticked.
                foreach (PermissionData item in Recipients.Where(r => r.IsChecked))
                {
                    bool result = await MvxSqlite.Managers.HttpManager.DeletePermissions(item.Id, item.SharedItemId);

                    if (result)
                    {
                        ShowMessage(this, item.AlbumName + item.AudioName + " Succeeded");
                    }
                    else
                    {
                        ShowMessage(this, item.AlbumName + item.AudioName + " Failed");
                        item.IsChecked = false;
                    }
                }
                InvokeOnMainThread(() =>
                {
                    // The rows still checked, those whose delete succeeded, are dropped from the list.
                    RecipientsField = new ObservableCollection<PermissionData>(Recipients.Where(r => !r.IsChecked).ToList());
                    NotifyPropertyChanged("Recipients");
                });
            }
            catch (Exception ex)
            {
                hasError = true;
                ShowMessage(this, ex.Message);
            }

            // After an exception, the server is queried once for each shared item that still has
            // ticked rows, then the cache is cleared so Recipients reloads. Three ticked rows over
            // two shared items give two GetPermissions calls.
            if (hasError)
            {
                // GroupBy with First keeps one row for each SharedItemId.
                foreach (var group in Recipients.Where(r => r.IsChecked).GroupBy(i => i.SharedItemId).Select(group => group.First()).ToList())
                {
                    await MvxSqlite.Managers.HttpManager.GetPermissions(group.SharedItemId);
                }

                InvokeOnMainThread(() =>
                {
                    RecipientsField = null;
                    NotifyPropertyChanged("Recipients");
                });
            }
        }

        void AddItemIntoPlaylist(PlayList item, Audio audio)
        {
            // Exceptions from PlayListManager are caught and dropped here, as in
            // AddItemIntoNewPlaylist.
            try
            {
                PlayListManager.AddPlaylistItem(audio.Id, item.Id);
            }
            catch (Exception)
            {
            }
        }

        void AddItemIntoNewPlaylist(string item, Audio audio)
        {
            try
            {
                PlayListManager.AddItemIntoNewPlaylist(audio.Id, item);
            }
            catch (Exception)
            {
            }
        }

        public async void PlayAudio(AudioData audio)
        {
            // The player, cover and selection are set before the network call, so the view changes
            // before the file info arrives.
            MediaPlayerVisible();
            Cover = (DataManager.GetAlbumArtBytes(audio.ParId));
            SelectedAudio = audio;
            PlayPauseSelected = true;

            // The saved mark starts again at 0 with the new track.
            OldPosition = 0;
            Position = 0;
            try
            {
                audio.FileInfo = await HttpManager.GetAudio(audio.Id);
            }
            catch (Exception)
            {
                // If fetching the file info fails, the method stops here with play/pause off;
                // StartPlayer is not raised and no settings are written.
                ShowMessage(this, "Connection failed");
                PlayPauseSelected = false;
                return;
            }

            // On the playlist page, its id is stored so playback is linked to that playlist.
            // SelectedPlayList must be set whenever CurrentPage is Page.PlayList.
            if (CurrentPage == (int)Page.PlayList)
            {
                SettingsService.SetValue(SettingsKey.PlaylistIsPlaying, SelectedPlayList.Id.ToString());
            }

            // The page playback started from is recorded, and the history index is reset to 0
            // before the player starts.
            PlayingListManager.PlayingPage = currentpage;
            PlayHistorytManager.currentHistoryId = 0;
            StartPlayer(this, audio);
        }

        public void HomeClicked()
        {
            // The title goes back to the tab name, then only the first visible level in this order
            // is closed. Example: album details opened from the Artist tab with the player
            // expanded. The first press returns to album details through ActiveSubmenu, the second
            // returns to the artist's albums, and the third returns to the tabs.
            SetActionBarTitle(this, new ActionBarHelper { Title = currentpage.ToString(), SubTitle = "" });
            if (MediaPlayerVisibility)
            {
                MediaPlayerCollapsed();
            }
            else if (AlbumDetailsVisibility)
            {
                AlbumDetailsCollapsed();
            }
            else if (ArtistAlbumsDetailsVisibility)
            {
                ArtistAlbumsDetailsCollapsed();
            }
            else if (GenreTracksVisibility)
            {
                GenreTracksCollapsed();
            }
            else if (PlayListTracksVisibility)
            {
                PlayListTracksCollapsed();
            }
        }
        //MediaPlayerVisibility  -->  when MediaPlayer is visible
        //SmallPlayerVisibility -->  when small player is visible (small player appears on the footer of the current visible page)
        //AlbumDetailsVisibility-->  when albumdetails is visible from Album page
        //ArtistAlbumsDetailsVisibility-->  when artistalbums page is visible from Artist page
        //GenreTracksVisibility-->  when genre page is visible from Genre page
        //PlayListTracksVisibility-->  when playlisttracks page is visible from PlayList page

        public void MediaPlayerVisible()
        {
            // Hides every detail page, the tabs and the small player. ActiveSubmenu is left as it
            // is, so MediaPlayerCollapsed can return to the page that was open underneath.
            AlbumDetailsVisibility = false;
            ArtistAlbumsDetailsVisibility = false;
            MediaPlayerVisibility = true;
            ViewPagerVisibility = false;
            PagerSlidingTabStripVisibility = false;
            SmallPlayerVisibility = false;
            GenreTracksVisibility = false;
            PlayListTracksVisibility = false;
        }

        public void MediaPlayerCollapsed()
        {
            // Each *Visible method also turns MediaPlayerVisibility off. None, and any other
            // value, shows the tabs with the small player.
            switch (ActiveSubmenu)
            {
                case ActiveSubmenu.None:
                    MediaPlayerVisibility = false;
                    ViewPagerVisibility = true;
                    PagerSlidingTabStripVisibility = true;
                    SmallPlayerVisibility = true;
                    break;
                case ActiveSubmenu.AlbumDetails:
                    AlbumDetailsVisible();
                    break;
                case ActiveSubmenu.ArtistAlbums:
                    ArtistAlbumsDetailsVisible();
                    break;
                case ActiveSubmenu.GenreTracks:
                    GenreTracksVisible();
                    break;
                case ActiveSubmenu.PlayListTracks:
                    PlayListTracksVisible();
                    break;
                default:
                    MediaPlayerVisibility = false;
                    ViewPagerVisibility = true;
                    PagerSlidingTabStripVisibility = true;
                    SmallPlayerVisibility = true;
                    break;
            }
        }

        public void AlbumDetailsCollapsed()
        {
            // ActiveSubmenu is already AlbumDetails here, so CurrentPage decides where to go back:
            // the Artist, Genres and PlayList tabs return to their list page, and other tabs
            // return to the tab view. The default branch leaves SmallPlayerVisibility as it is.
            switch (CurrentPage)
            {
                case (int)Page.Artist:
                    ArtistAlbumsDetailsVisible();
                    break;
                case (int)Page.Genres:
                    GenreTracksVisible();
                    break;
                case (int)Page.PlayList:
                    PlayListTracksVisible();
                    break;
                default:
                    ActiveSubmenu = ActiveSubmenu.None;
                    MediaPlayerVisibility = false;
                    ViewPagerVisibility = true;
                    PagerSlidingTabStripVisibility = true;
                    AlbumDetailsVisibility = false;
                    ArtistAlbumsDetailsVisibility = false;
                    break;
            }
        }

        public void ArtistAlbumsDetailsCollapsed()
        {
            // Returns to the tab view and resets ActiveSubmenu. The genre and playlist collapse
            // methods use this one as well. SmallPlayerVisibility is left unchanged.
            ActiveSubmenu = ActiveSubmenu.None;
            MediaPlayerVisibility = false;
            ViewPagerVisibility = true;
            PagerSlidingTabStripVisibility = true;
            AlbumDetailsVisibility = false;
            ArtistAlbumsDetailsVisibility = false;
            GenreTracksVisibility = false;
            PlayListTracksVisibility = false;
        }

        public void GenreTracksCollapsed()
        {
            ArtistAlbumsDetailsCollapsed();
        }

        public void PlayListTracksCollapsed()
        {
            ArtistAlbumsDetailsCollapsed();
        }

        public void AlbumDetailsVisible()
        {
            // ActiveSubmenu is set first so that a later MediaPlayerCollapsed comes back here.
            // SelectedAlbum must be non-null because its Name becomes the subtitle.
            ActiveSubmenu = ActiveSubmenu.AlbumDetails;
            MediaPlayerVisibility = false;
            ViewPagerVisibility = false;
            PagerSlidingTabStripVisibility = false;
            AlbumDetailsVisibility = true;
            ArtistAlbumsDetailsVisibility = false;
            SmallPlayerVisibility = true;
            GenreTracksVisibility = false;
            PlayListTracksVisibility = false;

            // The title depends on the tab: on the Artist tab it reads "Artist->Albums->Album",
            // otherwise "Albums->Album".
            if (CurrentPage == (int)Page.Artist)
            {
                SetActionBarTitle(this, new ActionBarHelper { Title = "Artist->Albums->Album", SubTitle = SelectedAlbum.Name });
            }
            else
            {
                SetActionBarTitle(this, new ActionBarHelper { Title = "Albums->Album", SubTitle = SelectedAlbum.Name });
            }
        }

        public void ArtistAlbumsDetailsVisible()
        {
            // SelectedArtist must be non-null for the subtitle read below.
            ActiveSubmenu = ActiveSubmenu.ArtistAlbums;
            MediaPlayerVisibility = false;
            ViewPagerVisibility = false;
            PagerSlidingTabStripVisibility = false;
            AlbumDetailsVisibility = false;
            ArtistAlbumsDetailsVisibility = true;
            SmallPlayerVisibility = true;
            GenreTracksVisibility = false;
            PlayListTracksVisibility = false;

            SetActionBarTitle(this, new ActionBarHelper { Title = "Artist->Albums", SubTitle = SelectedArtist.Name });
        }

        public void GenreTracksVisible()
        {
            // A null SelectedGenre is passed through as the subtitle without being read.
            ActiveSubmenu = ActiveSubmenu.GenreTracks;
            MediaPlayerVisibility = false;
            ViewPagerVisibility = false;
            PagerSlidingTabStripVisibility = false;
            AlbumDetailsVisibility = false;
            ArtistAlbumsDetailsVisibility = false;
            SmallPlayerVisibility = true;
            GenreTracksVisibility = true;
            PlayListTracksVisibility = false;

            SetActionBarTitle(this, new ActionBarHelper { Title = "Genre->Tracks", SubTitle = SelectedGenre });
        }

        public void PlayListTracksVisible()
        {
            // SelectedPlayList must be non-null because its Name becomes the subtitle.
            ActiveSubmenu = ActiveSubmenu.PlayListTracks;
            MediaPlayerVisibility = false;
            ViewPagerVisibility = false;
            PagerSlidingTabStripVisibility = false;
            AlbumDetailsVisibility = false;
            ArtistAlbumsDetailsVisibility = false;
            SmallPlayerVisibility = true;
            GenreTracksVisibility = false;
            PlayListTracksVisibility = true;

            SetActionBarTitle(this, new ActionBarHelper { Title = "Playlist->Tracks", SubTitle = SelectedPlayList.Name });
        }

        private void RatingOn()
        {
        }

        public void RatingOff()
        {
        }

        private void SyncOn()
        {
            // Turns the reset action off and shows the progress bar. SyncFilesSharedWithMe calls
            // this once for each share it syncs.
            CanReset = false;
            ProgressbarVisibility = true;
        }

        private void SyncOff()
        {
            // Turns the reset action back on and hides the progress bar.
            CanReset = true;
            ProgressbarVisibility = false;
        }

        /// <summary>
        /// Processes one page of changes and then calls itself again without awaiting, so each page
        /// runs in a new call. Example: a page with 20 items is stored, its token saved, and the
        /// next call starts. A page with no items and no DeltaLink ends the chain by importing
        /// playlists and hiding the progress bar. Every repeated call uses MyMusic.
        /// </summary>
        public async void SyncFiles(object o)
        {
            SyncOn();

            ItemDeltaCollectionResponse viewDeltaResponse = await HttpManager.GetDelta((MusicPlayerTypes.SyncType)o);
            try
            {
                if (viewDeltaResponse.Value.Count > 0)
                {
                    // The share id "" stores these items as the user's own rather than under a
                    // share.
                    await GetAlbumDataComplete("", viewDeltaResponse.Value);
                }
                // The token is saved on every page, empty or not.
                SettingsService.SetValue("deltatoken", viewDeltaResponse.Token);

                // The chain continues while the response has items or a DeltaLink, and ends only
                // when both are absent.
                if (viewDeltaResponse.DeltaLink != null || viewDeltaResponse.Value.Count > 0)
                {
                    SyncFiles(MusicPlayerTypes.SyncType.MyMusic);
                }
                else
                {
                    updatePlaylists();
                    SyncOff();
                }
            }
            catch (Exception ex)
            {
                // Any failure while processing a page ends the chain, and the progress bar is
                // hidden.
                SyncOff();
            }
        }

        /// <summary>
        /// Imports playlist files whose bytes were downloaded during sync. In the first pass,
        /// FileName ending in "pl" is read as SMIL XML. In the second pass, Name ending in "m3u" or
        /// "xspf" is read with M3UParser. Each entry is resolved to a track by file name. Bytes are
        /// then cleared so the query at the top skips the row next time. Finally the Playlists
        /// cache is cleared.
        /// </summary>
        async void updatePlaylists()
        {
            List<PlayList> playLists = _dataService.GetList<PlayList>("Select * from playlist where playlistbytes NOT NULL");
            if (playLists != null && playLists.Count() > 0)
            {
                foreach (var i in playLists)
                {
                    if (i.FileName.EndsWith("pl"))
                    {
                        // The stored bytes are read through a MemoryStream rather than from a
                        // file.
                        Stream s = new MemoryStream(i.PlaylistBytes);
                        string filter = "";
                        string Name = "";
                        using (IDataService dataService = _dataService)
                        {
                            // With DtdProcessing.Ignore, a DOCTYPE in the file is skipped instead
                            // of raising an exception. A file that is not well-formed XML is
                            // handled like one without a title.
                            XDocument playlistXml = null;
                            try
                            {
                                playlistXml = XDocument.Load(XmlReader.Create(s, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }));
                                Name = playlistXml.Element("smil").Element("head").Element("title").Value;
                            }
                            catch
                            {
                            }

                            // Only a playlist with a title has its media entries imported. Either
                            // way, its bytes are cleared below.
                            if (Name != "")
                            {
                                try
                                {
                                    foreach (XElement el in playlistXml.Descendants("media"))
                                    {
                                        // Media elements without a src attribute are skipped. The
                                        // src path may use either separator, which findAudio
                                        // handles.
                                        if (el.Attribute("src") != null)
                                        {
                                            filter = el.Attribute("src").Value;
                                            Audio _audio = findAudio(filter);
                                            if (_audio != null)
                                            {
                                                dataService.InsertPlayListItem(new PlayListItem { AudioId = _audio.Id, PlayListId = i.Id });
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // Imported: the file's bytes are dropped so the next sync does not add its
                        // items again.
                        i.PlaylistBytes = null;
                        _dataService.UpdatePlayList(i);
                    }
                }
            }
            using (IDataService dataService = _dataService)
            {
                if (playLists != null)
                {
                    foreach (var i in playLists)
                    {
                        try
                        {
                            // This pass selects by Name, not FileName. Rows that do not match
                            // continue here and keep their bytes.
                            if (!i.Name.EndsWith("m3u") && !i.Name.EndsWith("xspf"))
                            {
                                continue;
                            }
                            List<string> lines = new List<string>();
                            using (StreamReader reader = new StreamReader(new MemoryStream(i.PlaylistBytes)))
                            {
                                // Reads until Peek returns -1 at the end of the stream, keeping
                                // blank lines too.
                                while (reader.Peek() >= 0)
                                {
                                    string line = reader.ReadLine();
                                    lines.Add(line);
                                }
                            }
                            foreach (M3UFileInfo info in M3UParser.M3UParser.parse(lines.ToArray()))
                            {
                                string filter = info.Title;
                                // The parser's Title is matched as a file name: "01 Song" becomes
                                // "01 Song.mp3", while "01 Song.mp3" is kept as it is.
                                if (!filter.EndsWith(".mp3"))
                                {
                                    filter = filter + ".mp3";
                                }
                                Audio _audio = findAudio(filter);
                                if (_audio != null)
                                {
                                    dataService.InsertPlayListItem(new PlayListItem { AudioId = _audio.Id, PlayListId = i.Id });
                                }
                            }
                        }
                        catch
                        {
                        }
                        // These lines come after the empty catch, so even a file that failed to
                        // parse has its bytes cleared and is not read again.
                        i.PlaylistBytes = null;
                        _dataService.UpdatePlayList(i);
                    }
                }
            }
            PlaylistsField = null;
            NotifyPropertyChanged("Playlists");
        }

        /// <summary>
        /// The track whose file name equals the last segment of a playlist entry's path: "..\Music\A\01 Song.mp3"
        /// finds "01 Song.mp3".
        /// </summary>
        Audio findAudio(string path)
        {
            // Splitting on both separators handles both path styles. A name with no separator
            // comes back whole, so "Song.mp3" stays "Song.mp3".
            string name = path.Split('/', '\\').Last();
            return _dataService.Audios().Where(a => a.Name == name).FirstOrDefault();
        }

        /// <summary>
        /// Uses a mark-and-sweep pattern. Every share in the response is stamped with a new GUID,
        /// and only shares whose eTag or cTag differ from the stored ones are synced. Shares left
        /// with an older stamp are no longer in the response and are deleted with their tracks,
        /// links and albums. The per-share syncs are async void and are not awaited, so the sweep
        /// and the final SyncOff run while those syncs may still be fetching.
        /// </summary>
        public async void GetSharedWithMe()
        {
            try
            {
                ItemDeltaCollectionResponse response = await HttpManager.GetSharedWithMe();

                if (response.Value.Count > 0)
                {
                    using (IDataService dataService = _dataService)
                    {
                        // A new value on each call, so stamps left by earlier calls never match
                        // it.
                        string check = Guid.NewGuid().ToString();

                        foreach (FileInfoOD share in response.Value)
                        {
                            // A share seen for the first time is inserted with empty eTag, cTag
                            // and DeltaToken. Because its stored tags are empty, the loop below
                            // finds them different from the response and syncs it.
                            if (dataService.Shares().Where(sh => sh.Id == share.Id).Count() == 0)
                            {
                                Share dbShare = new Share { Id = share.Id, eTag = "", cTag = "", Checked = check, DeltaToken = "" };
                                dataService.InsertShare(dbShare);
                            }
                        }

                        int i = 0;
                        foreach (FileInfoOD item in response.Value)
                        {
                            bool syncoff = false;
                            // Only the last item gets syncoff true: with three items, i becomes 1,
                            // 2 and 3, and only the third matches the count.
                            if (++i == response.Value.Count)
                            {
                                syncoff = true;
                            }

                            // First() finds the row because any missing share was inserted in the
                            // loop above.
                            Share currentShare = dataService.Shares().Where(sh => sh.Id == item.Id).First();
                            currentShare.Checked = check;
                            dataService.UpdateShare(currentShare);
                            if (currentShare.eTag != item.eTag || currentShare.cTag != item.cTag)
                            {
                                SyncFilesSharedWithMe(item.RemoteItem.Id, item.cTag, item.eTag, currentShare, syncoff);
                            }
                        }

                        if (dataService.Shares().Where(sh => sh.Checked != check).Count() > 0)
                        {
                            foreach (Share sh1 in dataService.Shares().Where(sh => sh.Checked != check))
                            {
                                // The share row is deleted first. Each of its tracks then has its
                                // playing-list, playlist and smart-playlist links removed before
                                // the track rows themselves are deleted.
                                dataService.DeleteShare(sh1);

                                try
                                {
                                    if (dataService.Audios().Where(a => a.ShareId == sh1.Id).Count() > 0)
                                    {
                                        foreach (Audio audio in dataService.Audios().Where(a => a.ShareId == sh1.Id))
                                        {
                                            if (dataService.PlayingLists().Where(p => p.AudioId == audio.Id).Count() > 0)
                                            {
                                                dataService.DeletePlayingList(dataService.PlayingLists().Where(p => p.AudioId == audio.Id));
                                            }
                                            if (dataService.PlayListItems().Where(p => p.AudioId == audio.Id).Count() > 0)
                                            {
                                                dataService.DeletePlayListItem(dataService.PlayListItems().Where(p => p.AudioId == audio.Id));
                                            }
                                            if (dataService.SmartPlayListAudios().Where(p => p.AudioId == audio.Id).Count() > 0)
                                            {
                                                dataService.DeleteSmartPlayListAudio(dataService.SmartPlayListAudios().Where(p => p.AudioId == audio.Id));
                                            }
                                        }
                                        dataService.DeleteAudio(dataService.Audios().Where(a => a.ShareId == sh1.Id));
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Albums of the share are deleted in a separate try, so this still
                                // runs if track deletion threw.
                                try
                                {
                                    if (dataService.Albums().Where(a => a.ShareId == sh1.Id).Any())
                                    {
                                        dataService.DeleteAlbum(dataService.Albums().Where(a => a.ShareId == sh1.Id));
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
                else
                {
                    SyncOff();
                }
            }
            catch (Exception)
            {
                SyncOff();
            }
            // Runs on every path, including after errors, to remove albums for UserInfoId that are
            // left with no tracks.
            DataManager.RemoveEmptyAlbums(UserInfoId);
            SyncOff();
        }

        /// <summary>
        /// Pulls the changes of one shared folder, starting from the DeltaToken stored on its
        /// share. A WebException is handed to DataManager.RemoveShare together with the folder id
        /// that the remote item's tracks and albums carry as ParId.
        /// </summary>
        async void SyncFilesSharedWithMe(string RemoteItemId, string cTag, string eTag, Share share, bool syncoff)
        {
            // Turns the progress bar on for each share. Only the call passed syncoff true turns it
            // off again.
            SyncOn();
            ItemDeltaCollectionResponse response = null;
            try
            {
                // Changes are fetched from the share's stored DeltaToken, which is empty for a
                // share that has just been inserted.
                response = await HttpManager.GetFilesSharedWithMe(RemoteItemId, share.DeltaToken);
            }
            catch (WebException ex)
            {
                // A WebException is passed to DataManager.RemoveShare with the folder id from
                // IdHelper.GetBigFolderId.
                DataManager.RemoveShare(ex, IdHelper.GetBigFolderId(RemoteItemId));
            }
            catch (Exception)
            {
            }

            try
            {
                // If the fetch failed, response is still null, so reading it throws inside this
                // try and its catch skips the update. The token, eTag and cTag are saved only for
                // a response with items and a token. A share with an empty change page keeps its
                // old tags and is compared again on the next GetSharedWithMe.
                if (response.Value.Count > 0)
                {
                    await GetAlbumDataComplete(share.Id, response.Value);
                    using (IDataService dataService = _dataService)
                    {
                        if (response.Token != null)
                        {
                            // The share is read again by id and updated only if the row still
                            // exists.
                            if (dataService.Shares().Where(sh => sh.Id == share.Id).Count() > 0)
                            {
                                Share currentShare = dataService.Shares().Where(sh => sh.Id == share.Id).First();
                                currentShare.DeltaToken = response.Token;
                                currentShare.eTag = eTag;
                                currentShare.cTag = cTag;
                                dataService.UpdateShare(currentShare);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            if (syncoff)
            {
                SyncOff();
            }
        }

        public void loadArtists()
        {
            using (IDataService dataService = _dataService)
            {
                try
                {
                    dataService.Dispose();
                }
                catch
                {
                }
            }
        }

        #endregion sync

        #region utilityMethods

        /// <summary>
        /// Stores one page of change items. It first rewrites the ids of the items in place. A pass
        /// over named items then records folders, fetches permissions for shared items and
        /// downloads playlist files. A second pass over audio items, sorted by track number, either
        /// removes deleted tracks or inserts and updates their artist, album and track rows. Errors
        /// are caught inside, and it returns true when done.
        /// </summary>
        public async Task<bool> GetAlbumDataComplete(string shareId, List<FileInfoOD> albumList)
        {
            using (IDataService dataService = _dataService)
            {
                // The user id is read from settings here and stamped as UserLiveId on every row
                // written below.
                string userInfoId = SettingsService.GetValue("userInfo_Id");
                try
                {
                    // Artists with no name are removed before any new rows are added.
                    if (dataService.Artists().Where(u => u.Name == null || u.Name == "").Count() > 0)
                    {
                        dataService.DeleteArtist(dataService.Artists().Where(u => u.Name.Length < 1));
                    }
                    foreach (FileInfoOD item in albumList)
                    {
                        if (item.Parent != null)
                        {
                            // Ids are changed in place, so the caller's list sees them too.
                            // Parents become "folder." plus IdHelper.GetBigId of the raw id, and
                            // items become "file." or "folder." the same way. One try covers the
                            // whole loop, so an exception leaves later items with their raw ids.
                            item.Parent.Id = "folder." + IdHelper.GetBigId(item.Parent.Id);
                        }

                        if (item.File != null)
                        {
                            item.Id = "file." + IdHelper.GetBigId(item.Id);
                        }
                        else if (item.Folder != null)
                        {
                            item.Id = "folder." + IdHelper.GetBigId(item.Id);
                        }

                        if (item.CreatedBy != null)
                        {
                            // The creator's user id is passed through IdHelper.GetId before it is
                            // stored on rows.
                            item.CreatedBy.User.Id = IdHelper.GetId(item.CreatedBy.User.Id);
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Holds the album name last updated in the else branch below, so consecutive
                // tracks of an existing album update it only once. Sorting by track number can
                // interleave albums (track 1 of A, track 1 of B, track 2 of A), and then each
                // change of album updates again.
                string isPreviousAlbum = "";
                try
                {
                    foreach (FileInfoOD info in albumList.Where(i => i.Name != null))
                    {
                        try
                        {
                            if (info.Folder != null)
                            {
                                // A folder is inserted once and is not updated on later syncs.
                                if (dataService.SFolders().Where(u => u.Id == info.Id).Count() > 0)
                                { }
                                else
                                {
                                    dataService.InsertSFolder(new SFolder
                                    {
                                        Id = info.Id,
                                        UserName = info.CreatedBy.User.DisplayName,
                                        UserId = info.CreatedBy.User.Id,
                                        ParId = (info.Parent != null) ? info.Parent.Id : "",
                                        Name = info.Name,
                                        UserLiveId = userInfoId
                                    });
                                }
                                if (info.Shared != null)
                                {
                                    await MvxSqlite.Managers.HttpManager.GetPermissions(info.Id);

                                    RecipientsField = null;
                                    NotifyPropertyChanged("Recipients");
                                }
                            }

                            // Items whose names contain a playlist extension are downloaded
                            // through HttpManager.getPlaylist, and updatePlaylists imports them
                            // after the sync ends.
                            if (info.Name.Contains(".wpl") || info.Name.Contains(".zpl") || info.Name.Contains(".m3u") || info.Name.Contains(".m3u8") || info.Name.Contains(".xspf"))
                            {
                                await MvxSqlite.Managers.HttpManager.getPlaylist(info.Id, info.Name);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Only items with audio metadata reach this loop, sorted by track number.
                    foreach (FileInfoOD info in albumList.Where(i => i.Name != null && i.Audio != null).OrderBy(i => i.Audio.Track))
                    {
                        // The artist name falls back from AlbumArtist to Artist to "Unknown
                        // Artist". A track with only Artist "X" is filed under "X".
                        string artistName;
                        if (!string.IsNullOrEmpty(info.Audio.AlbumArtist))
                        {
                            artistName = info.Audio.AlbumArtist;
                        }
                        else if (!string.IsNullOrEmpty(info.Audio.Artist))
                        {
                            artistName = info.Audio.Artist;
                        }
                        else
                        {
                            artistName = "Unknown Artist";
                        }

                        // A deleted track is removed only if it is stored. Its playing-list,
                        // playlist and smart-playlist links, and the permissions stored under its
                        // id, are removed before the track row.
                        if (info.Deleted != null)
                        {
                            if (dataService.Audios().Where(a => a.Id == info.Id).Count() > 0)
                            {
                                var audio = dataService.Audios().Where(u => u.Id == info.Id).FirstOrDefault();
                                if (dataService.PlayingLists().Where(p => p.AudioId == info.Id).Count() > 0)
                                {
                                    dataService.DeletePlayingList(dataService.PlayingLists().Where(p => p.AudioId == info.Id));
                                }
                                if (dataService.PlayListItems().Where(p => p.AudioId == info.Id).Count() > 0)
                                {
                                    dataService.DeletePlayListItem(dataService.PlayListItems().Where(p => p.AudioId == info.Id));
                                }
                                if (dataService.SmartPlayListAudios().Where(p => p.AudioId == info.Id).Count() > 0)
                                {
                                    dataService.DeleteSmartPlayListAudio(dataService.SmartPlayListAudios().Where(p => p.AudioId == info.Id));
                                }
                                if (dataService.Permissions().Where(p => p.ShareId == info.Id).Count() > 0)
                                {
                                    dataService.DeletePermission(dataService.Permissions().Where(p => p.ShareId == info.Id));
                                }
                                dataService.DeleteAudio(audio);
                                // The album is removed when its last track has gone.
                                if (dataService.Audios().Where(a => a.AlbumId == audio.AlbumId).Count() <= 0)
                                {
                                    var album = dataService.Albums().Where(a => a.Id == audio.AlbumId).FirstOrDefault();
                                    dataService.DeleteAlbum(album);
                                }
                                if (artistName != "")
                                {
                                    // The artist is removed only when no album still names it.
                                    if (dataService.Albums().Where(a => a.ArtistName == artistName).Count() <= 0)
                                    {
                                        var artist = dataService.Artists().Where(a => a.Name == artistName).FirstOrDefault();
                                        if (artist != null)
                                        {
                                            dataService.DeleteArtist(artist);
                                            // Once the artist is gone from Artists, the cached
                                            // lists are cleared, so their next read reloads from
                                            // the database.
                                            if (!Artists.Any(a => a.Name == artistName))
                                            {
                                                AlbumsField = null;
                                                GenresField = null;
                                                TracksField = null;
                                                NotifyPropertyChanged("Artists");
                                                NotifyPropertyChanged("Genres");
                                                NotifyPropertyChanged("Albums");
                                                NotifyPropertyChanged("Audios");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A new artist takes the Id of the first track seen for it. It is
                            // inserted only if neither its name nor that id is already stored. The
                            // caches are cleared so the lists reload.
                            if (dataService.Artists().Where(a => a.Name == artistName).Count() <= 0)
                            {
                                if (dataService.Artists().Where(a => a.Id == info.Id).Count() <= 0)
                                {
                                    Artist artistData = new Artist
                                    {
                                        Id = info.Id,
                                        UserName = info.CreatedBy.User.DisplayName,
                                        UserId = info.CreatedBy.User.Id,
                                        Name = artistName,
                                        UserLiveId = userInfoId
                                    };
                                    dataService.InsertArtist(artistData);
                                    AlbumsField = null;
                                    GenresField = null;
                                    TracksField = null;
                                    NotifyPropertyChanged("Artists");
                                    NotifyPropertyChanged("Genres");
                                    NotifyPropertyChanged("Albums");
                                    NotifyPropertyChanged("Audios");
                                }
                            }

                            // An empty album name becomes "Unknown Album", changed on the item
                            // itself, so the lookups below use that name.
                            if (info.Audio.Album == null || info.Audio.Album == "")
                            {
                                info.Audio.Album = "Unknown Album";
                            }
                            // Looked up by name; the artist was inserted above if it was missing.
                            Artist selectedArtist2 = dataService.Artists().Where(a => a.Name == artistName).First();
                            // An album is identified by name, parent folder, creator and signed-in
                            // user, so the same album name in two folders gives two albums.
                            if (dataService.Albums().Where(u => u.Name == info.Audio.Album && u.ParId == info.Parent.Id && u.UserId == info.CreatedBy.User.Id && u.UserLiveId == userInfoId).Count() <= 0)
                            {
                                try
                                {
                                    // The first thumbnail, if any, goes to DataManager.GetAlbumArt
                                    // before the album row is inserted. The album takes the Id of
                                    // its first track.
                                    var imageBytes = info.Thumbnails.Count > 0 ? info.Thumbnails[0] : null;
                                    await DataManager.GetAlbumArt(info.Parent.Id, info.Id, imageBytes);
                                    Album album = new Album
                                    {
                                        Id = info.Id,
                                        UserName = info.CreatedBy.User.DisplayName,
                                        UserId = info.CreatedBy.User.Id,
                                        Name = info.Audio.Album,
                                        ArtistId = selectedArtist2.Id,
                                        ArtistName = artistName,
                                        ParId = info.Parent.Id,
                                        UserLiveId = userInfoId,
                                        ShareId = shareId
                                    };
                                    dataService.InsertAlbum(album);

                                    NotifyPropertyChanged("Albums");
                                    NotifyPropertyChanged("Artists");
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // An existing album is rewritten with this track's artist, folder
                                // and share id, skipped when the same album was just updated.
                                if (info.Audio.Album != isPreviousAlbum)
                                {
                                    var b = dataService.Albums().Where(u => u.Name == info.Audio.Album && u.ParId == info.Parent.Id && u.UserId == info.CreatedBy.User.Id && u.UserLiveId == userInfoId).First();
                                    b.UserName = info.CreatedBy.User.DisplayName;
                                    b.UserId = info.CreatedBy.User.Id;
                                    b.Name = info.Audio.Album;
                                    b.ArtistId = selectedArtist2.Id;
                                    b.ArtistName = artistName;
                                    b.ParId = info.Parent.Id;
                                    b.UserLiveId = userInfoId;
                                    b.ShareId = shareId;
                                    dataService.UpdateAlbum(b);

                                    isPreviousAlbum = info.Audio.Album;
                                }
                            }

                            // For a shared file, its permissions are fetched and the Recipients
                            // cache is cleared so it reloads.
                            if (info.Shared != null)
                            {
                                await MvxSqlite.Managers.HttpManager.GetPermissions(info.Id);

                                RecipientsField = null;
                                NotifyPropertyChanged("Recipients");
                            }

                            // The album row matched with the same four-field key gives the track
                            // its AlbumId.
                            Album album2 = new Album();
                            if (info.Audio.Album != null)
                            {
                                album2 = dataService.Albums().Where(u => u.Name == info.Audio.Album && u.ParId == info.Parent.Id && u.UserId == info.CreatedBy.User.Id && u.UserLiveId == userInfoId).First();
                            }

                            // An empty title falls back to the file name before its first dot: "01
                            // Song.mp3" gives "01 Song", and "Mr. X.mp3" gives "Mr".
                            string trackname = info.Audio.Title;
                            if (trackname == "" || trackname == null)
                                trackname = info.Name.Split('.')[0].ToString();

                            // A track is inserted when its id is new, and otherwise every field is
                            // rewritten from the item.
                            if (dataService.Audios().Where(u => u.Id == info.Id).Count() <= 0)
                            {
                                Audio track = new Audio
                                {
                                    Id = info.Id,
                                    Artist = info.Audio.Artist,
                                    AlbumName = info.Audio.Album,
                                    Title = trackname,
                                    UserName = info.CreatedBy.User.DisplayName,
                                    UserId = info.CreatedBy.User.Id,
                                    Name = info.Name,
                                    Source = info.WebUrl,
                                    Description = info.Description,
                                    Count = info.Audio.TrackCount,
                                    Link = info.WebUrl,
                                    LocalPath = "",
                                    CreatedTime = info.CreatedDateTime,
                                    UpdatedTime = info.LastModifiedDateTime,
                                    AlbumId = album2.Id,
                                    Album_artist = info.Audio.AlbumArtist,
                                    Genre = info.Audio.Genre,
                                    Duration = info.Audio.Duration.ToString(),
                                    Track = info.Audio.Track,
                                    LocalPicture = "",
                                    ParId = info.Parent.Id,
                                    UserLiveId = userInfoId,
                                    ShareId = shareId
                                };
                                dataService.InsertAudio(track);
                            }
                            else
                            {
                                // The existing row is taken only if it belongs to this share or
                                // has no share.
                                var existingTrack = dataService.Audios().Where(u => u.Id == info.Id && (u.ShareId == shareId || u.ShareId == "" || u.ShareId == null)).First();
                                existingTrack.Id = info.Id;
                                existingTrack.Artist = info.Audio.Artist;
                                existingTrack.AlbumName = info.Audio.Album;
                                existingTrack.Title = trackname;
                                existingTrack.UserName = info.CreatedBy.User.DisplayName;
                                existingTrack.UserId = info.CreatedBy.User.Id;
                                existingTrack.Name = info.Name;
                                existingTrack.Source = info.WebUrl;
                                existingTrack.Description = info.Description;
                                existingTrack.Count = info.Audio.TrackCount;
                                existingTrack.Link = info.WebUrl;
                                existingTrack.LocalPath = "";
                                existingTrack.CreatedTime = info.CreatedDateTime;
                                existingTrack.UpdatedTime = info.LastModifiedDateTime;
                                existingTrack.AlbumId = album2.Id;
                                existingTrack.Album_artist = info.Audio.AlbumArtist;
                                existingTrack.Genre = info.Audio.Genre;
                                existingTrack.Duration = info.Audio.Duration.ToString();
                                existingTrack.Track = info.Audio.Track;
                                existingTrack.LocalPicture = "";
                                existingTrack.ParId = info.Parent.Id;
                                existingTrack.UserLiveId = userInfoId;
                                existingTrack.ShareId = shareId;
                                dataService.UpdateAudio(existingTrack);
                            }
                        }
                    }
                    dataService.Dispose();
                }
                catch
                {
                }
            }
            return true;
        }

        public void ResetDatabase()
        {
            try
            {
                // The database is reset first. If that throws, the caches keep their old contents
                // and the message is shown.
                _dataService.ResetDatabase();

                // After the reset each cached list is set to null, so its next read queries the
                // empty database. Artists only raises its notification, and Playlists has no setter.
                Artists = null;
                Tracks = null;
                Albums = null;
                Genres = null;
                FavoriteTracks = null;
                Recipients = null;
                PlaylistsField = null;
                NotifyPropertyChanged("Playlists");
                SelectedAudio = null;
            }
            catch (Exception ex)
            {
                ShowMessage(this, ex.Message);
            }
        }

        #endregion utilityMethods

        #region notifyUi

        /// <summary>
        /// Nothing is raised without a subscriber. Exceptions thrown by handlers are caught and
        /// dropped, so a failing handler does not stop the setter that called this.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                try
                {
                    PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
                }
                catch
                {
                }
            }
        }

        #endregion notifyUi

        public void GetRecipientsAsync()
        {
            // Runs DataManager.GetRecipients on a thread-pool thread while the caller blocks on
            // Result until it finishes. The assignment, which raises "Recipients", is posted to
            // the main thread.
            ObservableCollection<PermissionData> response = Task.Run(() => DataManager.GetRecipients()).Result;
            InvokeOnMainThread(() =>
            {
                Recipients = response;
            });
        }

        public void GetTracksAsync()
        {
            // The same blocking pattern for tracks; assigning Tracks notifies only if the
            // collection instance differs.
            ObservableCollection<AudioData> response = Task.Run(() => DataManager.GetTracks()).Result;
            InvokeOnMainThread(() =>
            {
                Tracks = response;
            });
        }

        public void GetAlbumsAsync()
        {
            // The same pattern for the albums of UserInfoId.
            ObservableCollection<AlbumData> response = Task.Run(() => DataManager.GetAlbums(UserInfoId)).Result;
            InvokeOnMainThread(() =>
            {
                Albums = response;
            });
        }
    }
}
