// Stand-in for the game server's world state: players by session key, their armies, mail and bag,
// the shared generated map, the boss battle, and the config tables read from data/StreamingAssets.
using System;
using System.Collections.Generic;
using System.IO;
using GameLib.Data;
using GameLogic.Net.Protocol;
using Google.Protobuf;

namespace GameServer;

// A player (or a bot owning armies on the map). Info holds the protocol's player fields.
public class PlayerState
{
    public Player Info = new Player();
    public List<Army> Armies = new List<Army>();
    public List<Mail> Mails = new List<Mail>();
    public List<ItemData> Bag = new List<ItemData>();
    public bool IsBot;
    public long WeekStart;                       // the week Info.WeekReward's bits belong to
    public long TasksDay;                        // the day DailyTasksDone belongs to
    public List<int> DailyTasksDone = new List<int>();
    public string Key => Info.SessionKey;
}

public class Mail { public MailHead Head; public MailBody Body; }

// A tile that differs from the generator's (a home, a cleared or hurt monster).
public class TileOverride
{
    public MapTileType Type;
    public int Lv, MonsterId, MonsterNum;
    public ResType Res;
    public long RespawnAt;                       // a cleared monster grows back then (0 = never)
}

public class BossState
{
    public long WindowStart;                     // 12:00 server-local of the battle's day
    public ulong Hp = 1000000;                   // BossBattleUI shows hp out of 1,000,000
    public bool Finished;
    public string LastStrike = string.Empty;     // the session key of the last blow's player
    public Dictionary<string, ulong> Damage = new Dictionary<string, ulong>();
    public Dictionary<string, string> DamageId = new Dictionary<string, string>();
    public List<string> Joined = new List<string>();
}

// All state. Handlers run under lock(Sync); a test that reads or sets state locks it too.
public partial class World
{
    public readonly object Sync = new object();
    public readonly ServerSettings Settings;
    public readonly Configs Config;
    public readonly Dictionary<string, PlayerState> Players = new Dictionary<string, PlayerState>();
    public readonly Dictionary<long, TileOverride> Tiles = new Dictionary<long, TileOverride>();
    public readonly Rect MapLimit = new Rect { MinX = 0, MaxX = 1000, MinY = 0, MaxY = 1000 };
    public readonly HashSet<string> PaidTokens = new HashSet<string>();
    public readonly List<string> News = new List<string>();
    public BossState Boss = new BossState();
    public Random Rng;
    // Pushes waiting to be sent (session key, message).
    public readonly List<KeyValuePair<string, GameMsg>> Outbox = new List<KeyValuePair<string, GameMsg>>();
    // Seconds added to the real clock; settable at run time.
    public long ClockOffsetSeconds;
    int playerCount, mailCount, orderCount, armyCount;

    public World(ServerSettings settings)
    {
        Settings = settings;
        Rng = new Random(settings.Seed);
        ClockOffsetSeconds = (long)(settings.ClockOffsetHours * 3600);
        string json = File.ReadAllText(Path.Combine(settings.DataDir, "StreamingAssets", "Configs.json"));
        Config = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true)).Parse<Configs>(json);
    }

    // Server time: Unix seconds plus the clock offset.
    public long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockOffsetSeconds;

    // The client reads server time as local time counted from a local 1970-01-01 (LibUtil); so do we.
    static readonly DateTime Epoch = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), TimeZoneInfo.Local), DateTimeKind.Unspecified);
    public static DateTime ToLocal(long t) => Epoch.AddSeconds(t);
    public static long DayStart(long t) => (long)(ToLocal(t).Date - Epoch).TotalSeconds;
    public static int WeekDay(long t) => ToLocal(t).DayOfWeek == DayOfWeek.Sunday ? 7 : (int)ToLocal(t).DayOfWeek;
    public static long WeekStart(long t) => DayStart(t) - (WeekDay(t) - 1) * 86400L;
    public static long BossWindowStart(long t) => DayStart(t) + 12 * 3600;
    public const int BossWindowSeconds = 30 * 60;

    // The player with this session key (null if unknown or a bot).
    public PlayerState GetPlayer(string key) => key != null && Players.TryGetValue(key, out PlayerState p) && !p.IsBot ? p : null;

    // Marks a receipt token as paid: one CsPayment carrying it is granted.
    public void RegisterPaidToken(string token) { lock (Sync) PaidTokens.Add(token); }

    // A new player: a home city with two armies (two soldier types), resource points,
    // monsters, a second city and a bot's army all within attack distance, mail and a bag.
    public PlayerState NewPlayer()
    {
        int n = ++playerCount;
        long now = Now;
        PlayerState p = new PlayerState { WeekStart = WeekStart(now), TasksDay = DayStart(now) };
        int hx = 300 + 30 * ((n - 1) % 12), hy = 300 + 40 * ((n - 1) / 12);
        p.Info = new Player
        {
            SessionKey = Guid.NewGuid().ToString("N"), Name = "Lord" + n, PlayerShowId = 100000 + n, Lv = 1,
            Gold = 2000, Diamond = 200, Food = 5000, IronOre = 3000, Wood = 5000, Crystal = 2000, Steel = 2000,
            ArmyMorale = 80, Equipment = "0,0,0,0", Pos = new Point { X = hx, Y = hy }
        };
        Players[p.Key] = p;
        // Around the home (dx, dy, type 1 city / 2 resource / 3 monster, ResType or monster id, lv, monsters).
        foreach (int[] t in new[] { new[] { 0, 0, 1, 0, 1, 0 }, new[] { 2, 0, 2, 1, 2, 0 }, new[] { -1, 3, 2, 3, 1, 0 }, new[] { 1, -3, 2, 2, 1, 0 },
            new[] { 1, 4, 3, 1001, 1, 8 }, new[] { -2, -4, 3, 1002, 2, 12 }, new[] { 4, 6, 3, 1003, 3, 15 }, new[] { -3, 1, 1, 0, 2, 0 }, new[] { 3, -5, 0, 0, 0, 0 } })
            SetTile(hx + t[0], hy + t[1], new TileOverride { Type = (MapTileType)t[2], Res = t[2] == 2 ? (ResType)t[3] : 0, MonsterId = t[2] == 3 ? t[3] : 0, Lv = t[4], MonsterNum = t[5] });
        p.Armies.Add(NewArmy(hx, hy, 1001, 1, 30, 1002, 1, 20));
        p.Armies.Add(NewArmy(hx + 2, hy, 1001, 1, 20, 1002, 1, 10));

        PlayerState bot = new PlayerState { IsBot = true };
        bot.Info = new Player { SessionKey = "bot-" + n, Name = "Bandit" + n, Lv = 2, ArmyMorale = 100, Equipment = "0,0,0,0" };
        bot.Armies.Add(NewArmy(hx + 3, hy - 5, 1001, 1, 12, 1003, 1, 6));
        Players[bot.Key] = bot;

        AddMail(p, 2, "fightMail_title", bot.Info.Name + "," + (hx + 3) + "_" + (hy - 5) + ",lost - 5 killed / 3 lost", 0, null);
        AddMail(p, 3, "itemMail_title", "1,3001,2", 2, new ItemData { Id = 3001, Num = 2, CreateTime = now }.ToByteString());
        AddMail(p, 1, "Supplies", "Supplies for your first march.", 1, new ResBag { Gold = 500, Food = 1000, Wood = 1000 }.ToByteString());
        AddMail(p, 1, "Boss battle", "The boss appears every day from 12:00 to 12:30.", 0, null);
        foreach (int id in new[] { 4001, 4002, 3001, 3001, 3002, 5001 }) AddItem(p, id, 1);
        return p;
    }

    // A standing army at x,y with soldiers given as id, lv, num triples.
    public Army NewArmy(int x, int y, params int[] idLvNum)
    {
        Army a = new Army { Uuid = "army-" + (++armyCount), Pos = new Point { X = x, Y = y } };
        for (int k = 0; k + 2 < idLvNum.Length; k += 3) a.Soldiers.Add(new Soldier { Id = idLvNum[k], Lv = idLvNum[k + 1], Num = idLvNum[k + 2] });
        return a;
    }

    // Mail types: 2 fight (title a language key; content "name,x_y,result" for fightMail_content),
    // 3 item (content "k,itemId,num" for itemMail_content<k>), 1 plain. ExtraType 1 ResBag, 2 ItemData.
    public void AddMail(PlayerState p, int type, string title, string content, int extraType, ByteString extra)
    {
        long now = Now;
        ++mailCount;
        p.Mails.Add(new Mail
        {
            Head = new MailHead { MailId = mailCount, ReceiverId = p.Key, SenderId = "system", SendTime = now, ExpireTime = now + 7 * 86400 + mailCount, MailType = type, Title = title },
            Body = new MailBody { Content = content, ExtraType = extraType, ExtraData = extra ?? ByteString.Empty }
        });
    }

    public void AddItem(PlayerState p, int id, int num)
    {
        if (num <= 0) return;
        ItemData it = p.Bag.Find(x => x.Id == id);
        if (it != null) it.Num += num;
        else p.Bag.Add(new ItemData { Id = id, Num = num, CreateTime = Now });
    }

    public string NewOrderId() => "WG" + Now + "-" + (++orderCount);

    public void AddNews(string text) { News.Add(text); if (News.Count > 10) News.RemoveAt(0); }

    // --- resources
    public static uint GetRes(Player p, ResType t) => t switch
    {
        ResType.Food => p.Food, ResType.IronOre => p.IronOre, ResType.Wood => p.Wood, ResType.Crystal => p.Crystal, ResType.Steel => p.Steel, _ => 0
    };

    public static void AddRes(Player p, ResType t, long num)
    {
        uint v = (uint)Math.Max(0, GetRes(p, t) + num);
        if (t == ResType.Food) p.Food = v;
        else if (t == ResType.IronOre) p.IronOre = v;
        else if (t == ResType.Wood) p.Wood = v;
        else if (t == ResType.Crystal) p.Crystal = v;
        else if (t == ResType.Steel) p.Steel = v;
    }

    public static void AddBag(Player p, ResBag b)
    {
        p.Gold += (uint)Math.Max(0, b.Gold);
        p.Diamond += (uint)Math.Max(0, b.Diamond);
        AddRes(p, ResType.Food, b.Food); AddRes(p, ResType.IronOre, b.IronOre); AddRes(p, ResType.Wood, b.Wood);
        AddRes(p, ResType.Crystal, b.Crystal); AddRes(p, ResType.Steel, b.Steel);
    }

    public static ResBag BagOf(Player p) => new ResBag { Gold = (int)p.Gold, Diamond = (int)p.Diamond, Food = (int)p.Food, IronOre = (int)p.IronOre, Wood = (int)p.Wood, Crystal = (int)p.Crystal, Steel = (int)p.Steel };

    public static ResBag BagOf(ResBagConfig c) => new ResBag { Gold = c.Gold, Diamond = c.Diamond, Food = c.Food, IronOre = c.IronOre, Wood = c.Wood, Crystal = c.Crystal, Steel = c.Steel };

    // PlayerControl.addExp's rule: a level lv needs lv*100 (+ (lv-30)^2*200 past 30); max 100.
    public static void AddExp(Player p, uint exp)
    {
        p.Exp += exp;
        while (p.Lv < 100)
        {
            uint plus = p.Lv > 30 ? p.Lv - 30 : 0, need = p.Lv * 100 + plus * plus * 200;
            if (p.Exp < need) break;
            p.Exp -= need;
            p.Lv++;
        }
    }

    // Week bits start again in a new week, daily claims in a new day (server-local).
    // DailyTasksProgress is "dayStart,id,id..." as DailyTaskManager reads it.
    public void Refresh(PlayerState p)
    {
        long now = Now;
        if (WeekStart(now) != p.WeekStart) { p.WeekStart = WeekStart(now); p.Info.WeekReward = 0; }
        if (DayStart(now) != p.TasksDay) { p.TasksDay = DayStart(now); p.DailyTasksDone.Clear(); }
        p.Info.DailyTasksProgress = p.DailyTasksDone.Count == 0 ? string.Empty : p.TasksDay + "," + string.Join(",", p.DailyTasksDone);
    }

    // --- map
    static long TileKey(int x, int y) => ((long)x << 32) ^ (uint)y;
    public void SetTile(int x, int y, TileOverride t) => Tiles[TileKey(x, y)] = t;

    public bool InLimit(Point p) => p != null && p.X >= MapLimit.MinX && p.X <= MapLimit.MaxX && p.Y >= MapLimit.MinY && p.Y <= MapLimit.MaxY;

    uint Hash(int x, int y, int salt)
    {
        uint h = (uint)(x * 73856093) ^ (uint)(y * 19349663) ^ (uint)(Settings.Seed * 83492791) ^ (uint)salt * 2654435761u;
        h ^= h >> 16; h *= 0x7feb352d; h ^= h >> 15; h *= 0x846ca68b; h ^= h >> 16;
        return h;
    }

    // A tile's ground: its override, else the seeded generator's (about 5% cities,
    // 12% resource points, 10% monsters 1001-1003 (id 1000 + level, as MapControl reads it), the rest plain).
    public TileOverride Ground(int x, int y)
    {
        TileOverride t;
        if (Tiles.TryGetValue(TileKey(x, y), out t))
        {
            if (t.RespawnAt == 0 || Now < t.RespawnAt) return t;
            Tiles.Remove(TileKey(x, y));
        }
        t = new TileOverride();
        uint r = Hash(x, y, 1) % 100, a = Hash(x, y, 2), b = Hash(x, y, 3);
        if (r < 5) { t.Type = MapTileType.City; t.Lv = 1 + (int)(a % 5); }
        else if (r < 17) { t.Type = MapTileType.ResPoint; t.Res = (ResType)(1 + a % 5); t.Lv = 1 + (int)(b % 5); }
        else if (r < 27) { t.Type = MapTileType.Monster; t.Lv = 1 + (int)(a % 3); t.MonsterId = 1000 + t.Lv; t.MonsterNum = 5 + t.Lv * 3 + (int)(a % 5); }
        return t;
    }

    // The army standing or collecting on a tile (marching armies stand nowhere).
    public Army ArmyAt(int x, int y, out PlayerState owner)
    {
        foreach (PlayerState p in Players.Values)
            foreach (Army a in p.Armies)
                if (a.Status != 1 && a.Pos.X == x && a.Pos.Y == y) { owner = p; return a; }
        owner = null;
        return null;
    }

    // The tile as the client gets it; 8% of tiles carry a battle buff.
    public MapTile TileAt(int x, int y)
    {
        TileOverride g = Ground(x, y);
        Point pos = new Point { X = x, Y = y };
        MapTile t = new MapTile { Position = pos, TileType = g.Type };
        if (g.Type == MapTileType.City) t.City = new MapCity { Lv = g.Lv, Pos = pos.Clone() };
        else if (g.Type == MapTileType.ResPoint) t.Res = new MapResPoint { Id = g.Res, Lv = g.Lv, Pos = pos.Clone() };
        else if (g.Type == MapTileType.Monster) t.Monster = new MapMonster { Id = g.MonsterId, Lv = g.Lv, Num = g.MonsterNum, Pos = pos.Clone() };
        uint h = Hash(x, y, 4);
        if (h % 100 < 8) { t.TileBattleType = (TileBattlePropertyType)(1 + (h >> 8) % 6); t.TileBattleNum = 10 + (int)((h >> 16) % 5) * 10; }
        Army a = ArmyAt(x, y, out PlayerState owner);
        if (a != null) t.Armys = new MapArmy { Player = new SimplePlayer { Name = owner.Info.Name, Lv = (int)owner.Info.Lv }, Armys = a.Clone() };
        return t;
    }

    // Pushes to the player these tiles (ScGetMapTiles) and, with res, its resources first
    // (ScUpdateRes): the client takes both unasked, so it shows what a handler changed at once.
    void PushChanges(PlayerState p, bool res, params Point[] tiles)
    {
        if (res) Outbox.Add(new KeyValuePair<string, GameMsg>(p.Key, new GameMsg { MsgType = GameMsgType.ScUpdateResType, ScUpdateRes = new ScUpdateRes { Res = BagOf(p.Info) } }));
        GameMsg m = new GameMsg { MsgType = GameMsgType.ScGetMapTilesType, ScGetMapTiles = new ScGetMapTiles { MapData = new Map() } };
        foreach (Point q in tiles) m.ScGetMapTiles.MapData.TileList.Add(TileAt(q.X, q.Y));
        Outbox.Add(new KeyValuePair<string, GameMsg>(p.Key, m));
    }

    // --- time passing
    // Ended marches arrive; a boss battle past its window is finished (pushes to Outbox).
    public void Update()
    {
        long now = Now;
        foreach (PlayerState p in Players.Values)
            for (int i = 0; i < p.Armies.Count; i++)
                if (p.Armies[i].Status == 1 && now >= p.Armies[i].EndMoveTimestamp && Arrive(p, p.Armies[i])) i--;
        if (Boss.WindowStart > 0 && !Boss.Finished && now >= Boss.WindowStart + BossWindowSeconds) FinishBoss();
    }

    // A march ends: it joins an own army standing there, or stands alone; if someone
    // else's army took the tile meanwhile it goes back to its start. The tile it stands on is
    // pushed to the player. True if it merged.
    bool Arrive(PlayerState p, Army a)
    {
        Army there = ArmyAt(a.EndPos.X, a.EndPos.Y, out PlayerState owner);
        if (there != null && owner == p) { MergeSoldiers(there, a.Soldiers); p.Armies.Remove(a); PushChanges(p, false, a.EndPos); return true; }
        a.Status = 0;
        a.Pos = (there != null ? a.StartPos : a.EndPos).Clone();
        PushChanges(p, false, a.Pos);
        return false;
    }

    public static void MergeSoldiers(Army into, IEnumerable<Soldier> add)
    {
        foreach (Soldier s in add)
        {
            Soldier same = FindSoldier(into, s);
            if (same != null) same.Num += s.Num;
            else if (s.Num > 0) into.Soldiers.Add(s.Clone());
        }
    }

    public static Soldier FindSoldier(Army a, Soldier s)
    {
        foreach (Soldier o in a.Soldiers) if (o.Id == s.Id && o.Lv == s.Lv) return o;
        return null;
    }
}
