// Stand-in for the OneDrive REST API and its sign-in/token service, used in place of the real service, which cannot be reached here.
// This part: the drives (real files under the root folder), item JSON, tags (TagLibSharp), thumbnails and delta tokens.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace OneDrive;

public partial class DriveServer
{
    class Entry { public bool Dir; public long Size, Ticks; }
    class Change { public int Ver; public bool Deleted; public JsonObject Last; }
    class State { public int Ver; public Dictionary<string, Entry> Snap = new Dictionary<string, Entry>(); public Dictionary<string, Change> Log = new Dictionary<string, Change>(); }
    class Info { public string Album, AlbumArtist, Artist, Title, Genre; public int Track, TrackCount; public long Duration; public byte[] Pic; }

    readonly Dictionary<string, State> states = new Dictionary<string, State>(StringComparer.OrdinalIgnoreCase);
    static readonly ConcurrentDictionary<string, Info> infos = new ConcurrentDictionary<string, Info>();
    static readonly string[] AudioExt = { ".mp3", ".m4a", ".wma", ".flac", ".ogg", ".wav" }, ImageExt = { ".jpg", ".jpeg", ".png" };

    public static string UserId(string email) => Hash(email.Trim().ToLowerInvariant()).Substring(0, 16).ToLowerInvariant();
    static string Display(string email) { int i = email.IndexOf('@'); return i < 0 ? email : email.Substring(0, i); }
    static string Hash(string s) => Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(s)));
    static long Num(string rel) => (long)(BitConverter.ToUInt32(SHA1.HashData(Encoding.UTF8.GetBytes(rel)), 0) & 0x7FFFFFFF) + 1;
    /// <summary>
    /// Item ids are built from the owner and a hash of the item's relative path, so renaming or
    /// moving a file gives it a new id, unlike the real service, whose ids survive moves.
    /// </summary>
    static string Id(string owner, string rel) => UserId(owner).ToUpperInvariant() + "!" + Num(rel);
    static string Iso(DateTime t) => t.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
    static bool Is(string p, string[] exts) => exts.Contains(Path.GetExtension(p).ToLowerInvariant());
    static string Parent(string rel) { int i = rel.LastIndexOf('/'); return i < 0 ? "" : rel.Substring(0, i); }

    IEnumerable<string> Users() => Directory.Exists(root) ? Directory.GetDirectories(root).Select(Path.GetFileName) : Enumerable.Empty<string>();
    string Full(string owner, string rel) => rel == "" ? Path.Combine(root, owner) : Path.Combine(root, owner, rel);

    // An id "USERID!N" (any case) -> (owner folder, path relative to the drive); (null, null) if none.
    (string, string) Find(string id)
    {
        int i = id.IndexOf('!');
        if (i < 0 || !long.TryParse(id.Substring(i + 1), out long n)) return (null, null);
        string uid = id.Substring(0, i).ToLowerInvariant(), owner = Users().FirstOrDefault(u => UserId(u) == uid), rel = null;
        if (owner == null) return (null, null);
        var st = Scan(owner);
        lock (st) rel = st.Snap.Keys.FirstOrDefault(k => Num(k) == n);
        return rel == null ? (null, null) : (owner, rel);
    }

    // Scans the user's drive and records what changed since the last scan under a new version.
    State Scan(string owner)
    {
        State st;
        lock (states) if (!states.TryGetValue(owner, out st)) states[owner] = st = new State();
        lock (st)
        {
            var top = new DirectoryInfo(Full(owner, ""));
            var now = new Dictionary<string, Entry> { [""] = new Entry { Dir = true, Ticks = top.LastWriteTimeUtc.Ticks } };
            foreach (var f in top.EnumerateFileSystemInfos("*", SearchOption.AllDirectories))
            {
                try { now[Path.GetRelativePath(top.FullName, f.FullName).Replace('\\', '/')] = new Entry { Dir = f is DirectoryInfo, Size = f is FileInfo fi ? fi.Length : 0, Ticks = f.LastWriteTimeUtc.Ticks }; }
                catch (IOException) { }
            }
            var changed = now.Where(kv => !st.Snap.TryGetValue(kv.Key, out var o) || o.Dir != kv.Value.Dir || o.Size != kv.Value.Size || o.Ticks != kv.Value.Ticks).Select(kv => kv.Key).ToList();
            var gone = st.Snap.Keys.Where(k => !now.ContainsKey(k)).ToList();
            if (changed.Count + gone.Count == 0) return st;
            st.Ver++;
            foreach (var k in changed)
            {
                JsonObject last = null;
                try { last = Item(owner, k); } catch (IOException) { }
                st.Log[k] = new Change { Ver = st.Ver, Last = last };
            }
            foreach (var k in gone) st.Log[k] = new Change { Ver = st.Ver, Deleted = true, Last = st.Log[k].Last };
            st.Snap = now;
            return st;
        }
    }

    // A delta page of the item rel (folder: everything at or below it; file: the file) after token tok.
    JsonObject Delta(string owner, string rel, string tok, string self)
    {
        var st = Scan(owner);
        lock (st)
        {
            // Delta tokens here are plain version numbers, not the real service's opaque strings;
            // a token that does not parse, or lies outside 0 to the current version, yields a full
            // listing of the item.
            int t = int.TryParse(tok, out int v) && v >= 0 && v <= st.Ver ? v : -1;
            bool isDir = st.Snap.TryGetValue(rel, out var e) && e.Dir;
            bool In(string k) => Within(k, rel) && (t < 0 || k != rel || !isDir);
            var keys = t < 0 ? st.Snap.Keys.Where(In) : st.Log.Where(kv => kv.Value.Ver > t && In(kv.Key)).Select(kv => kv.Key);
            var arr = new JsonArray();
            foreach (var k in keys.OrderBy(k => k, StringComparer.Ordinal).ToList())
            {
                var ch = st.Log[k];
                JsonObject it = null;
                if (!ch.Deleted) try { it = Item(owner, k); } catch (IOException) { }
                if (it == null && ch.Last != null) { it = (JsonObject)ch.Last.DeepClone(); it["deleted"] = new JsonObject { ["state"] = "deleted" }; }
                if (it != null) arr.Add(it);
            }
            // Every change comes back in a single page and no @odata.nextLink is ever set, whereas
            // the real service splits large delta results into pages.
            var o = new JsonObject { ["value"] = arr, ["@delta.token"] = st.Ver.ToString(CultureInfo.InvariantCulture) };
            if (arr.Count > 0) o["@odata.deltaLink"] = self + "?token=" + st.Ver;
            return o;
        }
    }

    JsonObject Item(string owner, string rel)
    {
        string p = Full(owner, rel);
        bool dir = Directory.Exists(p);
        FileSystemInfo fi = dir ? new DirectoryInfo(p) : new FileInfo(p);
        if (!fi.Exists) throw new FileNotFoundException(p);
        var (tag, size) = Sum(p, dir);
        string id = Id(owner, rel);
        var o = new JsonObject
        {
            ["id"] = id, ["name"] = rel == "" ? "root" : Path.GetFileName(rel), ["webUrl"] = BaseUrl + "web/" + id,
            ["createdDateTime"] = Iso(fi.CreationTimeUtc), ["lastModifiedDateTime"] = Iso(fi.LastWriteTimeUtc),
            ["eTag"] = "e" + tag, ["cTag"] = "c" + tag, ["size"] = size, ["createdBy"] = UserJson(owner),
        };
        if (rel != "") o["parentReference"] = new JsonObject { ["driveId"] = UserId(owner), ["id"] = Id(owner, Parent(rel)) };
        if (IsShared(owner, rel)) o["shared"] = new JsonObject { ["scope"] = "users" };
        if (dir) { o["folder"] = new JsonObject { ["childCount"] = Directory.EnumerateFileSystemEntries(p).Count() }; return o; }
        o["file"] = new JsonObject { ["mimeType"] = Mime(p) };
        if (Is(p, AudioExt))
        {
            var a = Read(p);
            o["audio"] = new JsonObject
            {
                ["album"] = a.Album, ["albumArtist"] = a.AlbumArtist, ["artist"] = a.Artist, ["title"] = a.Title, ["genre"] = a.Genre,
                ["track"] = a.Track, ["trackCount"] = a.TrackCount, ["duration"] = a.Duration,
            };
        }
        var thumbs = new JsonArray();
        var pic = Pic(p);
        if (pic != null)
        {
            var (w, h) = Dims(pic);
            // All three sizes point at the same unscaled picture with its own width and height,
            // while the real service serves scaled thumbnails.
            JsonObject T() => new JsonObject { ["url"] = BaseUrl + "thumbnail/" + id, ["width"] = w, ["height"] = h };
            thumbs.Add(new JsonObject { ["id"] = "0", ["large"] = T(), ["medium"] = T(), ["small"] = T() });
        }
        o["thumbnails"] = thumbs;
        return o;
    }

    // Tag (hash over paths, sizes, write times) and total size of a file or of everything below a folder.
    static (string, long) Sum(string p, bool dir)
    {
        var sb = new StringBuilder();
        long size = 0;
        var all = dir ? new DirectoryInfo(p).EnumerateFileSystemInfos("*", SearchOption.AllDirectories).OrderBy(f => f.FullName, StringComparer.Ordinal) : new[] { (FileSystemInfo)new FileInfo(p) }.AsEnumerable();
        foreach (var f in all)
        {
            long l = f is FileInfo fi ? fi.Length : 0;
            size += l;
            sb.Append(Path.GetRelativePath(p, f.FullName)).Append('|').Append(l).Append('|').Append(f.LastWriteTimeUtc.Ticks).Append('\n');
        }
        // eTag and cTag come from the same hash, so both change together, whereas the real service
        // changes the cTag only when the content changes.
        return (Hash(sb.ToString()).Substring(0, 24), size);
    }

    static Info Read(string p)
    {
        var f = new FileInfo(p);
        return infos.GetOrAdd(p + "|" + f.Length + "|" + f.LastWriteTimeUtc.Ticks, _ =>
        {
            var i = new Info();
            try
            {
                using var t = TagLib.File.Create(p);
                var g = t.Tag;
                i.Album = g.Album; i.AlbumArtist = g.FirstAlbumArtist; i.Artist = g.FirstPerformer; i.Title = g.Title; i.Genre = g.FirstGenre;
                i.Track = (int)g.Track; i.TrackCount = (int)g.TrackCount;
                i.Duration = (long)(t.Properties?.Duration.TotalMilliseconds ?? 0);
                if (g.Pictures?.Length > 0) i.Pic = g.Pictures[0].Data.Data;
            }
            catch (Exception) { }
            return i;
        });
    }

    // Picture of an audio file (embedded, else an image beside it) or of a folder (an image in it); null when none.
    static byte[] Pic(string p)
    {
        if (Directory.Exists(p)) return Image(p);
        if (!File.Exists(p) || !Is(p, AudioExt)) return null;
        return Read(p).Pic ?? Image(Path.GetDirectoryName(p));
    }

    static byte[] Image(string dir)
    {
        var f = Directory.EnumerateFiles(dir).Where(x => Is(x, ImageExt)).OrderBy(x => x, StringComparer.Ordinal).FirstOrDefault();
        return f == null ? null : File.ReadAllBytes(f);
    }

    // Width and height from a PNG or JPEG header (0, 0 if unknown).
    static (int, int) Dims(byte[] b)
    {
        int Be(int i) => b[i] << 8 | b[i + 1];
        if (b.Length > 24 && b[0] == 0x89) return (Be(18), Be(22));
        for (int i = 2; b.Length > 3 && b[0] == 0xFF && b[1] == 0xD8 && i + 9 < b.Length && b[i] == 0xFF; i += 2 + Be(i + 2))
            if (b[i + 1] >= 0xC0 && b[i + 1] <= 0xC3) return (Be(i + 7), Be(i + 5));
        return (0, 0);
    }

    static string Mime(string p) => Path.GetExtension(p).ToLowerInvariant() switch
    {
        ".mp3" => "audio/mpeg", ".m4a" => "audio/mp4", ".wma" => "audio/x-ms-wma", ".flac" => "audio/flac", ".ogg" => "audio/ogg", ".wav" => "audio/wav",
        ".jpg" or ".jpeg" => "image/jpeg", ".png" => "image/png", ".m3u" => "audio/x-mpegurl", ".wpl" => "application/vnd.ms-wpl",
        ".xspf" => "application/xspf+xml", _ => "application/octet-stream",
    };
}
