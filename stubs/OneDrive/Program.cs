// Stand-in for the OneDrive REST API and its sign-in/token service, used in place of the real service, which cannot be reached here.
// Usage: OneDrive <port> <rootFolder>   (runs until Ctrl+C, SIGTERM, or until a terminal/pipe on stdin closes)
using System;
using System.IO;
using System.Threading;

namespace OneDrive;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: OneDrive <port> <rootFolder>");
            return 2;
        }
        using var server = new DriveServer(args[1], port);
        server.Start();
        Console.WriteLine("OneDrive stand-in listening on " + server.BaseUrl);
        var done = new ManualResetEventSlim();
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
        if (WatchStdin())
            new Thread(() => { try { while (Console.In.ReadLine() != null) { } } catch { } done.Set(); }) { IsBackground = true }.Start();
        done.Wait();
        return 0;
    }

    // Only a terminal or a pipe on stdin is watched; /dev/null or a closed stdin (a background job) must not stop the server.
    static bool WatchStdin()
    {
        if (!Console.IsInputRedirected) return true;
        try { return (new FileInfo("/proc/self/fd/0").LinkTarget ?? "").StartsWith("pipe:"); } catch { return false; }
    }
}
