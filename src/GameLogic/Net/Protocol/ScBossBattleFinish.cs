/*****************Protobuf文件生成，请勿手动修改******************/
//自动生成
//不要手动修改！

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages

  /// <summary>
  /// Boss battle result with two fields: the reward bag (field 1) and the LastStrewPlayerName
  /// string (field 2).
  /// </summary>
  public sealed class ScBossBattleFinish : pb::IMessage<ScBossBattleFinish> {
    /// <summary>
    /// One shared parser whose factory makes an empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ScBossBattleFinish> _parser = new pb::MessageParser<ScBossBattleFinish>(() => new ScBossBattleFinish());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScBossBattleFinish> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the protocol file's message list.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[88]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScBossBattleFinish() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScBossBattleFinish(ScBossBattleFinish other) : this() {
      // The bag is deep-copied with Clone, so the copy and the source message do not share it. The
      // string reference is copied, since strings are immutable.
      Bag = other.bag_ != null ? other.Bag.Clone() : null;
      lastStrewPlayerName_ = other.lastStrewPlayerName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScBossBattleFinish Clone() {
      return new ScBossBattleFinish(this);
    }

    /// <summary>Field number for the "bag" field.</summary>
    public const int BagFieldNumber = 1;
    /// <summary>
    /// Null means the bag is absent; it is then neither written nor counted in the size.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResBag bag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.ResBag Bag {
      get { return bag_; }
      set {
        bag_ = value;
      }
    }

    /// <summary>Field number for the "lastStrewPlayerName" field.</summary>
    public const int LastStrewPlayerNameFieldNumber = 2;
    private string lastStrewPlayerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastStrewPlayerName {
      get { return lastStrewPlayerName_; }
      set {
        // A null name throws ArgumentNullException, so the field is never null and an empty string
        // means absent.
        lastStrewPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ScBossBattleFinish);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScBossBattleFinish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles one or both bags being null before calling the bag's own Equals.
      if (!object.Equals(Bag, other.Bag)) return false;
      if (LastStrewPlayerName != other.LastStrewPlayerName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default value leave the hash unchanged, so equal messages hash alike.
      int hash = 1;
      if (bag_ != null) hash ^= Bag.GetHashCode();
      if (LastStrewPlayerName.Length != 0) hash ^= LastStrewPlayerName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (bag_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(Bag);
      }
      if (LastStrewPlayerName.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(LastStrewPlayerName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (bag_ != null) {
        // One byte for the tag, plus the bag's length prefix and its bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bag);
      }
      if (LastStrewPlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastStrewPlayerName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScBossBattleFinish other) {
      if (other == null) {
        return;
      }
      if (other.bag_ != null) {
        // A present bag in other is merged into this one field by field, not swapped in. An empty
        // bag is created first if none exists.
        if (bag_ == null) {
          bag_ = new global::GameLogic.Net.Protocol.ResBag();
        }
        Bag.MergeFrom(other.Bag);
      }
      // An empty name in other leaves the current name as it is.
      if (other.LastStrewPlayerName.Length != 0) {
        LastStrewPlayerName = other.LastStrewPlayerName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped, not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (bag_ == null) {
              bag_ = new global::GameLogic.Net.Protocol.ResBag();
            }
            // A bag that is already set, or seen again in the input, is merged into rather than
            // replaced.
            input.ReadMessage(bag_);
            break;
          }
          case 18: {
            // A repeated name field overwrites, so the last one read wins.
            LastStrewPlayerName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
