/*
 * Defines five protocol buffer message classes (ScPayment, CsBuyShopItem, ScBuyShopItem,
 * CsGenOrderId and ScGenOrderId) that GameMsg in GameMsg.cs embeds as nested slots. Each class
 * keeps its values in private backing fields and encodes them with WriteTo. CalculateSize predicts
 * the exact byte count of that encoding, and MergeFrom(CodedInputStream) decodes it, so the three
 * methods must agree field by field on tags and default checks. A field at its default (empty
 * string, zero, false or GameChannel.ChannelSelf) is never written. Any tag a class does not
 * recognise is kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class ScPayment : pb::IMessage<ScPayment>
  {
    /// <summary>
    /// One parser is shared by every caller. Its factory builds a fresh ScPayment for each parse,
    /// so Parser.ParseFrom always starts from defaults and never touches an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<ScPayment> _parser = new pb::MessageParser<ScPayment>(() => new ScPayment());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not match. It stays null until
    /// MergeFrom meets such a tag, and each method below checks it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScPayment> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by position 43 in the reflection file's message list, so it
      // depends on that list's order. The other classes here use positions 69, 70, 77 and 78 the
      // same way.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[43]; }
    }

    /// <summary>
    /// Explicit IMessage member, so code that only holds an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScPayment() {
      // OnConstruction is a partial hook. If no other part of this partial class gives it a body,
      // the language removes the call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor behind Clone. Strings and ints are copied as values, and sharing a string
    /// is harmless because strings are immutable. The unknown-field set is cloned, so later edits
    /// to either message do not show up in the other.
    /// </summary>
    public ScPayment(ScPayment other) : this() {
      orderId_ = other.orderId_;
      productId_ = other.productId_;
      status_ = other.status_;
      token_ = other.token_;
      packageName_ = other.packageName_;
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScPayment Clone() {
      return new ScPayment(this);
    }

    /// <summary>Field number for the "orderId" field.</summary>
    public const int OrderIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, which lets every presence test below use Length
    /// != 0 without a null check.
    /// </summary>
    private string orderId_ = "";
    public string OrderId {
      get { return orderId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field never holds null. Assign
        // the empty string to clear it.
        orderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// A plain int with no range check. Zero is the default and counts as absent when writing, so a
    /// Status of 0 and a missing Status look the same on the wire.
    /// </summary>
    private int status_;
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 4;
    private string token_ = "";
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "packageName" field.</summary>
    public const int PackageNameFieldNumber = 5;
    private string packageName_ = "";
    public string PackageName {
      get { return packageName_; }
      set {
        packageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 6;
    /// <summary>
    /// Follows the same zero-means-absent rule as Status: a Diamond of 0 is never encoded, and
    /// decoding such a message leaves it at 0.
    /// </summary>
    private int diamond_;
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any argument that is not a ScPayment into null, and the typed overload
    /// returns false for null. Comparing with another type therefore yields false rather than an
    /// exception.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ScPayment);
    }

    public bool Equals(ScPayment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and returns at the first difference. Strings are
      // compared by value through the != operator.
      if (OrderId != other.OrderId) return false;
      if (ProductId != other.ProductId) return false;
      if (Status != other.Status) return false;
      if (Token != other.Token) return false;
      if (PackageName != other.PackageName) return false;
      if (Diamond != other.Diamond) return false;
      // Unknown fields take part in equality, so two messages with identical known fields still
      // differ if only one carried extra tags from the wire.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only, so messages that Equals
      // calls equal get equal hashes. A fresh ScPayment hashes to exactly 1.
      int hash = 1;
      if (OrderId.Length != 0) hash ^= OrderId.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (PackageName.Length != 0) hash ^= PackageName.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Returns a JSON rendering for logs and debugging. This is not the wire format; WriteTo
      // produces that.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes set fields in ascending field-number order, each as a one-byte tag followed by the
    /// value. The tag is field number times eight plus the wire type (2 for length-delimited
    /// strings, 0 for varint ints). OrderId, field 1, therefore gets 1*8+2 = 10, and Status, field
    /// 3, gets 3*8+0 = 24.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (OrderId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OrderId);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (Status != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Status);
      }
      if (Token.Length != 0) {
        // Token is field 4 and a string: 4*8+2 = 34.
        output.WriteRawTag(34);
        output.WriteString(Token);
      }
      if (PackageName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PackageName);
      }
      if (Diamond != 0) {
        // Diamond is field 6 and a varint: 6*8+0 = 48. This must stay in step with case 48 in
        // MergeFrom(CodedInputStream).
        output.WriteRawTag(48);
        output.WriteInt32(Diamond);
      }
      // Unknown fields are written last, after every known field, so tags this class did not
      // recognise on input are re-emitted rather than lost.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Returns exactly the byte count WriteTo will emit. The library uses it for the length prefix
    /// when this message is nested in GameMsg, so any branch added to WriteTo needs a twin here
    /// with the same default check.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (OrderId.Length != 0) {
        // The 1 is the one-byte tag, since every field number here is below 16. ComputeStringSize
        // adds the UTF-8 byte length and its varint length prefix, so an OrderId of "abc" costs 1
        // + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderId);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (Status != 0) {
        // Varint size depends on the value. A Status of 5 takes 1 byte (2 in total) and 300 takes
        // 2 bytes (3 in total). Any negative int is sign-extended to 10 bytes (11 in total).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (PackageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PackageName);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays another ScPayment onto this one. Each non-default field of other replaces ours, and
    /// default fields in other leave ours untouched, so a merge can set values but can never reset
    /// one to empty or zero. A null other is ignored.
    /// </summary>
    public void MergeFrom(ScPayment other) {
      if (other == null) {
        return;
      }
      if (other.OrderId.Length != 0) {
        OrderId = other.OrderId;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.PackageName.Length != 0) {
        PackageName = other.PackageName;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      // Unknown fields from both messages are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Decodes fields from the stream on top of the current values, so it can be called on a
    /// non-empty message. A field that appears twice keeps the last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each non-zero tag selects
      // one branch below.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is stored in _unknownFields so WriteTo can emit it again.
            // This includes a known field number that arrives with a different wire type, because
            // that changes the tag value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is field 1 with wire type 2. Every case value here must equal the tag WriteTo
          // writes for the same field.
          case 10: {
            OrderId = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 24: {
            // Any int value is accepted as it is read; no range is enforced.
            Status = input.ReadInt32();
            break;
          }
          case 34: {
            Token = input.ReadString();
            break;
          }
          case 42: {
            PackageName = input.ReadString();
            break;
          }
          case 48: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsBuyShopItem : pb::IMessage<CsBuyShopItem>
  {
    /// <summary>
    /// CsBuyShopItem carries a single int Id. Like ScPayment, its parser builds a fresh instance
    /// for every parse.
    /// </summary>
    private static readonly pb::MessageParser<CsBuyShopItem> _parser = new pb::MessageParser<CsBuyShopItem>(() => new CsBuyShopItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsBuyShopItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position 69 in the reflection message list, so it depends on that list's
      // order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[69]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsBuyShopItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Id and clones the unknown fields, so the copy shares no mutable state with the
    /// original.
    /// </summary>
    public CsBuyShopItem(CsBuyShopItem other) : this() {
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsBuyShopItem Clone() {
      return new CsBuyShopItem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the absent value, so an Id of 0 never appears on the wire.
    /// </summary>
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsBuyShopItem);
    }

    public bool Equals(CsBuyShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // A default CsBuyShopItem hashes to 1. With Id 7, the hash is 1 ^ 7.GetHashCode(); an int
      // hashes to itself, so the result is 1 ^ 7 = 6.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Id is field 1 as a varint: 1*8+0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // An Id of 7 gives 1 + 1 = 2 bytes. An Id of 200 needs a two-byte varint, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsBuyShopItem other) {
      if (other == null) {
        return;
      }
      // Only a non-zero Id in other overwrites ours, so merging a default message changes nothing.
      if (other.Id != 0) {
        Id = other.Id;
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
          // Matches the tag 8 written by WriteTo. Every other tag goes to _unknownFields.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScBuyShopItem : pb::IMessage<ScBuyShopItem>
  {
    /// <summary>
    /// ScBuyShopItem pairs a bool IsSuccess (field 1) with an int Id (field 2).
    /// </summary>
    private static readonly pb::MessageParser<ScBuyShopItem> _parser = new pb::MessageParser<ScBuyShopItem>(() => new ScBuyShopItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScBuyShopItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[70]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScBuyShopItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies both scalar values and clones the unknown fields, so Clone returns an independent
    /// instance.
    /// </summary>
    public ScBuyShopItem(ScBuyShopItem other) : this() {
      isSuccess_ = other.isSuccess_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScBuyShopItem Clone() {
      return new ScBuyShopItem(this);
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// False is the default and only true is ever written, so a reader cannot tell an explicit
    /// false from a missing flag.
    /// </summary>
    private bool isSuccess_;
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScBuyShopItem);
    }

    public bool Equals(ScBuyShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // IsSuccess != false is just IsSuccess. A true value mixes true.GetHashCode() into the XOR,
      // and false adds nothing.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        // IsSuccess is field 1 as a varint, giving tag 8. WriteBool emits a single value byte.
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (Id != 0) {
        // Id is field 2 in this message, so its tag is 2*8+0 = 16, not the 8 that CsBuyShopItem
        // uses for its own Id.
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        // A true bool always costs one tag byte plus one value byte, so the size is the constant 1
        // + 1 = 2 with no compute call.
        size += 1 + 1;
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScBuyShopItem other) {
      if (other == null) {
        return;
      }
      // Because a false in other never overrides, merging can turn IsSuccess on but never off.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
            // Case 8 decodes IsSuccess and case 16 decodes Id. Swapping the two would decode each
            // field into the other.
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGenOrderId : pb::IMessage<CsGenOrderId>
  {
    /// <summary>
    /// CsGenOrderId holds a ProductId string (field 1), a GameChannel (field 2) and an int named
    /// Rmb (field 3).
    /// </summary>
    private static readonly pb::MessageParser<CsGenOrderId> _parser = new pb::MessageParser<CsGenOrderId>(() => new CsGenOrderId());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGenOrderId> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[77]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGenOrderId() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsGenOrderId(CsGenOrderId other) : this() {
      // Copies each scalar value, including the enum, and clones the unknown fields.
      productId_ = other.productId_;
      channel_ = other.channel_;
      rmb_ = other.rmb_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGenOrderId Clone() {
      return new CsGenOrderId(this);
    }

    /// <summary>Field number for the "ProductId" field.</summary>
    public const int ProductIdFieldNumber = 1;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    /// <summary>
    /// The default is GameChannel.ChannelSelf, and every presence check below compares against that
    /// member rather than zero. A message whose Channel is ChannelSelf therefore sends no channel
    /// field at all.
    /// </summary>
    private global::GameLogic.Net.Protocol.GameChannel channel_ = global::GameLogic.Net.Protocol.GameChannel.ChannelSelf;
    public global::GameLogic.Net.Protocol.GameChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "rmb" field.</summary>
    public const int RmbFieldNumber = 3;
    private int rmb_;
    public int Rmb {
      get { return rmb_; }
      set {
        rmb_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsGenOrderId);
    }

    public bool Equals(CsGenOrderId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductId != other.ProductId) return false;
      if (Channel != other.Channel) return false;
      if (Rmb != other.Rmb) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      // The channel's hash is mixed in only when Channel differs from ChannelSelf, mirroring the
      // presence rule in WriteTo.
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) hash ^= Channel.GetHashCode();
      if (Rmb != 0) hash ^= Rmb.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductId);
      }
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        output.WriteRawTag(16);
        // The enum is cast to int and written as a varint under tag 2*8+0 = 16.
        output.WriteEnum((int) Channel);
      }
      if (Rmb != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rmb);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        // ComputeEnumSize sizes the enum's int value as a varint, so any value from 0 to 127 costs
        // one byte after the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Rmb != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rmb);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsGenOrderId other) {
      if (other == null) {
        return;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      // A ChannelSelf value in other cannot overwrite a different channel here.
      if (other.Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        Channel = other.Channel;
      }
      if (other.Rmb != 0) {
        Rmb = other.Rmb;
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
            ProductId = input.ReadString();
            break;
          }
          case 16: {
            // The int from ReadEnum is cast straight to GameChannel without checking that it names
            // a defined member. A number this enum does not define is kept as that number, rather
            // than rejected or moved to _unknownFields.
            Channel = (global::GameLogic.Net.Protocol.GameChannel) input.ReadEnum();
            break;
          }
          case 24: {
            Rmb = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScGenOrderId : pb::IMessage<ScGenOrderId>
  {
    /// <summary>
    /// ScGenOrderId has CsGenOrderId's three fields with OrderId added as field 1, so ProductId,
    /// Channel and Rmb each move up by one field number.
    /// </summary>
    private static readonly pb::MessageParser<ScGenOrderId> _parser = new pb::MessageParser<ScGenOrderId>(() => new ScGenOrderId());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGenOrderId> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[78]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGenOrderId() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies all four scalar fields and clones the unknown fields, keeping the two instances fully
    /// separate.
    /// </summary>
    public ScGenOrderId(ScGenOrderId other) : this() {
      orderId_ = other.orderId_;
      productId_ = other.productId_;
      channel_ = other.channel_;
      rmb_ = other.rmb_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGenOrderId Clone() {
      return new ScGenOrderId(this);
    }

    /// <summary>Field number for the "orderId" field.</summary>
    public const int OrderIdFieldNumber = 1;
    private string orderId_ = "";
    public string OrderId {
      get { return orderId_; }
      set {
        orderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 3;
    /// <summary>
    /// Uses the same ChannelSelf default and presence rule as in CsGenOrderId.
    /// </summary>
    private global::GameLogic.Net.Protocol.GameChannel channel_ = global::GameLogic.Net.Protocol.GameChannel.ChannelSelf;
    public global::GameLogic.Net.Protocol.GameChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "rmb" field.</summary>
    public const int RmbFieldNumber = 4;
    private int rmb_;
    public int Rmb {
      get { return rmb_; }
      set {
        rmb_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGenOrderId);
    }

    public bool Equals(ScGenOrderId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OrderId != other.OrderId) return false;
      if (ProductId != other.ProductId) return false;
      if (Channel != other.Channel) return false;
      if (Rmb != other.Rmb) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (OrderId.Length != 0) hash ^= OrderId.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) hash ^= Channel.GetHashCode();
      if (Rmb != 0) hash ^= Rmb.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (OrderId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OrderId);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        // Channel is field 3 here, so its tag is 3*8+0 = 24. In CsGenOrderId the same value goes
        // under tag 16.
        output.WriteRawTag(24);
        output.WriteEnum((int) Channel);
      }
      if (Rmb != 0) {
        // Rmb is field 4 here: 4*8+0 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(Rmb);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (OrderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderId);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Rmb != 0) {
        // An Rmb of 100 takes one varint byte (1 + 1 = 2). A value of 128 or more needs two.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rmb);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGenOrderId other) {
      if (other == null) {
        return;
      }
      if (other.OrderId.Length != 0) {
        OrderId = other.OrderId;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.Channel != global::GameLogic.Net.Protocol.GameChannel.ChannelSelf) {
        Channel = other.Channel;
      }
      if (other.Rmb != 0) {
        Rmb = other.Rmb;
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
            OrderId = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 24: {
            // Here case 24 decodes Channel, while in CsGenOrderId tag 24 means Rmb, so bytes from
            // one class do not decode correctly as the other.
            Channel = (global::GameLogic.Net.Protocol.GameChannel) input.ReadEnum();
            break;
          }
          case 32: {
            Rmb = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
