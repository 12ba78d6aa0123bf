/*
 * Reads and writes a protocol buffer message with a single field: field 1, a varint held in
 * askpage. Three stream readers share one tag loop and differ only in how they find the end of the
 * message: Deserialize reads to the end of the stream, DeserializeLengthDelimited reads a leading
 * varint byte count, and DeserializeLength takes the count from the caller. The byte-array
 * overloads and the instance-creating overloads all pass work to these readers. Serialize writes
 * the tag and value, and SerializeToBytes and SerializeLengthDelimited are built on it.
 */
namespace ProtobufPacket
{
        [global::System.Serializable]
        public class CG_ASK_BLACKMARKETITEMINFO
        {
            /// <summary>
            /// Only the askpage setter sets this flag, and nothing in the class clears it.
            /// </summary>
            private bool m_isHave_askpage;
            private int m_askpage;
            public CG_ASK_BLACKMARKETITEMINFO()
            {
            }
            public static CG_ASK_BLACKMARKETITEMINFO Deserialize(global::System.IO.Stream stream)
            {
                CG_ASK_BLACKMARKETITEMINFO instance = new CG_ASK_BLACKMARKETITEMINFO();
                CG_ASK_BLACKMARKETITEMINFO.Deserialize(stream, instance);
                return instance;
            }
            public static CG_ASK_BLACKMARKETITEMINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                CG_ASK_BLACKMARKETITEMINFO instance = new CG_ASK_BLACKMARKETITEMINFO();
                CG_ASK_BLACKMARKETITEMINFO.DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            public static CG_ASK_BLACKMARKETITEMINFO DeserializeLength(global::System.IO.Stream stream, int length)
            {
                CG_ASK_BLACKMARKETITEMINFO instance = new CG_ASK_BLACKMARKETITEMINFO();
                CG_ASK_BLACKMARKETITEMINFO.DeserializeLength(stream, length, instance);
                return instance;
            }
            public static CG_ASK_BLACKMARKETITEMINFO Deserialize(byte[] buffer)
            {
                CG_ASK_BLACKMARKETITEMINFO instance = new CG_ASK_BLACKMARKETITEMINFO();
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    CG_ASK_BLACKMARKETITEMINFO.Deserialize(ms, instance);
                }
                return instance;
            }
            /// <summary>
            /// Merges into an existing instance. If the buffer lacks field 1, askpage keeps its
            /// earlier value. If field 1 appears more than once, the last value read wins.
            /// </summary>
            public static CG_ASK_BLACKMARKETITEMINFO Deserialize(byte[] buffer, CG_ASK_BLACKMARKETITEMINFO instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                {
                    CG_ASK_BLACKMARKETITEMINFO.Deserialize(ms, instance);
                }
                return instance;
            }
        
            
            /// <summary>
            /// Reads tags until ReadByte returns -1, so the message must fill the rest of the
            /// stream. An empty stream returns the instance unchanged.
            /// </summary>
            public static CG_ASK_BLACKMARKETITEMINFO Deserialize(global::System.IO.Stream stream, CG_ASK_BLACKMARKETITEMINFO instance)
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
                        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is read as 64
                        // bits and cast to int. Serialize writes -1 as the sign-extended
                        // 0xFFFFFFFFFFFFFFFF in ten varint bytes, and the cast here brings it back
                        // as -1.
                        case 8:
                        {
                            instance.askpage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
                    // Any other byte starts a key that may span more bytes, and ReadKey finishes
                    // decoding it. Field number 0 is invalid in protocol buffers, so it throws.
                    // Other unknown fields are skipped by their wire type, so later fields still
                    // parse.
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
                }
                return instance;
            }
            
            public static CG_ASK_BLACKMARKETITEMINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BLACKMARKETITEMINFO instance)
            {
                // The varint prefix gives the message length, and adding the position just after
                // it gives the absolute end offset. For example, prefix 2 leaving Position at 5
                // gives an end of 7; the bytes 8 3 then set askpage to 3 and stop exactly at 7.
                // The stream must support Position.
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
                        // Passing the end offset means a field crossed the declared boundary, so
                        // this throws rather than reading into whatever follows.
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        case 8:
                        {
                            instance.askpage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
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
                }
                return instance;
            }
            
            public static CG_ASK_BLACKMARKETITEMINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BLACKMARKETITEMINFO instance)
            {
                // No prefix is read here; the caller supplies the byte count. A length of 0
                // returns the instance at once.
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
                        case 8:
                        {
                            instance.askpage = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    }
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
                }
                return instance;
            }
            
            /// <summary>
            /// Writes field 1 whether or not has_askpage is set, so a fresh instance serializes to
            /// the two bytes 8 0.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, CG_ASK_BLACKMARKETITEMINFO instance)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.askpage);
            }
        
            
            public static byte[] SerializeToBytes(CG_ASK_BLACKMARKETITEMINFO instance)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    CG_ASK_BLACKMARKETITEMINFO.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// The instance is serialized to an array first because the length prefix must come
            /// before the content, and the size is unknown until then.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BLACKMARKETITEMINFO instance)
            {
                byte[] buffer = CG_ASK_BLACKMARKETITEMINFO.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        
            public bool has_askpage
            {
                get
                {
                    return this.m_isHave_askpage;
                }
            }
            /// <summary>
            /// The deserializers assign through this setter, so reading field 1 sets has_askpage.
            /// The stored value alone cannot tell an explicit 0 from an unset field.
            /// </summary>
            public int askpage
            {
                get
                {
                    return this.m_askpage;
                }
                set
                {
                    this.m_askpage = value;
                    this.m_isHave_askpage = true;
                }
            }
        }
}
