/*
 * Defines the Protocol Buffers message types that carry mail data: a MailHead record of ids,
 * times, type and title, a MailBody of text, an integer and raw bytes, and paired messages that
 * list heads, fetch a body, claim extras and delete a mail. Each type follows one scheme. WriteTo
 * emits only fields that differ from their default, and CalculateSize counts bytes under the same
 * conditions, so the two must change together. MergeFrom(CodedInputStream) dispatches on the raw
 * tag and keeps unrecognized tags in _unknownFields so they are written back out. Types with
 * message fields delegate their encoding, sizing and merging to the nested message's own methods.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class MailHead : pb::IMessage<MailHead>
  {
    /// <summary>
    /// Shared parser whose factory builds an empty MailHead for each parse; ScGetMailList's list
    /// codec also uses it to decode every list element.
    /// </summary>
    private static readonly pb::MessageParser<MailHead> _parser = new pb::MessageParser<MailHead>(() => new MailHead());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in. Every method treats null as
    /// "nothing extra", so a null set adds no bytes and no hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MailHead> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 44 of the descriptor's message list, chosen by position alone. If the
      // message order behind ProtobufProtocolReflection changes, this index would hand back
      // another type's descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[44]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding only an IMessage gets the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MailHead() {
      // Partial hook; if no other part of the class implements OnConstruction, the C# compiler
      // removes this call.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Scalars and strings are copied by assignment, which is enough because strings are immutable.
    /// The unknown-field set is cloned so the copy and the source never share a mutable set.
    /// </summary>
    public MailHead(MailHead other) : this() {
      mailId_ = other.mailId_;
      receiverId_ = other.receiverId_;
      senderId_ = other.senderId_;
      sendTime_ = other.sendTime_;
      expireTime_ = other.expireTime_;
      mailType_ = other.mailType_;
      title_ = other.title_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MailHead Clone() {
      return new MailHead(this);
    }

    /// <summary>Field number for the "MailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar whose default is 0; 0 is never written on the wire, so "unset" and "zero"
    /// cannot be told apart after a round trip.
    /// </summary>
    private int mailId_;
    public int MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "ReceiverId" field.</summary>
    public const int ReceiverIdFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter throws ArgumentNullException on null. Because
    /// of this, the Length checks in WriteTo, CalculateSize and GetHashCode never meet a null.
    /// </summary>
    private string receiverId_ = "";
    public string ReceiverId {
      get { return receiverId_; }
      set {
        receiverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SenderId" field.</summary>
    public const int SenderIdFieldNumber = 3;
    private string senderId_ = "";
    public string SenderId {
      get { return senderId_; }
      set {
        senderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SendTime" field.</summary>
    public const int SendTimeFieldNumber = 4;
    /// <summary>
    /// 64-bit value encoded as a plain varint. WriteTo omits it when it is 0L, so a reader always
    /// gets 0 back for an unsent time.
    /// </summary>
    private long sendTime_;
    public long SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    /// <summary>Field number for the "ExpireTime" field.</summary>
    public const int ExpireTimeFieldNumber = 5;
    private long expireTime_;
    public long ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "MailType" field.</summary>
    public const int MailTypeFieldNumber = 6;
    private int mailType_;
    public int MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 7;
    /// <summary>
    /// Same non-null rule as the other strings. It sits at field 7, the last field of MailHead, and
    /// MailBody's field numbers continue from 8.
    /// </summary>
    private string title_ = "";
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      // A null or an object of another type makes the as cast yield null, and the typed overload
      // returns false for that.
      return Equals(other as MailHead);
    }

    public bool Equals(MailHead other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks fields in declaration order and stops at the first difference. String != is an
      // ordinal comparison, so titles differing only in case are unequal.
      if (MailId != other.MailId) return false;
      if (ReceiverId != other.ReceiverId) return false;
      if (SenderId != other.SenderId) return false;
      if (SendTime != other.SendTime) return false;
      if (ExpireTime != other.ExpireTime) return false;
      if (MailType != other.MailType) return false;
      if (Title != other.Title) return false;
      // The static object.Equals treats two null sets as equal, so instances with no unknown
      // fields compare by their known fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Seed 1, and only non-default fields are XORed in, so a freshly built MailHead hashes to 1.
      // This stays consistent with Equals, because equal instances have the same non-default
      // fields.
      int hash = 1;
      if (MailId != 0) hash ^= MailId.GetHashCode();
      if (ReceiverId.Length != 0) hash ^= ReceiverId.GetHashCode();
      if (SenderId.Length != 0) hash ^= SenderId.GetHashCode();
      if (SendTime != 0L) hash ^= SendTime.GetHashCode();
      if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
      if (MailType != 0) hash ^= MailType.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Produces the JSON-like diagnostic text of Google.Protobuf's JsonFormatter; it is meant for
      // logging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are skipped to follow proto3 encoding. For example, MailId 0 writes
      // nothing, and MergeFrom leaves the reader's field at 0, so the value survives a round trip.
      if (MailId != 0) {
        // Tag byte = field number shifted left by 3, ORed with the wire type: (1 << 3) | 0 = 8 for
        // a varint in field 1.
        output.WriteRawTag(8);
        output.WriteInt32(MailId);
      }
      if (ReceiverId.Length != 0) {
        // (2 << 3) | 2 = 18, where wire type 2 marks a length-prefixed UTF-8 string.
        output.WriteRawTag(18);
        output.WriteString(ReceiverId);
      }
      if (SenderId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SenderId);
      }
      if (SendTime != 0L) {
        // (4 << 3) | 0 = 32; SendTime is a varint like MailId, only 64 bits wide.
        output.WriteRawTag(32);
        output.WriteInt64(SendTime);
      }
      if (ExpireTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ExpireTime);
      }
      if (MailType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MailType);
      }
      if (Title.Length != 0) {
        // (7 << 3) | 2 = 58, the largest tag in MailHead, still one byte since it is below 128.
        output.WriteRawTag(58);
        output.WriteString(Title);
      }
      // Unrecognized fields go out after the known ones, so data from a newer schema is passed
      // along rather than dropped.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Mirrors WriteTo branch by branch. The leading 1 per field is the one-byte tag, valid because
    /// every tag here is under 128. Example: MailId 300 costs 1 + 2 varint bytes = 3, while a
    /// negative int32 takes 10 varint bytes, so 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
      }
      if (ReceiverId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. ReceiverId "abc" gives
        // 1 + 3 = 4, plus the tag byte for 5 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceiverId);
      }
      if (SenderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderId);
      }
      if (SendTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
      }
      if (ExpireTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
      }
      if (MailType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailType);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Fields set in other overwrite this instance's fields, but fields left at their default in
    /// other leave existing values alone. For example, this.MailId 5 merged with other.MailId 0
    /// stays 5.
    /// </summary>
    public void MergeFrom(MailHead other) {
      if (other == null) {
        return;
      }
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      // Goes through the property setter, which re-runs the null check; other's value is already
      // non-null, so it cannot throw here.
      if (other.ReceiverId.Length != 0) {
        ReceiverId = other.ReceiverId;
      }
      if (other.SenderId.Length != 0) {
        SenderId = other.SenderId;
      }
      if (other.SendTime != 0L) {
        SendTime = other.SendTime;
      }
      if (other.ExpireTime != 0L) {
        ExpireTime = other.ExpireTime;
      }
      if (other.MailType != 0) {
        MailType = other.MailType;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      // Combines both unknown-field sets; the result stays null only if both were null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case lands here and is kept instead of causing an error. That
            // includes a known field number sent with another wire type: field 1 sent
            // length-delimited arrives as tag 10, not 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 occurs more than once, each read overwrites the previous one, so the last
            // value wins.
            MailId = input.ReadInt32();
            break;
          }
          case 18: {
            ReceiverId = input.ReadString();
            break;
          }
          case 26: {
            SenderId = input.ReadString();
            break;
          }
          case 32: {
            SendTime = input.ReadInt64();
            break;
          }
          case 40: {
            ExpireTime = input.ReadInt64();
            break;
          }
          case 48: {
            MailType = input.ReadInt32();
            break;
          }
          case 58: {
            // ReadString decodes a length-prefixed UTF-8 value and never returns null, so the
            // setter's null check passes.
            Title = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MailBody : pb::IMessage<MailBody>
  {
    /// <summary>
    /// Parser for MailBody, which ScGetMail uses when it reads its Content field.
    /// </summary>
    private static readonly pb::MessageParser<MailBody> _parser = new pb::MessageParser<MailBody>(() => new MailBody());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MailBody> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[45]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MailBody() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// ByteString is immutable, so assigning extraData_ gives the copy an independent value without
    /// duplicating the bytes.
    /// </summary>
    public MailBody(MailBody other) : this() {
      content_ = other.content_;
      extraType_ = other.extraType_;
      extraData_ = other.extraData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MailBody Clone() {
      return new MailBody(this);
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 8;
    /// <summary>
    /// Field 8 of MailBody. Numbers are only unique per message, and this one is chosen to follow
    /// MailHead's 1–7.
    /// </summary>
    private string content_ = "";
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExtraType" field.</summary>
    public const int ExtraTypeFieldNumber = 9;
    private int extraType_;
    public int ExtraType {
      get { return extraType_; }
      set {
        extraType_ = value;
      }
    }

    /// <summary>Field number for the "ExtraData" field.</summary>
    public const int ExtraDataFieldNumber = 10;
    /// <summary>
    /// Starts as ByteString.Empty so Length is always readable; the setter rejects null the same
    /// way the string setters do.
    /// </summary>
    private pb::ByteString extraData_ = pb::ByteString.Empty;
    public pb::ByteString ExtraData {
      get { return extraData_; }
      set {
        extraData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MailBody);
    }

    public bool Equals(MailBody other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Content != other.Content) return false;
      if (ExtraType != other.ExtraType) return false;
      // ByteString's == operator compares contents byte by byte, so two separately built buffers
      // with the same bytes compare equal.
      if (ExtraData != other.ExtraData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (ExtraType != 0) hash ^= ExtraType.GetHashCode();
      // Only a non-empty ExtraData affects the hash, which matches WriteTo treating an empty
      // buffer as absent.
      if (ExtraData.Length != 0) hash ^= ExtraData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Content.Length != 0) {
        // (8 << 3) | 2 = 66; field numbers up to 15 still give a one-byte tag.
        output.WriteRawTag(66);
        output.WriteString(Content);
      }
      if (ExtraType != 0) {
        // (9 << 3) | 0 = 72, a varint.
        output.WriteRawTag(72);
        output.WriteInt32(ExtraType);
      }
      if (ExtraData.Length != 0) {
        // (10 << 3) | 2 = 82; WriteBytes writes a length prefix and then the raw bytes.
        output.WriteRawTag(82);
        output.WriteBytes(ExtraData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (ExtraType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraType);
      }
      if (ExtraData.Length != 0) {
        // ComputeBytesSize is the length prefix plus the byte count. A 200-byte buffer needs a
        // 2-byte prefix, so 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ExtraData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(MailBody other) {
      if (other == null) {
        return;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.ExtraType != 0) {
        ExtraType = other.ExtraType;
      }
      if (other.ExtraData.Length != 0) {
        // The non-empty check means an empty ExtraData in other cannot erase data already held
        // here.
        ExtraData = other.ExtraData;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 66: {
            Content = input.ReadString();
            break;
          }
          case 72: {
            ExtraType = input.ReadInt32();
            break;
          }
          case 82: {
            // Replaces rather than appends if tag 82 repeats, as with the other scalar fields.
            ExtraData = input.ReadBytes();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGetMailList : pb::IMessage<CsGetMailList>
  {
    /// <summary>
    /// Parser for a message with no declared fields; it is still needed to consume and keep
    /// whatever bytes arrive.
    /// </summary>
    private static readonly pb::MessageParser<CsGetMailList> _parser = new pb::MessageParser<CsGetMailList>(() => new CsGetMailList());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetMailList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[46]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetMailList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Only unknown fields exist to copy.
    /// </summary>
    public CsGetMailList(CsGetMailList other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetMailList Clone() {
      return new CsGetMailList(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetMailList);
    }

    public bool Equals(CsGetMailList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Without declared fields, equality depends on unknown fields alone, so any two fresh
      // instances are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // A fresh instance always hashes to 1.
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A fresh instance serializes to zero bytes; only retained unknown fields produce output.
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

    public void MergeFrom(CsGetMailList other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag takes the default branch, so the message is kept byte for byte in
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScGetMailList : pb::IMessage<ScGetMailList>
  {
    /// <summary>
    /// Parser for the message that holds the repeated list of mail heads.
    /// </summary>
    private static readonly pb::MessageParser<ScGetMailList> _parser = new pb::MessageParser<ScGetMailList>(() => new ScGetMailList());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetMailList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[47]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetMailList() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetMailList(ScGetMailList other) : this() {
      // RepeatedField.Clone clones each message element, so editing a head in the copy does not
      // change the source.
      list_ = other.list_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetMailList Clone() {
      return new ScGetMailList(this);
    }

    /// <summary>Field number for the "list" field.</summary>
    public const int ListFieldNumber = 1;
    /// <summary>
    /// Codec with tag 10 = (1 &lt;&lt; 3) | 2. Each element is written as its own tag, a length,
    /// then the MailHead bytes, parsed back through MailHead.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.MailHead> _repeated_list_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.MailHead.Parser);
    /// <summary>
    /// Readonly and never null, with no setter on List, so callers add, remove or clear entries in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.MailHead> list_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.MailHead>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.MailHead> List {
      get { return list_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetMailList);
    }

    public bool Equals(ScGetMailList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then elements in order, so the same heads in a
      // different order are unequal.
      if(!list_.Equals(other.list_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORed in unconditionally, unlike the scalar fields, since the list's own hash already
      // covers the empty case.
      hash ^= list_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Three heads produce three separate tag-10 entries in list
      // order.
      list_.WriteTo(output, _repeated_list_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // Each entry costs a tag byte, a length varint and the head's CalculateSize. An empty head
      // still costs 2 bytes: its tag plus a zero length.
      size += list_.CalculateSize(_repeated_list_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGetMailList other) {
      if (other == null) {
        return;
      }
      // Appends other's heads after the existing ones instead of replacing them: 2 heads merged
      // with 3 leaves 5.
      list_.Add(other.list_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence adds entries, so entries split across several places in the
            // stream end up appended in the order read.
            list_.AddEntriesFrom(input, _repeated_list_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGetMail : pb::IMessage<CsGetMail>
  {
    private static readonly pb::MessageParser<CsGetMail> _parser = new pb::MessageParser<CsGetMail>(() => new CsGetMail());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetMail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[48]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsGetMail(CsGetMail other) : this() {
      // The nested head is cloned when present and left null when absent, so presence is kept in
      // the copy.
      mailHead_ = other.mailHead_ != null ? other.mailHead_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetMail Clone() {
      return new CsGetMail(this);
    }

    /// <summary>Field number for the "mailHead" field.</summary>
    public const int MailHeadFieldNumber = 1;
    /// <summary>
    /// Message field: null means absent, unlike scalars, where 0 or "" means absent. An empty
    /// MailHead that is set is still written, as 2 bytes, so a reader can tell "empty head" from
    /// "no head".
    /// </summary>
    private global::GameLogic.Net.Protocol.MailHead mailHead_;
    public global::GameLogic.Net.Protocol.MailHead MailHead {
      get { return mailHead_; }
      set {
        mailHead_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetMail);
    }

    public bool Equals(CsGetMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts both null as equal and one null as unequal; otherwise it falls
      // through to MailHead.Equals, which compares field by field.
      if (!object.Equals(MailHead, other.MailHead)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipped when null, so an absent head and an instance with no fields both hash to 1.
      if (mailHead_ != null) hash ^= MailHead.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (mailHead_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes a length prefix and then the nested fields, which are encoded under
        // MailHead's own tags.
        output.WriteMessage(MailHead);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (mailHead_ != null) {
        // ComputeMessageSize adds the length-prefix size to MailHead.CalculateSize. A head holding
        // only MailId 1 is 2 bytes, so 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailHead);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsGetMail other) {
      if (other == null) {
        return;
      }
      // A head present in other is merged field by field into the existing head instead of
      // replacing it, so fields other leaves at their default survive.
      if (other.mailHead_ != null) {
        // Creates the target only when this side has none; without it, MergeFrom would be called
        // on null.
        if (mailHead_ == null) {
          MailHead = new global::GameLogic.Net.Protocol.MailHead();
        }
        MailHead.MergeFrom(other.MailHead);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 merges into the head built by the earlier occurrence instead of
            // starting a new one, as protobuf merging expects.
            if (mailHead_ == null) {
              MailHead = new global::GameLogic.Net.Protocol.MailHead();
            }
            input.ReadMessage(MailHead);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScGetMail : pb::IMessage<ScGetMail>
  {
    /// <summary>
    /// Parser for the message whose single field wraps a MailBody.
    /// </summary>
    private static readonly pb::MessageParser<ScGetMail> _parser = new pb::MessageParser<ScGetMail>(() => new ScGetMail());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetMail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetMail(ScGetMail other) : this() {
      // Deep-copies the body through MailBody.Clone, or keeps null if none is set.
      content_ = other.content_ != null ? other.content_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetMail Clone() {
      return new ScGetMail(this);
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 1;
    /// <summary>
    /// Outer field 1, tag 10. The MailBody bytes inside keep their own tags 66, 72 and 82, so the
    /// outer tag and the inner field 10 never clash.
    /// </summary>
    private global::GameLogic.Net.Protocol.MailBody content_;
    public global::GameLogic.Net.Protocol.MailBody Content {
      get { return content_; }
      set {
        content_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetMail);
    }

    public bool Equals(ScGetMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality goes through to MailBody.Equals, which compares content, ExtraType and the
      // ExtraData bytes.
      if (!object.Equals(Content, other.Content)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (content_ != null) hash ^= Content.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (content_ != null) {
        output.WriteRawTag(10);
        // The body is written length-prefixed, so MailBody.MergeFrom reads only up to that length
        // and then returns to this loop.
        output.WriteMessage(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (content_ != null) {
        // One tag byte plus the body's length prefix and size. A body with only ExtraType 3 is 2
        // bytes, so 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGetMail other) {
      if (other == null) {
        return;
      }
      // Merges into an existing body rather than replacing it; for example, a body with only
      // ExtraType set in other keeps this side's Content.
      if (other.content_ != null) {
        if (content_ == null) {
          Content = new global::GameLogic.Net.Protocol.MailBody();
        }
        Content.MergeFrom(other.Content);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Builds an empty body before ReadMessage, since ReadMessage fills an existing
            // instance and cannot start from null.
            if (content_ == null) {
              Content = new global::GameLogic.Net.Protocol.MailBody();
            }
            input.ReadMessage(Content);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsReceiveExtraItem : pb::IMessage<CsReceiveExtraItem>
  {
    /// <summary>
    /// Parser for a message holding one MailHead at field 1, laid out like CsGetMail.
    /// </summary>
    private static readonly pb::MessageParser<CsReceiveExtraItem> _parser = new pb::MessageParser<CsReceiveExtraItem>(() => new CsReceiveExtraItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsReceiveExtraItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsReceiveExtraItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsReceiveExtraItem(CsReceiveExtraItem other) : this() {
      // Null-preserving deep copy of the head, so the clone owns its own MailHead.
      mailHead_ = other.mailHead_ != null ? other.mailHead_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsReceiveExtraItem Clone() {
      return new CsReceiveExtraItem(this);
    }

    /// <summary>Field number for the "mailHead" field.</summary>
    public const int MailHeadFieldNumber = 1;
    /// <summary>
    /// Absent when null; only a non-null head is written, at tag 10.
    /// </summary>
    private global::GameLogic.Net.Protocol.MailHead mailHead_;
    public global::GameLogic.Net.Protocol.MailHead MailHead {
      get { return mailHead_; }
      set {
        mailHead_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsReceiveExtraItem);
    }

    public bool Equals(CsReceiveExtraItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages with no head are equal; a null head and an empty head are not.
      if (!object.Equals(MailHead, other.MailHead)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (mailHead_ != null) hash ^= MailHead.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (mailHead_ != null) {
        output.WriteRawTag(10);
        // The nested head goes out length-delimited under outer tag 10.
        output.WriteMessage(MailHead);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (mailHead_ != null) {
        // Same cost rule as the other nested heads: tag byte, length prefix, then the head's own
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailHead);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsReceiveExtraItem other) {
      if (other == null) {
        return;
      }
      // Merges field by field into any existing head and creates one only when none exists yet.
      if (other.mailHead_ != null) {
        if (mailHead_ == null) {
          MailHead = new global::GameLogic.Net.Protocol.MailHead();
        }
        MailHead.MergeFrom(other.MailHead);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Repeated tag 10 entries merge into the same head instance.
            if (mailHead_ == null) {
              MailHead = new global::GameLogic.Net.Protocol.MailHead();
            }
            input.ReadMessage(MailHead);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScReceiveExtraItem : pb::IMessage<ScReceiveExtraItem>
  {
    /// <summary>
    /// Parser for a message holding two independent nested messages: a ResBag at field 1 and an
    /// ItemData at field 2.
    /// </summary>
    private static readonly pb::MessageParser<ScReceiveExtraItem> _parser = new pb::MessageParser<ScReceiveExtraItem>(() => new ScReceiveExtraItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScReceiveExtraItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScReceiveExtraItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScReceiveExtraItem(ScReceiveExtraItem other) : this() {
      // Each nested message is cloned on its own; either may be null in the source and stays null
      // in the copy.
      res_ = other.res_ != null ? other.res_.Clone() : null;
      item_ = other.item_ != null ? other.item_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScReceiveExtraItem Clone() {
      return new ScReceiveExtraItem(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    /// <summary>
    /// Field 1, tag (1 &lt;&lt; 3) | 2 = 10; null means not sent.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResBag res_;
    public global::GameLogic.Net.Protocol.ResBag Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Field 2, tag (2 &lt;&lt; 3) | 2 = 18; it is set, written and merged independently of Res.
    /// </summary>
    private global::GameLogic.Net.Protocol.ItemData item_;
    public global::GameLogic.Net.Protocol.ItemData Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScReceiveExtraItem);
    }

    public bool Equals(ScReceiveExtraItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both nested messages must match, each compared through object.Equals, which also handles
      // nulls.
      if (!object.Equals(Res, other.Res)) return false;
      if (!object.Equals(Item, other.Item)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each present sub-message adds its own hash; absent ones add nothing.
      if (res_ != null) hash ^= Res.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Res is written before Item, but MergeFrom's switch accepts the two tags in any order.
      if (res_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Res);
      }
      if (item_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Item);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (res_ != null) {
        // Each present sub-message costs 1 tag byte plus its length-prefixed size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Res);
      }
      if (item_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScReceiveExtraItem other) {
      if (other == null) {
        return;
      }
      // Each sub-message is merged only when other has it, so merging a message that has Res but
      // no Item keeps this side's Item.
      if (other.res_ != null) {
        if (res_ == null) {
          Res = new global::GameLogic.Net.Protocol.ResBag();
        }
        Res.MergeFrom(other.Res);
      }
      if (other.item_ != null) {
        if (item_ == null) {
          Item = new global::GameLogic.Net.Protocol.ItemData();
        }
        Item.MergeFrom(other.Item);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Creates an empty ResBag before reading into it, because ReadMessage needs an
            // existing instance.
            if (res_ == null) {
              Res = new global::GameLogic.Net.Protocol.ResBag();
            }
            input.ReadMessage(Res);
            break;
          }
          case 18: {
            // Same for Item at tag 18; a repeated tag merges into the instance already there.
            if (item_ == null) {
              Item = new global::GameLogic.Net.Protocol.ItemData();
            }
            input.ReadMessage(Item);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsDeleteMail : pb::IMessage<CsDeleteMail>
  {
    /// <summary>
    /// Parser for a message holding one MailHead at field 1, laid out like CsGetMail and
    /// CsReceiveExtraItem.
    /// </summary>
    private static readonly pb::MessageParser<CsDeleteMail> _parser = new pb::MessageParser<CsDeleteMail>(() => new CsDeleteMail());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsDeleteMail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[52]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsDeleteMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsDeleteMail(CsDeleteMail other) : this() {
      // Clones the head when present so the copy does not share it.
      mailHead_ = other.mailHead_ != null ? other.mailHead_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsDeleteMail Clone() {
      return new CsDeleteMail(this);
    }

    /// <summary>Field number for the "mailHead" field.</summary>
    public const int MailHeadFieldNumber = 1;
    /// <summary>
    /// Null means no head; WriteTo then emits nothing for this field.
    /// </summary>
    private global::GameLogic.Net.Protocol.MailHead mailHead_;
    public global::GameLogic.Net.Protocol.MailHead MailHead {
      get { return mailHead_; }
      set {
        mailHead_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsDeleteMail);
    }

    public bool Equals(CsDeleteMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares heads through MailHead.Equals when both are present.
      if (!object.Equals(MailHead, other.MailHead)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (mailHead_ != null) hash ^= MailHead.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (mailHead_ != null) {
        output.WriteRawTag(10);
        // The head is written length-prefixed under tag 10.
        output.WriteMessage(MailHead);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (mailHead_ != null) {
        // The size counts the head's length prefix along with its contents.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailHead);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsDeleteMail other) {
      if (other == null) {
        return;
      }
      // Existing head fields are overwritten only by non-default fields from other.
      if (other.mailHead_ != null) {
        if (mailHead_ == null) {
          MailHead = new global::GameLogic.Net.Protocol.MailHead();
        }
        MailHead.MergeFrom(other.MailHead);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Creates the head on first sight of tag 10; later occurrences merge into it.
            if (mailHead_ == null) {
              MailHead = new global::GameLogic.Net.Protocol.MailHead();
            }
            input.ReadMessage(MailHead);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScDeleteMail : pb::IMessage<ScDeleteMail>
  {
    /// <summary>
    /// Parser for the message whose only declared field is the Success flag.
    /// </summary>
    private static readonly pb::MessageParser<ScDeleteMail> _parser = new pb::MessageParser<ScDeleteMail>(() => new ScDeleteMail());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScDeleteMail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[53]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScDeleteMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScDeleteMail(ScDeleteMail other) : this() {
      success_ = other.success_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScDeleteMail Clone() {
      return new ScDeleteMail(this);
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 1;
    /// <summary>
    /// Defaults to false, and false is never written, so a message with Success false serializes to
    /// zero bytes and reads back as false.
    /// </summary>
    private bool success_;
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScDeleteMail);
    }

    public bool Equals(ScDeleteMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both flags match and the unknown fields match.
      if (Success != other.Success) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only true contributes to the hash, which keeps a default instance at 1.
      if (Success != false) hash ^= Success.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Success != false) {
        // (1 << 3) | 0 = 8, a varint holding 1 for true.
        output.WriteRawTag(8);
        output.WriteBool(Success);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Success != false) {
        // Tag byte plus one varint byte; a bool is always a single byte, so no compute helper is
        // needed and the total is 2.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScDeleteMail other) {
      if (other == null) {
        return;
      }
      // Merging can set Success to true but never reset it to false, because a false in other is
      // treated as unset.
      if (other.Success != false) {
        Success = other.Success;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadBool reads a varint and yields true for any non-zero value, so a sender writing
            // 2 still reads as true.
            Success = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
