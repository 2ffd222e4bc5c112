/*
 * GameMsg is an envelope message. It holds a SessionKey string, a GameMsgType, an ErrorCode, and
 * one optional slot for each of many nested message types, from CsLogin to ScBossBattleFinish,
 * including the shop messages in CSShop.cs. The slots are independent fields, so any number can be
 * set at once, and nothing here checks them against MsgType. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) walk the same fields in the same order and must stay in step. Fields
 * up to 15 use one-byte tags and fields from 16 use two-byte tags; slots count as present when
 * non-null and scalars when non-default.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class GameMsg : pb::IMessage<GameMsg>
  {
    /// <summary>
    /// Shared parser whose factory creates an empty GameMsg. Each parse starts from an empty key,
    /// CsLoginType, NoError and every slot null.
    /// </summary>
    private static readonly pb::MessageParser<GameMsg> _parser = new pb::MessageParser<GameMsg>(() => new GameMsg());
    /// <summary>
    /// Collects tags this class does not match. WriteTo writes them back after all known fields, so
    /// an envelope carrying a slot unknown here survives a decode and re-encode through this class.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<GameMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position 11 in the reflection file's message list, so it depends on that
      // list's order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every slot null and every scalar at its default.
    /// </summary>
    public GameMsg() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook; if no other part of this class implements it, the call is removed by the
    /// language.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Deep copy. Each non-null slot is copied through that message's own Clone, so editing a slot
    /// of the copy never changes the original, and null slots stay null. Scalars and the immutable
    /// key string are copied directly.
    /// </summary>
    public GameMsg(GameMsg other) : this() {
      sessionKey_ = other.sessionKey_;
      msgType_ = other.msgType_;
      errorCode_ = other.errorCode_;
      csLogin_ = other.csLogin_ != null ? other.csLogin_.Clone() : null;
      scLogin_ = other.scLogin_ != null ? other.scLogin_.Clone() : null;
      csEnterGameServer_ = other.csEnterGameServer_ != null ? other.csEnterGameServer_.Clone() : null;
      scEnterGameServer_ = other.scEnterGameServer_ != null ? other.scEnterGameServer_.Clone() : null;
      csExitGameServer_ = other.csExitGameServer_ != null ? other.csExitGameServer_.Clone() : null;
      scExitGameServer_ = other.scExitGameServer_ != null ? other.scExitGameServer_.Clone() : null;
      csGetMapData_ = other.csGetMapData_ != null ? other.csGetMapData_.Clone() : null;
      scGetMapData_ = other.scGetMapData_ != null ? other.scGetMapData_.Clone() : null;
      csMoveMapTile_ = other.csMoveMapTile_ != null ? other.csMoveMapTile_.Clone() : null;
      scMoveMapTile_ = other.scMoveMapTile_ != null ? other.scMoveMapTile_.Clone() : null;
      csMoveArmy_ = other.csMoveArmy_ != null ? other.csMoveArmy_.Clone() : null;
      scMoveArmy_ = other.scMoveArmy_ != null ? other.scMoveArmy_.Clone() : null;
      csCollectRes_ = other.csCollectRes_ != null ? other.csCollectRes_.Clone() : null;
      scCollectRes_ = other.scCollectRes_ != null ? other.scCollectRes_.Clone() : null;
      csExchangeArmy_ = other.csExchangeArmy_ != null ? other.csExchangeArmy_.Clone() : null;
      scExchangeArmy_ = other.scExchangeArmy_ != null ? other.scExchangeArmy_.Clone() : null;
      csArmyMorale_ = other.csArmyMorale_ != null ? other.csArmyMorale_.Clone() : null;
      scArmyMorale_ = other.scArmyMorale_ != null ? other.scArmyMorale_.Clone() : null;
      csGetArmys_ = other.csGetArmys_ != null ? other.csGetArmys_.Clone() : null;
      scGetArmys_ = other.scGetArmys_ != null ? other.scGetArmys_.Clone() : null;
      csGetMapTiles_ = other.csGetMapTiles_ != null ? other.csGetMapTiles_.Clone() : null;
      scGetMapTiles_ = other.scGetMapTiles_ != null ? other.scGetMapTiles_.Clone() : null;
      csFightRequest_ = other.csFightRequest_ != null ? other.csFightRequest_.Clone() : null;
      scFightRequest_ = other.scFightRequest_ != null ? other.scFightRequest_.Clone() : null;
      csPayment_ = other.csPayment_ != null ? other.csPayment_.Clone() : null;
      scPayment_ = other.scPayment_ != null ? other.scPayment_.Clone() : null;
      csGetMailList_ = other.csGetMailList_ != null ? other.csGetMailList_.Clone() : null;
      scGetMailList_ = other.scGetMailList_ != null ? other.scGetMailList_.Clone() : null;
      csGetMail_ = other.csGetMail_ != null ? other.csGetMail_.Clone() : null;
      scGetMail_ = other.scGetMail_ != null ? other.scGetMail_.Clone() : null;
      csDeleteMail_ = other.csDeleteMail_ != null ? other.csDeleteMail_.Clone() : null;
      scDeleteMail_ = other.scDeleteMail_ != null ? other.scDeleteMail_.Clone() : null;
      csReceiveExtraItem_ = other.csReceiveExtraItem_ != null ? other.csReceiveExtraItem_.Clone() : null;
      scReceiveExtraItem_ = other.scReceiveExtraItem_ != null ? other.scReceiveExtraItem_.Clone() : null;
      csUpdateRes_ = other.csUpdateRes_ != null ? other.csUpdateRes_.Clone() : null;
      scUpdateRes_ = other.scUpdateRes_ != null ? other.scUpdateRes_.Clone() : null;
      csGetBagData_ = other.csGetBagData_ != null ? other.csGetBagData_.Clone() : null;
      scGetBagData_ = other.scGetBagData_ != null ? other.scGetBagData_.Clone() : null;
      scAddItems_ = other.scAddItems_ != null ? other.scAddItems_.Clone() : null;
      scRemoveItems_ = other.scRemoveItems_ != null ? other.scRemoveItems_.Clone() : null;
      csUseItem_ = other.csUseItem_ != null ? other.csUseItem_.Clone() : null;
      scUseItem_ = other.scUseItem_ != null ? other.scUseItem_.Clone() : null;
      csWeekReward_ = other.csWeekReward_ != null ? other.csWeekReward_.Clone() : null;
      scWeekReward_ = other.scWeekReward_ != null ? other.scWeekReward_.Clone() : null;
      csDailyTasks_ = other.csDailyTasks_ != null ? other.csDailyTasks_.Clone() : null;
      scDailyTasks_ = other.scDailyTasks_ != null ? other.scDailyTasks_.Clone() : null;
      csArmyMoveSpeedUp_ = other.csArmyMoveSpeedUp_ != null ? other.csArmyMoveSpeedUp_.Clone() : null;
      scArmyMoveSpeedUp_ = other.scArmyMoveSpeedUp_ != null ? other.scArmyMoveSpeedUp_.Clone() : null;
      csBuyShopItem_ = other.csBuyShopItem_ != null ? other.csBuyShopItem_.Clone() : null;
      scBuyShopItem_ = other.scBuyShopItem_ != null ? other.scBuyShopItem_.Clone() : null;
      csGetVipReward_ = other.csGetVipReward_ != null ? other.csGetVipReward_.Clone() : null;
      scGetVipReward_ = other.scGetVipReward_ != null ? other.scGetVipReward_.Clone() : null;
      csChangeName_ = other.csChangeName_ != null ? other.csChangeName_.Clone() : null;
      scChangeName_ = other.scChangeName_ != null ? other.scChangeName_.Clone() : null;
      scBroadcast_ = other.scBroadcast_ != null ? other.scBroadcast_.Clone() : null;
      csGenOrderId_ = other.csGenOrderId_ != null ? other.csGenOrderId_.Clone() : null;
      scGenOrderId_ = other.scGenOrderId_ != null ? other.scGenOrderId_.Clone() : null;
      csResExchange_ = other.csResExchange_ != null ? other.csResExchange_.Clone() : null;
      scResExchange_ = other.scResExchange_ != null ? other.scResExchange_.Clone() : null;
      csResTurntable_ = other.csResTurntable_ != null ? other.csResTurntable_.Clone() : null;
      scResTurntable_ = other.scResTurntable_ != null ? other.scResTurntable_.Clone() : null;
      csJoinBossBattle_ = other.csJoinBossBattle_ != null ? other.csJoinBossBattle_.Clone() : null;
      scJoinBossBattle_ = other.scJoinBossBattle_ != null ? other.scJoinBossBattle_.Clone() : null;
      csDamageBoss_ = other.csDamageBoss_ != null ? other.csDamageBoss_.Clone() : null;
      scDamageBoss_ = other.scDamageBoss_ != null ? other.scDamageBoss_.Clone() : null;
      scBossBattleFinish_ = other.scBossBattleFinish_ != null ? other.scBossBattleFinish_.Clone() : null;
      // Unknown fields are cloned last, keeping the two envelopes free of shared mutable state.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent deep copy through the copy constructor, so the result can be changed
    /// or sent while the original stays as it was.
    /// </summary>
    public GameMsg Clone() {
      return new GameMsg(this);
    }

    /// <summary>Field number for the "sessionKey" field.</summary>
    public const int SessionKeyFieldNumber = 1;
    /// <summary>
    /// Empty by default and never null, because the setter rejects null. Presence checks below use
    /// Length != 0.
    /// </summary>
    private string sessionKey_ = "";
    public string SessionKey {
      get { return sessionKey_; }
      set {
        // Throws ArgumentNullException on null; assign the empty string to clear the key.
        sessionKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "msgType" field.</summary>
    public const int MsgTypeFieldNumber = 2;
    /// <summary>
    /// Defaults to GameMsgType.CsLoginType, and every presence check compares against that member.
    /// A GameMsg of that type sends no type field, and a reader fills it back in from this default.
    /// </summary>
    private global::GameLogic.Net.Protocol.GameMsgType msgType_ = global::GameLogic.Net.Protocol.GameMsgType.CsLoginType;
    public global::GameLogic.Net.Protocol.GameMsgType MsgType {
      get { return msgType_; }
      set {
        msgType_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 3;
    /// <summary>
    /// NoError is both the default and the absent value, so ErrorCode appears on the wire only when
    /// it is set to something else.
    /// </summary>
    private global::GameLogic.Net.Protocol.ErrorCode errorCode_ = global::GameLogic.Net.Protocol.ErrorCode.NoError;
    public global::GameLogic.Net.Protocol.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "csLogin" field.</summary>
    public const int CsLoginFieldNumber = 4;
    /// <summary>
    /// Slots have no default instance: null means absent, and any non-null value is written, even
    /// an empty one. The setter does no check, so assigning null clears the slot.
    /// </summary>
    private global::GameLogic.Net.Protocol.CsLogin csLogin_;
    public global::GameLogic.Net.Protocol.CsLogin CsLogin {
      get { return csLogin_; }
      set {
        csLogin_ = value;
      }
    }

    /// <summary>Field number for the "scLogin" field.</summary>
    public const int ScLoginFieldNumber = 5;
    private global::GameLogic.Net.Protocol.ScLogin scLogin_;
    public global::GameLogic.Net.Protocol.ScLogin ScLogin {
      get { return scLogin_; }
      set {
        scLogin_ = value;
      }
    }

    /// <summary>Field number for the "csEnterGameServer" field.</summary>
    public const int CsEnterGameServerFieldNumber = 6;
    private global::GameLogic.Net.Protocol.CsEnterGameServer csEnterGameServer_;
    public global::GameLogic.Net.Protocol.CsEnterGameServer CsEnterGameServer {
      get { return csEnterGameServer_; }
      set {
        csEnterGameServer_ = value;
      }
    }

    /// <summary>Field number for the "scEnterGameServer" field.</summary>
    public const int ScEnterGameServerFieldNumber = 7;
    private global::GameLogic.Net.Protocol.ScEnterGameServer scEnterGameServer_;
    public global::GameLogic.Net.Protocol.ScEnterGameServer ScEnterGameServer {
      get { return scEnterGameServer_; }
      set {
        scEnterGameServer_ = value;
      }
    }

    /// <summary>Field number for the "csExitGameServer" field.</summary>
    public const int CsExitGameServerFieldNumber = 8;
    private global::GameLogic.Net.Protocol.CsExitGameServer csExitGameServer_;
    public global::GameLogic.Net.Protocol.CsExitGameServer CsExitGameServer {
      get { return csExitGameServer_; }
      set {
        csExitGameServer_ = value;
      }
    }

    /// <summary>Field number for the "scExitGameServer" field.</summary>
    public const int ScExitGameServerFieldNumber = 9;
    private global::GameLogic.Net.Protocol.ScExitGameServer scExitGameServer_;
    public global::GameLogic.Net.Protocol.ScExitGameServer ScExitGameServer {
      get { return scExitGameServer_; }
      set {
        scExitGameServer_ = value;
      }
    }

    /// <summary>Field number for the "csGetMapData" field.</summary>
    public const int CsGetMapDataFieldNumber = 10;
    private global::GameLogic.Net.Protocol.CsGetMapData csGetMapData_;
    public global::GameLogic.Net.Protocol.CsGetMapData CsGetMapData {
      get { return csGetMapData_; }
      set {
        csGetMapData_ = value;
      }
    }

    /// <summary>Field number for the "scGetMapData" field.</summary>
    public const int ScGetMapDataFieldNumber = 11;
    private global::GameLogic.Net.Protocol.ScGetMapData scGetMapData_;
    public global::GameLogic.Net.Protocol.ScGetMapData ScGetMapData {
      get { return scGetMapData_; }
      set {
        scGetMapData_ = value;
      }
    }

    /// <summary>Field number for the "csMoveMapTile" field.</summary>
    public const int CsMoveMapTileFieldNumber = 12;
    private global::GameLogic.Net.Protocol.CsMoveMapTile csMoveMapTile_;
    public global::GameLogic.Net.Protocol.CsMoveMapTile CsMoveMapTile {
      get { return csMoveMapTile_; }
      set {
        csMoveMapTile_ = value;
      }
    }

    /// <summary>Field number for the "scMoveMapTile" field.</summary>
    public const int ScMoveMapTileFieldNumber = 13;
    private global::GameLogic.Net.Protocol.ScMoveMapTile scMoveMapTile_;
    public global::GameLogic.Net.Protocol.ScMoveMapTile ScMoveMapTile {
      get { return scMoveMapTile_; }
      set {
        scMoveMapTile_ = value;
      }
    }

    /// <summary>Field number for the "csMoveArmy" field.</summary>
    public const int CsMoveArmyFieldNumber = 14;
    private global::GameLogic.Net.Protocol.CsMoveArmy csMoveArmy_;
    public global::GameLogic.Net.Protocol.CsMoveArmy CsMoveArmy {
      get { return csMoveArmy_; }
      set {
        csMoveArmy_ = value;
      }
    }

    /// <summary>Field number for the "scMoveArmy" field.</summary>
    public const int ScMoveArmyFieldNumber = 15;
    private global::GameLogic.Net.Protocol.ScMoveArmy scMoveArmy_;
    public global::GameLogic.Net.Protocol.ScMoveArmy ScMoveArmy {
      get { return scMoveArmy_; }
      set {
        scMoveArmy_ = value;
      }
    }

    /// <summary>Field number for the "csCollectRes" field.</summary>
    public const int CsCollectResFieldNumber = 16;
    /// <summary>
    /// The slot is named CsCollectRes but holds a CsCollectResources. Its field number, 16, is the
    /// first one here that needs a two-byte tag.
    /// </summary>
    private global::GameLogic.Net.Protocol.CsCollectResources csCollectRes_;
    public global::GameLogic.Net.Protocol.CsCollectResources CsCollectRes {
      get { return csCollectRes_; }
      set {
        csCollectRes_ = value;
      }
    }

    /// <summary>Field number for the "scCollectRes" field.</summary>
    public const int ScCollectResFieldNumber = 17;
    private global::GameLogic.Net.Protocol.ScCollectResources scCollectRes_;
    public global::GameLogic.Net.Protocol.ScCollectResources ScCollectRes {
      get { return scCollectRes_; }
      set {
        scCollectRes_ = value;
      }
    }

    /// <summary>Field number for the "csExchangeArmy" field.</summary>
    public const int CsExchangeArmyFieldNumber = 18;
    private global::GameLogic.Net.Protocol.CsExchangeArmy csExchangeArmy_;
    public global::GameLogic.Net.Protocol.CsExchangeArmy CsExchangeArmy {
      get { return csExchangeArmy_; }
      set {
        csExchangeArmy_ = value;
      }
    }

    /// <summary>Field number for the "scExchangeArmy" field.</summary>
    public const int ScExchangeArmyFieldNumber = 19;
    private global::GameLogic.Net.Protocol.ScExchangeArmy scExchangeArmy_;
    public global::GameLogic.Net.Protocol.ScExchangeArmy ScExchangeArmy {
      get { return scExchangeArmy_; }
      set {
        scExchangeArmy_ = value;
      }
    }

    /// <summary>Field number for the "csArmyMorale" field.</summary>
    public const int CsArmyMoraleFieldNumber = 20;
    private global::GameLogic.Net.Protocol.CsArmyMorale csArmyMorale_;
    public global::GameLogic.Net.Protocol.CsArmyMorale CsArmyMorale {
      get { return csArmyMorale_; }
      set {
        csArmyMorale_ = value;
      }
    }

    /// <summary>Field number for the "scArmyMorale" field.</summary>
    public const int ScArmyMoraleFieldNumber = 21;
    private global::GameLogic.Net.Protocol.ScArmyMorale scArmyMorale_;
    public global::GameLogic.Net.Protocol.ScArmyMorale ScArmyMorale {
      get { return scArmyMorale_; }
      set {
        scArmyMorale_ = value;
      }
    }

    /// <summary>Field number for the "csGetArmys" field.</summary>
    public const int CsGetArmysFieldNumber = 22;
    private global::GameLogic.Net.Protocol.CsGetArmys csGetArmys_;
    public global::GameLogic.Net.Protocol.CsGetArmys CsGetArmys {
      get { return csGetArmys_; }
      set {
        csGetArmys_ = value;
      }
    }

    /// <summary>Field number for the "scGetArmys" field.</summary>
    public const int ScGetArmysFieldNumber = 23;
    private global::GameLogic.Net.Protocol.ScGetArmys scGetArmys_;
    public global::GameLogic.Net.Protocol.ScGetArmys ScGetArmys {
      get { return scGetArmys_; }
      set {
        scGetArmys_ = value;
      }
    }

    /// <summary>Field number for the "csGetMapTiles" field.</summary>
    public const int CsGetMapTilesFieldNumber = 24;
    private global::GameLogic.Net.Protocol.CsGetMapTiles csGetMapTiles_;
    public global::GameLogic.Net.Protocol.CsGetMapTiles CsGetMapTiles {
      get { return csGetMapTiles_; }
      set {
        csGetMapTiles_ = value;
      }
    }

    /// <summary>Field number for the "scGetMapTiles" field.</summary>
    public const int ScGetMapTilesFieldNumber = 25;
    private global::GameLogic.Net.Protocol.ScGetMapTiles scGetMapTiles_;
    public global::GameLogic.Net.Protocol.ScGetMapTiles ScGetMapTiles {
      get { return scGetMapTiles_; }
      set {
        scGetMapTiles_ = value;
      }
    }

    /// <summary>Field number for the "csFightRequest" field.</summary>
    public const int CsFightRequestFieldNumber = 26;
    private global::GameLogic.Net.Protocol.CsFightRequest csFightRequest_;
    public global::GameLogic.Net.Protocol.CsFightRequest CsFightRequest {
      get { return csFightRequest_; }
      set {
        csFightRequest_ = value;
      }
    }

    /// <summary>Field number for the "scFightRequest" field.</summary>
    public const int ScFightRequestFieldNumber = 27;
    private global::GameLogic.Net.Protocol.ScFightRequest scFightRequest_;
    public global::GameLogic.Net.Protocol.ScFightRequest ScFightRequest {
      get { return scFightRequest_; }
      set {
        scFightRequest_ = value;
      }
    }

    /// <summary>Field number for the "csPayment" field.</summary>
    public const int CsPaymentFieldNumber = 30;
    /// <summary>
    /// Field 30 follows field 27 in this class, so the tag values jump: field 27 gives 27*8+2 =
    /// 218, and field 30 gives 242.
    /// </summary>
    private global::GameLogic.Net.Protocol.CsPayment csPayment_;
    public global::GameLogic.Net.Protocol.CsPayment CsPayment {
      get { return csPayment_; }
      set {
        csPayment_ = value;
      }
    }

    /// <summary>Field number for the "scPayment" field.</summary>
    public const int ScPaymentFieldNumber = 31;
    /// <summary>
    /// Field 31 holds the ScPayment from CSShop.cs. Its tag is 31*8+2 = 250, written as the bytes
    /// 250, 1.
    /// </summary>
    private global::GameLogic.Net.Protocol.ScPayment scPayment_;
    public global::GameLogic.Net.Protocol.ScPayment ScPayment {
      get { return scPayment_; }
      set {
        scPayment_ = value;
      }
    }

    /// <summary>Field number for the "csGetMailList" field.</summary>
    public const int CsGetMailListFieldNumber = 32;
    private global::GameLogic.Net.Protocol.CsGetMailList csGetMailList_;
    public global::GameLogic.Net.Protocol.CsGetMailList CsGetMailList {
      get { return csGetMailList_; }
      set {
        csGetMailList_ = value;
      }
    }

    /// <summary>Field number for the "scGetMailList" field.</summary>
    public const int ScGetMailListFieldNumber = 33;
    private global::GameLogic.Net.Protocol.ScGetMailList scGetMailList_;
    public global::GameLogic.Net.Protocol.ScGetMailList ScGetMailList {
      get { return scGetMailList_; }
      set {
        scGetMailList_ = value;
      }
    }

    /// <summary>Field number for the "csGetMail" field.</summary>
    public const int CsGetMailFieldNumber = 34;
    private global::GameLogic.Net.Protocol.CsGetMail csGetMail_;
    public global::GameLogic.Net.Protocol.CsGetMail CsGetMail {
      get { return csGetMail_; }
      set {
        csGetMail_ = value;
      }
    }

    /// <summary>Field number for the "scGetMail" field.</summary>
    public const int ScGetMailFieldNumber = 35;
    private global::GameLogic.Net.Protocol.ScGetMail scGetMail_;
    public global::GameLogic.Net.Protocol.ScGetMail ScGetMail {
      get { return scGetMail_; }
      set {
        scGetMail_ = value;
      }
    }

    /// <summary>Field number for the "csDeleteMail" field.</summary>
    public const int CsDeleteMailFieldNumber = 36;
    private global::GameLogic.Net.Protocol.CsDeleteMail csDeleteMail_;
    public global::GameLogic.Net.Protocol.CsDeleteMail CsDeleteMail {
      get { return csDeleteMail_; }
      set {
        csDeleteMail_ = value;
      }
    }

    /// <summary>Field number for the "scDeleteMail" field.</summary>
    public const int ScDeleteMailFieldNumber = 37;
    private global::GameLogic.Net.Protocol.ScDeleteMail scDeleteMail_;
    public global::GameLogic.Net.Protocol.ScDeleteMail ScDeleteMail {
      get { return scDeleteMail_; }
      set {
        scDeleteMail_ = value;
      }
    }

    /// <summary>Field number for the "csReceiveExtraItem" field.</summary>
    public const int CsReceiveExtraItemFieldNumber = 38;
    private global::GameLogic.Net.Protocol.CsReceiveExtraItem csReceiveExtraItem_;
    public global::GameLogic.Net.Protocol.CsReceiveExtraItem CsReceiveExtraItem {
      get { return csReceiveExtraItem_; }
      set {
        csReceiveExtraItem_ = value;
      }
    }

    /// <summary>Field number for the "scReceiveExtraItem" field.</summary>
    public const int ScReceiveExtraItemFieldNumber = 39;
    private global::GameLogic.Net.Protocol.ScReceiveExtraItem scReceiveExtraItem_;
    public global::GameLogic.Net.Protocol.ScReceiveExtraItem ScReceiveExtraItem {
      get { return scReceiveExtraItem_; }
      set {
        scReceiveExtraItem_ = value;
      }
    }

    /// <summary>Field number for the "csUpdateRes" field.</summary>
    public const int CsUpdateResFieldNumber = 40;
    private global::GameLogic.Net.Protocol.CsUpdateRes csUpdateRes_;
    public global::GameLogic.Net.Protocol.CsUpdateRes CsUpdateRes {
      get { return csUpdateRes_; }
      set {
        csUpdateRes_ = value;
      }
    }

    /// <summary>Field number for the "scUpdateRes" field.</summary>
    public const int ScUpdateResFieldNumber = 41;
    private global::GameLogic.Net.Protocol.ScUpdateRes scUpdateRes_;
    public global::GameLogic.Net.Protocol.ScUpdateRes ScUpdateRes {
      get { return scUpdateRes_; }
      set {
        scUpdateRes_ = value;
      }
    }

    /// <summary>Field number for the "csGetBagData" field.</summary>
    public const int CsGetBagDataFieldNumber = 42;
    private global::GameLogic.Net.Protocol.CsGetBagData csGetBagData_;
    public global::GameLogic.Net.Protocol.CsGetBagData CsGetBagData {
      get { return csGetBagData_; }
      set {
        csGetBagData_ = value;
      }
    }

    /// <summary>Field number for the "scGetBagData" field.</summary>
    public const int ScGetBagDataFieldNumber = 43;
    private global::GameLogic.Net.Protocol.ScGetBagData scGetBagData_;
    public global::GameLogic.Net.Protocol.ScGetBagData ScGetBagData {
      get { return scGetBagData_; }
      set {
        scGetBagData_ = value;
      }
    }

    /// <summary>Field number for the "scAddItems" field.</summary>
    public const int ScAddItemsFieldNumber = 44;
    private global::GameLogic.Net.Protocol.ScAddItems scAddItems_;
    public global::GameLogic.Net.Protocol.ScAddItems ScAddItems {
      get { return scAddItems_; }
      set {
        scAddItems_ = value;
      }
    }

    /// <summary>Field number for the "scRemoveItems" field.</summary>
    public const int ScRemoveItemsFieldNumber = 45;
    private global::GameLogic.Net.Protocol.ScRemoveItems scRemoveItems_;
    public global::GameLogic.Net.Protocol.ScRemoveItems ScRemoveItems {
      get { return scRemoveItems_; }
      set {
        scRemoveItems_ = value;
      }
    }

    /// <summary>Field number for the "csUseItem" field.</summary>
    public const int CsUseItemFieldNumber = 46;
    private global::GameLogic.Net.Protocol.CsUseItem csUseItem_;
    public global::GameLogic.Net.Protocol.CsUseItem CsUseItem {
      get { return csUseItem_; }
      set {
        csUseItem_ = value;
      }
    }

    /// <summary>Field number for the "scUseItem" field.</summary>
    public const int ScUseItemFieldNumber = 47;
    private global::GameLogic.Net.Protocol.ScUseItem scUseItem_;
    public global::GameLogic.Net.Protocol.ScUseItem ScUseItem {
      get { return scUseItem_; }
      set {
        scUseItem_ = value;
      }
    }

    /// <summary>Field number for the "csWeekReward" field.</summary>
    public const int CsWeekRewardFieldNumber = 48;
    private global::GameLogic.Net.Protocol.CsWeekReward csWeekReward_;
    public global::GameLogic.Net.Protocol.CsWeekReward CsWeekReward {
      get { return csWeekReward_; }
      set {
        csWeekReward_ = value;
      }
    }

    /// <summary>Field number for the "scWeekReward" field.</summary>
    public const int ScWeekRewardFieldNumber = 49;
    private global::GameLogic.Net.Protocol.ScWeekReward scWeekReward_;
    public global::GameLogic.Net.Protocol.ScWeekReward ScWeekReward {
      get { return scWeekReward_; }
      set {
        scWeekReward_ = value;
      }
    }

    /// <summary>Field number for the "csDailyTasks" field.</summary>
    public const int CsDailyTasksFieldNumber = 50;
    private global::GameLogic.Net.Protocol.CsDailyTasks csDailyTasks_;
    public global::GameLogic.Net.Protocol.CsDailyTasks CsDailyTasks {
      get { return csDailyTasks_; }
      set {
        csDailyTasks_ = value;
      }
    }

    /// <summary>Field number for the "scDailyTasks" field.</summary>
    public const int ScDailyTasksFieldNumber = 51;
    private global::GameLogic.Net.Protocol.ScDailyTasks scDailyTasks_;
    public global::GameLogic.Net.Protocol.ScDailyTasks ScDailyTasks {
      get { return scDailyTasks_; }
      set {
        scDailyTasks_ = value;
      }
    }

    /// <summary>Field number for the "csArmyMoveSpeedUp" field.</summary>
    public const int CsArmyMoveSpeedUpFieldNumber = 52;
    private global::GameLogic.Net.Protocol.CsArmyMoveSpeedUp csArmyMoveSpeedUp_;
    public global::GameLogic.Net.Protocol.CsArmyMoveSpeedUp CsArmyMoveSpeedUp {
      get { return csArmyMoveSpeedUp_; }
      set {
        csArmyMoveSpeedUp_ = value;
      }
    }

    /// <summary>Field number for the "scArmyMoveSpeedUp" field.</summary>
    public const int ScArmyMoveSpeedUpFieldNumber = 53;
    private global::GameLogic.Net.Protocol.ScArmyMoveSpeedUp scArmyMoveSpeedUp_;
    public global::GameLogic.Net.Protocol.ScArmyMoveSpeedUp ScArmyMoveSpeedUp {
      get { return scArmyMoveSpeedUp_; }
      set {
        scArmyMoveSpeedUp_ = value;
      }
    }

    /// <summary>Field number for the "csBuyShopItem" field.</summary>
    public const int CsBuyShopItemFieldNumber = 54;
    /// <summary>
    /// Field 54 holds CsBuyShopItem. Its tag 54*8+2 = 434 splits into low seven bits 50, which with
    /// the continuation bit make 178, then 434 &gt;&gt; 7 = 3, giving the bytes 178, 3.
    /// </summary>
    private global::GameLogic.Net.Protocol.CsBuyShopItem csBuyShopItem_;
    public global::GameLogic.Net.Protocol.CsBuyShopItem CsBuyShopItem {
      get { return csBuyShopItem_; }
      set {
        csBuyShopItem_ = value;
      }
    }

    /// <summary>Field number for the "scBuyShopItem" field.</summary>
    public const int ScBuyShopItemFieldNumber = 55;
    private global::GameLogic.Net.Protocol.ScBuyShopItem scBuyShopItem_;
    public global::GameLogic.Net.Protocol.ScBuyShopItem ScBuyShopItem {
      get { return scBuyShopItem_; }
      set {
        scBuyShopItem_ = value;
      }
    }

    /// <summary>Field number for the "csGetVipReward" field.</summary>
    public const int CsGetVipRewardFieldNumber = 56;
    private global::GameLogic.Net.Protocol.CsGetVipReward csGetVipReward_;
    public global::GameLogic.Net.Protocol.CsGetVipReward CsGetVipReward {
      get { return csGetVipReward_; }
      set {
        csGetVipReward_ = value;
      }
    }

    /// <summary>Field number for the "scGetVipReward" field.</summary>
    public const int ScGetVipRewardFieldNumber = 57;
    private global::GameLogic.Net.Protocol.ScGetVipReward scGetVipReward_;
    public global::GameLogic.Net.Protocol.ScGetVipReward ScGetVipReward {
      get { return scGetVipReward_; }
      set {
        scGetVipReward_ = value;
      }
    }

    /// <summary>Field number for the "csChangeName" field.</summary>
    public const int CsChangeNameFieldNumber = 58;
    private global::GameLogic.Net.Protocol.CsChangeName csChangeName_;
    public global::GameLogic.Net.Protocol.CsChangeName CsChangeName {
      get { return csChangeName_; }
      set {
        csChangeName_ = value;
      }
    }

    /// <summary>Field number for the "scChangeName" field.</summary>
    public const int ScChangeNameFieldNumber = 59;
    private global::GameLogic.Net.Protocol.ScChangeName scChangeName_;
    public global::GameLogic.Net.Protocol.ScChangeName ScChangeName {
      get { return scChangeName_; }
      set {
        scChangeName_ = value;
      }
    }

    /// <summary>Field number for the "scBroadcast" field.</summary>
    public const int ScBroadcastFieldNumber = 60;
    private global::GameLogic.Net.Protocol.ScBroadcast scBroadcast_;
    public global::GameLogic.Net.Protocol.ScBroadcast ScBroadcast {
      get { return scBroadcast_; }
      set {
        scBroadcast_ = value;
      }
    }

    /// <summary>Field number for the "csGenOrderId" field.</summary>
    public const int CsGenOrderIdFieldNumber = 61;
    private global::GameLogic.Net.Protocol.CsGenOrderId csGenOrderId_;
    public global::GameLogic.Net.Protocol.CsGenOrderId CsGenOrderId {
      get { return csGenOrderId_; }
      set {
        csGenOrderId_ = value;
      }
    }

    /// <summary>Field number for the "scGenOrderId" field.</summary>
    public const int ScGenOrderIdFieldNumber = 62;
    /// <summary>
    /// Field 62 holds ScGenOrderId. Its tag 62*8+2 = 498 has low seven bits 114, written as 242,
    /// followed by 498 &gt;&gt; 7 = 3.
    /// </summary>
    private global::GameLogic.Net.Protocol.ScGenOrderId scGenOrderId_;
    public global::GameLogic.Net.Protocol.ScGenOrderId ScGenOrderId {
      get { return scGenOrderId_; }
      set {
        scGenOrderId_ = value;
      }
    }

    /// <summary>Field number for the "csResExchange" field.</summary>
    public const int CsResExchangeFieldNumber = 63;
    private global::GameLogic.Net.Protocol.CsResExchange csResExchange_;
    public global::GameLogic.Net.Protocol.CsResExchange CsResExchange {
      get { return csResExchange_; }
      set {
        csResExchange_ = value;
      }
    }

    /// <summary>Field number for the "scResExchange" field.</summary>
    public const int ScResExchangeFieldNumber = 64;
    private global::GameLogic.Net.Protocol.ScResExchange scResExchange_;
    public global::GameLogic.Net.Protocol.ScResExchange ScResExchange {
      get { return scResExchange_; }
      set {
        scResExchange_ = value;
      }
    }

    /// <summary>Field number for the "csResTurntable" field.</summary>
    public const int CsResTurntableFieldNumber = 65;
    private global::GameLogic.Net.Protocol.CsResTurntable csResTurntable_;
    public global::GameLogic.Net.Protocol.CsResTurntable CsResTurntable {
      get { return csResTurntable_; }
      set {
        csResTurntable_ = value;
      }
    }

    /// <summary>Field number for the "scResTurntable" field.</summary>
    public const int ScResTurntableFieldNumber = 66;
    private global::GameLogic.Net.Protocol.ScResTurntable scResTurntable_;
    public global::GameLogic.Net.Protocol.ScResTurntable ScResTurntable {
      get { return scResTurntable_; }
      set {
        scResTurntable_ = value;
      }
    }

    /// <summary>Field number for the "csJoinBossBattle" field.</summary>
    public const int CsJoinBossBattleFieldNumber = 67;
    private global::GameLogic.Net.Protocol.CsJoinBossBattle csJoinBossBattle_;
    public global::GameLogic.Net.Protocol.CsJoinBossBattle CsJoinBossBattle {
      get { return csJoinBossBattle_; }
      set {
        csJoinBossBattle_ = value;
      }
    }

    /// <summary>Field number for the "scJoinBossBattle" field.</summary>
    public const int ScJoinBossBattleFieldNumber = 68;
    private global::GameLogic.Net.Protocol.ScJoinBossBattle scJoinBossBattle_;
    public global::GameLogic.Net.Protocol.ScJoinBossBattle ScJoinBossBattle {
      get { return scJoinBossBattle_; }
      set {
        scJoinBossBattle_ = value;
      }
    }

    /// <summary>Field number for the "csDamageBoss" field.</summary>
    public const int CsDamageBossFieldNumber = 69;
    private global::GameLogic.Net.Protocol.CsDamageBoss csDamageBoss_;
    public global::GameLogic.Net.Protocol.CsDamageBoss CsDamageBoss {
      get { return csDamageBoss_; }
      set {
        csDamageBoss_ = value;
      }
    }

    /// <summary>Field number for the "scDamageBoss" field.</summary>
    public const int ScDamageBossFieldNumber = 70;
    private global::GameLogic.Net.Protocol.ScDamageBoss scDamageBoss_;
    public global::GameLogic.Net.Protocol.ScDamageBoss ScDamageBoss {
      get { return scDamageBoss_; }
      set {
        scDamageBoss_ = value;
      }
    }

    /// <summary>Field number for the "scBossBattleFinish" field.</summary>
    public const int ScBossBattleFinishFieldNumber = 71;
    /// <summary>
    /// Field 71 is the highest field number in this class. Its tag 71*8+2 = 570 is the largest case
    /// in MergeFrom(CodedInputStream).
    /// </summary>
    private global::GameLogic.Net.Protocol.ScBossBattleFinish scBossBattleFinish_;
    public global::GameLogic.Net.Protocol.ScBossBattleFinish ScBossBattleFinish {
      get { return scBossBattleFinish_; }
      set {
        scBossBattleFinish_ = value;
      }
    }

    /// <summary>
    /// The as-cast makes any argument that is not a GameMsg compare unequal instead of throwing.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as GameMsg);
    }

    /// <summary>
    /// Typed equality. A null argument is unequal and the same reference is equal, and both cases
    /// return before any field is compared.
    /// </summary>
    public bool Equals(GameMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first, then every slot in field order, and the method returns at the
      // first difference.
      if (SessionKey != other.SessionKey) return false;
      if (MsgType != other.MsgType) return false;
      if (ErrorCode != other.ErrorCode) return false;
      // object.Equals treats two null slots as equal and a null slot against a non-null one as
      // unequal. Otherwise it calls the nested message's own Equals, so the comparison reaches
      // into every set slot.
      if (!object.Equals(CsLogin, other.CsLogin)) return false;
      if (!object.Equals(ScLogin, other.ScLogin)) return false;
      if (!object.Equals(CsEnterGameServer, other.CsEnterGameServer)) return false;
      if (!object.Equals(ScEnterGameServer, other.ScEnterGameServer)) return false;
      if (!object.Equals(CsExitGameServer, other.CsExitGameServer)) return false;
      if (!object.Equals(ScExitGameServer, other.ScExitGameServer)) return false;
      if (!object.Equals(CsGetMapData, other.CsGetMapData)) return false;
      if (!object.Equals(ScGetMapData, other.ScGetMapData)) return false;
      if (!object.Equals(CsMoveMapTile, other.CsMoveMapTile)) return false;
      if (!object.Equals(ScMoveMapTile, other.ScMoveMapTile)) return false;
      if (!object.Equals(CsMoveArmy, other.CsMoveArmy)) return false;
      if (!object.Equals(ScMoveArmy, other.ScMoveArmy)) return false;
      if (!object.Equals(CsCollectRes, other.CsCollectRes)) return false;
      if (!object.Equals(ScCollectRes, other.ScCollectRes)) return false;
      if (!object.Equals(CsExchangeArmy, other.CsExchangeArmy)) return false;
      if (!object.Equals(ScExchangeArmy, other.ScExchangeArmy)) return false;
      if (!object.Equals(CsArmyMorale, other.CsArmyMorale)) return false;
      if (!object.Equals(ScArmyMorale, other.ScArmyMorale)) return false;
      if (!object.Equals(CsGetArmys, other.CsGetArmys)) return false;
      if (!object.Equals(ScGetArmys, other.ScGetArmys)) return false;
      if (!object.Equals(CsGetMapTiles, other.CsGetMapTiles)) return false;
      if (!object.Equals(ScGetMapTiles, other.ScGetMapTiles)) return false;
      if (!object.Equals(CsFightRequest, other.CsFightRequest)) return false;
      if (!object.Equals(ScFightRequest, other.ScFightRequest)) return false;
      if (!object.Equals(CsPayment, other.CsPayment)) return false;
      if (!object.Equals(ScPayment, other.ScPayment)) return false;
      if (!object.Equals(CsGetMailList, other.CsGetMailList)) return false;
      if (!object.Equals(ScGetMailList, other.ScGetMailList)) return false;
      if (!object.Equals(CsGetMail, other.CsGetMail)) return false;
      if (!object.Equals(ScGetMail, other.ScGetMail)) return false;
      if (!object.Equals(CsDeleteMail, other.CsDeleteMail)) return false;
      if (!object.Equals(ScDeleteMail, other.ScDeleteMail)) return false;
      if (!object.Equals(CsReceiveExtraItem, other.CsReceiveExtraItem)) return false;
      if (!object.Equals(ScReceiveExtraItem, other.ScReceiveExtraItem)) return false;
      if (!object.Equals(CsUpdateRes, other.CsUpdateRes)) return false;
      if (!object.Equals(ScUpdateRes, other.ScUpdateRes)) return false;
      if (!object.Equals(CsGetBagData, other.CsGetBagData)) return false;
      if (!object.Equals(ScGetBagData, other.ScGetBagData)) return false;
      if (!object.Equals(ScAddItems, other.ScAddItems)) return false;
      if (!object.Equals(ScRemoveItems, other.ScRemoveItems)) return false;
      if (!object.Equals(CsUseItem, other.CsUseItem)) return false;
      if (!object.Equals(ScUseItem, other.ScUseItem)) return false;
      if (!object.Equals(CsWeekReward, other.CsWeekReward)) return false;
      if (!object.Equals(ScWeekReward, other.ScWeekReward)) return false;
      if (!object.Equals(CsDailyTasks, other.CsDailyTasks)) return false;
      if (!object.Equals(ScDailyTasks, other.ScDailyTasks)) return false;
      if (!object.Equals(CsArmyMoveSpeedUp, other.CsArmyMoveSpeedUp)) return false;
      if (!object.Equals(ScArmyMoveSpeedUp, other.ScArmyMoveSpeedUp)) return false;
      if (!object.Equals(CsBuyShopItem, other.CsBuyShopItem)) return false;
      if (!object.Equals(ScBuyShopItem, other.ScBuyShopItem)) return false;
      if (!object.Equals(CsGetVipReward, other.CsGetVipReward)) return false;
      if (!object.Equals(ScGetVipReward, other.ScGetVipReward)) return false;
      if (!object.Equals(CsChangeName, other.CsChangeName)) return false;
      if (!object.Equals(ScChangeName, other.ScChangeName)) return false;
      if (!object.Equals(ScBroadcast, other.ScBroadcast)) return false;
      if (!object.Equals(CsGenOrderId, other.CsGenOrderId)) return false;
      if (!object.Equals(ScGenOrderId, other.ScGenOrderId)) return false;
      if (!object.Equals(CsResExchange, other.CsResExchange)) return false;
      if (!object.Equals(ScResExchange, other.ScResExchange)) return false;
      if (!object.Equals(CsResTurntable, other.CsResTurntable)) return false;
      if (!object.Equals(ScResTurntable, other.ScResTurntable)) return false;
      if (!object.Equals(CsJoinBossBattle, other.CsJoinBossBattle)) return false;
      if (!object.Equals(ScJoinBossBattle, other.ScJoinBossBattle)) return false;
      if (!object.Equals(CsDamageBoss, other.CsDamageBoss)) return false;
      if (!object.Equals(ScDamageBoss, other.ScDamageBoss)) return false;
      if (!object.Equals(ScBossBattleFinish, other.ScBossBattleFinish)) return false;
      // Unknown fields are compared too, so two envelopes with the same known content but
      // different unrecognised tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar and each non-null slot. Nested
      // hashes are computed recursively, so hashing a large envelope walks every set slot.
      int hash = 1;
      if (SessionKey.Length != 0) hash ^= SessionKey.GetHashCode();
      // An envelope with an empty key, CsLoginType, NoError, no slots and no unknown fields hashes
      // to exactly 1.
      if (MsgType != global::GameLogic.Net.Protocol.GameMsgType.CsLoginType) hash ^= MsgType.GetHashCode();
      if (ErrorCode != global::GameLogic.Net.Protocol.ErrorCode.NoError) hash ^= ErrorCode.GetHashCode();
      // Presence is tested on the backing field and the hash is taken through the property; both
      // read the same variable.
      if (csLogin_ != null) hash ^= CsLogin.GetHashCode();
      if (scLogin_ != null) hash ^= ScLogin.GetHashCode();
      if (csEnterGameServer_ != null) hash ^= CsEnterGameServer.GetHashCode();
      if (scEnterGameServer_ != null) hash ^= ScEnterGameServer.GetHashCode();
      if (csExitGameServer_ != null) hash ^= CsExitGameServer.GetHashCode();
      if (scExitGameServer_ != null) hash ^= ScExitGameServer.GetHashCode();
      if (csGetMapData_ != null) hash ^= CsGetMapData.GetHashCode();
      if (scGetMapData_ != null) hash ^= ScGetMapData.GetHashCode();
      if (csMoveMapTile_ != null) hash ^= CsMoveMapTile.GetHashCode();
      if (scMoveMapTile_ != null) hash ^= ScMoveMapTile.GetHashCode();
      if (csMoveArmy_ != null) hash ^= CsMoveArmy.GetHashCode();
      if (scMoveArmy_ != null) hash ^= ScMoveArmy.GetHashCode();
      if (csCollectRes_ != null) hash ^= CsCollectRes.GetHashCode();
      if (scCollectRes_ != null) hash ^= ScCollectRes.GetHashCode();
      if (csExchangeArmy_ != null) hash ^= CsExchangeArmy.GetHashCode();
      if (scExchangeArmy_ != null) hash ^= ScExchangeArmy.GetHashCode();
      if (csArmyMorale_ != null) hash ^= CsArmyMorale.GetHashCode();
      if (scArmyMorale_ != null) hash ^= ScArmyMorale.GetHashCode();
      if (csGetArmys_ != null) hash ^= CsGetArmys.GetHashCode();
      if (scGetArmys_ != null) hash ^= ScGetArmys.GetHashCode();
      if (csGetMapTiles_ != null) hash ^= CsGetMapTiles.GetHashCode();
      if (scGetMapTiles_ != null) hash ^= ScGetMapTiles.GetHashCode();
      if (csFightRequest_ != null) hash ^= CsFightRequest.GetHashCode();
      if (scFightRequest_ != null) hash ^= ScFightRequest.GetHashCode();
      if (csPayment_ != null) hash ^= CsPayment.GetHashCode();
      if (scPayment_ != null) hash ^= ScPayment.GetHashCode();
      if (csGetMailList_ != null) hash ^= CsGetMailList.GetHashCode();
      if (scGetMailList_ != null) hash ^= ScGetMailList.GetHashCode();
      if (csGetMail_ != null) hash ^= CsGetMail.GetHashCode();
      if (scGetMail_ != null) hash ^= ScGetMail.GetHashCode();
      if (csDeleteMail_ != null) hash ^= CsDeleteMail.GetHashCode();
      if (scDeleteMail_ != null) hash ^= ScDeleteMail.GetHashCode();
      if (csReceiveExtraItem_ != null) hash ^= CsReceiveExtraItem.GetHashCode();
      if (scReceiveExtraItem_ != null) hash ^= ScReceiveExtraItem.GetHashCode();
      if (csUpdateRes_ != null) hash ^= CsUpdateRes.GetHashCode();
      if (scUpdateRes_ != null) hash ^= ScUpdateRes.GetHashCode();
      if (csGetBagData_ != null) hash ^= CsGetBagData.GetHashCode();
      if (scGetBagData_ != null) hash ^= ScGetBagData.GetHashCode();
      if (scAddItems_ != null) hash ^= ScAddItems.GetHashCode();
      if (scRemoveItems_ != null) hash ^= ScRemoveItems.GetHashCode();
      if (csUseItem_ != null) hash ^= CsUseItem.GetHashCode();
      if (scUseItem_ != null) hash ^= ScUseItem.GetHashCode();
      if (csWeekReward_ != null) hash ^= CsWeekReward.GetHashCode();
      if (scWeekReward_ != null) hash ^= ScWeekReward.GetHashCode();
      if (csDailyTasks_ != null) hash ^= CsDailyTasks.GetHashCode();
      if (scDailyTasks_ != null) hash ^= ScDailyTasks.GetHashCode();
      if (csArmyMoveSpeedUp_ != null) hash ^= CsArmyMoveSpeedUp.GetHashCode();
      if (scArmyMoveSpeedUp_ != null) hash ^= ScArmyMoveSpeedUp.GetHashCode();
      if (csBuyShopItem_ != null) hash ^= CsBuyShopItem.GetHashCode();
      if (scBuyShopItem_ != null) hash ^= ScBuyShopItem.GetHashCode();
      if (csGetVipReward_ != null) hash ^= CsGetVipReward.GetHashCode();
      if (scGetVipReward_ != null) hash ^= ScGetVipReward.GetHashCode();
      if (csChangeName_ != null) hash ^= CsChangeName.GetHashCode();
      if (scChangeName_ != null) hash ^= ScChangeName.GetHashCode();
      if (scBroadcast_ != null) hash ^= ScBroadcast.GetHashCode();
      if (csGenOrderId_ != null) hash ^= CsGenOrderId.GetHashCode();
      if (scGenOrderId_ != null) hash ^= ScGenOrderId.GetHashCode();
      if (csResExchange_ != null) hash ^= CsResExchange.GetHashCode();
      if (scResExchange_ != null) hash ^= ScResExchange.GetHashCode();
      if (csResTurntable_ != null) hash ^= CsResTurntable.GetHashCode();
      if (scResTurntable_ != null) hash ^= ScResTurntable.GetHashCode();
      if (csJoinBossBattle_ != null) hash ^= CsJoinBossBattle.GetHashCode();
      if (scJoinBossBattle_ != null) hash ^= ScJoinBossBattle.GetHashCode();
      if (csDamageBoss_ != null) hash ^= CsDamageBoss.GetHashCode();
      if (scDamageBoss_ != null) hash ^= ScDamageBoss.GetHashCode();
      if (scBossBattleFinish_ != null) hash ^= ScBossBattleFinish.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns JSON for diagnostics, with nested slots rendered recursively. This is not the wire
    /// encoding.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Encodes the three header fields, then each non-null slot in ascending field-number order as
    /// tag, length prefix and the nested bytes. WriteMessage takes that length from the nested
    /// CalculateSize, so a nested CalculateSize out of step with its WriteTo corrupts this
    /// envelope.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SessionKey.Length != 0) {
        // SessionKey is field 1 and length-delimited: 1*8+2 = 10.
        output.WriteRawTag(10);
        output.WriteString(SessionKey);
      }
      if (MsgType != global::GameLogic.Net.Protocol.GameMsgType.CsLoginType) {
        // MsgType is field 2 as a varint enum: 2*8+0 = 16. It is skipped entirely for CsLoginType.
        output.WriteRawTag(16);
        output.WriteEnum((int) MsgType);
      }
      if (ErrorCode != global::GameLogic.Net.Protocol.ErrorCode.NoError) {
        // ErrorCode is field 3: 3*8+0 = 24. It is skipped for NoError.
        output.WriteRawTag(24);
        output.WriteEnum((int) ErrorCode);
      }
      if (csLogin_ != null) {
        // From field 4 on, every slot is a nested message with wire type 2. CsLogin gets 4*8+2 =
        // 34, and each following field adds 8, up to 15*8+2 = 122 for ScMoveArmy, the last
        // one-byte tag.
        output.WriteRawTag(34);
        output.WriteMessage(CsLogin);
      }
      if (scLogin_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ScLogin);
      }
      if (csEnterGameServer_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CsEnterGameServer);
      }
      if (scEnterGameServer_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ScEnterGameServer);
      }
      if (csExitGameServer_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CsExitGameServer);
      }
      if (scExitGameServer_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ScExitGameServer);
      }
      if (csGetMapData_ != null) {
        // Field 10 gives 10*8+2 = 82, still below 128, so it fits in one tag byte.
        output.WriteRawTag(82);
        output.WriteMessage(CsGetMapData);
      }
      if (scGetMapData_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ScGetMapData);
      }
      if (csMoveMapTile_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CsMoveMapTile);
      }
      if (scMoveMapTile_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ScMoveMapTile);
      }
      if (csMoveArmy_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(CsMoveArmy);
      }
      if (scMoveArmy_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ScMoveArmy);
      }
      if (csCollectRes_ != null) {
        // Field 16 gives tag 16*8+2 = 130, which no longer fits in one varint byte. The low seven
        // bits (2) with the continuation bit make 130, then 130 >> 7 = 1 follows, hence the bytes
        // 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(CsCollectRes);
      }
      if (scCollectRes_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(ScCollectRes);
      }
      if (csExchangeArmy_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(CsExchangeArmy);
      }
      if (scExchangeArmy_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ScExchangeArmy);
      }
      if (csArmyMorale_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(CsArmyMorale);
      }
      if (scArmyMorale_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(ScArmyMorale);
      }
      if (csGetArmys_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(CsGetArmys);
      }
      if (scGetArmys_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ScGetArmys);
      }
      if (csGetMapTiles_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(CsGetMapTiles);
      }
      if (scGetMapTiles_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(ScGetMapTiles);
      }
      if (csFightRequest_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(CsFightRequest);
      }
      if (scFightRequest_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(ScFightRequest);
      }
      if (csPayment_ != null) {
        // Field 30 gives 30*8+2 = 242. Its low seven bits are 114, plus the continuation bit gives
        // 242, and 242 >> 7 = 1, so the bytes are 242, 1.
        output.WriteRawTag(242, 1);
        output.WriteMessage(CsPayment);
      }
      if (scPayment_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ScPayment);
      }
      if (csGetMailList_ != null) {
        // Field 32 is where the second byte reaches 2. The tag 32*8+2 = 258 has low seven bits 2,
        // written as 130, and 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(CsGetMailList);
      }
      if (scGetMailList_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ScGetMailList);
      }
      if (csGetMail_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(CsGetMail);
      }
      if (scGetMail_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(ScGetMail);
      }
      if (csDeleteMail_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(CsDeleteMail);
      }
      if (scDeleteMail_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(ScDeleteMail);
      }
      if (csReceiveExtraItem_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(CsReceiveExtraItem);
      }
      if (scReceiveExtraItem_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(ScReceiveExtraItem);
      }
      if (csUpdateRes_ != null) {
        // Field 40 gives 40*8+2 = 322. Since 322 & 127 = 66, the first byte is 66 | 128 = 194, and
        // the second is 322 >> 7 = 2.
        output.WriteRawTag(194, 2);
        output.WriteMessage(CsUpdateRes);
      }
      if (scUpdateRes_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(ScUpdateRes);
      }
      if (csGetBagData_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(CsGetBagData);
      }
      if (scGetBagData_ != null) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(ScGetBagData);
      }
      if (scAddItems_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(ScAddItems);
      }
      if (scRemoveItems_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(ScRemoveItems);
      }
      if (csUseItem_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(CsUseItem);
      }
      if (scUseItem_ != null) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(ScUseItem);
      }
      if (csWeekReward_ != null) {
        // Field 48 gives 48*8+2 = 386. Since 386 & 127 = 2, the first byte is 130, and the second
        // is 386 >> 7 = 3.
        output.WriteRawTag(130, 3);
        output.WriteMessage(CsWeekReward);
      }
      if (scWeekReward_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(ScWeekReward);
      }
      if (csDailyTasks_ != null) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(CsDailyTasks);
      }
      if (scDailyTasks_ != null) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(ScDailyTasks);
      }
      if (csArmyMoveSpeedUp_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(CsArmyMoveSpeedUp);
      }
      if (scArmyMoveSpeedUp_ != null) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(ScArmyMoveSpeedUp);
      }
      if (csBuyShopItem_ != null) {
        output.WriteRawTag(178, 3);
        output.WriteMessage(CsBuyShopItem);
      }
      if (scBuyShopItem_ != null) {
        output.WriteRawTag(186, 3);
        output.WriteMessage(ScBuyShopItem);
      }
      if (csGetVipReward_ != null) {
        output.WriteRawTag(194, 3);
        output.WriteMessage(CsGetVipReward);
      }
      if (scGetVipReward_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(ScGetVipReward);
      }
      if (csChangeName_ != null) {
        output.WriteRawTag(210, 3);
        output.WriteMessage(CsChangeName);
      }
      if (scChangeName_ != null) {
        output.WriteRawTag(218, 3);
        output.WriteMessage(ScChangeName);
      }
      if (scBroadcast_ != null) {
        // Field 60 gives 60*8+2 = 482. Since 482 & 127 = 98, the first byte is 226, and the second
        // is 3.
        output.WriteRawTag(226, 3);
        output.WriteMessage(ScBroadcast);
      }
      if (csGenOrderId_ != null) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(CsGenOrderId);
      }
      if (scGenOrderId_ != null) {
        output.WriteRawTag(242, 3);
        output.WriteMessage(ScGenOrderId);
      }
      if (csResExchange_ != null) {
        output.WriteRawTag(250, 3);
        output.WriteMessage(CsResExchange);
      }
      if (scResExchange_ != null) {
        // Field 64 gives 64*8+2 = 514. Its low seven bits are 2, written as 130, and the second
        // byte becomes 514 >> 7 = 4.
        output.WriteRawTag(130, 4);
        output.WriteMessage(ScResExchange);
      }
      if (csResTurntable_ != null) {
        output.WriteRawTag(138, 4);
        output.WriteMessage(CsResTurntable);
      }
      if (scResTurntable_ != null) {
        output.WriteRawTag(146, 4);
        output.WriteMessage(ScResTurntable);
      }
      if (csJoinBossBattle_ != null) {
        output.WriteRawTag(154, 4);
        output.WriteMessage(CsJoinBossBattle);
      }
      if (scJoinBossBattle_ != null) {
        // Field 68 gives 68*8+2 = 546. Since 546 & 127 = 34, the first byte is 162, and the second
        // is 4.
        output.WriteRawTag(162, 4);
        output.WriteMessage(ScJoinBossBattle);
      }
      if (csDamageBoss_ != null) {
        output.WriteRawTag(170, 4);
        output.WriteMessage(CsDamageBoss);
      }
      if (scDamageBoss_ != null) {
        output.WriteRawTag(178, 4);
        output.WriteMessage(ScDamageBoss);
      }
      if (scBossBattleFinish_ != null) {
        // Field 71, the last slot, gives 570, written as 186 (that is, 58 | 128) followed by 4.
        output.WriteRawTag(186, 4);
        output.WriteMessage(ScBossBattleFinish);
      }
      // Unrecognised fields follow every known one, so on output they can appear in a different
      // position than the one they arrived in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must return exactly the number of bytes WriteTo writes, since an enclosing message's
    /// ComputeMessageSize and WriteMessage rely on it for the length prefix. Each branch mirrors
    /// one branch of WriteTo with the same presence test.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SessionKey.Length != 0) {
        // One tag byte plus the string's length prefix and UTF-8 bytes, so a 16-character ASCII
        // key costs 1 + 1 + 16 = 18 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionKey);
      }
      if (MsgType != global::GameLogic.Net.Protocol.GameMsgType.CsLoginType) {
        // Enums are sized as varints of their int value, so any value from 0 to 127 makes this 1 +
        // 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MsgType);
      }
      if (ErrorCode != global::GameLogic.Net.Protocol.ErrorCode.NoError) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (csLogin_ != null) {
        // ComputeMessageSize covers the nested length prefix plus that message's CalculateSize. An
        // empty but non-null CsLogin still costs 1 tag byte plus 1 length byte, which is 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsLogin);
      }
      if (scLogin_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScLogin);
      }
      if (csEnterGameServer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsEnterGameServer);
      }
      if (scEnterGameServer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScEnterGameServer);
      }
      if (csExitGameServer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsExitGameServer);
      }
      if (scExitGameServer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScExitGameServer);
      }
      if (csGetMapData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsGetMapData);
      }
      if (scGetMapData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScGetMapData);
      }
      if (csMoveMapTile_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsMoveMapTile);
      }
      if (scMoveMapTile_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScMoveMapTile);
      }
      if (csMoveArmy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CsMoveArmy);
      }
      if (scMoveArmy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScMoveArmy);
      }
      if (csCollectRes_ != null) {
        // From field 16 the tag takes two bytes, so the constant becomes 2. An empty non-null
        // CsCollectRes costs 2 + 1 = 3 bytes. Fields 16 to 71 all stay within two tag bytes,
        // because 570 is below 16384, the first value that needs three.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsCollectRes);
      }
      if (scCollectRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScCollectRes);
      }
      if (csExchangeArmy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsExchangeArmy);
      }
      if (scExchangeArmy_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScExchangeArmy);
      }
      if (csArmyMorale_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsArmyMorale);
      }
      if (scArmyMorale_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScArmyMorale);
      }
      if (csGetArmys_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetArmys);
      }
      if (scGetArmys_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetArmys);
      }
      if (csGetMapTiles_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetMapTiles);
      }
      if (scGetMapTiles_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetMapTiles);
      }
      if (csFightRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsFightRequest);
      }
      if (scFightRequest_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScFightRequest);
      }
      if (csPayment_ != null) {
        // Field 30 still takes two tag bytes, matching the 242, 1 written in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsPayment);
      }
      if (scPayment_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScPayment);
      }
      if (csGetMailList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetMailList);
      }
      if (scGetMailList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetMailList);
      }
      if (csGetMail_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetMail);
      }
      if (scGetMail_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetMail);
      }
      if (csDeleteMail_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsDeleteMail);
      }
      if (scDeleteMail_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScDeleteMail);
      }
      if (csReceiveExtraItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsReceiveExtraItem);
      }
      if (scReceiveExtraItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScReceiveExtraItem);
      }
      if (csUpdateRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsUpdateRes);
      }
      if (scUpdateRes_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScUpdateRes);
      }
      if (csGetBagData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetBagData);
      }
      if (scGetBagData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetBagData);
      }
      if (scAddItems_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScAddItems);
      }
      if (scRemoveItems_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScRemoveItems);
      }
      if (csUseItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsUseItem);
      }
      if (scUseItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScUseItem);
      }
      if (csWeekReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsWeekReward);
      }
      if (scWeekReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScWeekReward);
      }
      if (csDailyTasks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsDailyTasks);
      }
      if (scDailyTasks_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScDailyTasks);
      }
      if (csArmyMoveSpeedUp_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsArmyMoveSpeedUp);
      }
      if (scArmyMoveSpeedUp_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScArmyMoveSpeedUp);
      }
      if (csBuyShopItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsBuyShopItem);
      }
      if (scBuyShopItem_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScBuyShopItem);
      }
      if (csGetVipReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGetVipReward);
      }
      if (scGetVipReward_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGetVipReward);
      }
      if (csChangeName_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsChangeName);
      }
      if (scChangeName_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScChangeName);
      }
      if (scBroadcast_ != null) {
        // ScBroadcast, field 60, uses the same two-byte constant as every slot from field 16 to
        // 71.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScBroadcast);
      }
      if (csGenOrderId_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsGenOrderId);
      }
      if (scGenOrderId_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScGenOrderId);
      }
      if (csResExchange_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsResExchange);
      }
      if (scResExchange_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScResExchange);
      }
      if (csResTurntable_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsResTurntable);
      }
      if (scResTurntable_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScResTurntable);
      }
      if (csJoinBossBattle_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsJoinBossBattle);
      }
      if (scJoinBossBattle_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScJoinBossBattle);
      }
      if (csDamageBoss_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CsDamageBoss);
      }
      if (scDamageBoss_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScDamageBoss);
      }
      if (scBossBattleFinish_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScBossBattleFinish);
      }
      if (_unknownFields != null) {
        // Unknown fields contribute their own encoded size, which covers the tags they were read
        // with.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another envelope into this one. Non-default scalars in other overwrite ours. A
    /// non-null slot in other is merged into our slot rather than replacing it, with an empty
    /// instance created first if ours is null, and null slots in other leave ours alone. A null
    /// other does nothing.
    /// </summary>
    public void MergeFrom(GameMsg other) {
      if (other == null) {
        return;
      }
      // An empty key in other cannot clear ours.
      if (other.SessionKey.Length != 0) {
        SessionKey = other.SessionKey;
      }
      // Because CsLoginType is the default, merging in an envelope of that type never changes our
      // MsgType.
      if (other.MsgType != global::GameLogic.Net.Protocol.GameMsgType.CsLoginType) {
        MsgType = other.MsgType;
      }
      // Likewise, a NoError in other never replaces an error code already set here.
      if (other.ErrorCode != global::GameLogic.Net.Protocol.ErrorCode.NoError) {
        ErrorCode = other.ErrorCode;
      }
      if (other.csLogin_ != null) {
        // Our slot gets its own new instance, and other's values are copied into it, so the two
        // envelopes never share a slot object.
        if (csLogin_ == null) {
          CsLogin = new global::GameLogic.Net.Protocol.CsLogin();
        }
        // The nested merge follows that message's own rules. For ScPayment, for instance, only
        // non-empty strings and non-zero ints carry over.
        CsLogin.MergeFrom(other.CsLogin);
      }
      if (other.scLogin_ != null) {
        if (scLogin_ == null) {
          ScLogin = new global::GameLogic.Net.Protocol.ScLogin();
        }
        ScLogin.MergeFrom(other.ScLogin);
      }
      if (other.csEnterGameServer_ != null) {
        if (csEnterGameServer_ == null) {
          CsEnterGameServer = new global::GameLogic.Net.Protocol.CsEnterGameServer();
        }
        CsEnterGameServer.MergeFrom(other.CsEnterGameServer);
      }
      if (other.scEnterGameServer_ != null) {
        if (scEnterGameServer_ == null) {
          ScEnterGameServer = new global::GameLogic.Net.Protocol.ScEnterGameServer();
        }
        ScEnterGameServer.MergeFrom(other.ScEnterGameServer);
      }
      if (other.csExitGameServer_ != null) {
        if (csExitGameServer_ == null) {
          CsExitGameServer = new global::GameLogic.Net.Protocol.CsExitGameServer();
        }
        CsExitGameServer.MergeFrom(other.CsExitGameServer);
      }
      if (other.scExitGameServer_ != null) {
        if (scExitGameServer_ == null) {
          ScExitGameServer = new global::GameLogic.Net.Protocol.ScExitGameServer();
        }
        ScExitGameServer.MergeFrom(other.ScExitGameServer);
      }
      if (other.csGetMapData_ != null) {
        if (csGetMapData_ == null) {
          CsGetMapData = new global::GameLogic.Net.Protocol.CsGetMapData();
        }
        CsGetMapData.MergeFrom(other.CsGetMapData);
      }
      if (other.scGetMapData_ != null) {
        if (scGetMapData_ == null) {
          ScGetMapData = new global::GameLogic.Net.Protocol.ScGetMapData();
        }
        ScGetMapData.MergeFrom(other.ScGetMapData);
      }
      if (other.csMoveMapTile_ != null) {
        if (csMoveMapTile_ == null) {
          CsMoveMapTile = new global::GameLogic.Net.Protocol.CsMoveMapTile();
        }
        CsMoveMapTile.MergeFrom(other.CsMoveMapTile);
      }
      if (other.scMoveMapTile_ != null) {
        if (scMoveMapTile_ == null) {
          ScMoveMapTile = new global::GameLogic.Net.Protocol.ScMoveMapTile();
        }
        ScMoveMapTile.MergeFrom(other.ScMoveMapTile);
      }
      if (other.csMoveArmy_ != null) {
        if (csMoveArmy_ == null) {
          CsMoveArmy = new global::GameLogic.Net.Protocol.CsMoveArmy();
        }
        CsMoveArmy.MergeFrom(other.CsMoveArmy);
      }
      if (other.scMoveArmy_ != null) {
        if (scMoveArmy_ == null) {
          ScMoveArmy = new global::GameLogic.Net.Protocol.ScMoveArmy();
        }
        ScMoveArmy.MergeFrom(other.ScMoveArmy);
      }
      // The slot type is CsCollectResources even though the property is named CsCollectRes, so the
      // new instance must be of that type.
      if (other.csCollectRes_ != null) {
        if (csCollectRes_ == null) {
          CsCollectRes = new global::GameLogic.Net.Protocol.CsCollectResources();
        }
        CsCollectRes.MergeFrom(other.CsCollectRes);
      }
      if (other.scCollectRes_ != null) {
        if (scCollectRes_ == null) {
          ScCollectRes = new global::GameLogic.Net.Protocol.ScCollectResources();
        }
        ScCollectRes.MergeFrom(other.ScCollectRes);
      }
      if (other.csExchangeArmy_ != null) {
        if (csExchangeArmy_ == null) {
          CsExchangeArmy = new global::GameLogic.Net.Protocol.CsExchangeArmy();
        }
        CsExchangeArmy.MergeFrom(other.CsExchangeArmy);
      }
      if (other.scExchangeArmy_ != null) {
        if (scExchangeArmy_ == null) {
          ScExchangeArmy = new global::GameLogic.Net.Protocol.ScExchangeArmy();
        }
        ScExchangeArmy.MergeFrom(other.ScExchangeArmy);
      }
      if (other.csArmyMorale_ != null) {
        if (csArmyMorale_ == null) {
          CsArmyMorale = new global::GameLogic.Net.Protocol.CsArmyMorale();
        }
        CsArmyMorale.MergeFrom(other.CsArmyMorale);
      }
      if (other.scArmyMorale_ != null) {
        if (scArmyMorale_ == null) {
          ScArmyMorale = new global::GameLogic.Net.Protocol.ScArmyMorale();
        }
        ScArmyMorale.MergeFrom(other.ScArmyMorale);
      }
      if (other.csGetArmys_ != null) {
        if (csGetArmys_ == null) {
          CsGetArmys = new global::GameLogic.Net.Protocol.CsGetArmys();
        }
        CsGetArmys.MergeFrom(other.CsGetArmys);
      }
      if (other.scGetArmys_ != null) {
        if (scGetArmys_ == null) {
          ScGetArmys = new global::GameLogic.Net.Protocol.ScGetArmys();
        }
        ScGetArmys.MergeFrom(other.ScGetArmys);
      }
      if (other.csGetMapTiles_ != null) {
        if (csGetMapTiles_ == null) {
          CsGetMapTiles = new global::GameLogic.Net.Protocol.CsGetMapTiles();
        }
        CsGetMapTiles.MergeFrom(other.CsGetMapTiles);
      }
      if (other.scGetMapTiles_ != null) {
        if (scGetMapTiles_ == null) {
          ScGetMapTiles = new global::GameLogic.Net.Protocol.ScGetMapTiles();
        }
        ScGetMapTiles.MergeFrom(other.ScGetMapTiles);
      }
      if (other.csFightRequest_ != null) {
        if (csFightRequest_ == null) {
          CsFightRequest = new global::GameLogic.Net.Protocol.CsFightRequest();
        }
        CsFightRequest.MergeFrom(other.CsFightRequest);
      }
      if (other.scFightRequest_ != null) {
        if (scFightRequest_ == null) {
          ScFightRequest = new global::GameLogic.Net.Protocol.ScFightRequest();
        }
        ScFightRequest.MergeFrom(other.ScFightRequest);
      }
      if (other.csPayment_ != null) {
        if (csPayment_ == null) {
          CsPayment = new global::GameLogic.Net.Protocol.CsPayment();
        }
        CsPayment.MergeFrom(other.CsPayment);
      }
      // Merges through ScPayment.MergeFrom in CSShop.cs, so a Diamond of 0 in other leaves our
      // Diamond unchanged.
      if (other.scPayment_ != null) {
        if (scPayment_ == null) {
          ScPayment = new global::GameLogic.Net.Protocol.ScPayment();
        }
        ScPayment.MergeFrom(other.ScPayment);
      }
      if (other.csGetMailList_ != null) {
        if (csGetMailList_ == null) {
          CsGetMailList = new global::GameLogic.Net.Protocol.CsGetMailList();
        }
        CsGetMailList.MergeFrom(other.CsGetMailList);
      }
      if (other.scGetMailList_ != null) {
        if (scGetMailList_ == null) {
          ScGetMailList = new global::GameLogic.Net.Protocol.ScGetMailList();
        }
        ScGetMailList.MergeFrom(other.ScGetMailList);
      }
      if (other.csGetMail_ != null) {
        if (csGetMail_ == null) {
          CsGetMail = new global::GameLogic.Net.Protocol.CsGetMail();
        }
        CsGetMail.MergeFrom(other.CsGetMail);
      }
      if (other.scGetMail_ != null) {
        if (scGetMail_ == null) {
          ScGetMail = new global::GameLogic.Net.Protocol.ScGetMail();
        }
        ScGetMail.MergeFrom(other.ScGetMail);
      }
      if (other.csDeleteMail_ != null) {
        if (csDeleteMail_ == null) {
          CsDeleteMail = new global::GameLogic.Net.Protocol.CsDeleteMail();
        }
        CsDeleteMail.MergeFrom(other.CsDeleteMail);
      }
      if (other.scDeleteMail_ != null) {
        if (scDeleteMail_ == null) {
          ScDeleteMail = new global::GameLogic.Net.Protocol.ScDeleteMail();
        }
        ScDeleteMail.MergeFrom(other.ScDeleteMail);
      }
      if (other.csReceiveExtraItem_ != null) {
        if (csReceiveExtraItem_ == null) {
          CsReceiveExtraItem = new global::GameLogic.Net.Protocol.CsReceiveExtraItem();
        }
        CsReceiveExtraItem.MergeFrom(other.CsReceiveExtraItem);
      }
      if (other.scReceiveExtraItem_ != null) {
        if (scReceiveExtraItem_ == null) {
          ScReceiveExtraItem = new global::GameLogic.Net.Protocol.ScReceiveExtraItem();
        }
        ScReceiveExtraItem.MergeFrom(other.ScReceiveExtraItem);
      }
      if (other.csUpdateRes_ != null) {
        if (csUpdateRes_ == null) {
          CsUpdateRes = new global::GameLogic.Net.Protocol.CsUpdateRes();
        }
        CsUpdateRes.MergeFrom(other.CsUpdateRes);
      }
      if (other.scUpdateRes_ != null) {
        if (scUpdateRes_ == null) {
          ScUpdateRes = new global::GameLogic.Net.Protocol.ScUpdateRes();
        }
        ScUpdateRes.MergeFrom(other.ScUpdateRes);
      }
      if (other.csGetBagData_ != null) {
        if (csGetBagData_ == null) {
          CsGetBagData = new global::GameLogic.Net.Protocol.CsGetBagData();
        }
        CsGetBagData.MergeFrom(other.CsGetBagData);
      }
      if (other.scGetBagData_ != null) {
        if (scGetBagData_ == null) {
          ScGetBagData = new global::GameLogic.Net.Protocol.ScGetBagData();
        }
        ScGetBagData.MergeFrom(other.ScGetBagData);
      }
      if (other.scAddItems_ != null) {
        if (scAddItems_ == null) {
          ScAddItems = new global::GameLogic.Net.Protocol.ScAddItems();
        }
        ScAddItems.MergeFrom(other.ScAddItems);
      }
      if (other.scRemoveItems_ != null) {
        if (scRemoveItems_ == null) {
          ScRemoveItems = new global::GameLogic.Net.Protocol.ScRemoveItems();
        }
        ScRemoveItems.MergeFrom(other.ScRemoveItems);
      }
      if (other.csUseItem_ != null) {
        if (csUseItem_ == null) {
          CsUseItem = new global::GameLogic.Net.Protocol.CsUseItem();
        }
        CsUseItem.MergeFrom(other.CsUseItem);
      }
      if (other.scUseItem_ != null) {
        if (scUseItem_ == null) {
          ScUseItem = new global::GameLogic.Net.Protocol.ScUseItem();
        }
        ScUseItem.MergeFrom(other.ScUseItem);
      }
      if (other.csWeekReward_ != null) {
        if (csWeekReward_ == null) {
          CsWeekReward = new global::GameLogic.Net.Protocol.CsWeekReward();
        }
        CsWeekReward.MergeFrom(other.CsWeekReward);
      }
      if (other.scWeekReward_ != null) {
        if (scWeekReward_ == null) {
          ScWeekReward = new global::GameLogic.Net.Protocol.ScWeekReward();
        }
        ScWeekReward.MergeFrom(other.ScWeekReward);
      }
      if (other.csDailyTasks_ != null) {
        if (csDailyTasks_ == null) {
          CsDailyTasks = new global::GameLogic.Net.Protocol.CsDailyTasks();
        }
        CsDailyTasks.MergeFrom(other.CsDailyTasks);
      }
      if (other.scDailyTasks_ != null) {
        if (scDailyTasks_ == null) {
          ScDailyTasks = new global::GameLogic.Net.Protocol.ScDailyTasks();
        }
        ScDailyTasks.MergeFrom(other.ScDailyTasks);
      }
      if (other.csArmyMoveSpeedUp_ != null) {
        if (csArmyMoveSpeedUp_ == null) {
          CsArmyMoveSpeedUp = new global::GameLogic.Net.Protocol.CsArmyMoveSpeedUp();
        }
        CsArmyMoveSpeedUp.MergeFrom(other.CsArmyMoveSpeedUp);
      }
      if (other.scArmyMoveSpeedUp_ != null) {
        if (scArmyMoveSpeedUp_ == null) {
          ScArmyMoveSpeedUp = new global::GameLogic.Net.Protocol.ScArmyMoveSpeedUp();
        }
        ScArmyMoveSpeedUp.MergeFrom(other.ScArmyMoveSpeedUp);
      }
      // Shop slots merge through CsBuyShopItem.MergeFrom and ScBuyShopItem.MergeFrom, so an Id of
      // 0 in other is skipped.
      if (other.csBuyShopItem_ != null) {
        if (csBuyShopItem_ == null) {
          CsBuyShopItem = new global::GameLogic.Net.Protocol.CsBuyShopItem();
        }
        CsBuyShopItem.MergeFrom(other.CsBuyShopItem);
      }
      // Through ScBuyShopItem.MergeFrom, a false IsSuccess in other cannot turn off a true one
      // here.
      if (other.scBuyShopItem_ != null) {
        if (scBuyShopItem_ == null) {
          ScBuyShopItem = new global::GameLogic.Net.Protocol.ScBuyShopItem();
        }
        ScBuyShopItem.MergeFrom(other.ScBuyShopItem);
      }
      if (other.csGetVipReward_ != null) {
        if (csGetVipReward_ == null) {
          CsGetVipReward = new global::GameLogic.Net.Protocol.CsGetVipReward();
        }
        CsGetVipReward.MergeFrom(other.CsGetVipReward);
      }
      if (other.scGetVipReward_ != null) {
        if (scGetVipReward_ == null) {
          ScGetVipReward = new global::GameLogic.Net.Protocol.ScGetVipReward();
        }
        ScGetVipReward.MergeFrom(other.ScGetVipReward);
      }
      if (other.csChangeName_ != null) {
        if (csChangeName_ == null) {
          CsChangeName = new global::GameLogic.Net.Protocol.CsChangeName();
        }
        CsChangeName.MergeFrom(other.CsChangeName);
      }
      if (other.scChangeName_ != null) {
        if (scChangeName_ == null) {
          ScChangeName = new global::GameLogic.Net.Protocol.ScChangeName();
        }
        ScChangeName.MergeFrom(other.ScChangeName);
      }
      if (other.scBroadcast_ != null) {
        if (scBroadcast_ == null) {
          ScBroadcast = new global::GameLogic.Net.Protocol.ScBroadcast();
        }
        ScBroadcast.MergeFrom(other.ScBroadcast);
      }
      // The CsGenOrderId and ScGenOrderId merges skip a ChannelSelf channel, so our slot keeps
      // whatever channel it already had.
      if (other.csGenOrderId_ != null) {
        if (csGenOrderId_ == null) {
          CsGenOrderId = new global::GameLogic.Net.Protocol.CsGenOrderId();
        }
        CsGenOrderId.MergeFrom(other.CsGenOrderId);
      }
      if (other.scGenOrderId_ != null) {
        if (scGenOrderId_ == null) {
          ScGenOrderId = new global::GameLogic.Net.Protocol.ScGenOrderId();
        }
        ScGenOrderId.MergeFrom(other.ScGenOrderId);
      }
      if (other.csResExchange_ != null) {
        if (csResExchange_ == null) {
          CsResExchange = new global::GameLogic.Net.Protocol.CsResExchange();
        }
        CsResExchange.MergeFrom(other.CsResExchange);
      }
      if (other.scResExchange_ != null) {
        if (scResExchange_ == null) {
          ScResExchange = new global::GameLogic.Net.Protocol.ScResExchange();
        }
        ScResExchange.MergeFrom(other.ScResExchange);
      }
      if (other.csResTurntable_ != null) {
        if (csResTurntable_ == null) {
          CsResTurntable = new global::GameLogic.Net.Protocol.CsResTurntable();
        }
        CsResTurntable.MergeFrom(other.CsResTurntable);
      }
      if (other.scResTurntable_ != null) {
        if (scResTurntable_ == null) {
          ScResTurntable = new global::GameLogic.Net.Protocol.ScResTurntable();
        }
        ScResTurntable.MergeFrom(other.ScResTurntable);
      }
      if (other.csJoinBossBattle_ != null) {
        if (csJoinBossBattle_ == null) {
          CsJoinBossBattle = new global::GameLogic.Net.Protocol.CsJoinBossBattle();
        }
        CsJoinBossBattle.MergeFrom(other.CsJoinBossBattle);
      }
      if (other.scJoinBossBattle_ != null) {
        if (scJoinBossBattle_ == null) {
          ScJoinBossBattle = new global::GameLogic.Net.Protocol.ScJoinBossBattle();
        }
        ScJoinBossBattle.MergeFrom(other.ScJoinBossBattle);
      }
      if (other.csDamageBoss_ != null) {
        if (csDamageBoss_ == null) {
          CsDamageBoss = new global::GameLogic.Net.Protocol.CsDamageBoss();
        }
        CsDamageBoss.MergeFrom(other.CsDamageBoss);
      }
      if (other.scDamageBoss_ != null) {
        if (scDamageBoss_ == null) {
          ScDamageBoss = new global::GameLogic.Net.Protocol.ScDamageBoss();
        }
        ScDamageBoss.MergeFrom(other.ScDamageBoss);
      }
      if (other.scBossBattleFinish_ != null) {
        if (scBossBattleFinish_ == null) {
          ScBossBattleFinish = new global::GameLogic.Net.Protocol.ScBossBattleFinish();
        }
        ScBossBattleFinish.MergeFrom(other.ScBossBattleFinish);
      }
      // The unknown fields of both envelopes are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Decodes an envelope from the stream. Each occurrence of a scalar overwrites it. For a slot,
    /// an existing instance is reused and the new bytes are merged into it, so a slot that appears
    /// twice in the input ends up as the merge of both.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at end of input. Each tag is the decoded varint
      // value, so a two-byte tag shows up here as one number such as 258 rather than as the byte
      // pair WriteTo writes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are preserved rather than dropped, so they round-trip through
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            SessionKey = input.ReadString();
            break;
          }
          case 16: {
            // The int from ReadEnum is cast to GameMsgType without checking that it names a
            // defined member, so an undefined number reaches callers unchanged.
            MsgType = (global::GameLogic.Net.Protocol.GameMsgType) input.ReadEnum();
            break;
          }
          case 24: {
            // ErrorCode is cast the same way, with no check against the defined members.
            ErrorCode = (global::GameLogic.Net.Protocol.ErrorCode) input.ReadEnum();
            break;
          }
          case 34: {
            // Creates the slot on demand so ReadMessage has an instance to fill. If CsLogin was
            // already set before decoding, the bytes read are merged into that existing content
            // rather than replacing it.
            if (csLogin_ == null) {
              CsLogin = new global::GameLogic.Net.Protocol.CsLogin();
            }
            // ReadMessage reads the length prefix and decodes exactly that many bytes into the
            // slot through the slot's own MergeFrom.
            input.ReadMessage(CsLogin);
            break;
          }
          case 42: {
            if (scLogin_ == null) {
              ScLogin = new global::GameLogic.Net.Protocol.ScLogin();
            }
            input.ReadMessage(ScLogin);
            break;
          }
          case 50: {
            if (csEnterGameServer_ == null) {
              CsEnterGameServer = new global::GameLogic.Net.Protocol.CsEnterGameServer();
            }
            input.ReadMessage(CsEnterGameServer);
            break;
          }
          case 58: {
            if (scEnterGameServer_ == null) {
              ScEnterGameServer = new global::GameLogic.Net.Protocol.ScEnterGameServer();
            }
            input.ReadMessage(ScEnterGameServer);
            break;
          }
          case 66: {
            if (csExitGameServer_ == null) {
              CsExitGameServer = new global::GameLogic.Net.Protocol.CsExitGameServer();
            }
            input.ReadMessage(CsExitGameServer);
            break;
          }
          case 74: {
            if (scExitGameServer_ == null) {
              ScExitGameServer = new global::GameLogic.Net.Protocol.ScExitGameServer();
            }
            input.ReadMessage(ScExitGameServer);
            break;
          }
          case 82: {
            if (csGetMapData_ == null) {
              CsGetMapData = new global::GameLogic.Net.Protocol.CsGetMapData();
            }
            input.ReadMessage(CsGetMapData);
            break;
          }
          case 90: {
            if (scGetMapData_ == null) {
              ScGetMapData = new global::GameLogic.Net.Protocol.ScGetMapData();
            }
            input.ReadMessage(ScGetMapData);
            break;
          }
          case 98: {
            if (csMoveMapTile_ == null) {
              CsMoveMapTile = new global::GameLogic.Net.Protocol.CsMoveMapTile();
            }
            input.ReadMessage(CsMoveMapTile);
            break;
          }
          // Case 106 is field 13: 13*8+2 = 106, the same one-byte tag WriteTo writes.
          case 106: {
            if (scMoveMapTile_ == null) {
              ScMoveMapTile = new global::GameLogic.Net.Protocol.ScMoveMapTile();
            }
            input.ReadMessage(ScMoveMapTile);
            break;
          }
          case 114: {
            if (csMoveArmy_ == null) {
              CsMoveArmy = new global::GameLogic.Net.Protocol.CsMoveArmy();
            }
            input.ReadMessage(CsMoveArmy);
            break;
          }
          case 122: {
            if (scMoveArmy_ == null) {
              ScMoveArmy = new global::GameLogic.Net.Protocol.ScMoveArmy();
            }
            input.ReadMessage(ScMoveArmy);
            break;
          }
          // Case 130 is field 16. Its two-byte form is 130, 1, which decodes to 2 + 1*128 = 130.
          // The first byte happens to equal the case value only because the second byte is 1.
          case 130: {
            if (csCollectRes_ == null) {
              CsCollectRes = new global::GameLogic.Net.Protocol.CsCollectResources();
            }
            input.ReadMessage(CsCollectRes);
            break;
          }
          case 138: {
            if (scCollectRes_ == null) {
              ScCollectRes = new global::GameLogic.Net.Protocol.ScCollectResources();
            }
            input.ReadMessage(ScCollectRes);
            break;
          }
          case 146: {
            if (csExchangeArmy_ == null) {
              CsExchangeArmy = new global::GameLogic.Net.Protocol.CsExchangeArmy();
            }
            input.ReadMessage(CsExchangeArmy);
            break;
          }
          case 154: {
            if (scExchangeArmy_ == null) {
              ScExchangeArmy = new global::GameLogic.Net.Protocol.ScExchangeArmy();
            }
            input.ReadMessage(ScExchangeArmy);
            break;
          }
          case 162: {
            if (csArmyMorale_ == null) {
              CsArmyMorale = new global::GameLogic.Net.Protocol.CsArmyMorale();
            }
            input.ReadMessage(CsArmyMorale);
            break;
          }
          case 170: {
            if (scArmyMorale_ == null) {
              ScArmyMorale = new global::GameLogic.Net.Protocol.ScArmyMorale();
            }
            input.ReadMessage(ScArmyMorale);
            break;
          }
          case 178: {
            if (csGetArmys_ == null) {
              CsGetArmys = new global::GameLogic.Net.Protocol.CsGetArmys();
            }
            input.ReadMessage(CsGetArmys);
            break;
          }
          case 186: {
            if (scGetArmys_ == null) {
              ScGetArmys = new global::GameLogic.Net.Protocol.ScGetArmys();
            }
            input.ReadMessage(ScGetArmys);
            break;
          }
          case 194: {
            if (csGetMapTiles_ == null) {
              CsGetMapTiles = new global::GameLogic.Net.Protocol.CsGetMapTiles();
            }
            input.ReadMessage(CsGetMapTiles);
            break;
          }
          case 202: {
            if (scGetMapTiles_ == null) {
              ScGetMapTiles = new global::GameLogic.Net.Protocol.ScGetMapTiles();
            }
            input.ReadMessage(ScGetMapTiles);
            break;
          }
          case 210: {
            if (csFightRequest_ == null) {
              CsFightRequest = new global::GameLogic.Net.Protocol.CsFightRequest();
            }
            input.ReadMessage(CsFightRequest);
            break;
          }
          case 218: {
            if (scFightRequest_ == null) {
              ScFightRequest = new global::GameLogic.Net.Protocol.ScFightRequest();
            }
            input.ReadMessage(ScFightRequest);
            break;
          }
          // Case 242 is field 30, CsPayment, which WriteTo wrote as the bytes 242, 1.
          case 242: {
            if (csPayment_ == null) {
              CsPayment = new global::GameLogic.Net.Protocol.CsPayment();
            }
            input.ReadMessage(CsPayment);
            break;
          }
          // Case 250 is field 31, decoded by ScPayment's MergeFrom(CodedInputStream) in CSShop.cs,
          // which reads ScPayment's own tags 10 to 48.
          case 250: {
            if (scPayment_ == null) {
              ScPayment = new global::GameLogic.Net.Protocol.ScPayment();
            }
            input.ReadMessage(ScPayment);
            break;
          }
          // Case 258 is field 32 and shows the decoded form clearly: WriteTo wrote the bytes 130,
          // 2, which read back as 2 + 2*128 = 258.
          case 258: {
            if (csGetMailList_ == null) {
              CsGetMailList = new global::GameLogic.Net.Protocol.CsGetMailList();
            }
            input.ReadMessage(CsGetMailList);
            break;
          }
          case 266: {
            if (scGetMailList_ == null) {
              ScGetMailList = new global::GameLogic.Net.Protocol.ScGetMailList();
            }
            input.ReadMessage(ScGetMailList);
            break;
          }
          case 274: {
            if (csGetMail_ == null) {
              CsGetMail = new global::GameLogic.Net.Protocol.CsGetMail();
            }
            input.ReadMessage(CsGetMail);
            break;
          }
          case 282: {
            if (scGetMail_ == null) {
              ScGetMail = new global::GameLogic.Net.Protocol.ScGetMail();
            }
            input.ReadMessage(ScGetMail);
            break;
          }
          case 290: {
            if (csDeleteMail_ == null) {
              CsDeleteMail = new global::GameLogic.Net.Protocol.CsDeleteMail();
            }
            input.ReadMessage(CsDeleteMail);
            break;
          }
          case 298: {
            if (scDeleteMail_ == null) {
              ScDeleteMail = new global::GameLogic.Net.Protocol.ScDeleteMail();
            }
            input.ReadMessage(ScDeleteMail);
            break;
          }
          case 306: {
            if (csReceiveExtraItem_ == null) {
              CsReceiveExtraItem = new global::GameLogic.Net.Protocol.CsReceiveExtraItem();
            }
            input.ReadMessage(CsReceiveExtraItem);
            break;
          }
          case 314: {
            if (scReceiveExtraItem_ == null) {
              ScReceiveExtraItem = new global::GameLogic.Net.Protocol.ScReceiveExtraItem();
            }
            input.ReadMessage(ScReceiveExtraItem);
            break;
          }
          case 322: {
            if (csUpdateRes_ == null) {
              CsUpdateRes = new global::GameLogic.Net.Protocol.CsUpdateRes();
            }
            input.ReadMessage(CsUpdateRes);
            break;
          }
          case 330: {
            if (scUpdateRes_ == null) {
              ScUpdateRes = new global::GameLogic.Net.Protocol.ScUpdateRes();
            }
            input.ReadMessage(ScUpdateRes);
            break;
          }
          case 338: {
            if (csGetBagData_ == null) {
              CsGetBagData = new global::GameLogic.Net.Protocol.CsGetBagData();
            }
            input.ReadMessage(CsGetBagData);
            break;
          }
          case 346: {
            if (scGetBagData_ == null) {
              ScGetBagData = new global::GameLogic.Net.Protocol.ScGetBagData();
            }
            input.ReadMessage(ScGetBagData);
            break;
          }
          // Case 354 is field 44 (44*8+2), ScAddItems, written as the bytes 226, 2.
          case 354: {
            if (scAddItems_ == null) {
              ScAddItems = new global::GameLogic.Net.Protocol.ScAddItems();
            }
            input.ReadMessage(ScAddItems);
            break;
          }
          case 362: {
            if (scRemoveItems_ == null) {
              ScRemoveItems = new global::GameLogic.Net.Protocol.ScRemoveItems();
            }
            input.ReadMessage(ScRemoveItems);
            break;
          }
          case 370: {
            if (csUseItem_ == null) {
              CsUseItem = new global::GameLogic.Net.Protocol.CsUseItem();
            }
            input.ReadMessage(CsUseItem);
            break;
          }
          case 378: {
            if (scUseItem_ == null) {
              ScUseItem = new global::GameLogic.Net.Protocol.ScUseItem();
            }
            input.ReadMessage(ScUseItem);
            break;
          }
          case 386: {
            if (csWeekReward_ == null) {
              CsWeekReward = new global::GameLogic.Net.Protocol.CsWeekReward();
            }
            input.ReadMessage(CsWeekReward);
            break;
          }
          case 394: {
            if (scWeekReward_ == null) {
              ScWeekReward = new global::GameLogic.Net.Protocol.ScWeekReward();
            }
            input.ReadMessage(ScWeekReward);
            break;
          }
          case 402: {
            if (csDailyTasks_ == null) {
              CsDailyTasks = new global::GameLogic.Net.Protocol.CsDailyTasks();
            }
            input.ReadMessage(CsDailyTasks);
            break;
          }
          case 410: {
            if (scDailyTasks_ == null) {
              ScDailyTasks = new global::GameLogic.Net.Protocol.ScDailyTasks();
            }
            input.ReadMessage(ScDailyTasks);
            break;
          }
          case 418: {
            if (csArmyMoveSpeedUp_ == null) {
              CsArmyMoveSpeedUp = new global::GameLogic.Net.Protocol.CsArmyMoveSpeedUp();
            }
            input.ReadMessage(CsArmyMoveSpeedUp);
            break;
          }
          case 426: {
            if (scArmyMoveSpeedUp_ == null) {
              ScArmyMoveSpeedUp = new global::GameLogic.Net.Protocol.ScArmyMoveSpeedUp();
            }
            input.ReadMessage(ScArmyMoveSpeedUp);
            break;
          }
          // Case 434 is field 54, CsBuyShopItem. Its inner Id is then read under CsBuyShopItem's
          // own tag 8.
          case 434: {
            if (csBuyShopItem_ == null) {
              CsBuyShopItem = new global::GameLogic.Net.Protocol.CsBuyShopItem();
            }
            input.ReadMessage(CsBuyShopItem);
            break;
          }
          // Case 442 is field 55 (55*8+2), ScBuyShopItem, whose inner IsSuccess and Id use tags 8
          // and 16.
          case 442: {
            if (scBuyShopItem_ == null) {
              ScBuyShopItem = new global::GameLogic.Net.Protocol.ScBuyShopItem();
            }
            input.ReadMessage(ScBuyShopItem);
            break;
          }
          case 450: {
            if (csGetVipReward_ == null) {
              CsGetVipReward = new global::GameLogic.Net.Protocol.CsGetVipReward();
            }
            input.ReadMessage(CsGetVipReward);
            break;
          }
          case 458: {
            if (scGetVipReward_ == null) {
              ScGetVipReward = new global::GameLogic.Net.Protocol.ScGetVipReward();
            }
            input.ReadMessage(ScGetVipReward);
            break;
          }
          case 466: {
            if (csChangeName_ == null) {
              CsChangeName = new global::GameLogic.Net.Protocol.CsChangeName();
            }
            input.ReadMessage(CsChangeName);
            break;
          }
          case 474: {
            if (scChangeName_ == null) {
              ScChangeName = new global::GameLogic.Net.Protocol.ScChangeName();
            }
            input.ReadMessage(ScChangeName);
            break;
          }
          // Case 482 is field 60, ScBroadcast, decoded from the bytes 226, 3.
          case 482: {
            if (scBroadcast_ == null) {
              ScBroadcast = new global::GameLogic.Net.Protocol.ScBroadcast();
            }
            input.ReadMessage(ScBroadcast);
            break;
          }
          // Cases 490 and 498 are fields 61 and 62, holding CsGenOrderId and ScGenOrderId from
          // CSShop.cs.
          case 490: {
            if (csGenOrderId_ == null) {
              CsGenOrderId = new global::GameLogic.Net.Protocol.CsGenOrderId();
            }
            input.ReadMessage(CsGenOrderId);
            break;
          }
          case 498: {
            if (scGenOrderId_ == null) {
              ScGenOrderId = new global::GameLogic.Net.Protocol.ScGenOrderId();
            }
            input.ReadMessage(ScGenOrderId);
            break;
          }
          case 506: {
            if (csResExchange_ == null) {
              CsResExchange = new global::GameLogic.Net.Protocol.CsResExchange();
            }
            input.ReadMessage(CsResExchange);
            break;
          }
          case 514: {
            if (scResExchange_ == null) {
              ScResExchange = new global::GameLogic.Net.Protocol.ScResExchange();
            }
            input.ReadMessage(ScResExchange);
            break;
          }
          // Case 522 is field 65 (65*8+2), CsResTurntable, decoded from the bytes 138, 4.
          case 522: {
            if (csResTurntable_ == null) {
              CsResTurntable = new global::GameLogic.Net.Protocol.CsResTurntable();
            }
            input.ReadMessage(CsResTurntable);
            break;
          }
          case 530: {
            if (scResTurntable_ == null) {
              ScResTurntable = new global::GameLogic.Net.Protocol.ScResTurntable();
            }
            input.ReadMessage(ScResTurntable);
            break;
          }
          case 538: {
            if (csJoinBossBattle_ == null) {
              CsJoinBossBattle = new global::GameLogic.Net.Protocol.CsJoinBossBattle();
            }
            input.ReadMessage(CsJoinBossBattle);
            break;
          }
          case 546: {
            if (scJoinBossBattle_ == null) {
              ScJoinBossBattle = new global::GameLogic.Net.Protocol.ScJoinBossBattle();
            }
            input.ReadMessage(ScJoinBossBattle);
            break;
          }
          case 554: {
            if (csDamageBoss_ == null) {
              CsDamageBoss = new global::GameLogic.Net.Protocol.CsDamageBoss();
            }
            input.ReadMessage(CsDamageBoss);
            break;
          }
          case 562: {
            if (scDamageBoss_ == null) {
              ScDamageBoss = new global::GameLogic.Net.Protocol.ScDamageBoss();
            }
            input.ReadMessage(ScDamageBoss);
            break;
          }
          // Case 570, field 71, is the highest known tag. Any other value reaches the default
          // branch and is kept as an unknown field.
          case 570: {
            if (scBossBattleFinish_ == null) {
              ScBossBattleFinish = new global::GameLogic.Net.Protocol.ScBossBattleFinish();
            }
            input.ReadMessage(ScBossBattleFinish);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
