// Stand-in for the Unity player: the console program. Frames run at about 30 a second; typed
// commands are read between frames and the screen is printed after each.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

namespace UnityPlayer
{
    public static class Program
    {
        const string Help = "commands: show | click PATH | set PATH VALUE | pointer down|enter|up|exit PATH | tap X Y | swipe X1 Y1 X2 Y2 | key escape | wait SECONDS | quit";

        public static int Main(string[] args)
        {
            string data = null, persistent = null, version = "1.0.0", scene = "start";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--persistent": persistent = args[i + 1]; break;
                    case "--version": version = args[i + 1]; break;
                    case "--scene": scene = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            data = data ?? FindData();
            if (data == null) { Console.Error.WriteLine("no data folder: use --data"); return 2; }
            persistent = persistent ?? Path.Combine(Path.GetDirectoryName(Path.GetFullPath(data)), "run", "persistent");

            Player player = new Player(data, persistent, version, scene);
            bool quit = false;
            Application.quitting += () => quit = true;
            BlockingCollection<string> lines = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                string l;
                while ((l = Console.In.ReadLine()) != null) lines.Add(l);
                lines.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            Console.WriteLine("UnityPlayer stand-in: data " + data + ", save folder " + persistent);
            Console.WriteLine(Help);
            player.Load();
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            // Commands are read only while settle is below zero; otherwise it counts frames down
            // to the next printed screen. A command sets 15, so the screen shows after 16 frames,
            // about half a second; show prints after the next frame; wait 2 sets 60; the start
            // waits 45.
            int settle = 45;
            while (!quit)
            {
                if (settle < 0)
                {
                    string line;
                    if (lines.IsCompleted) break;
                    if (lines.TryTake(out line))
                    {
                        line = line.Trim();
                        Console.WriteLine("> " + line);
                        string[] a = line.Split(' ');
                        if (a[0] == "quit") break;
                        if (a[0] == "show" || line.Length == 0) settle = 0;
                        else if (a[0] == "wait") settle = (int)(double.Parse(a.Length > 1 ? a[1] : "1", System.Globalization.CultureInfo.InvariantCulture) * 30);
                        else
                        {
                            string error = a[0] == "help" ? Help : player.Command(line);
                            if (error != null) Console.WriteLine(error);
                            settle = 15;
                        }
                    }
                }
                double now = clock.Elapsed.TotalSeconds;
                // A frame longer than a tenth of a second is fed as 0.1 s.
                float dt = (float)Math.Min(0.1, now - last);
                last = now;
                player.Frame(dt);
                if (settle == 0) Print(player);
                if (settle >= 0) settle--;
                double sleep = 1.0 / 30 - (clock.Elapsed.TotalSeconds - now);
                if (sleep > 0) Thread.Sleep(TimeSpan.FromSeconds(sleep));
            }
            EngineLoop.Quit();
            Print(player);
            return 0;
        }

        static void Print(Player player)
        {
            Console.WriteLine("---- screen ----");
            Console.Write(player.Screen());
            foreach (string l in UnityEngine.Debug.TakeLines()) Console.WriteLine("log: " + l);
            Console.WriteLine("----------------");
        }

        /// <summary>The repository's data folder, found from the working directory up.</summary>
        static string FindData()
        {
            for (string d = Directory.GetCurrentDirectory(); d != null; d = Path.GetDirectoryName(d))
                if (Directory.Exists(Path.Combine(d, "data", "StreamingAssets"))) return Path.Combine(d, "data");
            return null;
        }
    }
}
