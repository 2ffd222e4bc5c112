/*
 * Defines five protocol buffer messages: one holding a GameChannel enum and two strings, one
 * holding a Player, a list of Army, a Rect bound and a server time, and three with no fields at
 * all. Each class writes itself with WriteTo, reports its encoded size with CalculateSize, and
 * reads with MergeFrom over a CodedInputStream, while its static Parser creates an instance and
 * drives that read. Scalars at their default are skipped on the wire, nested messages use null to
 * mean absent and merge into one another rather than replace, and lists append. Tags the code does
 * not recognise are kept in an unknown-field set and written back after the known fields, which is
 * all the field-less messages ever carry.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class CsLogin : pb::IMessage<CsLogin>
  {
    /// <summary>
    /// Shared parser; each parse starts from a new instance and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CsLogin> _parser = new pb::MessageParser<CsLogin>(() => new CsLogin());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsLogin> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 14 of the reflection message list; JSON output and reflection
      // depend on that index matching the list's order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsLogin() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The enum copies by value and the strings share immutable references; only the unknown-field
    /// set is cloned.
    /// </summary>
    public CsLogin(CsLogin other) : this() {
      channel_ = other.channel_;
      appSessionId_ = other.appSessionId_;
      appUid_ = other.appUid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsLogin Clone() {
      return new CsLogin(this);
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 1;
    /// <summary>
    /// Defaults to ChannelSelf, and every method here treats ChannelSelf as the unset value: it is
    /// not hashed, not written and not merged, so an instance sent with ChannelSelf reads back as
    /// ChannelSelf only because that is the default.
    /// </summary>
    private global::GameLogic.Net.Protocol.GameChannel channel_ = global::GameLogic.Net.Protocol.GameChannel.ChannelSelf;
    public global::GameLogic.Net.Protocol.GameChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "appSessionId" field.</summary>
    public const int AppSessionIdFieldNumber = 2;
    /// <summary>
    /// Both strings follow the same rule: the setter rejects null with an ArgumentNullException,
    /// and empty means unset.
    /// </summary>
    private string appSessionId_ = "";
    public string AppSessionId {
      get { return appSessionId_; }
      set {
        appSessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "appUid" field.</summary>
    public const int AppUidFieldNumber = 3;
    private string appUid_ = "";
    public string AppUid {
      get { return appUid_; }
      set {
        appUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsLogin);
    }

    /// <summary>
    /// Compares Channel as enum values, then both strings by ordinal content, then the unknown
    /// fields.
    /// </summary>
    public bool Equals(CsLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Channel != other.Channel) return false;
      if (AppSessionId != other.AppSessionId) return false;
      if (AppUid != other.AppUid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Seeds with 1 and XORs in only fields that differ from their default, the same fields WriteTo
    /// would send.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) hash ^= Channel.GetHashCode();
      if (AppSessionId.Length != 0) hash ^= AppSessionId.GetHashCode();
      if (AppUid.Length != 0) hash ^= AppUid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Channel goes out as tag 8 with the enum's integer value as a varint, then appSessionId under
    /// tag 18 and appUid under tag 26, both length-delimited.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Channel);
      }
      if (AppSessionId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AppSessionId);
      }
      if (AppUid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AppUid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: a channel whose integer value is 1 plus AppUid "u1" gives (1 + 1) + (1 + 1 + 2) = 6
    /// bytes, matching what WriteTo emits.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (AppSessionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppSessionId);
      }
      if (AppUid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppUid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A ChannelSelf in other never overwrites this channel, so merging cannot switch a non-default
    /// channel back to ChannelSelf; empty strings likewise leave this side's strings in place.
    /// </summary>
    public void MergeFrom(CsLogin other) {
      if (other == null) {
        return;
      }
      if (other.Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        Channel = other.Channel;
      }
      if (other.AppSessionId.Length != 0) {
        AppSessionId = other.AppSessionId;
      }
      if (other.AppUid.Length != 0) {
        AppUid = other.AppUid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The int from ReadEnum is cast to GameChannel with no range check, so an integer with no
    /// named member still ends up in Channel and is written back unchanged.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Channel = (global::GameLogic.Net.Protocol.GameChannel) input.ReadEnum();
            break;
          }
          case 18: {
            AppSessionId = input.ReadString();
            break;
          }
          case 26: {
            AppUid = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsEnterGameServer : pb::IMessage<CsEnterGameServer>
  {
    /// <summary>
    /// Shared parser for a message with no fields.
    /// </summary>
    private static readonly pb::MessageParser<CsEnterGameServer> _parser = new pb::MessageParser<CsEnterGameServer>(() => new CsEnterGameServer());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsEnterGameServer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsEnterGameServer() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// With no fields, a copy only needs its own clone of the unknown-field set.
    /// </summary>
    public CsEnterGameServer(CsEnterGameServer other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsEnterGameServer Clone() {
      return new CsEnterGameServer(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsEnterGameServer);
    }

    /// <summary>
    /// Two instances are equal when they hold the same unknown fields, or when neither holds any.
    /// </summary>
    public bool Equals(CsEnterGameServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing unless unknown fields were read, so the usual encoding is zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsEnterGameServer other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Every tag is unknown here and is kept, so fields present in the input survive a parse and a
    /// later write.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScEnterGameServer : pb::IMessage<ScEnterGameServer>
  {
    private static readonly pb::MessageParser<ScEnterGameServer> _parser = new pb::MessageParser<ScEnterGameServer>(() => new ScEnterGameServer());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScEnterGameServer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScEnterGameServer() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Player and MapLimit are cloned when present and stay null when absent, and the army list is
    /// cloned, so the copy can change without touching this instance.
    /// </summary>
    public ScEnterGameServer(ScEnterGameServer other) : this() {
      player_ = other.player_ != null ? other.player_.Clone() : null;
      armys_ = other.armys_.Clone();
      mapLimit_ = other.mapLimit_ != null ? other.mapLimit_.Clone() : null;
      serverTime_ = other.serverTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScEnterGameServer Clone() {
      return new ScEnterGameServer(this);
    }

    /// <summary>Field number for the "player" field.</summary>
    public const int PlayerFieldNumber = 1;
    /// <summary>
    /// Null means absent; unlike a scalar, an empty Player differs from none and is still written.
    /// </summary>
    private global::GameLogic.Net.Protocol.Player player_;
    public global::GameLogic.Net.Protocol.Player Player {
      get { return player_; }
      set {
        player_ = value;
      }
    }

    /// <summary>Field number for the "armys" field.</summary>
    public const int ArmysFieldNumber = 2;
    /// <summary>
    /// Codec built with tag 18 (field 2, length-delimited), used for writing, sizing and reading
    /// each Army entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Army> _repeated_armys_codec
        = pb::FieldCodec.ForMessage(18, global::GameLogic.Net.Protocol.Army.Parser);
    /// <summary>
    /// Readonly and never null; Armys exposes it for edits but has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.Army> armys_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.Army>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.Army> Armys {
      get { return armys_; }
    }

    /// <summary>Field number for the "mapLimit" field.</summary>
    public const int MapLimitFieldNumber = 3;
    /// <summary>
    /// Null when absent, handled the same way as Player in every method.
    /// </summary>
    private global::GameLogic.Net.Protocol.Rect mapLimit_;
    public global::GameLogic.Net.Protocol.Rect MapLimit {
      get { return mapLimit_; }
      set {
        mapLimit_ = value;
      }
    }

    /// <summary>Field number for the "serverTime" field.</summary>
    public const int ServerTimeFieldNumber = 4;
    /// <summary>
    /// Signed 64-bit time written as an int64 varint; 0 counts as unset, and a negative value takes
    /// 10 bytes.
    /// </summary>
    private long serverTime_;
    public long ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScEnterGameServer);
    }

    /// <summary>
    /// object.Equals handles null nested messages: two nulls are equal, while null and an empty
    /// instance are not; armies compare in order.
    /// </summary>
    public bool Equals(ScEnterGameServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Player, other.Player)) return false;
      if(!armys_.Equals(other.armys_)) return false;
      if (!object.Equals(MapLimit, other.MapLimit)) return false;
      if (ServerTime != other.ServerTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Nested messages add their hash only when present, and the army list always adds its own.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (player_ != null) hash ^= Player.GetHashCode();
      hash ^= armys_.GetHashCode();
      if (mapLimit_ != null) hash ^= MapLimit.GetHashCode();
      if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nested messages are written as tag, length, then bytes: tag 10 for Player, 26 for MapLimit,
    /// tag 18 before each Army, and ServerTime under tag 32 as a varint. A non-null but empty
    /// Player still costs two bytes, tag 10 and length 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (player_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Player);
      }
      armys_.WriteTo(output, _repeated_armys_codec);
      if (mapLimit_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MapLimit);
      }
      if (ServerTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ServerTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeMessageSize already includes the length prefix and the nested CalculateSize, so the
    /// extra 1 is only the tag byte; the empty Player above adds 1 + 1 = 2.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (player_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Player);
      }
      size += armys_.CalculateSize(_repeated_armys_codec);
      if (mapLimit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MapLimit);
      }
      if (ServerTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Nested messages merge field by field into this instance, which first gets an empty one if it
    /// has none, so this side's non-default nested fields survive; armies are appended and
    /// ServerTime overwrites only when non-zero.
    /// </summary>
    public void MergeFrom(ScEnterGameServer other) {
      if (other == null) {
        return;
      }
      if (other.player_ != null) {
        if (player_ == null) {
          Player = new global::GameLogic.Net.Protocol.Player();
        }
        Player.MergeFrom(other.Player);
      }
      armys_.Add(other.armys_);
      if (other.mapLimit_ != null) {
        if (mapLimit_ == null) {
          MapLimit = new global::GameLogic.Net.Protocol.Rect();
        }
        MapLimit.MergeFrom(other.MapLimit);
      }
      if (other.ServerTime != 0L) {
        ServerTime = other.ServerTime;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Tags 10 and 26 merge into any existing Player or MapLimit, so one nested message split over
    /// several occurrences in the input combines into one; each tag 18 appends one Army.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (player_ == null) {
              Player = new global::GameLogic.Net.Protocol.Player();
            }
            input.ReadMessage(Player);
            break;
          }
          case 18: {
            armys_.AddEntriesFrom(input, _repeated_armys_codec);
            break;
          }
          case 26: {
            if (mapLimit_ == null) {
              MapLimit = new global::GameLogic.Net.Protocol.Rect();
            }
            input.ReadMessage(MapLimit);
            break;
          }
          case 32: {
            ServerTime = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsExitGameServer : pb::IMessage<CsExitGameServer>
  {
    private static readonly pb::MessageParser<CsExitGameServer> _parser = new pb::MessageParser<CsExitGameServer>(() => new CsExitGameServer());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsExitGameServer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsExitGameServer() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// With no fields, only the unknown-field set is cloned.
    /// </summary>
    public CsExitGameServer(CsExitGameServer other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsExitGameServer Clone() {
      return new CsExitGameServer(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsExitGameServer);
    }

    /// <summary>
    /// Equality rests on the unknown fields alone.
    /// </summary>
    public bool Equals(CsExitGameServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Encodes to zero bytes unless unknown fields were kept from an earlier read.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsExitGameServer other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Every tag lands in the unknown fields, keeping it for the next WriteTo.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScExitGameServer : pb::IMessage<ScExitGameServer>
  {
    private static readonly pb::MessageParser<ScExitGameServer> _parser = new pb::MessageParser<ScExitGameServer>(() => new ScExitGameServer());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScExitGameServer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScExitGameServer() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Same as the other field-less messages: only the unknown fields are cloned.
    /// </summary>
    public ScExitGameServer(ScExitGameServer other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScExitGameServer Clone() {
      return new ScExitGameServer(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ScExitGameServer);
    }

    public bool Equals(ScExitGameServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only what was kept from unrecognised tags; otherwise the message is empty on the
    /// wire.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Returns 0 when no unknown fields were read, matching the empty output of WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScExitGameServer other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, storing every tag in the unknown fields.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
