/*
 * Encodes and decodes one protocol-buffers message using the SilentOrbit ProtocolParser helpers
 * for varints, strings and keys. The message holds two parallel groups of member lists (ids,
 * names, world names and same-world flags), a list of win-type codes, and several int and bool
 * scalars. Every Deserialize overload makes sure the instance's lists exist and then runs the same
 * tag loop, which appends repeated fields and assigns scalars through their property setters; the
 * overloads differ only in where reading stops: at stream end, after a varint length prefix, or
 * after a length the caller gives. Serialize writes the fields back in ascending field-number
 * order, and SerializeToBytes and SerializeLengthDelimited wrap it for byte arrays and
 * length-prefixed framing. Each member keeps a has_ flag that its setter raises, but Serialize
 * consults those flags only for fields 13 to 17.
 */
namespace ProtobufPacket {
    
    /// <summary>资源战决赛全身玩家原始信息
    /// </summary>
    [global::System.Serializable()]
    public class GC_BWPVPFINAL_RETGROUPINFO {
        
        /// <summary>
        /// Presence flags like this one become true only when the matching property setter runs,
        /// and nothing in the class ever sets them back to false.
        /// </summary>
        private bool m_isHave_MemAGuid;
        
        private bool m_isHave_MemAName;
        
        private bool m_isHave_MemAWorldName;
        
        private bool m_isHave_MemAIsSameWorld;
        
        private bool m_isHave_MemBGuid;
        
        private bool m_isHave_MemBName;
        
        private bool m_isHave_MemBWorldName;
        
        private bool m_isHave_MemBIsSameWorld;
        
        private bool m_isHave_WinType;
        
        private bool m_isHave_selfGroupIndex;
        
        /// <summary>
        /// Holds field 10. Serialize writes it without checking its presence flag, so an unset
        /// value still goes out as 0.
        /// </summary>
        private int m_selfGroupIndex;
        
        private bool m_isHave_remainTime;
        
        /// <summary>
        /// Holds field 11, which Serialize also writes unconditionally.
        /// </summary>
        private int m_remainTime;
        
        private bool m_isHave_bIsLastRound;
        
        /// <summary>
        /// Holds field 12, which Serialize also writes unconditionally; an unset value goes out as
        /// false.
        /// </summary>
        private bool m_bIsLastRound;
        
        private bool m_isHave_QingLongScore;
        
        /// <summary>
        /// Fields 13 to 17, starting with this score, are the only scalars whose presence flag
        /// decides whether Serialize writes them.
        /// </summary>
        private int m_QingLongScore;
        
        private bool m_isHave_BaiHuScore;
        
        private int m_BaiHuScore;
        
        private bool m_isHave_ZhuQueScore;
        
        private int m_ZhuQueScore;
        
        private bool m_isHave_XuanWuScore;
        
        /// <summary>
        /// Field 16 needs a two-byte key, so both encoding and decoding handle it outside the
        /// single-byte fast path.
        /// </summary>
        private int m_XuanWuScore;
        
        private bool m_isHave_helpCounts;
        
        /// <summary>
        /// Field 17 needs a two-byte key, like field 16.
        /// </summary>
        private int m_helpCounts;
        
        /// <summary>
        /// The lists start empty, so a new instance can be decoded or serialized without null
        /// checks. Fields 1 to 4 fill the first group, and decoding appends one element for each
        /// occurrence of a tag.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_MemAGuid = new global::System.Collections.Generic.List<ulong>();
        
        private global::System.Collections.Generic.List<string> m_MemAName = new global::System.Collections.Generic.List<string>();
        
        private global::System.Collections.Generic.List<string> m_MemAWorldName = new global::System.Collections.Generic.List<string>();
        
        private global::System.Collections.Generic.List<bool> m_MemAIsSameWorld = new global::System.Collections.Generic.List<bool>();
        
        /// <summary>
        /// The second group mirrors the first under fields 5 to 8. Nothing in the class compares
        /// the lengths of any of the lists.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_MemBGuid = new global::System.Collections.Generic.List<ulong>();
        
        private global::System.Collections.Generic.List<string> m_MemBName = new global::System.Collections.Generic.List<string>();
        
        private global::System.Collections.Generic.List<string> m_MemBWorldName = new global::System.Collections.Generic.List<string>();
        
        private global::System.Collections.Generic.List<bool> m_MemBIsSameWorld = new global::System.Collections.Generic.List<bool>();
        
        /// <summary>
        /// Holds raw ints from field 9; nothing in this class converts them to WINPTYPE.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_WinType = new global::System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Leaves every presence flag false and every scalar at its default; the field initializers
        /// have already created the lists.
        /// </summary>
        public GC_BWPVPFINAL_RETGROUPINFO() {
        }
        
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold nothing after this message; use
        /// the length-based variants for a message embedded in a larger stream.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO Deserialize(global::System.IO.Stream stream) {
            GC_BWPVPFINAL_RETGROUPINFO instance = new GC_BWPVPFINAL_RETGROUPINFO();
            GC_BWPVPFINAL_RETGROUPINFO.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count in front of the body, as SerializeLengthDelimited writes it.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_BWPVPFINAL_RETGROUPINFO instance = new GC_BWPVPFINAL_RETGROUPINFO();
            GC_BWPVPFINAL_RETGROUPINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_BWPVPFINAL_RETGROUPINFO instance = new GC_BWPVPFINAL_RETGROUPINFO();
            GC_BWPVPFINAL_RETGROUPINFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole array is treated as exactly one message with no length prefix, which matches
        /// the output of SerializeToBytes.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO Deserialize(byte[] buffer) {
            GC_BWPVPFINAL_RETGROUPINFO instance = new GC_BWPVPFINAL_RETGROUPINFO();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                GC_BWPVPFINAL_RETGROUPINFO.Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance. Its lists are appended to, not cleared, so elements
        /// from an earlier decode remain unless the caller clears them first.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO Deserialize(byte[] buffer, GC_BWPVPFINAL_RETGROUPINFO instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                GC_BWPVPFINAL_RETGROUPINFO.Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Scalars are assigned through setters, so their has_ flags become true. When a scalar
        /// appears more than once, the last occurrence wins.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO Deserialize(global::System.IO.Stream stream, GC_BWPVPFINAL_RETGROUPINFO instance) {
            if ((instance.MemAGuid == null)) {
                // Going through the setter raises has_MemAGuid. A list that already exists, as it
                // does after construction, keeps its flag unchanged, and the Add calls below never
                // touch it.
                instance.MemAGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemAName == null)) {
                instance.MemAName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAWorldName == null)) {
                instance.MemAWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAIsSameWorld == null)) {
                instance.MemAIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.MemBGuid == null)) {
                instance.MemBGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemBName == null)) {
                instance.MemBName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBWorldName == null)) {
                instance.MemBWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBIsSameWorld == null)) {
                instance.MemBIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.WinType == null)) {
                instance.WinType = new global::System.Collections.Generic.List<int>();
            }
            // Each pass consumes one key and its value. Reaching end of stream exactly at a key
            // boundary is the normal way this loop ends.
            for (;;) {
                int b = stream.ReadByte();
                if ((b == -1)) {
                    break;
                }
                // Fast path: a key for fields 1 to 15 fits in one byte as (field << 3) | wire
                // type. For example 8 is field 1 varint, and 18 is field 2 length-delimited (2 <<
                // 3 | 2). Only exact matches are taken here, so a field arriving with another wire
                // type falls through to the general decode below.
                if ((b == 8)) {
                    instance.MemAGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 18)) {
                    // ReadString reads a varint byte length and then that many bytes of text; the
                    // bytes correspond to the UTF-8 that Serialize writes.
                    instance.MemAName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 26)) {
                    instance.MemAWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 32)) {
                    instance.MemAIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 40)) {
                    instance.MemBGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 50)) {
                    instance.MemBName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 58)) {
                    instance.MemBWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 64)) {
                    instance.MemBIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 72)) {
                    // The varint is read as 64 bits and then truncated to int. A negative value
                    // survives the round trip: Serialize writes -1 as 0xFFFFFFFFFFFFFFFF, and the
                    // cast turns that back into -1.
                    instance.WinType.Add(((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                    continue;
                }
                if ((b == 80)) {
                    instance.selfGroupIndex = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 88)) {
                    instance.remainTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 96)) {
                    // Bool fields, like field 12 here, use wire type 0, the same wire type as the
                    // int fields.
                    instance.bIsLastRound = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((b == 104)) {
                    instance.QingLongScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 112)) {
                    instance.BaiHuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 120)) {
                    instance.ZhuQueScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                // Slow path: ReadKey continues decoding the key varint from the byte already
                // consumed, yielding the field number and wire type. Keys for fields 16 and 17
                // always take two bytes and therefore always arrive here; the bytes 128, 1 decode
                // to 16 << 3 | 0, which is field 16 as a varint.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(b)), stream);
                switch (key.Field) {
                    // Field number 0 is never valid in protobuf, so seeing it means decoding has
                    // lost its place in the byte stream.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.XuanWuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    case 17:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.helpCounts = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    // Unknown fields are handed to SkipKey, which consumes their payload according
                    // to the wire type, so extra fields from a sender do not stop decoding. Known
                    // fields 1 to 15 with an unexpected wire type also land here; for example byte
                    // 10 is field 1 length-delimited, and it is skipped.
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // The same instance that was passed in is returned, so callers can chain the call.
            return instance;
        }
        
        /// <summary>
        /// Decodes the same fields in the same way as Deserialize; only the rule for where the
        /// message ends differs.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_RETGROUPINFO instance) {
            if ((instance.MemAGuid == null)) {
                instance.MemAGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemAName == null)) {
                instance.MemAName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAWorldName == null)) {
                instance.MemAWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAIsSameWorld == null)) {
                instance.MemAIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.MemBGuid == null)) {
                instance.MemBGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemBName == null)) {
                instance.MemBName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBWorldName == null)) {
                instance.MemBWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBIsSameWorld == null)) {
                instance.MemBIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.WinType == null)) {
                instance.WinType = new global::System.Collections.Generic.List<int>();
            }
            // ReadUInt32 reads the varint length prefix. Adding Position turns it into an absolute
            // end offset, so the stream must report Position. For example, a one-byte prefix of 20
            // read at offset 4 leaves Position at 5, giving a limit of 25.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            for (;;) {
                // The check runs before each key. Landing exactly on the limit ends the message;
                // being past it means a value ran over the declared length, so the method throws
                // instead of continuing into bytes that follow the message.
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int b = stream.ReadByte();
                // Unlike the unbounded Deserialize, hitting end of stream here is an error,
                // because the length prefix promised more bytes.
                if ((b == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }
                if ((b == 8)) {
                    instance.MemAGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 18)) {
                    instance.MemAName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 26)) {
                    instance.MemAWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 32)) {
                    instance.MemAIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 40)) {
                    instance.MemBGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 50)) {
                    instance.MemBName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 58)) {
                    instance.MemBWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 64)) {
                    instance.MemBIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 72)) {
                    instance.WinType.Add(((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                    continue;
                }
                if ((b == 80)) {
                    instance.selfGroupIndex = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 88)) {
                    instance.remainTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 96)) {
                    instance.bIsLastRound = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((b == 104)) {
                    instance.QingLongScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 112)) {
                    instance.BaiHuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 120)) {
                    instance.ZhuQueScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(b)), stream);
                switch (key.Field) {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.XuanWuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    case 17:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.helpCounts = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Same as DeserializeLengthDelimited, but the caller provides the limit. A length of 0
        /// returns at once with nothing read, because Position already equals the limit at the
        /// first check.
        /// </summary>
        public static GC_BWPVPFINAL_RETGROUPINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_BWPVPFINAL_RETGROUPINFO instance) {
            if ((instance.MemAGuid == null)) {
                instance.MemAGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemAName == null)) {
                instance.MemAName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAWorldName == null)) {
                instance.MemAWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemAIsSameWorld == null)) {
                instance.MemAIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.MemBGuid == null)) {
                instance.MemBGuid = new global::System.Collections.Generic.List<ulong>();
            }
            if ((instance.MemBName == null)) {
                instance.MemBName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBWorldName == null)) {
                instance.MemBWorldName = new global::System.Collections.Generic.List<string>();
            }
            if ((instance.MemBIsSameWorld == null)) {
                instance.MemBIsSameWorld = new global::System.Collections.Generic.List<bool>();
            }
            if ((instance.WinType == null)) {
                instance.WinType = new global::System.Collections.Generic.List<int>();
            }
            // The limit counts from the current position, so the stream must already be positioned
            // at the first key of the body.
            long limit = (stream.Position + length);
            for (;;) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int b = stream.ReadByte();
                if ((b == -1)) {
                    throw new global::System.IO.EndOfStreamException();
                }
                if ((b == 8)) {
                    instance.MemAGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 18)) {
                    instance.MemAName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 26)) {
                    instance.MemAWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 32)) {
                    instance.MemAIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 40)) {
                    instance.MemBGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                if ((b == 50)) {
                    instance.MemBName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 58)) {
                    instance.MemBWorldName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                }
                if ((b == 64)) {
                    instance.MemBIsSameWorld.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                    continue;
                }
                if ((b == 72)) {
                    instance.WinType.Add(((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                    continue;
                }
                if ((b == 80)) {
                    instance.selfGroupIndex = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 88)) {
                    instance.remainTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 96)) {
                    instance.bIsLastRound = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((b == 104)) {
                    instance.QingLongScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 112)) {
                    instance.BaiHuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((b == 120)) {
                    instance.ZhuQueScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(b)), stream);
                switch (key.Field) {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.XuanWuScore = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    case 17:
                        if ((key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)) {
                            instance.helpCounts = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                            continue;
                        }
                        break;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Fields are written in ascending field number. Each list element gets its own tag rather
        /// than a packed block, which matches the decoder reading one element per tag. Null lists
        /// are skipped, and empty lists write nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_BWPVPFINAL_RETGROUPINFO instance) {
            if ((instance.MemAGuid != null)) {
                foreach (ulong element in instance.MemAGuid) {
                    // Tag byte 8 is field 1 as a varint, and it is repeated before every element.
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if ((instance.MemAName != null)) {
                foreach (string element in instance.MemAName) {
                    stream.WriteByte(18);
                    // Strings are encoded as UTF-8 and written with a varint length prefix,
                    // matching ReadString. A null element in the list makes Encoding.UTF8.GetBytes
                    // throw ArgumentNullException.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if ((instance.MemAWorldName != null)) {
                foreach (string element in instance.MemAWorldName) {
                    stream.WriteByte(26);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if ((instance.MemAIsSameWorld != null)) {
                foreach (bool element in instance.MemAIsSameWorld) {
                    stream.WriteByte(32);
                    // Bools are written as a varint, matching ReadBool in the decoder.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            if ((instance.MemBGuid != null)) {
                foreach (ulong element in instance.MemBGuid) {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if ((instance.MemBName != null)) {
                foreach (string element in instance.MemBName) {
                    stream.WriteByte(50);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if ((instance.MemBWorldName != null)) {
                foreach (string element in instance.MemBWorldName) {
                    stream.WriteByte(58);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if ((instance.MemBIsSameWorld != null)) {
                foreach (bool element in instance.MemBIsSameWorld) {
                    stream.WriteByte(64);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            if ((instance.WinType != null)) {
                foreach (int element in instance.WinType) {
                    stream.WriteByte(72);
                    // Casting an int to ulong sign-extends it, so a negative value becomes a
                    // ten-byte varint; for example, -1 writes 0xFFFFFFFFFFFFFFFF.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element)));
                }
            }
            // Fields 10 to 12 are written with no has_ check. A fresh instance therefore still
            // emits selfGroupIndex 0, remainTime 0 and bIsLastRound false, and a decoder reading
            // them marks all three as present.
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.selfGroupIndex)));
            stream.WriteByte(88);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.remainTime)));
            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bIsLastRound);
            // Fields 13 to 15 are written only when their has_ flag is true, which only the setter
            // can cause; assigning 0 through the setter still writes the field.
            if (instance.has_QingLongScore) {
                stream.WriteByte(104);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.QingLongScore)));
            }
            if (instance.has_BaiHuScore) {
                stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.BaiHuScore)));
            }
            if (instance.has_ZhuQueScore) {
                stream.WriteByte(120);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.ZhuQueScore)));
            }
            if (instance.has_XuanWuScore) {
                // Field 16's key, 16 << 3 | 0 = 128, does not fit in one varint byte. It is
                // written as the raw bytes 128, 1: the low seven bits are 0 with the continuation
                // bit set, followed by 1.
                stream.Write(new byte[] {
                            128,
                            1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.XuanWuScore)));
            }
            if (instance.has_helpCounts) {
                // Field 17's key is 17 << 3 = 136, written as the varint bytes 136, 1.
                stream.Write(new byte[] {
                            136,
                            1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.helpCounts)));
            }
        }
        
        /// <summary>
        /// The output has no length prefix, so it pairs with Deserialize(byte[]) rather than
        /// DeserializeLengthDelimited.
        /// </summary>
        public static byte[] SerializeToBytes(GC_BWPVPFINAL_RETGROUPINFO instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                GC_BWPVPFINAL_RETGROUPINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_RETGROUPINFO instance) {
            // The body is serialized first because its length must be known before the prefix can
            // be written, which costs one intermediate buffer.
            byte[] buffer = GC_BWPVPFINAL_RETGROUPINFO.SerializeToBytes(instance);
            // The length is written as a varint; for example, a 300-byte body gets the prefix
            // bytes 172, 2 (300 & 127 = 44, plus 128 for continuation, then 300 >> 7 = 2).
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>memA的ID
        /// </summary>
        public bool has_MemAGuid {
            // The flag reports only whether the setter has run. For a list it stays false after
            // elements are added to, or decoded into, the list the constructor created.
            get {
                return this.m_isHave_MemAGuid;
            }
        }
        
        /// <summary>memA的ID
        /// </summary>
        public global::System.Collections.Generic.List<ulong> MemAGuid {
            get {
                return this.m_MemAGuid;
            }
            set {
                // Assigning null still raises the flag; Serialize then skips the list, because it
                // checks for null rather than for the flag.
                this.m_MemAGuid = value;
                m_isHave_MemAGuid = true;
            }
        }
        
        /// <summary>memA名字
        /// </summary>
        public bool has_MemAName {
            get {
                return this.m_isHave_MemAName;
            }
        }
        
        /// <summary>memA名字
        /// </summary>
        public global::System.Collections.Generic.List<string> MemAName {
            get {
                return this.m_MemAName;
            }
            set {
                this.m_MemAName = value;
                m_isHave_MemAName = true;
            }
        }
        
        /// <summary>memA的世界名
        /// </summary>
        public bool has_MemAWorldName {
            get {
                return this.m_isHave_MemAWorldName;
            }
        }
        
        /// <summary>memA的世界名
        /// </summary>
        public global::System.Collections.Generic.List<string> MemAWorldName {
            get {
                return this.m_MemAWorldName;
            }
            set {
                this.m_MemAWorldName = value;
                m_isHave_MemAWorldName = true;
            }
        }
        
        /// <summary>memA是否是同一个世界的
        /// </summary>
        public bool has_MemAIsSameWorld {
            get {
                return this.m_isHave_MemAIsSameWorld;
            }
        }
        
        /// <summary>memA是否是同一个世界的
        /// </summary>
        public global::System.Collections.Generic.List<bool> MemAIsSameWorld {
            get {
                return this.m_MemAIsSameWorld;
            }
            set {
                this.m_MemAIsSameWorld = value;
                // Like the other list setters, replacing the list drops the old one and raises the
                // flag, whatever the new list contains.
                m_isHave_MemAIsSameWorld = true;
            }
        }
        
        /// <summary>memB的ID
        /// </summary>
        public bool has_MemBGuid {
            get {
                return this.m_isHave_MemBGuid;
            }
        }
        
        /// <summary>memB的ID
        /// </summary>
        public global::System.Collections.Generic.List<ulong> MemBGuid {
            get {
                return this.m_MemBGuid;
            }
            set {
                this.m_MemBGuid = value;
                m_isHave_MemBGuid = true;
            }
        }
        
        /// <summary>memB名字
        /// </summary>
        public bool has_MemBName {
            get {
                return this.m_isHave_MemBName;
            }
        }
        
        /// <summary>memB名字
        /// </summary>
        public global::System.Collections.Generic.List<string> MemBName {
            get {
                return this.m_MemBName;
            }
            set {
                this.m_MemBName = value;
                // Assigning a list here does not change the first group's lists, so the caller
                // must keep both groups in step.
                m_isHave_MemBName = true;
            }
        }
        
        /// <summary>memB世界名字
        /// </summary>
        public bool has_MemBWorldName {
            get {
                return this.m_isHave_MemBWorldName;
            }
        }
        
        /// <summary>memB世界名字
        /// </summary>
        public global::System.Collections.Generic.List<string> MemBWorldName {
            get {
                return this.m_MemBWorldName;
            }
            set {
                this.m_MemBWorldName = value;
                m_isHave_MemBWorldName = true;
            }
        }
        
        /// <summary>是否是同一个世界的
        /// </summary>
        public bool has_MemBIsSameWorld {
            get {
                return this.m_isHave_MemBIsSameWorld;
            }
        }
        
        /// <summary>是否是同一个世界的
        /// </summary>
        public global::System.Collections.Generic.List<bool> MemBIsSameWorld {
            get {
                return this.m_MemBIsSameWorld;
            }
            set {
                this.m_MemBIsSameWorld = value;
                m_isHave_MemBIsSameWorld = true;
            }
        }
        
        /// <summary>
        /// Behaves like the other list presence flags: it is raised only by assigning the WinType
        /// property.
        /// </summary>
        public bool has_WinType {
            get {
                return this.m_isHave_WinType;
            }
        }
        
        /// <summary>
        /// Elements are plain ints, and Serialize writes them as varints under field 9.
        /// </summary>
        public global::System.Collections.Generic.List<int> WinType {
            get {
                return this.m_WinType;
            }
            set {
                this.m_WinType = value;
                m_isHave_WinType = true;
            }
        }
        
        /// <summary>自身组的自动
        /// </summary>
        public bool has_selfGroupIndex {
            get {
                return this.m_isHave_selfGroupIndex;
            }
        }
        
        /// <summary>自身组的自动
        /// </summary>
        public int selfGroupIndex {
            get {
                return this.m_selfGroupIndex;
            }
            set {
                // Decoding field 10 also goes through this setter, so has_selfGroupIndex becomes
                // true after any message that contains the field.
                this.m_selfGroupIndex = value;
                m_isHave_selfGroupIndex = true;
            }
        }
        
        /// <summary>剩余的补助时间
        /// </summary>
        public bool has_remainTime {
            get {
                return this.m_isHave_remainTime;
            }
        }
        
        /// <summary>剩余的补助时间
        /// </summary>
        public int remainTime {
            get {
                return this.m_remainTime;
            }
            set {
                // Serialize ignores this flag and always writes field 11.
                this.m_remainTime = value;
                m_isHave_remainTime = true;
            }
        }
        
        /// <summary>是否是最后一轮
        /// </summary>
        public bool has_bIsLastRound {
            get {
                return this.m_isHave_bIsLastRound;
            }
        }
        
        /// <summary>是否是最后一轮
        /// </summary>
        public bool bIsLastRound {
            get {
                return this.m_bIsLastRound;
            }
            set {
                // Serialize ignores this flag and always writes field 12.
                this.m_bIsLastRound = value;
                m_isHave_bIsLastRound = true;
            }
        }
        
        /// <summary>青龙积分
        /// </summary>
        public bool has_QingLongScore {
            get {
                return this.m_isHave_QingLongScore;
            }
        }
        
        /// <summary>青龙积分
        /// </summary>
        public int QingLongScore {
            get {
                return this.m_QingLongScore;
            }
            set {
                // Both a decoded value and a direct assignment raise the flag, so a value of 0 set
                // either way is written back as field 13.
                this.m_QingLongScore = value;
                m_isHave_QingLongScore = true;
            }
        }
        
        /// <summary>白虎积分
        /// </summary>
        public bool has_BaiHuScore {
            get {
                return this.m_isHave_BaiHuScore;
            }
        }
        
        /// <summary>白虎积分
        /// </summary>
        public int BaiHuScore {
            get {
                return this.m_BaiHuScore;
            }
            set {
                this.m_BaiHuScore = value;
                m_isHave_BaiHuScore = true;
            }
        }
        
        /// <summary>朱雀积分
        /// </summary>
        public bool has_ZhuQueScore {
            get {
                return this.m_isHave_ZhuQueScore;
            }
        }
        
        /// <summary>朱雀积分
        /// </summary>
        public int ZhuQueScore {
            get {
                return this.m_ZhuQueScore;
            }
            set {
                // Field 15 is the last score that uses a single-byte key, 120.
                this.m_ZhuQueScore = value;
                m_isHave_ZhuQueScore = true;
            }
        }
        
        /// <summary>玄武积分
        /// </summary>
        public bool has_XuanWuScore {
            get {
                return this.m_isHave_XuanWuScore;
            }
        }
        
        /// <summary>玄武积分
        /// </summary>
        public int XuanWuScore {
            get {
                return this.m_XuanWuScore;
            }
            set {
                // Serialize writes this value after the two-byte key 128, 1 only when this flag is
                // set.
                this.m_XuanWuScore = value;
                m_isHave_XuanWuScore = true;
            }
        }
        
        /// <summary>帮助的次数
        /// </summary>
        public bool has_helpCounts {
            get {
                return this.m_isHave_helpCounts;
            }
        }
        
        /// <summary>帮助的次数
        /// </summary>
        public int helpCounts {
            get {
                return this.m_helpCounts;
            }
            set {
                // Serialize writes this value after the two-byte key 136, 1 only when this flag is
                // set.
                this.m_helpCounts = value;
                m_isHave_helpCounts = true;
            }
        }
        
        /// <summary>
        /// Nothing in this class converts WinType elements to this enum. Value 0 has no named
        /// member, so the enum's default value matches none of the three.
        /// </summary>
        public enum WINPTYPE {
            
            TYPE_MEMAWIN = 1,
            
            TYPE_MEMBWIN = 2,
            
            TYPE_NOWIN = 3,
        }
    }
}
