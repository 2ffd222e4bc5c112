/*
 * Defines four wire messages for fights and payments, and each one encodes itself in the protobuf
 * binary format through hand-written tag constants. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which loops over tags and sends each one to a single field. Writing
 * goes through CalculateSize and WriteTo, and the two must agree byte for byte. Any field left at
 * its default (zero, false, empty string, null or empty list) is left off the wire, and Equals,
 * GetHashCode and MergeFrom(other) treat defaults the same way. Descriptor reaches schema metadata
 * by position in ProtobufProtocolReflection; FightRequest nests an ItemData, and CsPayment carries
 * a GameChannel enum.
 */
namespace GameLogic.Net.Protocol
{
    /// <summary>
    /// Describes one attack as a single attacker sort id plus two int lists for defenders and
    /// damage. Nothing in this class ties the two lists together: they are encoded, compared,
    /// merged and cloned independently, so their lengths may differ.
    /// </summary>
    public sealed class FightEntity : Google.Protobuf.IMessage<FightEntity>, Google.Protobuf.IMessage, System.IEquatable<FightEntity>, Google.Protobuf.IDeepCloneable<FightEntity>
    {
        /// <summary>
        /// A field number becomes a wire tag as (number &lt;&lt; 3) | wire type. For field 1 as a
        /// varint that is (1 &lt;&lt; 3) | 0 = 8, the raw tag that WriteTo emits.
        /// </summary>
        public const int AttackerSortIdFieldNumber = 1;

        private int attackerSortId_;

        public const int DefenderSortIdFieldNumber = 2;

        /// <summary>
        /// 18 is (2 &lt;&lt; 3) | 2, the length-delimited tag for field 2. The codec therefore
        /// writes DefenderSortId packed: one tag, a byte length, then all varints back to back.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<int> _repeated_defenderSortId_codec = Google.Protobuf.FieldCodec.ForInt32(18U);

        /// <summary>
        /// Readonly, so callers cannot swap the list object. The DefenderSortId getter exposes it
        /// for in-place edits, and only the copy constructor replaces it.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<int> defenderSortId_ = new Google.Protobuf.Collections.RepeatedField<int>();

        public const int DamageFieldNumber = 3;

        /// <summary>
        /// Tag 26 is (3 &lt;&lt; 3) | 2, the packed form of field 3.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<int> _repeated_damage_codec = Google.Protobuf.FieldCodec.ForInt32(26U);

        private readonly Google.Protobuf.Collections.RepeatedField<int> damage_ = new Google.Protobuf.Collections.RepeatedField<int>();



        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightEntity()
        {
        }

        /// <summary>
        /// Deep copy: the scalar is copied by value and both lists are cloned, so edits to the
        /// copy's lists never show in the original. The empty lists built by the field initializers
        /// are replaced here, which a constructor may do with readonly fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightEntity(FightEntity other) : this()
        {
            attackerSortId_ = other.attackerSortId_;
            defenderSortId_ = other.defenderSortId_.Clone();
            damage_ = other.damage_.Clone();
        }

        /// <summary>
        /// Shared parser whose factory creates an empty FightEntity, which is then filled through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<FightEntity> Parser
        {
            get
            {
                return _parser;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // 39 is this message's position in the schema file's message list. If that order
                // changes, this index must follow, or reflection-based tools such as the JSON
                // formatter will describe another message.
                return ProtobufProtocolReflection.Descriptor.MessageTypes[39];
            }
        }

        /// <summary>
        /// Explicit interface implementation, so the non-generic IMessage API returns the same
        /// static descriptor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightEntity Clone()
        {
            return new FightEntity(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AttackerSortId
        {
            get
            {
                return attackerSortId_;
            }
            set
            {
                attackerSortId_ = value;
            }
        }

        /// <summary>
        /// No setter: change the contents with Clear and Add instead of assigning a new list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<int> DefenderSortId
        {
            get
            {
                return defenderSortId_;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Google.Protobuf.Collections.RepeatedField<int> Damage
        {
            get
            {
                return damage_;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as FightEntity);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FightEntity other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (AttackerSortId != other.AttackerSortId)
            {
                return false;
            }
            if (!defenderSortId_.Equals(other.defenderSortId_))
            {
                return false;
            }
            if (!damage_.Equals(other.damage_))
            {
                return false;
            }
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Starts from a seed of 1 and XORs in each part. A zero attacker id is skipped, which
            // still agrees with Equals, because an equal message has the same zero and the same
            // lists.
            int num = 1;
            if (AttackerSortId != 0)
            {
                num ^= AttackerSortId.GetHashCode();
            }
            num ^= defenderSortId_.GetHashCode();
            num ^= damage_.GetHashCode();
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            // ToDiagnosticString renders the message as JSON text through its descriptor, for logs
            // and debugging; it is not the wire form.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (AttackerSortId != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(AttackerSortId);
            }
            defenderSortId_.WriteTo(output, _repeated_defenderSortId_codec);
            damage_.WriteTo(output, _repeated_damage_codec);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int num = 0;
            if (AttackerSortId != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(AttackerSortId);
            }
            // For a packed list, the codec-aware CalculateSize includes the tag and the length
            // prefix, and it returns 0 for an empty list, matching WriteTo.
            num += defenderSortId_.CalculateSize(_repeated_defenderSortId_codec);
            num += damage_.CalculateSize(_repeated_damage_codec);
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FightEntity other)
        {
            if (other == null)
            {
                return;
            }
            if (other.AttackerSortId != 0)
            {
                AttackerSortId = other.AttackerSortId;
            }
            defenderSortId_.Add(other.defenderSortId_);
            damage_.Add(other.damage_);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            // ReadTag returns 0 at end of input, which ends the loop. A repeated tag 8 overwrites
            // the earlier value, so the last one wins.
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    // Unknown tags, such as fields added to the schema later, are skipped instead
                    // of rejected. No unknown-field store exists here, so re-serializing drops
                    // them.
                    default:
                        input.SkipLastField();
                        break;
                    case 8U:
                        AttackerSortId = input.ReadInt32();
                        break;
                    // Accepts both encodings of field 2: tag 16 carries one unpacked varint per
                    // entry, and tag 18 carries a packed block. In either case entries are
                    // appended, so several occurrences concatenate.
                    case 16U:
                    case 18U:
                        defenderSortId_.AddEntriesFrom(input, _repeated_defenderSortId_codec);
                        break;
                    // The same pairing for field 3: tag 24 is unpacked and tag 26 is packed.
                    case 24U:
                    case 26U:
                        damage_.AddEntriesFrom(input, _repeated_damage_codec);
                        break;
                }
            }
        }

        /// <summary>
        /// Declared after the members that read it, but static initialization runs before the
        /// Parser getter first reads the field, so Parser does not return null.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<FightEntity> _parser = new Google.Protobuf.MessageParser<FightEntity>(() => new FightEntity());
    }

    /// <summary>
    /// Snapshot of one combatant: eight plain scalars and no nested messages, so cloning and
    /// equality are flat copies and comparisons.
    /// </summary>
    public sealed class FightUnit : Google.Protobuf.IMessage<FightUnit>, Google.Protobuf.IMessage, System.IEquatable<FightUnit>, Google.Protobuf.IDeepCloneable<FightUnit>
    {
        public const int SortIdFieldNumber = 1;

        private int sortId_;

        /// <summary>
        /// Bool field 2 is written as varint tag 16, which is (2 &lt;&lt; 3) | 0, followed by a
        /// one-byte value.
        /// </summary>
        public const int IsMonsterFieldNumber = 2;

        private bool isMonster_;

        public const int IdFieldNumber = 3;

        private int id_;

        public const int NumFieldNumber = 4;

        private int num_;

        public const int LvFieldNumber = 5;

        private int lv_;

        public const int HpFieldNumber = 6;

        private int hp_;

        public const int MaxHpFieldNumber = 7;

        private int maxHp_;

        public const int MaxNumFieldNumber = 8;

        private int maxNum_;



        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightUnit()
        {
        }

        /// <summary>
        /// Field-by-field copy. All members are value types, so the copy shares nothing with the
        /// original.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightUnit(FightUnit other) : this()
        {
            sortId_ = other.sortId_;
            isMonster_ = other.isMonster_;
            id_ = other.id_;
            num_ = other.num_;
            lv_ = other.lv_;
            hp_ = other.hp_;
            maxHp_ = other.maxHp_;
            maxNum_ = other.maxNum_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<FightUnit> Parser
        {
            get
            {
                return _parser;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // Position 40 in the schema's message list, directly after FightEntity's 39.
                return ProtobufProtocolReflection.Descriptor.MessageTypes[40];
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightUnit Clone()
        {
            return new FightUnit(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SortId
        {
            get
            {
                return sortId_;
            }
            set
            {
                sortId_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsMonster
        {
            get
            {
                return isMonster_;
            }
            set
            {
                isMonster_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id
        {
            get
            {
                return id_;
            }
            set
            {
                id_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Num
        {
            get
            {
                return num_;
            }
            set
            {
                num_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Lv
        {
            get
            {
                return lv_;
            }
            set
            {
                lv_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Hp
        {
            get
            {
                return hp_;
            }
            set
            {
                hp_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxHp
        {
            get
            {
                return maxHp_;
            }
            set
            {
                maxHp_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxNum
        {
            get
            {
                return maxNum_;
            }
            set
            {
                maxNum_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as FightUnit);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FightUnit other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (SortId != other.SortId)
            {
                return false;
            }
            if (IsMonster != other.IsMonster)
            {
                return false;
            }
            if (Id != other.Id)
            {
                return false;
            }
            if (Num != other.Num)
            {
                return false;
            }
            if (Lv != other.Lv)
            {
                return false;
            }
            if (Hp != other.Hp)
            {
                return false;
            }
            if (MaxHp != other.MaxHp)
            {
                return false;
            }
            if (MaxNum != other.MaxNum)
            {
                return false;
            }
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // XORs each nonzero or true field into a seed of 1. Zero ints and a false IsMonster
            // add nothing, and equal messages always hash alike.
            int num = 1;
            if (SortId != 0)
            {
                num ^= SortId.GetHashCode();
            }
            if (IsMonster)
            {
                num ^= IsMonster.GetHashCode();
            }
            if (Id != 0)
            {
                num ^= Id.GetHashCode();
            }
            if (Num != 0)
            {
                num ^= Num.GetHashCode();
            }
            if (Lv != 0)
            {
                num ^= Lv.GetHashCode();
            }
            if (Hp != 0)
            {
                num ^= Hp.GetHashCode();
            }
            if (MaxHp != 0)
            {
                num ^= MaxHp.GetHashCode();
            }
            if (MaxNum != 0)
            {
                num ^= MaxNum.GetHashCode();
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (SortId != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(SortId);
            }
            if (IsMonster)
            {
                output.WriteRawTag(16);
                output.WriteBool(IsMonster);
            }
            if (Id != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(Id);
            }
            if (Num != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(Num);
            }
            if (Lv != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(Lv);
            }
            if (Hp != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(Hp);
            }
            if (MaxHp != 0)
            {
                output.WriteRawTag(56);
                output.WriteInt32(MaxHp);
            }
            if (MaxNum != 0)
            {
                output.WriteRawTag(64);
                output.WriteInt32(MaxNum);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int num = 0;
            if (SortId != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SortId);
            }
            if (IsMonster)
            {
                // A bool varint is always one byte, so true costs the tag byte plus one.
                num += 1 + 1;
            }
            if (Id != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Id);
            }
            if (Num != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Num);
            }
            if (Lv != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Lv);
            }
            if (Hp != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Hp);
            }
            if (MaxHp != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxHp);
            }
            if (MaxNum != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxNum);
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FightUnit other)
        {
            if (other == null)
            {
                return;
            }
            if (other.SortId != 0)
            {
                SortId = other.SortId;
            }
            if (other.IsMonster)
            {
                IsMonster = other.IsMonster;
            }
            if (other.Id != 0)
            {
                Id = other.Id;
            }
            if (other.Num != 0)
            {
                Num = other.Num;
            }
            if (other.Lv != 0)
            {
                Lv = other.Lv;
            }
            if (other.Hp != 0)
            {
                Hp = other.Hp;
            }
            if (other.MaxHp != 0)
            {
                MaxHp = other.MaxHp;
            }
            if (other.MaxNum != 0)
            {
                MaxNum = other.MaxNum;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            // Reads until ReadTag yields 0 at end of input. A repeated tag overwrites the earlier
            // value.
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    // Unrecognised tags are skipped and lost. That includes a known field number
                    // sent with a different wire type, because its tag differs from every case.
                    default:
                        input.SkipLastField();
                        break;
                    case 8U:
                        SortId = input.ReadInt32();
                        break;
                    case 16U:
                        IsMonster = input.ReadBool();
                        break;
                    case 24U:
                        Id = input.ReadInt32();
                        break;
                    case 32U:
                        Num = input.ReadInt32();
                        break;
                    case 40U:
                        Lv = input.ReadInt32();
                        break;
                    case 48U:
                        Hp = input.ReadInt32();
                        break;
                    case 56U:
                        MaxHp = input.ReadInt32();
                        break;
                    case 64U:
                        MaxNum = input.ReadInt32();
                        break;
                }
            }
        }

        private static readonly Google.Protobuf.MessageParser<FightUnit> _parser = new Google.Protobuf.MessageParser<FightUnit>(() => new FightUnit());
    }

    /// <summary>
    /// Outcome of a fight: status and reward counts as scalars, plus an optional nested ItemData
    /// whose null value means absent.
    /// </summary>
    public sealed class FightRequest : Google.Protobuf.IMessage<FightRequest>, Google.Protobuf.IMessage, System.IEquatable<FightRequest>, Google.Protobuf.IDeepCloneable<FightRequest>
    {
        public const int StatusFieldNumber = 1;

        private int status_;

        public const int GoldFieldNumber = 2;

        private int gold_;

        public const int ExpFieldNumber = 3;

        private int exp_;

        public const int ItemFieldNumber = 4;

        /// <summary>
        /// Null means no item, and no default instance is created, so code that reads Item must
        /// handle null.
        /// </summary>
        private ItemData item_;

        public const int KillEnemyNumFieldNumber = 5;

        private int killEnemyNum_;



        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightRequest()
        {
        }

        /// <summary>
        /// Item is deep-copied through its Clone when present and stays null otherwise, so editing
        /// the copy's item never touches the original.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightRequest(FightRequest other) : this()
        {
            status_ = other.status_;
            gold_ = other.gold_;
            exp_ = other.exp_;
            Item = other.item_ != null ? other.Item.Clone() : null;
            killEnemyNum_ = other.killEnemyNum_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<FightRequest> Parser
        {
            get
            {
                return _parser;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // Position 41 in the schema's message list.
                return ProtobufProtocolReflection.Descriptor.MessageTypes[41];
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightRequest Clone()
        {
            return new FightRequest(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Status
        {
            get
            {
                return status_;
            }
            set
            {
                status_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Gold
        {
            get
            {
                return gold_;
            }
            set
            {
                gold_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Exp
        {
            get
            {
                return exp_;
            }
            set
            {
                exp_ = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which removes the item from encoding, size, hash and equality.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemData Item
        {
            get
            {
                return item_;
            }
            set
            {
                item_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KillEnemyNum
        {
            get
            {
                return killEnemyNum_;
            }
            set
            {
                killEnemyNum_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as FightRequest);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FightRequest other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (Status != other.Status)
            {
                return false;
            }
            if (Gold != other.Gold)
            {
                return false;
            }
            if (Exp != other.Exp)
            {
                return false;
            }
            // object.Equals returns true when both items are null and false when only one is;
            // otherwise it defers to ItemData's own Equals.
            if (!object.Equals(Item, other.Item))
            {
                return false;
            }
            if (KillEnemyNum != other.KillEnemyNum)
            {
                return false;
            }
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int num = 1;
            if (Status != 0)
            {
                num ^= Status.GetHashCode();
            }
            if (Gold != 0)
            {
                num ^= Gold.GetHashCode();
            }
            if (Exp != 0)
            {
                num ^= Exp.GetHashCode();
            }
            // Item adds to the hash only when present, which matches Equals, where a null and a
            // non-null item differ.
            if (item_ != null)
            {
                num ^= Item.GetHashCode();
            }
            if (KillEnemyNum != 0)
            {
                num ^= KillEnemyNum.GetHashCode();
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Status != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Status);
            }
            if (Gold != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Gold);
            }
            if (Exp != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(Exp);
            }
            if (item_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(Item);
            }
            if (KillEnemyNum != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(KillEnemyNum);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int num = 0;
            if (Status != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Status);
            }
            if (Gold != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Gold);
            }
            if (Exp != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Exp);
            }
            if (item_ != null)
            {
                // ComputeMessageSize counts the nested message's length prefix as well as its
                // body, so the field costs the tag byte plus both.
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Item);
            }
            if (KillEnemyNum != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(KillEnemyNum);
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FightRequest other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Status != 0)
            {
                Status = other.Status;
            }
            if (other.Gold != 0)
            {
                Gold = other.Gold;
            }
            if (other.Exp != 0)
            {
                Exp = other.Exp;
            }
            // An existing item is merged into, not replaced. A null local item is first created
            // empty so the nested merge has a target. The other fields overwrite only when other's
            // value is nonzero.
            if (other.item_ != null)
            {
                if (item_ == null)
                {
                    item_ = new ItemData();
                }
                Item.MergeFrom(other.Item);
            }
            if (other.KillEnemyNum != 0)
            {
                KillEnemyNum = other.KillEnemyNum;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8U:
                        Status = input.ReadInt32();
                        break;
                    case 16U:
                        Gold = input.ReadInt32();
                        break;
                    case 24U:
                        Exp = input.ReadInt32();
                        break;
                    case 34U:
                        // A second occurrence of tag 34 merges into the item already read instead
                        // of replacing it, following protobuf's rule for repeated submessage
                        // fields.
                        if (item_ == null)
                        {
                            item_ = new ItemData();
                        }
                        // ReadMessage reads the length prefix and limits the nested parse to that
                        // many bytes before returning to this loop.
                        input.ReadMessage(item_);
                        break;
                    case 40U:
                        KillEnemyNum = input.ReadInt32();
                        break;
                }
            }
        }

        private static readonly Google.Protobuf.MessageParser<FightRequest> _parser = new Google.Protobuf.MessageParser<FightRequest>(() => new FightRequest());
    }

    /// <summary>
    /// Payment details held as four strings and a channel enum, all scalar, each left off the wire
    /// when it is empty or zero.
    /// </summary>
    public sealed class CsPayment : Google.Protobuf.IMessage<CsPayment>, Google.Protobuf.IMessage, System.IEquatable<CsPayment>, Google.Protobuf.IDeepCloneable<CsPayment>
    {
        public const int OrderIdFieldNumber = 1;

        /// <summary>
        /// Starts as an empty string, not null, so the Length checks in hashing, writing and
        /// merging never meet null.
        /// </summary>
        private string orderId_ = string.Empty;

        public const int ProductIdFieldNumber = 2;

        private string productId_ = string.Empty;

        public const int ChannelFieldNumber = 3;

        /// <summary>
        /// Defaults to the enum's zero value, which the encoder treats as absent.
        /// </summary>
        private GameChannel channel_;

        public const int TokenFieldNumber = 4;

        private string token_ = string.Empty;

        public const int PackageNameFieldNumber = 5;

        private string packageName_ = string.Empty;



        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CsPayment()
        {
        }

        /// <summary>
        /// Strings are immutable and the enum is a value, so copying references yields an
        /// independent message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CsPayment(CsPayment other) : this()
        {
            orderId_ = other.orderId_;
            productId_ = other.productId_;
            channel_ = other.channel_;
            token_ = other.token_;
            packageName_ = other.packageName_;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<CsPayment> Parser
        {
            get
            {
                return _parser;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // Position 42 in the schema's message list.
                return ProtobufProtocolReflection.Descriptor.MessageTypes[42];
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CsPayment Clone()
        {
            return new CsPayment(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string OrderId
        {
            get
            {
                return orderId_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException on null. This keeps the non-null rule
                // that GetHashCode, WriteTo, CalculateSize and MergeFrom rely on when they read
                // Length.
                orderId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ProductId
        {
            get
            {
                return productId_;
            }
            set
            {
                productId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GameChannel Channel
        {
            get
            {
                return channel_;
            }
            // No range check: any int cast to GameChannel is stored and later written as its
            // numeric value.
            set
            {
                channel_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Token
        {
            get
            {
                return token_;
            }
            set
            {
                token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string PackageName
        {
            get
            {
                return packageName_;
            }
            set
            {
                packageName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as CsPayment);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CsPayment other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            // String != compares content, so equal text held in different instances counts as
            // equal.
            if (OrderId != other.OrderId)
            {
                return false;
            }
            if (ProductId != other.ProductId)
            {
                return false;
            }
            if (Channel != other.Channel)
            {
                return false;
            }
            if (Token != other.Token)
            {
                return false;
            }
            if (PackageName != other.PackageName)
            {
                return false;
            }
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Empty strings and a zero channel are skipped. This is consistent with Equals, since
            // equal messages have the same empty fields.
            int num = 1;
            if (OrderId.Length != 0)
            {
                num ^= OrderId.GetHashCode();
            }
            if (ProductId.Length != 0)
            {
                num ^= ProductId.GetHashCode();
            }
            if (Channel != 0)
            {
                num ^= Channel.GetHashCode();
            }
            if (Token.Length != 0)
            {
                num ^= Token.GetHashCode();
            }
            if (PackageName.Length != 0)
            {
                num ^= PackageName.GetHashCode();
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Tags 10, 18, 34 and 42 are the length-delimited forms of fields 1, 2, 4 and 5, and
            // the enum in field 3 uses varint tag 24. An OrderId of "ab" with everything else
            // empty encodes as 10, 2, then the two UTF-8 bytes.
            if (OrderId.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(OrderId);
            }
            if (ProductId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(ProductId);
            }
            if (Channel != 0)
            {
                output.WriteRawTag(24);
                output.WriteEnum((int)Channel);
            }
            if (Token.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(Token);
            }
            if (PackageName.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteString(PackageName);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int num = 0;
            // ComputeStringSize covers the UTF-8 byte count plus its length prefix, so an OrderId
            // of "ab" costs 1 + 1 + 2 = 4. Non-ASCII characters take more than one byte each.
            if (OrderId.Length != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(OrderId);
            }
            if (ProductId.Length != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ProductId);
            }
            if (Channel != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)Channel);
            }
            if (Token.Length != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (PackageName.Length != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(PackageName);
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CsPayment other)
        {
            if (other == null)
            {
                return;
            }
            // Non-empty strings and a nonzero channel overwrite. An empty string in other never
            // clears a value that is already set.
            if (other.OrderId.Length != 0)
            {
                OrderId = other.OrderId;
            }
            if (other.ProductId.Length != 0)
            {
                ProductId = other.ProductId;
            }
            if (other.Channel != 0)
            {
                Channel = other.Channel;
            }
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.PackageName.Length != 0)
            {
                PackageName = other.PackageName;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10U:
                        OrderId = input.ReadString();
                        break;
                    case 18U:
                        ProductId = input.ReadString();
                        break;
                    case 24U:
                        // Stored into the field directly. An enum number not defined in
                        // GameChannel is still kept as its int value instead of being rejected.
                        channel_ = (GameChannel)input.ReadEnum();
                        break;
                    case 34U:
                        Token = input.ReadString();
                        break;
                    case 42U:
                        PackageName = input.ReadString();
                        break;
                }
            }
        }

        /// <summary>
        /// The factory yields a fresh CsPayment with empty strings and the zero channel, which
        /// parsing then fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<CsPayment> _parser = new Google.Protobuf.MessageParser<CsPayment>(() => new CsPayment());
    }

}
