// Stand-in for the game's server processes: starts the login/CDN HTTP server and the TCP gateway
// on 127.0.0.1 and runs until killed or until standard input closes.
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace GameServer;

public static class Program
{
    public static int Main(string[] args)
    {
        ServerSettings s = new ServerSettings();
        bool waitStdin = true, quiet = false;
        try
        {
            for (int i = 0; i < args.Length; i++)
            {
                Func<string> next = () => args[++i];
                switch (args[i])
                {
                    case "--http": s.HttpPort = int.Parse(next()); break;
                    case "--gate": s.GatePort = int.Parse(next()); break;
                    case "--data": s.DataDir = Path.GetFullPath(next()); break;
                    case "--clock-offset-hours": s.ClockOffsetHours = double.Parse(next(), CultureInfo.InvariantCulture); break;
                    case "--refuse-login": s.RefuseLogin = true; break;
                    case "--seed": s.Seed = int.Parse(next()); break;
                    case "--collect-hour-seconds": s.CollectHourSeconds = int.Parse(next()); break;
                    case "--march-seconds-per-tile": s.MarchSecondsPerTile = double.Parse(next(), CultureInfo.InvariantCulture); break;
                    case "--broadcast-seconds": s.BroadcastIntervalSeconds = int.Parse(next()); break;
                    case "--no-stdin": waitStdin = false; break;
                    case "--quiet": quiet = true; break;
                    default: throw new ArgumentException(args[i]);
                }
            }
        }
        catch (Exception)
        {
            Console.Error.WriteLine("usage: GameServer [--http 18080] [--gate 18081] [--data DIR] [--clock-offset-hours N] [--refuse-login] [--seed N]\n"
                + "  [--collect-hour-seconds 10] [--march-seconds-per-tile 2] [--broadcast-seconds 180] [--no-stdin] [--quiet]");
            return 2;
        }
        s.DataDir = s.DataDir ?? ServerSettings.FindDataDir(Directory.GetCurrentDirectory());
        if (s.DataDir == null) { Console.Error.WriteLine("GameServer: no data/StreamingAssets/Configs.json above this folder; use --data"); return 2; }
        Server server = new Server(s);
        if (!quiet) server.Log = line => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + line);
        server.Start();
        Console.WriteLine("GameServer: http://127.0.0.1:{0}/ (login, cdn {1}), gateway 127.0.0.1:{2}", server.HttpPort, Path.Combine(s.DataDir, "cdn"), server.GatePort);
        ManualResetEvent stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (o, e) => { e.Cancel = true; stop.Set(); };
        if (waitStdin)
            new Thread(() => { try { while (Console.In.ReadLine() != null) { } } catch (Exception) { } stop.Set(); }) { IsBackground = true }.Start();
        stop.WaitOne();
        server.Stop();
        return 0;
    }
}
