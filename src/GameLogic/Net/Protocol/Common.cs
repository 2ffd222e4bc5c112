/*
 * Declares the enums used inside protobuf messages: resource kinds, map tile kinds, message type
 * identifiers, error codes, channels, item kinds and tile battle properties. Each member carries
 * an OriginalName attribute holding its name as written in the .proto definition, while the C#
 * name is reshaped, as with noGlod becoming NoGlod or Item_none becoming ItemNone. The numbers,
 * not the names, travel on the wire, so both ends must agree on every value. Renumbering or
 * reusing a value breaks the decoding of messages.
 */
using System;
using UnityEngine;
using UnityObject = UnityEngine.Object;
using UnityEngine.Events;
using GameLogic.Data;
using pbr = global::Google.Protobuf.Reflection;

namespace GameLogic.Net.Protocol
{
    /// <summary>
    /// Resource kinds. None at zero is what an unset resource field reads as, so the real resources
    /// run from 1 (Food) to 5 (Steel).
    /// </summary>
    public enum ResType
    {
    	//none
    	[pbr::OriginalName("ResTypeNone")] None = 0,
    	//食物
    	[pbr::OriginalName("Food")] Food = 1,
    	//铁矿
    	[pbr::OriginalName("IronOre")] IronOre = 2,
    	//木头
    	[pbr::OriginalName("Wood")] Wood = 3,
    	//水晶
    	[pbr::OriginalName("Crystal")] Crystal = 4,
    	//钢铁
    	[pbr::OriginalName("Steel")] Steel = 5
    }


    /// <summary>
    /// Kinds of map tile; only City, ResPoint and Monster name real content.
    /// </summary>
    public enum MapTileType
    {
    	/// <summary>
    	/// The .proto name differs from the C# name here, so name-based conversions in the protobuf
    	/// library use mapTileTypeNone, not None.
    	/// </summary>
    	[pbr::OriginalName("mapTileTypeNone")] None = 0,
    	//城市
    	[pbr::OriginalName("city")] City = 1,
    	//资源点
    	[pbr::OriginalName("resPoint")] ResPoint = 2,
    	//怪物
    	[pbr::OriginalName("monster")] Monster = 3
    }


    /// <summary>
    /// Message type identifiers. Every Cs member with value n has an Sc member of the same stem at
    /// n+1. For example, CsFightRequestType at 22 pairs with ScFightRequestType at 23. Four Sc
    /// members stand alone with no Cs partner: 40, 41, 56 and 67.
    /// </summary>
    public enum GameMsgType
    {
    	/// <summary>
    	/// CsLoginType takes zero, so a message whose type field is left unset reads as CsLoginType
    	/// rather than as an invalid value.
    	/// </summary>
    	[pbr::OriginalName("CsLoginType")] CsLoginType = 0,
    	[pbr::OriginalName("ScLoginType")] ScLoginType = 1,
    	[pbr::OriginalName("CsEnterGameServerType")] CsEnterGameServerType = 2,
    	[pbr::OriginalName("ScEnterGameServerType")] ScEnterGameServerType = 3,
    	[pbr::OriginalName("CsExitGameServerType")] CsExitGameServerType = 4,
    	[pbr::OriginalName("ScExitGameServerType")] ScExitGameServerType = 5,
    	[pbr::OriginalName("CsGetMapDataType")] CsGetMapDataType = 6,
    	[pbr::OriginalName("ScGetMapDataType")] ScGetMapDataType = 7,
    	[pbr::OriginalName("CsMoveMapTileType")] CsMoveMapTileType = 8,
    	[pbr::OriginalName("ScMoveMapTileType")] ScMoveMapTileType = 9,
    	[pbr::OriginalName("CsMoveArmyType")] CsMoveArmyType = 10,
    	[pbr::OriginalName("ScMoveArmyType")] ScMoveArmyType = 11,
    	[pbr::OriginalName("CsCollectResType")] CsCollectResType = 12,
    	[pbr::OriginalName("ScCollectResType")] ScCollectResType = 13,
    	[pbr::OriginalName("CsExchangeArmyType")] CsExchangeArmyType = 14,
    	[pbr::OriginalName("ScExchangeArmyType")] ScExchangeArmyType = 15,
    	[pbr::OriginalName("CsArmyMoraleType")] CsArmyMoraleType = 16,
    	//军队士气
    	[pbr::OriginalName("ScArmyMoraleType")] ScArmyMoraleType = 17,
    	//同步本地的数据给客户端
    	[pbr::OriginalName("CsGetArmysType")] CsGetArmysType = 18,
    	[pbr::OriginalName("ScGetArmysType")] ScGetArmysType = 19,
    	//获取地图资源数据
    	[pbr::OriginalName("CsGetMapTilesType")] CsGetMapTilesType = 20,
    	[pbr::OriginalName("ScGetMapTilesType")] ScGetMapTilesType = 21,
    	[pbr::OriginalName("CsFightRequestType")] CsFightRequestType = 22,
    	[pbr::OriginalName("ScFightRequestType")] ScFightRequestType = 23,
    	[pbr::OriginalName("CsFightResultType")] CsFightResultType = 24,
    	[pbr::OriginalName("ScFightResultType")] ScFightResultType = 25,
    	//充值模块
    	[pbr::OriginalName("CsPaymentType")] CsPaymentType = 26,
    	[pbr::OriginalName("ScPaymentType")] ScPaymentType = 27,
    	//邮件模块
    	[pbr::OriginalName("CsGetMailListType")] CsGetMailListType = 28,
    	[pbr::OriginalName("ScGetMailListType")] ScGetMailListType = 29,
    	[pbr::OriginalName("CsGetMailType")] CsGetMailType = 30,
    	[pbr::OriginalName("ScGetMailType")] ScGetMailType = 31,
    	[pbr::OriginalName("CsDeleteMailType")] CsDeleteMailType = 32,
    	[pbr::OriginalName("ScDeleteMailType")] ScDeleteMailType = 33,
    	[pbr::OriginalName("CsReceiveExtraItemType")] CsReceiveExtraItemType = 34,
    	[pbr::OriginalName("ScReceiveExtraItemType")] ScReceiveExtraItemType = 35,
    	//资源
    	[pbr::OriginalName("CsUpdateResType")] CsUpdateResType = 36,
    	[pbr::OriginalName("ScUpdateResType")] ScUpdateResType = 37,
    	//背包数据
    	[pbr::OriginalName("CsGetBagDataType")] CsGetBagDataType = 38,
    	[pbr::OriginalName("ScGetBagDataType")] ScGetBagDataType = 39,
    	/// <summary>
    	/// ScAddItemsType and ScRemoveItemsType have no Cs counterpart; the next pair starts at 42.
    	/// </summary>
    	[pbr::OriginalName("ScAddItemsType")] ScAddItemsType = 40,
    	[pbr::OriginalName("ScRemoveItemsType")] ScRemoveItemsType = 41,
    	[pbr::OriginalName("CsUseItemType")] CsUseItemType = 42,
    	[pbr::OriginalName("ScUseItemType")] ScUseItemType = 43,
    	//周奖励
    	[pbr::OriginalName("CsWeekRewardType")] CsWeekRewardType = 44,
    	[pbr::OriginalName("ScWeekRewardType")] ScWeekRewardType = 45,
    	//获取每日任务
    	[pbr::OriginalName("CsDailyTasksType")] CsDailyTasksType = 46,
    	[pbr::OriginalName("ScDailyTasksType")] ScDailyTasksType = 47,
    	//行军加速
    	[pbr::OriginalName("CsArmyMoveSpeedUpType")] CsArmyMoveSpeedUpType = 48,
    	[pbr::OriginalName("ScArmyMoveSpeedUpType")] ScArmyMoveSpeedUpType = 49,
    	//商城购买
    	[pbr::OriginalName("CsBuyShopItemType")] CsBuyShopItemType = 50,
    	[pbr::OriginalName("ScBuyShopItemType")] ScBuyShopItemType = 51,
    	//Vip等级奖励
    	[pbr::OriginalName("CsGetVipRewardType")] CsGetVipRewardType = 52,
    	[pbr::OriginalName("ScGetVipRewardType")] ScGetVipRewardType = 53,
    	//修改角色名字
    	[pbr::OriginalName("CsChangeNameType")] CsChangeNameType = 54,
    	[pbr::OriginalName("ScChangeNameType")] ScChangeNameType = 55,
    	//广播
    	[pbr::OriginalName("ScBroadcastType")] ScBroadcastType = 56,
    	//生成orderId(iOS内购使用)
    	[pbr::OriginalName("CsGenOrderIdType")] CsGenOrderIdType = 57,
    	/// <summary>
    	/// ScBroadcastType took 56 on its own, so from 57 onward Cs values are odd and Sc values
    	/// even. This reverses the earlier pattern, so direction cannot be read from parity.
    	/// </summary>
    	[pbr::OriginalName("ScGenOrderIdType")] ScGenOrderIdType = 58,
    	//资源兑换
    	[pbr::OriginalName("CsResExchangeType")] CsResExchangeType = 59,
    	[pbr::OriginalName("ScResExchangeType")] ScResExchangeType = 60,
    	//宝箱转盘随机资源
    	[pbr::OriginalName("CsResTurntableType")] CsResTurntableType = 61,
    	[pbr::OriginalName("ScResTurntableType")] ScResTurntableType = 62,
    	//BOSS战
    	[pbr::OriginalName("CsJoinBossBattleType")] CsJoinBossBattleType = 63,
    	[pbr::OriginalName("ScJoinBossBattleType")] ScJoinBossBattleType = 64,
    	[pbr::OriginalName("CsDamageBossType")] CsDamageBossType = 65,
    	[pbr::OriginalName("ScDamageBossType")] ScDamageBossType = 66,
    	/// <summary>
    	/// ScBossBattleFinishType has no Cs partner. Every value through 67 is in use, so a new
    	/// member has to take 68 or above.
    	/// </summary>
    	[pbr::OriginalName("ScBossBattleFinishType")] ScBossBattleFinishType = 67,
    }


    /// <summary>
    /// Error codes. Each one is sent as its number, so the numbers below are the contract.
    /// </summary>
    public enum ErrorCode
    {
    	/// <summary>
    	/// NoError is zero, so a reply that never sets its error field reads as success.
    	/// </summary>
    	[pbr::OriginalName("noError")] NoError = 0,
    	[pbr::OriginalName("noGlod")] NoGlod = 1,
    	[pbr::OriginalName("noDiamond")] NoDiamond = 2,
    	[pbr::OriginalName("mapMoveError_NotSelfTile")] MapMoveErrorNotSelfTile = 3,
    	[pbr::OriginalName("noServerOpen")] NoServerOpen = 4,
    	[pbr::OriginalName("ServerMaintenance")] ServerMaintenance = 5,
    	[pbr::OriginalName("armyMoveError_SameAsBeginningAndEnding")] ArmyMoveErrorSameAsBeginningAndEnding = 6,
    	[pbr::OriginalName("noRes")] NoRes = 7,
    	[pbr::OriginalName("noArmy")] NoArmy = 8,
    	[pbr::OriginalName("noArmyNotEnough")] NoArmyNotEnough = 9,
    	[pbr::OriginalName("noMapLimit")] NoMapLimit = 10,
    	[pbr::OriginalName("noResType")] NoResType = 11,
    	[pbr::OriginalName("noFindTile")] NoFindTile = 12,
    	[pbr::OriginalName("noTileStatusError")] NoTileStatusError = 13,
    	[pbr::OriginalName("cityLvAndArmyLvNoSame")] CityLvAndArmyLvNoSame = 14,
    	[pbr::OriginalName("fight_sameTileNoMonsterType")] FightSameTileNoMonsterType = 15,
    	[pbr::OriginalName("fight_distanceToLong")] FightDistanceToLong = 16,
    	[pbr::OriginalName("army_status_NumlimitExceeded")] ArmyStatusNumlimitExceeded = 17,
    	[pbr::OriginalName("army_status_notNone")] ArmyStatusNotNone = 18,
    	[pbr::OriginalName("noVip")] NoVip = 19,
    	[pbr::OriginalName("nameLengthToLong")] NameLengthToLong = 20,
    	[pbr::OriginalName("vip_getVipReward")] VipGetVipReward = 21,
    	[pbr::OriginalName("playerLimit")] PlayerLimit = 22,
    	[pbr::OriginalName("login_error")] LoginError = 23,
    	/// <summary>
    	/// The last code is 24; the values 0 through 24 are all used, with no gaps.
    	/// </summary>
    	[pbr::OriginalName("bossBattleNoStartOrEnd")] BossBattleNoStartOrEnd = 24
    }


    /// <summary>
    /// Distribution channels; ChannelSelf at zero is the value an unset channel field yields.
    /// </summary>
    public enum GameChannel
    {
    	[pbr::OriginalName("Channel_Self")] ChannelSelf = 0,
    	[pbr::OriginalName("Channel_IOS")] ChannelIos = 1,
    	[pbr::OriginalName("Channel_Android")] ChannelAndroid = 2,
    	[pbr::OriginalName("Channel_XIAOMI")] ChannelXiaomi = 3
    }


    /// <summary>
    /// Item kinds. ItemNone at zero marks an unset item type, and the real kinds run from 1 to 4.
    /// </summary>
    public enum ItemType
    {
    	[pbr::OriginalName("Item_none")] ItemNone = 0,
    	[pbr::OriginalName("Item_res")] ItemRes = 1,
    	[pbr::OriginalName("Item_task")] ItemTask = 2,
    	[pbr::OriginalName("Item_general")] ItemGeneral = 3,
    	[pbr::OriginalName("Item_equipment")] ItemEquipment = 4
    }


    /// <summary>
    /// Battle properties a tile can carry; the zero member means none.
    /// </summary>
    public enum TileBattlePropertyType
    {
    	[pbr::OriginalName("tileBattlePropertyNone")] TileBattlePropertyNone = 0,
    	//怪物buff
    	[pbr::OriginalName("buff_attack")] BuffAttack = 1,
    	[pbr::OriginalName("buff_defend")] BuffDefend = 2,
    	[pbr::OriginalName("buff_moveSpeed")] BuffMoveSpeed = 3,
    	[pbr::OriginalName("buff_attackSpeed")] BuffAttackSpeed = 4,
    	[pbr::OriginalName("buff_attackDistance")] BuffAttackDistance = 5,
    	[pbr::OriginalName("buff_hp")] BuffHp = 6,
    	/// <summary>
    	/// Debuffs occupy 7 to 10 and cover only attack, defend, attack speed and hp. Move speed
    	/// and attack distance appear only as buffs, at 3 and 5.
    	/// </summary>
    	[pbr::OriginalName("debuff_attack")] DebuffAttack = 7,
    	[pbr::OriginalName("debuff_defend")] DebuffDefend = 8,
    	[pbr::OriginalName("debuff_attackSpeed")] DebuffAttackSpeed = 9,
    	[pbr::OriginalName("debuff_hp")] DebuffHp = 10
    }

}
