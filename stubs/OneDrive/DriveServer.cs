// Stand-in for the OneDrive REST API and its sign-in/token service, used in place of the real service, which cannot be reached here.
// This part: the HTTP listener, routing, sign-in (access token = e-mail) and permissions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace OneDrive;

public partial class DriveServer : IDisposable
{
    class Perm { public string Id, ShareId, Owner, Rel, Invitee; public string[] Roles; }

    readonly string root;
    readonly int port;
    readonly List<Perm> perms = new List<Perm>();
    HttpListener listener;

    public DriveServer(string rootFolder, int port) { root = Path.GetFullPath(rootFolder); this.port = port; }

    public string BaseUrl => "http://127.0.0.1:" + port + "/";

    public static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int p = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return p;
    }

    public void Start()
    {
        var l = listener = new HttpListener();
        l.Prefixes.Add(BaseUrl);
        l.Start();
        new Thread(() =>
        {
            while (l.IsListening)
            {
                HttpListenerContext c;
                try { c = l.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => { try { Route(c); } catch { try { Send(c, 500); } catch { } } });
            }
        }) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        var l = Interlocked.Exchange(ref listener, null);
        if (l != null) try { l.Stop(); l.Close(); } catch { }
    }

    public void Dispose() => Stop();

    void Route(HttpListenerContext c)
    {
        string raw = c.Request.RawUrl, m = c.Request.HttpMethod;
        int q = raw.IndexOf('?');
        string path = q < 0 ? raw : raw.Substring(0, q);
        var query = Form(q < 0 ? "" : raw.Substring(q + 1));
        var s = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
        int n = s.Length;
        if (m == "POST" && n == 1 && s[0] == "oauth20_token.srf") { Token(c); return; }
        if (m == "GET" && n == 2 && (s[0] == "download" || s[0] == "thumbnail"))
        {
            var (o, r) = Find(s[1]);
            if (o == null) Send(c, 404);
            else if (s[0] == "download") SendFile(c, Full(o, r));
            else SendImage(c, Pic(Full(o, r)));
            return;
        }
        // The caller is identified only by an access_token query value, taken as that user's
        // e-mail address; an Authorization header is not read, unlike the real service, which
        // accepts bearer tokens there.
        query.TryGetValue("access_token", out var me);
        if (string.IsNullOrWhiteSpace(me)) { Send(c, 401); return; }
        me = me.Trim().ToLowerInvariant();
        if (m == "GET" && n == 2 && s[0] == "v5.0" && s[1] == "me")
        {
            Json(c, new JsonObject { ["id"] = UserId(me), ["name"] = Display(me) });
            return;
        }
        if (n < 3 || s[0] != "v1.0" || s[1] != "drive") { Send(c, 404); return; }
        string self = BaseUrl + path.TrimStart('/');
        if (s[2] == "special" && n >= 4 && s[3] == "music" && m == "GET")
        {
            string owner = Users().FirstOrDefault(u => Eq(u, me));
            if (owner == null || !Directory.Exists(Full(owner, "Music")) || n > 5) Send(c, 404);
            else if (n == 4) Json(c, Item(owner, "Music"));
            else if (s[4] == "view.delta") Json(c, Delta(owner, "Music", query.GetValueOrDefault("token"), self));
            else Send(c, 404);
            return;
        }
        if (n == 3 && s[2] == "view.sharedWithMe" && m == "GET") { Json(c, Value(SharedWith(me))); return; }
        if (s[2] != "items" || n < 4) { Send(c, 404); return; }
        var (own, rel) = Find(s[3]);
        if (own == null) { Send(c, 404); return; }
        if (!Allowed(me, own, rel)) { Send(c, 403); return; }
        string full = Full(own, rel), op = n > 4 ? s[4] : "";
        bool isFile = File.Exists(full);
        if (m == "GET" && n == 4)
        {
            var it = Item(own, rel);
            if (isFile) it["@content.downloadUrl"] = BaseUrl + "download/" + Id(own, rel);
            Json(c, it);
        }
        else if (m == "GET" && n == 5 && op == "content" && isFile) SendFile(c, full);
        else if (m == "GET" && n == 5 && op == "view.delta") Json(c, Delta(own, rel, query.GetValueOrDefault("token"), self));
        else if (m == "GET" && n == 8 && op == "thumbnails" && s[5] == "0" && s[7] == "content") SendImage(c, Pic(full));
        else if (m == "GET" && n == 5 && op == "permissions")
        {
            List<Perm> list;
            lock (perms) list = perms.Where(p => Eq(p.Owner, own) && Within(rel, p.Rel)).ToList();
            Json(c, Value(list.Select(p => PermJson(p, p.Rel == rel ? null : Id(own, p.Rel)))));
        }
        else if (m == "POST" && n == 5 && op == "action.invite") Invite(c, me, own, rel);
        else if (m == "DELETE" && n == 6 && op == "permissions")
        {
            if (!Eq(me, own)) { Send(c, 403); return; }
            int removed;
            lock (perms) removed = perms.RemoveAll(p => Eq(p.Id, s[5]) && Eq(p.Owner, own) && Within(rel, p.Rel));
            Send(c, removed > 0 ? 204 : 404);
        }
        else Send(c, 404);
    }

    void Token(HttpListenerContext c)
    {
        var f = Form(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd());
        string r = f.GetValueOrDefault("refresh_token");
        if (f.GetValueOrDefault("grant_type") != "refresh_token" || string.IsNullOrWhiteSpace(r)) { Send(c, 400); return; }
        // The refresh token comes back unchanged as the access token and no client id or secret is
        // checked, unlike the real token service, which checks the client and issues new tokens.
        Json(c, new JsonObject { ["access_token"] = r, ["refresh_token"] = r, ["expires_in"] = 3600, ["token_type"] = "bearer", ["user_id"] = UserId(r) });
    }

    void Invite(HttpListenerContext c, string me, string owner, string rel)
    {
        if (!Eq(me, owner)) { Send(c, 403); return; }
        JsonNode body;
        try { body = JsonNode.Parse(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd()); } catch { Send(c, 400); return; }
        // Only the recipients' e-mail addresses and the roles are read from the body; other
        // invitation fields, such as a message, are ignored and nobody is notified.
        var roles = (body?["roles"] as JsonArray)?.Select(x => x?.ToString()).Where(x => x != null).ToArray();
        var made = new List<Perm>();
        foreach (var r in (body?["recipients"] as JsonArray) ?? new JsonArray())
        {
            string email = r?["email"]?.ToString()?.Trim().ToLowerInvariant();
            if (string.IsNullOrEmpty(email)) continue;
            made.Add(new Perm { Id = Guid.NewGuid().ToString("N"), ShareId = "s!" + Guid.NewGuid().ToString("N"), Owner = owner, Rel = rel, Invitee = email, Roles = roles?.Length > 0 ? roles : new[] { "read" } });
        }
        lock (perms) perms.AddRange(made);
        Json(c, Value(made.Select(p => PermJson(p, null))));
    }

    IEnumerable<JsonObject> SharedWith(string me)
    {
        List<Perm> mine;
        lock (perms) mine = perms.Where(p => Eq(p.Invitee, me) && !Eq(p.Owner, me)).ToList();
        foreach (var p in mine.GroupBy(p => p.Owner + "/" + p.Rel).Select(g => g.First()))
        {
            if (!File.Exists(Full(p.Owner, p.Rel)) && !Directory.Exists(Full(p.Owner, p.Rel))) continue;
            var it = Item(p.Owner, p.Rel);
            it["remoteItem"] = new JsonObject { ["id"] = Id(p.Owner, p.Rel), ["parentReference"] = new JsonObject { ["driveId"] = UserId(p.Owner) } };
            yield return it;
        }
    }

    bool Allowed(string me, string owner, string rel)
    {
        if (Eq(me, owner)) return true;
        lock (perms) return perms.Any(p => Eq(p.Owner, owner) && Eq(p.Invitee, me) && Within(rel, p.Rel));
    }

    bool IsShared(string owner, string rel) { lock (perms) return perms.Any(p => Eq(p.Owner, owner) && p.Rel == rel); }

    static JsonObject PermJson(Perm p, string inheritedFrom)
    {
        var o = new JsonObject
        {
            ["id"] = p.Id, ["roles"] = new JsonArray(p.Roles.Select(r => JsonValue.Create(r)).ToArray()), ["shareId"] = p.ShareId,
            ["grantedTo"] = UserJson(p.Invitee), ["invitation"] = new JsonObject { ["email"] = p.Invitee },
        };
        if (inheritedFrom != null) o["inheritedFrom"] = new JsonObject { ["id"] = inheritedFrom };
        return o;
    }

    static JsonObject Value(IEnumerable<JsonObject> items) => new JsonObject { ["value"] = new JsonArray(items.ToArray()) };

    static JsonObject UserJson(string email) => new JsonObject { ["user"] = new JsonObject { ["id"] = UserId(email), ["displayName"] = Display(email) } };

    static Dictionary<string, string> Form(string s)
    {
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var kv in s.Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            int i = kv.IndexOf('=');
            d[WebUtility.UrlDecode(i < 0 ? kv : kv.Substring(0, i))] = i < 0 ? "" : WebUtility.UrlDecode(kv.Substring(i + 1));
        }
        return d;
    }

    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    static bool Within(string rel, string anc) => anc == "" || rel == anc || rel.StartsWith(anc + "/", StringComparison.Ordinal);

    static void Send(HttpListenerContext c, int code, byte[] body = null, string type = null)
    {
        var r = c.Response;
        r.StatusCode = code;
        if (body != null) { r.ContentType = type; r.ContentLength64 = body.Length; r.OutputStream.Write(body, 0, body.Length); }
        r.Close();
    }

    static void Json(HttpListenerContext c, JsonNode n) => Send(c, 200, Encoding.UTF8.GetBytes(n.ToJsonString()), "application/json; charset=utf-8");

    static void SendImage(HttpListenerContext c, byte[] b)
    {
        if (b == null) Send(c, 404);
        else Send(c, 200, b, b.Length > 1 && b[0] == 0x89 ? "image/png" : "image/jpeg");
    }

    static void SendFile(HttpListenerContext c, string full)
    {
        if (!File.Exists(full)) { Send(c, 404); return; }
        using (var fs = File.OpenRead(full))
        {
            c.Response.ContentType = Mime(full);
            c.Response.ContentLength64 = fs.Length;
            fs.CopyTo(c.Response.OutputStream);
        }
        c.Response.Close();
    }
}
