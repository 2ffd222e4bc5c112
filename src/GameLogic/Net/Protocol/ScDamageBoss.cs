/*
 * Holds one boss-damage update as a protobuf message: the damage dealt, a crit flag, an id string
 * for the next damage, a list of ranked players and the boss's remaining HP. Instances are filled
 * either through the setters or by `MergeFrom(CodedInputStream)`, which dispatches on wire tags.
 * `WriteTo` and `CalculateSize` must emit and count the same fields. Both skip zero numbers, a
 * false flag and an empty string, so those values travel as absent fields. `Clone` runs through
 * the copy constructor, which gives the copy its own player list.
 */
namespace GameLogic.Net.Protocol
{
    public sealed class ScDamageBoss : Google.Protobuf.IMessage<ScDamageBoss>, Google.Protobuf.IMessage, System.IEquatable<ScDamageBoss>, Google.Protobuf.IDeepCloneable<ScDamageBoss>
    {
        public const int DamageFieldNumber = 1;

        private static readonly Google.Protobuf.MessageParser<ScDamageBoss> _parser = new Google.Protobuf.MessageParser<ScDamageBoss>(() => new ScDamageBoss());

        private ulong damage_;

        public const int IsCritFieldNumber = 2;

        private bool isCrit_;

        public const int NextDamageIdFieldNumber = 3;

        private string nextDamageId_ = string.Empty;

        public const int RankPlayersFieldNumber = 4;

        /// <summary>
        /// Tag 34 is field 4 shifted left by three, with the length-delimited wire type 2, so each
        /// player is written as its own length-prefixed entry.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<BossRankPlayer> _repeated_rankPlayers_codec = Google.Protobuf.FieldCodec.ForMessage(34u, BossRankPlayer.Parser);

        /// <summary>
        /// This field is readonly and has no setter, so callers change the list's contents and
        /// merges append to it rather than replacing it.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<BossRankPlayer> rankPlayers_ = new Google.Protobuf.Collections.RepeatedField<BossRankPlayer>();

        public const int BossHpFieldNumber = 5;

        private ulong bossHp_;

        [System.Diagnostics.DebuggerNonUserCode]
        public ScDamageBoss()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ScDamageBoss(ScDamageBoss other)
            : this()
        {
            damage_ = other.damage_;
            isCrit_ = other.isCrit_;
            nextDamageId_ = other.nextDamageId_;
            // The list is cloned rather than shared, so adding to one instance's players later
            // does not change the other's; the string can be shared because strings are immutable.
            rankPlayers_ = other.rankPlayers_.Clone();
            bossHp_ = other.bossHp_;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<ScDamageBoss> Parser => _parser;

        [System.Diagnostics.DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor => ProtobufProtocolReflection.Descriptor.MessageTypes[87];

        [System.Diagnostics.DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => Descriptor;

        [System.Diagnostics.DebuggerNonUserCode]
        public ScDamageBoss Clone()
        {
            return new ScDamageBoss(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public ulong Damage
        {
            get { return damage_; }
            set
            {
                damage_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsCrit
        {
            get { return isCrit_; }
            set
            {
                isCrit_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string NextDamageId
        {
            get { return nextDamageId_; }
            set
            {
                // A null value throws here; the empty string is what stands for an unset id.
                nextDamageId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public Google.Protobuf.Collections.RepeatedField<BossRankPlayer> RankPlayers => rankPlayers_;

        [System.Diagnostics.DebuggerNonUserCode]
        public ulong BossHp
        {
            get { return bossHp_; }
            set
            {
                bossHp_ = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // For a non-`ScDamageBoss` argument, the `as` cast gives null, which the typed
            // overload reports as unequal.
            return Equals(other as ScDamageBoss);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ScDamageBoss other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }
            if (Damage != other.Damage)
            {
                return false;
            }
            if (IsCrit != other.IsCrit)
            {
                return false;
            }
            if (NextDamageId != other.NextDamageId)
            {
                return false;
            }
            // Players are compared element by element and in order, so the same players in a
            // different order are unequal.
            if (!rankPlayers_.Equals(other.rankPlayers_))
            {
                return false;
            }
            if (BossHp != other.BossHp)
            {
                return false;
            }
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Default-valued scalars are left out of the XOR, so two messages that are equal under
            // `Equals` always get the same hash.
            int num = 1;
            if (Damage != 0L)
            {
                num ^= Damage.GetHashCode();
            }
            if (IsCrit)
            {
                num ^= IsCrit.GetHashCode();
            }
            if (NextDamageId.Length != 0)
            {
                num ^= NextDamageId.GetHashCode();
            }
            // The player list is always mixed in, even when it is empty.
            num ^= rankPlayers_.GetHashCode();
            if (BossHp != 0L)
            {
                num ^= BossHp.GetHashCode();
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Default values are not written, and a reader treats a missing field as its default.
            // Tag 8 is field 1 with the varint wire type.
            if (Damage != 0L)
            {
                output.WriteRawTag(8);
                output.WriteUInt64(Damage);
            }
            if (IsCrit)
            {
                output.WriteRawTag(16);
                output.WriteBool(IsCrit);
            }
            if (NextDamageId.Length != 0)
            {
                // Tag 26 is field 3, length-delimited: the string is written as a length followed
                // by its UTF-8 bytes.
                output.WriteRawTag(26);
                output.WriteString(NextDamageId);
            }
            // This writes nothing when the list is empty.
            rankPlayers_.WriteTo(output, _repeated_rankPlayers_codec);
            if (BossHp != 0L)
            {
                // Tag 40 is field 5 with the varint wire type.
                output.WriteRawTag(40);
                output.WriteUInt64(BossHp);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Each tag here fits in one byte, hence the `1 +` terms. For example, `Damage` = 300
            // needs a 2-byte varint, so that field adds 3.
            int num = 0;
            if (Damage != 0L)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Damage);
            }
            if (IsCrit)
            {
                // A true bool is a single varint byte after its one-byte tag.
                num += 1 + 1;
            }
            if (NextDamageId.Length != 0)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(NextDamageId);
            }
            num += rankPlayers_.CalculateSize(_repeated_rankPlayers_codec);
            if (BossHp != 0L)
            {
                num += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(BossHp);
            }
            return num;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ScDamageBoss other)
        {
            // Merging from null leaves this message unchanged.
            if (other == null)
            {
                return;
            }
            // Only non-default values overwrite, so a merge can never reset a field back to 0,
            // false or empty.
            if (other.Damage != 0L)
            {
                Damage = other.Damage;
            }
            if (other.IsCrit)
            {
                IsCrit = other.IsCrit;
            }
            if (other.NextDamageId.Length != 0)
            {
                NextDamageId = other.NextDamageId;
            }
            // This appends rather than replaces, so merging the same source twice duplicates its
            // players.
            rankPlayers_.Add(other.rankPlayers_);
            if (other.BossHp != 0L)
            {
                BossHp = other.BossHp;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            // `ReadTag` returns 0 at the end of the input, which ends the loop.
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                default:
                    // Unknown fields are skipped and not kept, so serialising this message again
                    // drops them.
                    input.SkipLastField();
                    break;
                case 8u:
                    // If a scalar field appears more than once, the last value read wins.
                    Damage = input.ReadUInt64();
                    break;
                case 16u:
                    IsCrit = input.ReadBool();
                    break;
                case 26u:
                    NextDamageId = input.ReadString();
                    break;
                case 34u:
                    // Each tag-34 entry is read as one player and appended to the existing list.
                    rankPlayers_.AddEntriesFrom(input, _repeated_rankPlayers_codec);
                    break;
                case 40u:
                    BossHp = input.ReadUInt64();
                    break;
                }
            }
        }
    }
}
