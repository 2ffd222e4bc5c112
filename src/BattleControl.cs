/*
 * Holds one fight's server data in static fields and steps through it as rounds of attack entries
 * for the battle scene. setData must run first: it stores the ScFightRequest, maps the units of
 * both sides by SortId and opens the battle UI. startFight then resets the cursors. Callers walk
 * the entries with getFightEntity and TurnNextFightEntity, and move on with TrunNextRound until
 * isFinishFight is true. getRewardData and addFightResult read the same packet's Request to show
 * and apply exp, gold, item and kill counts.
 */
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameLogic.Net.Protocol;
using GameLib.View;
using GameLib;
using GameLogic.control;
using GameLib.Net;

public class BattleControl
{
    /// <summary>
    /// Cursor into data.Round, and the round count; the fight is over once currentRoundIndex
    /// reaches maxRoundIndex.
    /// </summary>
    static int currentRoundIndex, maxRoundIndex;
    /// <summary>
    /// Cursor into the current round's Entitys, and that round's entry count; both are reset on
    /// every round change.
    /// </summary>
    static int currentEntityIndex, maxEntityIndex;

    /// <summary>
    /// Units of both sides keyed by SortId, so getFightUnit can resolve the attacker and defender
    /// ids in each FightEntity.
    /// </summary>
    static Dictionary<int, FightUnit> units;

    static GameLogic.Net.Protocol.ScFightRequest data = null;

    /// <summary>
    /// Needs data set by setData with at least one round, since it reads round 0 straight away.
    /// </summary>
    public static void startFight()
    {
        currentRoundIndex = 0;
        maxRoundIndex = data.Round.Count;

        currentEntityIndex = 0;
        FightRound r = getCurrentRound();

        maxEntityIndex = r.Entitys.Count;
    }

    /// <summary>
    /// Advances first and checks after: with 3 rounds, the call made at round index 2 sets it to 3,
    /// returns false and leaves the entity cursor as it was.
    /// </summary>
    public static bool TrunNextRound()
    {
        ++currentRoundIndex;
        if (isFinishFight())
        {
            return false;
        }

        currentEntityIndex = 0;
        FightRound r = getCurrentRound();
        maxEntityIndex = r.Entitys.Count;
        return true;
    }

    public static FightEntity getFightEntity()
    {
        FightRound r = getCurrentRound();
        FightEntity entity = r.Entitys[currentEntityIndex];
        return entity;
    }

    /// <summary>
    /// Returns the next entry, or null once the round's entries are used up. With 12 entries, the
    /// call made at index 11 moves to 12 and returns null. It does not start the next round;
    /// callers do that with TrunNextRound.
    /// </summary>
    public static FightEntity TurnNextFightEntity()
    {
        FightRound r = getCurrentRound();
        ++currentEntityIndex;
        if (isFinishRound())
        {
            return null;
        }
        return r.Entitys[currentEntityIndex];
    }

    public static bool isFinishFight()
    {
        if (currentRoundIndex >= maxRoundIndex)
        {
            return true;
        }
        return false;
    }

    public static bool isFinishRound()
    {
        if (currentEntityIndex >= maxEntityIndex)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns null when no unit has that SortId, since TryGetValue leaves fu at its default.
    /// </summary>
    public static FightUnit getFightUnit(int sortId)
    {
        FightUnit fu;
        units.TryGetValue(sortId, out fu);
        return fu;
    }

    public static ShowRewardData getRewardData()
    {
        FightRequest fr = data.Request;
        // Gold goes in the first slot of the bag and the other six resource amounts are zero; exp
        // is set on the reward data, apart from the bag.
        ResBag rb = ShowRewardData.newResBag(fr.Gold, 0, 0, 0, 0, 0, 0);
        var rd = ShowRewardData.newRewardData(rb);
        rd.exp = fr.Exp;

        // An item is added only when the packet carries one.
        if (fr.Item != null)
        {
            rd.addItem(fr.Item);
        }
        return rd;
    }

    public static FightRequest GetFightRequest()
    {
        return data.Request;
    }

    static FightRound getCurrentRound()
    {
        return data.Round[currentRoundIndex];
    }

    /// <summary>
    /// Fills data with sample content. There are six own units with SortIds 1 to 6 and six monsters
    /// with SortIds 7 to 12. One round holds twelve entries: each own unit hits 7, 8 and 9 for 50,
    /// and each monster hits 1 for 50. The result is a win with 9999 exp and 99999 gold. units is
    /// not filled here.
    /// </summary>
    static void test()
    {
        data = new ScFightRequest();
        data.Src.Clear();
        for (int i = 1001; i <= 1006; ++i)
        {
            var fu = new FightUnit();
            fu.Id = i;
            fu.SortId = i % 1000;
            fu.Hp = 1000;
            fu.Num = 50;
            fu.Lv = 1;
            fu.IsMonster = false;
            fu.MaxNum = 50;
            fu.MaxHp = 1000;
            data.Src.Add(fu);
        }

        data.Dest.Clear();
        for (int i = 1001; i <= 1006; ++i)
        {
            var fu = new GameLogic.Net.Protocol.FightUnit();
            fu.Id = i;
            fu.SortId = i % 1000 + 6;
            fu.Hp = 1000;
            fu.Num = 50;
            fu.Lv = 1;
            fu.IsMonster = true;
            fu.MaxNum = 50;
            fu.MaxHp = 1000;
            data.Dest.Add(fu);
        }

        data.Round.Clear();
        var fr = new FightRound();
        data.Round.Add(fr);
        for (int i = 0; i < 6; ++i)
        {
            var fe = new FightEntity();
            fe.AttackerSortId = i + 1;
            fe.DefenderSortId.Add(7);
            fe.DefenderSortId.Add(8);
            fe.DefenderSortId.Add(9);
            fe.Damage.Add(50);
            fe.Damage.Add(50);
            fe.Damage.Add(50);
            fr.Entitys.Add(fe);
        }

        for (int i = 0; i < 6; ++i)
        {
            var fe = new FightEntity();
            fe.AttackerSortId = i + 7;
            fe.DefenderSortId.Add(1);
            fe.Damage.Add(50);
            fr.Entitys.Add(fe);
        }

        FightRequest fullPacket = new FightRequest();
        fullPacket.Exp = 9999;
        fullPacket.Gold = 99999;
        fullPacket.Status = (int)BattleStatus.win;
        data.Request = fullPacket;
    }

    public static void setData(ScFightRequest sc)
    {
        data = sc;
        units = new Dictionary<int, FightUnit>();
        for (int i = 0; i < data.Src.Count; ++i)
        {
            units[data.Src[i].SortId] = data.Src[i];
        }
        // Dest is added after Src, so a Dest unit overwrites a Src unit that has the same SortId.
        for (int i = 0; i < data.Dest.Count; ++i)
        {
            units[data.Dest[i].SortId] = data.Dest[i];
        }
        // The UI is opened last, after data and units are in place.
        UIManager.openUI("battleSceneUI");
    }

    /// <summary>
    /// Applies the packet's rewards to the player. Exp and gold are applied only when positive, so
    /// a negative value never reaches the uint casts. Kills are counted toward the daily kill task.
    /// </summary>
    public static void addFightResult()
    {
 
        if (data.Request.Exp > 0)
        {
            PlayerControl.addExp((uint)data.Request.Exp);
        }
        if (data.Request.Gold > 0)
        {
            // Gold is set to the current total plus the reward.
            PlayerControl.updateGold(PlayerControl.getGold() + (uint)data.Request.Gold);
        }

        if (data.Request.KillEnemyNum > 0)
        {
            DailyTaskManager.current.addTaskDataNum(data.Request.KillEnemyNum, GameLib.Data.DailyTaskType.KillMonsters);
        }  
    }

    public static RepeatedField<FightUnit> getSelfUnit()
    {
        return data.Src;
    }

    public static RepeatedField<FightUnit> getEnemyUnit()
    {
        return data.Dest;
    }
}
