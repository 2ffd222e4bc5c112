// Stand-in for the game server's battles: the army-against-tile fight with its replay rounds,
// the daily boss battle (12:00-12:30 server-local time), and the broadcast texts.
using System;
using System.Collections.Generic;
using GameLib.Data;
using GameLogic.Net.Protocol;
using static GameLogic.Net.Protocol.ErrorCode;

namespace GameServer;

public partial class World
{
    public const int MaxFightRounds = 5;
    public const float AttackDistance = 10f;   // MapUtil.limitAttackDistance, MapView's check

    class Unit
    {
        public FightUnit F;
        public bool Src;
        public int PerHp, Atk, Def;
        public float Speed;
        public long Hp;
        public Soldier Soldier;   // the army entry this unit stands for (null for monsters)
        public int Alive => Hp <= 0 ? 0 : (int)((Hp + PerHp - 1) / PerHp);
    }

    // The attacker's soldiers (config attack/defence/hp times level, plus worn equipment,
    // attack scaled by morale: 50% at 0, 100% at 100, 150% at 200) against the target's monsters
    // or army. Each round every living stack, fastest first, hits the first two living enemy
    // stacks: alive * max(1, attack - defence/2), split between them. Up to 5 rounds; a win
    // needs every enemy stack dead. Both tiles are pushed, not the resources: the client adds
    // the gold itself after the replay.
    GameMsg Fight(PlayerState p, CsFightRequest c)
    {
        Army mine = c.DestPost == null ? null : OwnArmyAt(p, c.SrcPos);
        if (mine == null || mine.Status != 0) return Fail(NoArmy);
        MapTile from = TileAt(c.SrcPos.X, c.SrcPos.Y);
        float limit = AttackDistance;
        if (from.TileBattleType == TileBattlePropertyType.BuffAttackDistance) limit += limit * from.TileBattleNum / 100f;
        float dx = c.DestPost.X - c.SrcPos.X, dy = c.DestPost.Y - c.SrcPos.Y;
        if (Math.Sqrt(dx * dx + dy * dy) > limit) return Fail(FightDistanceToLong);
        Army enemy = ArmyAt(c.DestPost.X, c.DestPost.Y, out PlayerState foe);
        if (foe == p) enemy = null;
        TileOverride g = Ground(c.DestPost.X, c.DestPost.Y);
        bool monster = enemy == null && g.Type == MapTileType.Monster && g.MonsterNum > 0;
        if (enemy == null && !monster) return Fail(FightSameTileNoMonsterType);

        List<Unit> units = new List<Unit>();
        AddArmyUnits(units, p, mine, true);
        if (monster)
        {
            if (!Config.Monsters.TryGetValue(g.MonsterId, out MonsterConfig mc)) return Fail(FightSameTileNoMonsterType);
            int lv = Math.Max(1, g.Lv), stacks = Math.Max(1, Math.Min(3, g.MonsterNum / 5)), left = g.MonsterNum;
            for (int i = 0; i < stacks; i++)
            {
                int n = left / (stacks - i);
                left -= n;
                units.Add(NewUnit(false, true, g.MonsterId, lv, n, mc.BaseHp * lv, mc.BaseAttack * lv, mc.BaseDefense * lv, mc.AttackSpeed, null));
            }
        }
        else AddArmyUnits(units, foe, enemy, false);
        for (int i = 0; i < units.Count; i++) units[i].F.SortId = i + 1;

        ScFightRequest s = new ScFightRequest { SrcPos = c.SrcPos.Clone(), DestPos = c.DestPost.Clone() };
        foreach (Unit u in units) (u.Src ? s.Src : s.Dest).Add(u.F.Clone());
        List<Unit> order = new List<Unit>(units);
        order.Sort((a, b) => a.Speed != b.Speed ? b.Speed.CompareTo(a.Speed) : a.F.SortId.CompareTo(b.F.SortId));
        for (int round = 0; round < MaxFightRounds && Living(units, true) && Living(units, false); round++)
        {
            FightRound fr = new FightRound();
            foreach (Unit a in order)
            {
                if (a.Hp <= 0 || !Living(units, !a.Src)) continue;
                List<Unit> targets = units.FindAll(u => u.Src != a.Src && u.Hp > 0);
                if (targets.Count > 2) targets.RemoveRange(2, targets.Count - 2);
                FightEntity e = new FightEntity { AttackerSortId = a.F.SortId };
                foreach (Unit d in targets)
                {
                    long dmg = (long)a.Alive * Math.Max(1, a.Atk - d.Def / 2) / targets.Count;
                    dmg = Math.Max(1, Math.Min(dmg, d.Hp));
                    d.Hp -= dmg;
                    e.DefenderSortId.Add(d.F.SortId);
                    e.Damage.Add((int)dmg);
                }
                fr.Entitys.Add(e);
            }
            s.Round.Add(fr);
        }

        bool win = !Living(units, false);
        int kills = 0, lost = 0, expGain = 0;
        foreach (Unit u in units)
        {
            int dead = u.F.Num - u.Alive;
            if (u.Src) { lost += dead; u.Soldier.Num = u.Alive; continue; }
            kills += dead;
            if (u.Soldier != null) u.Soldier.Num = u.Alive;
            if (monster && Config.Monsters.TryGetValue(u.F.Id, out MonsterConfig mc)) expGain += dead * mc.Exp * u.F.Lv;
            else if (!monster) expGain += dead * 5;
        }
        FightRequest result = new FightRequest { Status = win ? (int)BattleStatus.win : 0, KillEnemyNum = kills, Exp = expGain };
        Prune(p, mine);
        if (monster)
        {
            int alive = 0;
            foreach (Unit u in units) if (!u.Src) alive += u.Alive;
            SetTile(c.DestPost.X, c.DestPost.Y, alive > 0
                ? new TileOverride { Type = MapTileType.Monster, MonsterId = g.MonsterId, Lv = g.Lv, MonsterNum = alive }
                : new TileOverride { Type = MapTileType.None, RespawnAt = Now + Settings.MonsterRespawnSeconds });
        }
        else Prune(foe, enemy);
        if (win)
        {
            result.Gold = kills * 10 * Math.Max(1, monster ? g.Lv : 1);
            if (monster && Rng.Next(2) == 0)
            {
                result.Item = new ItemData { Id = 3001 + Rng.Next(3), Num = 1, CreateTime = Now };
                AddItem(p, result.Item.Id, 1);
            }
            p.Info.Gold += (uint)result.Gold;
            AddNews(p.Info.Name + (monster ? " cleared the monsters at " : " defeated " + foe.Info.Name + " at ") + c.DestPost.X + "_" + c.DestPost.Y);
        }
        AddExp(p.Info, (uint)expGain);
        s.Request = result;
        string report = p.Info.Name + "," + c.DestPost.X + "_" + c.DestPost.Y + ",";
        AddMail(p, 2, "fightMail_title", report + (win ? "won" : "lost") + " - " + kills + " killed / " + lost + " lost", 0, null);
        if (!monster && !foe.IsBot) AddMail(foe, 2, "fightMail_title", report + (win ? "lost" : "won") + " - " + lost + " killed / " + kills + " lost", 0, null);
        PushChanges(p, false, c.SrcPos, c.DestPost);
        return new GameMsg { ScFightRequest = s };
    }

    static bool Living(List<Unit> units, bool src) => units.Exists(u => u.Src == src && u.Hp > 0);

    static Unit NewUnit(bool src, bool monster, int id, int lv, int num, int perHp, int atk, int def, float speed, Soldier s)
    {
        Unit u = new Unit { Src = src, PerHp = Math.Max(1, perHp), Atk = atk, Def = def, Speed = speed, Soldier = s };
        u.Hp = (long)u.PerHp * num;
        u.F = new FightUnit { IsMonster = monster, Id = id, Lv = lv, Num = num, MaxNum = num, Hp = (int)Math.Min(int.MaxValue, u.Hp), MaxHp = (int)Math.Min(int.MaxValue, u.Hp) };
        return u;
    }

    void AddArmyUnits(List<Unit> units, PlayerState owner, Army a, bool src)
    {
        int eAtk = 0, eDef = 0, eHp = 0;
        foreach (string part in (owner.Info.Equipment ?? string.Empty).Split(','))
        {
            int id; EquipmentConfig e;
            if (int.TryParse(part, out id) && Config.Equipments.TryGetValue(id, out e)) { eAtk += e.Attack; eDef += e.Defense; eHp += e.Hp; }
        }
        double morale = 0.5 + Math.Min(200u, owner.Info.ArmyMorale) / 200.0;
        foreach (Soldier s in a.Soldiers)
        {
            SoldierConfig sc;
            if (s.Num <= 0 || !Config.Soldiers.TryGetValue(s.Id, out sc)) continue;
            int lv = Math.Max(1, s.Lv);
            units.Add(NewUnit(src, false, s.Id, lv, s.Num, sc.BaseHp * lv + eHp, (int)((sc.BaseAttack * lv + eAtk) * morale), sc.BaseDefense * lv + eDef, sc.AttackSpeed, s));
        }
    }

    // Drops emptied soldier entries, and the army itself when nobody is left.
    static void Prune(PlayerState p, Army a)
    {
        for (int i = a.Soldiers.Count - 1; i >= 0; i--) if (a.Soldiers[i].Num <= 0) a.Soldiers.RemoveAt(i);
        if (a.Soldiers.Count == 0) p.Armies.Remove(a);
    }

    // --- boss battle
    public bool InBossWindow(long now) => now >= BossWindowStart(now) && now < BossWindowStart(now) + BossWindowSeconds;

    string RandomDamageId(string not)
    {
        List<string> ids = new List<string>(Config.BossDamages.Keys);
        if (ids.Count > 1) ids.Remove(not);
        return ids.Count == 0 ? string.Empty : ids[Rng.Next(ids.Count)];
    }

    // Keys of the players who hit the boss, most damage first.
    List<string> RankKeys()
    {
        List<string> keys = new List<string>(Boss.Damage.Keys);
        keys.Sort((a, b) => Boss.Damage[b].CompareTo(Boss.Damage[a]));
        return keys;
    }

    List<BossRankPlayer> Ranks()
    {
        List<string> keys = RankKeys();
        List<BossRankPlayer> r = new List<BossRankPlayer>();
        for (int i = 0; i < keys.Count && i < 10; i++) r.Add(new BossRankPlayer { Name = Players[keys[i]].Info.Name, Damage = Boss.Damage[keys[i]], Rank = i + 1 });
        return r;
    }

    GameMsg JoinBoss(PlayerState p)
    {
        long now = Now;
        if (!InBossWindow(now)) return Fail(BossBattleNoStartOrEnd);
        if (Boss.WindowStart != BossWindowStart(now))
        {
            Boss = new BossState { WindowStart = BossWindowStart(now) };
            AddNews("The boss has appeared! Join the battle before 12:30.");
        }
        if (Boss.Finished) return Fail(BossBattleNoStartOrEnd);
        if (!Boss.Joined.Contains(p.Key)) Boss.Joined.Add(p.Key);
        if (!Boss.DamageId.ContainsKey(p.Key)) Boss.DamageId[p.Key] = RandomDamageId(null);
        Boss.Damage.TryGetValue(p.Key, out ulong mine);
        ScJoinBossBattle s = new ScJoinBossBattle { BossId = 1, BossHp = Boss.Hp, DamageId = Boss.DamageId[p.Key], SelfTotalDamage = mine };
        s.RankPlayers.AddRange(Ranks());
        return new GameMsg { ScJoinBossBattle = s };
    }

    // The damage of the player's current pattern (BossDamageConfig), doubled on a crit
    // (CritDamagePossibility percent); another pattern does no damage and keeps the pattern.
    GameMsg DamageBoss(PlayerState p, string pattern)
    {
        if (!InBossWindow(Now) || Boss.WindowStart != BossWindowStart(Now) || Boss.Finished || !Boss.Joined.Contains(p.Key))
            return Fail(BossBattleNoStartOrEnd);
        string id = Boss.DamageId[p.Key];
        ScDamageBoss s = new ScDamageBoss { NextDamageId = id };
        if (pattern == id && Config.BossDamages.TryGetValue(id, out BossDamageConfig cfg))
        {
            s.IsCrit = Rng.Next(100) < cfg.CritDamagePossibility;
            s.Damage = Math.Min(s.IsCrit ? cfg.Damage * 2 : cfg.Damage, Boss.Hp);
            Boss.Hp -= s.Damage;
            Boss.Damage.TryGetValue(p.Key, out ulong total);
            Boss.Damage[p.Key] = total + s.Damage;
            s.NextDamageId = Boss.DamageId[p.Key] = RandomDamageId(id);
            if (Boss.Hp == 0) Boss.LastStrike = p.Key;
        }
        s.BossHp = Boss.Hp;
        s.RankPlayers.AddRange(Ranks());
        if (Boss.Hp == 0) FinishBoss();
        return new GameMsg { ScDamageBoss = s };
    }

    // Rewards every joined player (gold 100 + damage/100; ranks 1-3 get 30/20/10 diamonds, the
    // last strike 20 more) and pushes ScBossBattleFinish to them.
    public void FinishBoss()
    {
        if (Boss.Finished) return;
        Boss.Finished = true;
        List<string> keys = RankKeys();
        string last = Boss.LastStrike.Length > 0 ? Players[Boss.LastStrike].Info.Name : string.Empty;
        foreach (string key in Boss.Joined)
        {
            Boss.Damage.TryGetValue(key, out ulong dmg);
            int rank = keys.IndexOf(key);
            ResBag bag = new ResBag { Gold = 100 + (int)(dmg / 100), Diamond = (rank >= 0 && rank < 3 ? 30 - 10 * rank : 0) + (key == Boss.LastStrike ? 20 : 0) };
            AddBag(Players[key].Info, bag);
            Outbox.Add(new KeyValuePair<string, GameMsg>(key, new GameMsg { MsgType = GameMsgType.ScBossBattleFinishType, ScBossBattleFinish = new ScBossBattleFinish { Bag = bag, LastStrewPlayerName = last } }));
        }
        AddNews(last.Length > 0 ? last + " struck the last blow to the boss!" : "The boss escaped. It returns tomorrow at 12:00.");
    }

    // The latest news, or the time to the next boss battle.
    public string BroadcastText()
    {
        if (News.Count > 0) return News[News.Count - 1];
        long now = Now, start = BossWindowStart(now);
        if (InBossWindow(now)) return "The boss battle is on until 12:30!";
        if (now >= start) start += 86400;
        TimeSpan left = TimeSpan.FromSeconds(start - now);
        return string.Format("The boss battle starts in {0:D2}:{1:D2}:{2:D2}", (int)left.TotalHours, left.Minutes, left.Seconds);
    }
}
