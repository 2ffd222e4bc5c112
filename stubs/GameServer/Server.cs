// Stand-in for the game's server processes: the login server and the CDN over HTTP, and the TCP
// gateway with the "iconPort" framing, all on 127.0.0.1, sharing one in-memory World.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameLogic.Net.Protocol;
using Google.Protobuf;

namespace GameServer;

public class ServerSettings
{
    public int HttpPort = 18080;             // 0 = a free port (Server.HttpPort tells which)
    public int GatePort = 18081;             // 0 = a free port (Server.GatePort tells which)
    public string DataDir;                   // the repository's data folder
    public double ClockOffsetHours;          // added to the server's clock (the boss window)
    public bool RefuseLogin;                 // every login is answered LoginError
    public int Seed = 1;                     // the map generator and the random draws
    public int CollectHourSeconds = 10;      // real seconds a collect hour lasts
    public double MarchSecondsPerTile = 2;   // march time per tile of straight distance
    public int MonsterRespawnSeconds = 300;  // a cleared monster tile grows back after this
    public int BroadcastFirstSeconds = 5;    // the first ScBroadcast after entering the game
    public int BroadcastIntervalSeconds = 180;

    // The "data" folder found by walking up from dir (null if none).
    public static string FindDataDir(string dir)
    {
        for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "data", "StreamingAssets", "Configs.json"))) return Path.Combine(d.FullName, "data");
        return null;
    }
}

// A gateway connection; SessionKey is set by the first message with a known key.
public class Connection
{
    public TcpClient Client;
    public string SessionKey;
    public long NextBroadcast;

    public void Send(GameMsg msg)
    {
        byte[] body = msg.ToByteArray(), frame = new byte[12 + body.Length];
        long v = Server.Header;
        for (int i = 7; i >= 0; i--, v >>= 8) frame[i] = (byte)v;
        for (int i = 11, n = body.Length; i >= 8; i--, n >>= 8) frame[i] = (byte)n;
        body.CopyTo(frame, 12);
        lock (this) try { Client.GetStream().Write(frame, 0, frame.Length); } catch (Exception) { }
    }
}

public class Server
{
    public const long Header = 0x69636F6E506F7274L;   // "iconPort", GameProtocol.protocolHeader
    public readonly ServerSettings Settings;
    public readonly World World;
    public Action<string> Log = line => { };
    public int HttpPort { get; private set; }
    public int GatePort { get; private set; }
    HttpListener http;
    TcpListener gate;
    Timer timer;
    volatile bool running;
    readonly List<Connection> conns = new List<Connection>();

    public Server(int httpPort, int gatePort, string dataDir, double clockOffsetHours = 0, bool refuseLogin = false)
        : this(new ServerSettings { HttpPort = httpPort, GatePort = gatePort, DataDir = dataDir, ClockOffsetHours = clockOffsetHours, RefuseLogin = refuseLogin }) { }

    public Server(ServerSettings settings)
    {
        Settings = settings;
        if (string.IsNullOrEmpty(settings.DataDir)) settings.DataDir = ServerSettings.FindDataDir(Directory.GetCurrentDirectory());
        World = new World(settings);
    }

    public void Start()
    {
        running = true;
        gate = new TcpListener(IPAddress.Loopback, Settings.GatePort);
        gate.Start();
        GatePort = ((IPEndPoint)gate.LocalEndpoint).Port;
        HttpPort = Settings.HttpPort;
        if (HttpPort == 0)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            HttpPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
        }
        http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
        http.Start();
        new Thread(HttpLoop) { IsBackground = true }.Start();
        new Thread(GateLoop) { IsBackground = true }.Start();
        timer = new Timer(_ => Tick(), null, 1000, 1000);
    }

    public void Stop()
    {
        running = false;
        timer?.Dispose();
        try { http.Close(); gate.Stop(); } catch (Exception) { }
        lock (conns) { foreach (Connection c in conns) c.Client.Close(); conns.Clear(); }
    }

    // Sends a message to every gateway connection of the player with this session key.
    public void Push(string sessionKey, GameMsg msg)
    {
        msg.SessionKey = sessionKey;
        List<Connection> to;
        lock (conns) to = conns.FindAll(c => c.SessionKey == sessionKey);
        foreach (Connection c in to) c.Send(msg);
    }

    // Held from a message's handling until its reply is sent, so a tick never sends the pushes
    // a handler queued before that handler's reply.
    readonly object sending = new object();

    void FlushOutbox()
    {
        List<KeyValuePair<string, GameMsg>> out1;
        lock (sending)
        {
            lock (World.Sync) { out1 = new List<KeyValuePair<string, GameMsg>>(World.Outbox); World.Outbox.Clear(); }
            foreach (KeyValuePair<string, GameMsg> kv in out1) Push(kv.Key, kv.Value);
        }
    }

    // Every second: time passes in the world (pushes follow), and ScBroadcast goes to
    // each player BroadcastFirstSeconds after entering the game, then every BroadcastIntervalSeconds.
    void Tick()
    {
        try
        {
            string text;
            long now;
            lock (World.Sync) { World.Update(); text = World.BroadcastText(); now = World.Now; }
            FlushOutbox();
            List<Connection> due;
            lock (conns) due = conns.FindAll(c => c.SessionKey != null && c.NextBroadcast > 0 && now >= c.NextBroadcast);
            foreach (Connection c in due)
            {
                c.NextBroadcast = now + Settings.BroadcastIntervalSeconds;
                c.Send(new GameMsg { MsgType = GameMsgType.ScBroadcastType, SessionKey = c.SessionKey, ScBroadcast = new ScBroadcast { Info = new BroadcastInfo { Text = text, Count = 2 } } });
            }
        }
        catch (Exception e) { Log("tick: " + e.Message); }
    }

    // --- HTTP: login and CDN
    void HttpLoop()
    {
        while (running)
        {
            HttpListenerContext ctx;
            try { ctx = http.GetContext(); } catch (Exception) { return; }
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
        }
    }

    void Serve(HttpListenerContext ctx)
    {
        try
        {
            string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath), rel = path.TrimStart('/');
            string root = Path.GetFullPath(Path.Combine(Settings.DataDir, "cdn")), file = Path.GetFullPath(Path.Combine(root, rel));
            byte[] body;
            if (ctx.Request.HttpMethod == "POST" && path == "/login")
            {
                MemoryStream ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                body = Login(ms.ToArray()).ToByteArray();
            }
            else if (rel.Length > 0 && !rel.Contains("..") && file.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(file))
                body = File.ReadAllBytes(file);
            else
            {
                ctx.Response.StatusCode = 404;
                body = System.Text.Encoding.UTF8.GetBytes("not found");
            }
            Log("http " + ctx.Request.HttpMethod + " " + path + " -> " + ctx.Response.StatusCode);
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
        catch (Exception e) { Log("http: " + e.Message); ctx.Response.Abort(); }
    }

    // CsLogin -> ScLogin with the session key (the sent one if known, else a new player's)
    // and the gateway's address; a refused login is answered LoginError with ChannelLoginErrorInfo.
    public GameMsg Login(byte[] request)
    {
        GameMsg r = new GameMsg { MsgType = GameMsgType.ScLoginType, ScLogin = new ScLogin() }, m = null;
        try { m = GameMsg.Parser.ParseFrom(request); } catch (Exception) { }
        string refuse = null;
        if (m == null || m.MsgType != GameMsgType.CsLoginType || m.CsLogin == null) refuse = "Bad login request.";
        else if (Settings.RefuseLogin) refuse = "The server refuses logins now. Please try again later.";
        else if (m.CsLogin.Channel == GameChannel.ChannelXiaomi && (m.CsLogin.AppUid.Length == 0 || m.CsLogin.AppSessionId.Length == 0))
            refuse = "Xiaomi account not signed in.";
        if (refuse != null)
        {
            r.ErrorCode = ErrorCode.LoginError;
            r.ScLogin.ChannelLoginErrorInfo = refuse;
            return r;
        }
        lock (World.Sync) r.SessionKey = (World.GetPlayer(m.SessionKey) ?? World.NewPlayer()).Key;
        r.ScLogin.GateIp = "127.0.0.1";
        r.ScLogin.GatePort = GatePort;
        return r;
    }

    // --- TCP gateway
    void GateLoop()
    {
        while (running)
        {
            TcpClient client;
            try { client = gate.AcceptTcpClient(); } catch (Exception) { return; }
            client.NoDelay = true;
            Connection c = new Connection { Client = client };
            lock (conns) conns.Add(c);
            new Thread(() => Read(c)) { IsBackground = true }.Start();
        }
    }

    // Reads frames (8-byte header, 4-byte big-endian length, GameMsg) across any read
    // boundaries; bytes that do not start a header are skipped one at a time, as GameClient does.
    void Read(Connection c)
    {
        byte[] buf = new byte[4096], data = new byte[0];
        try
        {
            int n;
            while (running && (n = c.Client.GetStream().Read(buf, 0, buf.Length)) > 0)
            {
                int at = data.Length;
                Array.Resize(ref data, at + n);
                Array.Copy(buf, 0, data, at, n);
                at = 0;
                while (data.Length - at >= 12)
                {
                    if (Big(data, at, 8) != Header) { at++; continue; }
                    long len = Big(data, at + 8, 4);
                    if (len < 0 || len > 1 << 20) throw new IOException("bad frame length " + len);
                    if (data.Length - at - 12 < len) break;
                    byte[] body = new byte[len];
                    Array.Copy(data, at + 12, body, 0, len);
                    at += 12 + (int)len;
                    OnMessage(c, body);
                }
                data = data[at..];
            }
        }
        catch (Exception e) { Log("gateway: " + e.Message); }
        lock (conns) conns.Remove(c);
        c.Client.Close();
    }

    static long Big(byte[] b, int at, int n)
    {
        long v = 0;
        for (int i = 0; i < n; i++) v = (v << 8) | b[at + i];
        return n == 4 ? (int)v : v;
    }

    void OnMessage(Connection c, byte[] body)
    {
        GameMsg msg;
        try { msg = GameMsg.Parser.ParseFrom(body); }
        catch (Exception) { Log("undecodable message of " + body.Length + " bytes"); return; }
        lock (sending)
        {
            GameMsg reply = World.Handle(msg);
            if (reply.ErrorCode != ErrorCode.LoginError) c.SessionKey = msg.SessionKey;
            if (msg.MsgType == GameMsgType.CsEnterGameServerType) c.NextBroadcast = World.Now + Settings.BroadcastFirstSeconds;
            Log(msg.MsgType + " -> " + reply.MsgType + (reply.ErrorCode != 0 ? " " + reply.ErrorCode : ""));
            c.Send(reply);
            FlushOutbox();
        }
    }
}
