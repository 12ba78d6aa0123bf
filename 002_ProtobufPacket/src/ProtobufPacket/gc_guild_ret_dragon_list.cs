/*
 * Defines two protocol buffer messages. _GUILD_DRAGON_KILLER_ITEM holds an int, two strings and
 * two ulong identifiers. GC_GUILD_RET_DRAGON_LIST holds two ints and three repeated fields of
 * _GUILD_DRAGON_LIST_ITEM and _GUILD_DRAGON_KILLER_ITEM elements. Each type has three stream
 * readers that share one tag switch and differ only in how they find the end: end of stream, a
 * leading varint length, or a caller-given length. The list message reads each nested element
 * through that element type's DeserializeLengthDelimited on the same stream. It writes each
 * element by serializing it to a scratch buffer and then emitting tag, length and bytes.
 */
namespace ProtobufPacket
{
        [global::System.Serializable]
        public class _GUILD_DRAGON_KILLER_ITEM
        {
            /// <summary>
            /// Each m_isHave_ flag is set only by its property setter and never cleared, so once
            /// true it stays true.
            /// </summary>
            private bool m_isHave_nType;
            private int m_nType;
            private bool m_isHave_szGuildName;
            private string m_szGuildName;
            private bool m_isHave_nGuildGuid;
            private ulong m_nGuildGuid;
            private bool m_isHave_szPlayerName;
            private string m_szPlayerName;
            private bool m_isHave_nPlayerGuid;
            private ulong m_nPlayerGuid;
            public _GUILD_DRAGON_KILLER_ITEM()
            {
            }
            public static _GUILD_DRAGON_KILLER_ITEM Deserialize(global::System.IO.Stream stream)
            {
                _GUILD_DRAGON_KILLER_ITEM instance = new _GUILD_DRAGON_KILLER_ITEM();
                _GUILD_DRAGON_KILLER_ITEM.Deserialize(stream, instance);
                return instance;
            }
            /// <summary>
            /// Creates an instance and parses one length-prefixed message into it.
            /// GC_GUILD_RET_DRAGON_LIST uses this for every killerList entry.
            /// </summary>
            public static _GUILD_DRAGON_KILLER_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                _GUILD_DRAGON_KILLER_ITEM instance = new _GUILD_DRAGON_KILLER_ITEM();
                _GUILD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            public static _GUILD_DRAGON_KILLER_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
            {
                _GUILD_DRAGON_KILLER_ITEM instance = new _GUILD_DRAGON_KILLER_ITEM();
                _GUILD_DRAGON_KILLER_ITEM.DeserializeLength(stream, length, instance);
                return instance;
            }
            /// <summary>
            /// The array must hold exactly one message and nothing after it, because the stream
            /// overload reads until the stream ends.
            /// </summary>
            public static _GUILD_DRAGON_KILLER_ITEM Deserialize(byte[] buffer)
            {
                _GUILD_DRAGON_KILLER_ITEM instance = new _GUILD_DRAGON_KILLER_ITEM();
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    _GUILD_DRAGON_KILLER_ITEM.Deserialize(ms, instance);
                }
                return instance;
            }
            public static _GUILD_DRAGON_KILLER_ITEM Deserialize(byte[] buffer, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    _GUILD_DRAGON_KILLER_ITEM.Deserialize(ms, instance);
                }
                return instance;
            }
            
            /// <summary>
            /// Parses until ReadByte returns -1. The default label comes first, but C# matches case
            /// labels by value, so the one-byte tags below are tried before falling back to full
            /// key decoding.
            /// </summary>
            public static _GUILD_DRAGON_KILLER_ITEM Deserialize(global::System.IO.Stream stream, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                while (true)
                {
                    int num = stream.ReadByte();
                    if (num == -1)
                    {
                        break;
                    }
                    switch (num)
                    {
                        default:
                        {
                            // A byte that matches no known tag starts a key of one or more bytes.
                            // Field 0 throws as corrupt input. Any other unknown field is skipped
                            // by its wire type so parsing can continue.
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            uint num2 = key2.Field;
                            if (num2 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        // Tags are field << 3 | wire type: 8 is field 1 varint, 18 field 2
                        // length-delimited, 24 field 3 varint, 34 field 4 length-delimited and 40
                        // field 5 varint. A known field sent with a different wire type or a
                        // longer key encoding reaches default and is skipped rather than read.
                        case 8:
                        {
                            // The varint is truncated to int. Serialize sign-extends negative
                            // values, so they round-trip.
                            instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 18:
                        {
                            // A repeated occurrence of field 2 replaces the earlier string.
                            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 24:
                        {
                            // The identifiers are full 64-bit varints, so no cast is needed.
                            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 34:
                        {
                            instance.szPlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 40:
                        {
                            instance.nPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            public static _GUILD_DRAGON_KILLER_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                // Turns the varint byte count into an absolute end offset, which is how each
                // killer entry is bounded inside a larger list message. For example, a prefix of
                // 12 leaving Position at 40 sets the end at 52.
                long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                num += stream.Position;
                while (true)
                {
                    if (stream.Position >= num)
                    {
                        if (stream.Position == num)
                        {
                            break;
                        }
                        // Reaching beyond the end offset means a field crossed the entry boundary.
                        // Throwing stops the parser from consuming the next entry's bytes.
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        // Here, a stream that ends before the declared length is an error; in
                        // Deserialize, end of stream simply ends the message.
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint num3 = key2.Field;
                            if (num3 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        case 8:
                        {
                            instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 18:
                        {
                            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 24:
                        {
                            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 34:
                        {
                            instance.szPlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 40:
                        {
                            instance.nPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            public static _GUILD_DRAGON_KILLER_ITEM DeserializeLength(global::System.IO.Stream stream, int length, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                // The caller supplies the byte count, so no prefix is read. A length of 0 returns
                // the instance unchanged at once.
                long num = stream.Position + (long) length;
                while (true)
                {
                    if (stream.Position >= num)
                    {
                        if (stream.Position == num)
                        {
                            break;
                        }
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint num3 = key2.Field;
                            if (num3 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        case 8:
                        {
                            instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 18:
                        {
                            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 24:
                        {
                            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 34:
                        {
                            instance.szPlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        case 40:
                        {
                            instance.nPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            /// <summary>
            /// Writes the fields in field-number order regardless of their has flags, so unset
            /// numbers go out as 0. The null checks run after earlier fields are written, so a null
            /// name throws with those bytes already in the stream.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so -1 is written as a ten-byte varint, and
                // the readers' int cast recovers -1.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nType);
                if (instance.szGuildName == null)
                {
                    throw new global::System.ArgumentNullException("szGuildName", "Required by proto specification.");
                }
                stream.WriteByte(18);
                // The string is written as UTF-8 bytes preceded by their byte count, not their
                // character count. For example, "A" becomes 18 1 65.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szGuildName));
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.nGuildGuid);
                if (instance.szPlayerName == null)
                {
                    throw new global::System.ArgumentNullException("szPlayerName", "Required by proto specification.");
                }
                stream.WriteByte(34);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szPlayerName));
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.nPlayerGuid);
            }
        
            
            /// <summary>
            /// ToArray copies exactly the written bytes. For example, nType 1, szGuildName "A",
            /// nGuildGuid 2, szPlayerName "B" and nPlayerGuid 3 give 12 bytes: 8 1 18 1 65 24 2 34
            /// 1 66 40 3.
            /// </summary>
            public static byte[] SerializeToBytes(_GUILD_DRAGON_KILLER_ITEM instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    _GUILD_DRAGON_KILLER_ITEM.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// Produces the layout DeserializeLengthDelimited reads: the 12-byte example becomes 12
            /// followed by those 12 bytes.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GUILD_DRAGON_KILLER_ITEM instance)
            {
                byte[] buffer = _GUILD_DRAGON_KILLER_ITEM.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        
            public bool has_nType
            {
                get
                {
                    return this.m_isHave_nType;
                }
            }
            public int nType
            {
                get
                {
                    return this.m_nType;
                }
                set
                {
                    // The readers assign through these setters, so every field found in the input
                    // sets its has flag. A value of 0 alone cannot show whether the field was
                    // present.
                    this.m_nType = value;
                    this.m_isHave_nType = true;
                }
            }
            public bool has_szGuildName
            {
                get
                {
                    return this.m_isHave_szGuildName;
                }
            }
            public string szGuildName
            {
                get
                {
                    return this.m_szGuildName;
                }
                set
                {
                    // Assigning null still marks szGuildName as present, but Serialize then
                    // throws.
                    this.m_szGuildName = value;
                    this.m_isHave_szGuildName = true;
                }
            }
            public bool has_nGuildGuid
            {
                get
                {
                    return this.m_isHave_nGuildGuid;
                }
            }
            public ulong nGuildGuid
            {
                get
                {
                    return this.m_nGuildGuid;
                }
                set
                {
                    this.m_nGuildGuid = value;
                    this.m_isHave_nGuildGuid = true;
                }
            }
            public bool has_szPlayerName
            {
                get
                {
                    return this.m_isHave_szPlayerName;
                }
            }
            public string szPlayerName
            {
                get
                {
                    return this.m_szPlayerName;
                }
                set
                {
                    this.m_szPlayerName = value;
                    this.m_isHave_szPlayerName = true;
                }
            }
            public bool has_nPlayerGuid
            {
                get
                {
                    return this.m_isHave_nPlayerGuid;
                }
            }
            public ulong nPlayerGuid
            {
                get
                {
                    return this.m_nPlayerGuid;
                }
                set
                {
                    this.m_nPlayerGuid = value;
                    this.m_isHave_nPlayerGuid = true;
                }
            }
        }
        
    [global::System.Serializable]
    public class GC_GUILD_RET_DRAGON_LIST
        {
            private bool m_isHave_nRetType;
            private int m_nRetType;
            private bool m_isHave_nState;
            private int m_nState;
            /// <summary>
            /// These flags change only when a list property is assigned, not when elements are
            /// added. has_selfItem can therefore be false while selfItem holds entries.
            /// </summary>
            private bool m_isHave_selfItem;
            private bool m_isHave_finalList;
            private bool m_isHave_killerList;
            /// <summary>
            /// The lists start empty so that parsing can add to them without setup. A null can
            /// still be assigned through the setters.
            /// </summary>
            private global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM> m_selfItem = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
            private global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM> m_finalList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
            private global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM> m_killerList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM>();
            public GC_GUILD_RET_DRAGON_LIST()
            {
            }
            public static GC_GUILD_RET_DRAGON_LIST Deserialize(global::System.IO.Stream stream)
            {
                GC_GUILD_RET_DRAGON_LIST instance = new GC_GUILD_RET_DRAGON_LIST();
                GC_GUILD_RET_DRAGON_LIST.Deserialize(stream, instance);
                return instance;
            }
            public static GC_GUILD_RET_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                GC_GUILD_RET_DRAGON_LIST instance = new GC_GUILD_RET_DRAGON_LIST();
                GC_GUILD_RET_DRAGON_LIST.DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            public static GC_GUILD_RET_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length)
            {
                GC_GUILD_RET_DRAGON_LIST instance = new GC_GUILD_RET_DRAGON_LIST();
                GC_GUILD_RET_DRAGON_LIST.DeserializeLength(stream, length, instance);
                return instance;
            }
            public static GC_GUILD_RET_DRAGON_LIST Deserialize(byte[] buffer)
            {
                GC_GUILD_RET_DRAGON_LIST instance = new GC_GUILD_RET_DRAGON_LIST();
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    GC_GUILD_RET_DRAGON_LIST.Deserialize(ms, instance);
                }
                return instance;
            }
            /// <summary>
            /// Reading into an existing instance appends to its lists instead of replacing them.
            /// Reusing an instance without clearing it therefore keeps entries from earlier
            /// messages, while nRetType and nState are overwritten.
            /// </summary>
            public static GC_GUILD_RET_DRAGON_LIST Deserialize(byte[] buffer, GC_GUILD_RET_DRAGON_LIST instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    GC_GUILD_RET_DRAGON_LIST.Deserialize(ms, instance);
                }
                return instance;
            }
            public static GC_GUILD_RET_DRAGON_LIST Deserialize(global::System.IO.Stream stream, GC_GUILD_RET_DRAGON_LIST instance)
            {
                // The setters accept null, so any null list is recreated before parsing. Because
                // that goes through the setter, it also sets the matching has flag, which does not
                // happen when the list already exists.
                if (instance.selfItem == null)
                {
                    instance.selfItem = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.finalList == null)
                {
                    instance.finalList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.killerList == null)
                {
                    instance.killerList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM>();
                }
                // Reads to the end of the stream. Each nested element is read by its own
                // length-bounded reader, and this loop resumes right after it.
                while (true)
                {
                    int num = stream.ReadByte();
                    if (num == -1)
                    {
                        break;
                    }
                    switch (num)
                    {
                        default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            uint num2 = key2.Field;
                            if (num2 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        // 8 is field 1 varint and 16 is field 2 varint; 26, 34 and 42 are fields
                        // 3, 4 and 5 with wire type 2. Each occurrence of 26, 34 or 42 adds one
                        // element, so a list of n entries is sent as n separately tagged records.
                        case 8:
                        {
                            instance.nRetType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.nState = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 26:
                        {
                            // The element reader uses the same stream and leaves it positioned
                            // after the element, so the loop can read the next tag. How far it
                            // reads is set by the element type's own code.
                            instance.selfItem.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 34:
                        {
                            instance.finalList.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 42:
                        {
                            // The killer entry reader bounds itself with a varint length and
                            // stream.Position, so the stream must report a position.
                            instance.killerList.Add(_GUILD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            public static GC_GUILD_RET_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_DRAGON_LIST instance)
            {
                // The lists are checked before the length prefix is read, so this step does not
                // affect the end offset computed below.
                if (instance.selfItem == null)
                {
                    instance.selfItem = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.finalList == null)
                {
                    instance.finalList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.killerList == null)
                {
                    instance.killerList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM>();
                }
                // The end offset covers the nested elements as well. If an element reader passes
                // it, the check at the top of the loop throws on the next pass.
                long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                num += stream.Position;
                while (true)
                {
                    if (stream.Position >= num)
                    {
                        if (stream.Position == num)
                        {
                            break;
                        }
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint num3 = key2.Field;
                            if (num3 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        case 8:
                        {
                            instance.nRetType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.nState = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 26:
                        {
                            instance.selfItem.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 34:
                        {
                            instance.finalList.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 42:
                        {
                            instance.killerList.Add(_GUILD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            public static GC_GUILD_RET_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_RET_DRAGON_LIST instance)
            {
                if (instance.selfItem == null)
                {
                    instance.selfItem = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.finalList == null)
                {
                    instance.finalList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM>();
                }
                if (instance.killerList == null)
                {
                    instance.killerList = new global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM>();
                }
                // With length 0, null lists are still recreated, but no fields are read.
                long num = stream.Position + (long) length;
                while (true)
                {
                    if (stream.Position >= num)
                    {
                        if (stream.Position == num)
                        {
                            break;
                        }
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint num3 = key2.Field;
                            if (num3 != 0)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                            continue;
                        }
                        case 8:
                        {
                            instance.nRetType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.nState = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        case 26:
                        {
                            instance.selfItem.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 34:
                        {
                            instance.finalList.Add(ProtobufPacket._GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        case 42:
                        {
                            instance.killerList.Add(_GUILD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    }
                }
                return instance;
            }
            
            /// <summary>
            /// nRetType and nState are always written. Null lists are skipped and empty lists write
            /// nothing, so a fresh instance serializes to 8 0 16 0.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, GC_GUILD_RET_DRAGON_LIST instance)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nRetType);
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nState);
                if (instance.selfItem != null)
                {
                    foreach (ProtobufPacket._GUILD_DRAGON_LIST_ITEM current in instance.selfItem)
                    {
                        // An element's length must precede its bytes, so each element is
                        // serialized into a scratch MemoryStream first. The tag byte is written
                        // before that so it comes ahead of the length.
                        stream.WriteByte(26);
                        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                        {
                            _GUILD_DRAGON_LIST_ITEM.Serialize(ms, current);
                            // GetBuffer returns the internal array, which can be longer than the
                            // data, so only the first len bytes are copied. The 12-byte killer
                            // example is written as 42 12 followed by those 12 bytes.
                            uint len = (uint) ms.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                            stream.Write(ms.GetBuffer(), 0, (int) len);
                        }
                    }
                }
                if (instance.finalList != null)
                {
                    foreach (ProtobufPacket._GUILD_DRAGON_LIST_ITEM current2 in instance.finalList)
                    {
                        stream.WriteByte(34);
                        using (global::System.IO.MemoryStream ms2 = new global::System.IO.MemoryStream())
                        {
                            _GUILD_DRAGON_LIST_ITEM.Serialize(ms2, current2);
                            uint len = (uint) ms2.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                            stream.Write(ms2.GetBuffer(), 0, (int) len);
                        }
                    }
                }
                if (instance.killerList != null)
                {
                    foreach (_GUILD_DRAGON_KILLER_ITEM current3 in instance.killerList)
                    {
                        stream.WriteByte(42);
                        using (global::System.IO.MemoryStream ms3 = new global::System.IO.MemoryStream())
                        {
                            // A null entry in killerList makes Serialize read a property of null
                            // and throw NullReferenceException, after tag 42 is already written.
                            _GUILD_DRAGON_KILLER_ITEM.Serialize(ms3, current3);
                            uint len = (uint) ms3.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                            stream.Write(ms3.GetBuffer(), 0, (int) len);
                        }
                    }
                }
            }
        
            /// <summary>
            /// ToArray copies only the written bytes, unlike the GetBuffer calls used for nested
            /// elements.
            /// </summary>
            public static byte[] SerializeToBytes(GC_GUILD_RET_DRAGON_LIST instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    GC_GUILD_RET_DRAGON_LIST.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// Serializing to an array first supplies the total length for the prefix. The output
            /// is the layout this type's DeserializeLengthDelimited reads back.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_DRAGON_LIST instance)
            {
                byte[] buffer = GC_GUILD_RET_DRAGON_LIST.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        
            public bool has_nRetType
            {
                get
                {
                    return this.m_isHave_nRetType;
                }
            }
            public int nRetType
            {
                get
                {
                    return this.m_nRetType;
                }
                set
                {
                    this.m_nRetType = value;
                    this.m_isHave_nRetType = true;
                }
            }
            public bool has_nState
            {
                get
                {
                    return this.m_isHave_nState;
                }
            }
            public int nState
            {
                get
                {
                    return this.m_nState;
                }
                set
                {
                    this.m_nState = value;
                    this.m_isHave_nState = true;
                }
            }
            public bool has_selfItem
            {
                get
                {
                    return this.m_isHave_selfItem;
                }
            }
            /// <summary>
            /// Replacing the list through this setter sets has_selfItem, but changing the returned
            /// list does not.
            /// </summary>
            public global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM> selfItem
            {
                get
                {
                    return this.m_selfItem;
                }
                set
                {
                    this.m_selfItem = value;
                    this.m_isHave_selfItem = true;
                }
            }
            public bool has_finalList
            {
                get
                {
                    return this.m_isHave_finalList;
                }
            }
            public global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_LIST_ITEM> finalList
            {
                get
                {
                    return this.m_finalList;
                }
                set
                {
                    this.m_finalList = value;
                    this.m_isHave_finalList = true;
                }
            }
            public bool has_killerList
            {
                get
                {
                    return this.m_isHave_killerList;
                }
            }
            public global::System.Collections.Generic.List<ProtobufPacket._GUILD_DRAGON_KILLER_ITEM> killerList
            {
                get
                {
                    return this.m_killerList;
                }
                set
                {
                    this.m_killerList = value;
                    this.m_isHave_killerList = true;
                }
            }
        }
}
