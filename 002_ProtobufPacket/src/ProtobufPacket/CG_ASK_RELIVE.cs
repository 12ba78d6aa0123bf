/*
 * Holds a two-field message and converts it to and from the protocol-buffers wire format. Field 1
 * (type) is an int and field 2 (IsreliveByImpact) is a bool, and both are encoded as varints. Each
 * setter also raises a matching presence flag, so after any Deserialize call the has_ properties
 * report which keys were present in the input. The convenience overloads create or wrap an
 * instance and pass it to one of three stream readers: read to the end, read a varint length
 * prefix first, or read a byte count given by the caller. Serialize is the inverse, and
 * SerializeLengthDelimited writes the byte count before the body so that
 * DeserializeLengthDelimited can read it back.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_RELIVE
    {
        /// <summary>
        /// Presence flag for type. Only the type setter sets it and nothing clears it. Once
        /// assigned it stays true, even when a later deserialize into the same instance finds no
        /// field 1.
        /// </summary>
        private bool m_isHave_type;
        private int m_type = default(int);
        public bool has_type
        {
            get{ return m_isHave_type; }
        }
        
        public int type
        {
            get{ return this.m_type; }
            set
            {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        
        /// <summary>
        /// Presence flag for IsreliveByImpact, following the same rule. Serialize checks this flag
        /// rather than the value, so an assigned false still goes on the wire.
        /// </summary>
        private bool m_isHave_IsreliveByImpact;
        private bool m_IsreliveByImpact = default(bool);
        public bool has_IsreliveByImpact
        {
            get{ return m_isHave_IsreliveByImpact; }
        }
        
        public bool IsreliveByImpact
        {
            get{ return this.m_IsreliveByImpact; }
            set
            {
                this.m_IsreliveByImpact = value;
                this.m_isHave_IsreliveByImpact = true;
            }
        }

        public CG_ASK_RELIVE()
        {
            
        }
        
        public static CG_ASK_RELIVE Deserialize(global::System.IO.Stream stream)
        {
            CG_ASK_RELIVE instance = new CG_ASK_RELIVE();
            CG_ASK_RELIVE.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ASK_RELIVE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASK_RELIVE instance = new CG_ASK_RELIVE();
            CG_ASK_RELIVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_ASK_RELIVE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASK_RELIVE instance = new CG_ASK_RELIVE();
            CG_ASK_RELIVE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ASK_RELIVE Deserialize(byte[] buffer)
        {
            CG_ASK_RELIVE instance = new CG_ASK_RELIVE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_ASK_RELIVE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance instead of a new one. Keys present in buffer overwrite
        /// values, and fields absent from buffer keep whatever the instance already held.
        /// </summary>
        public static CG_ASK_RELIVE Deserialize(byte[] buffer, CG_ASK_RELIVE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_ASK_RELIVE.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so it consumes everything left in the stream.
        /// The stream must therefore hold exactly one message. Tag 8 is field 1 and tag 16 is field
        /// 2, both varint ((field &lt;&lt; 3) | wire type). Any other byte is decoded by ReadKey
        /// and skipped by SkipKey, so unknown fields are passed over. A key that decodes to field 0
        /// is rejected.
        /// </summary>
        public static CG_ASK_RELIVE Deserialize(global::System.IO.Stream stream, CG_ASK_RELIVE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The varint is read as 64 bits and truncated to its low 32. A negative
                        // type, which Serialize writes as a sign-extended 10-byte varint,
                        // therefore reads back unchanged: for example, -1 stays -1.
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsreliveByImpact = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count and turns it into an absolute end position. For example, a
        /// prefix of 3 read at offset 0 leaves Position at 1, so the body ends at Position 4. The
        /// stream must support Position.
        /// </summary>
        public static CG_ASK_RELIVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_RELIVE instance)
        {
            long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                // Reaching the end of the stream before the end position means the prefix promised
                // more bytes than exist. The method throws here instead of returning a partial
                // message.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsreliveByImpact = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            // The loop stops once Position reaches or passes the end. Passing it means the last
            // field ran over the declared length.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Works like the length-prefixed reader, but the byte count comes from the caller and is
        /// counted from the current Position. A length of 0 returns the instance untouched.
        /// </summary>
        public static CG_ASK_RELIVE DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_RELIVE instance)
        {
            long limit = stream.Position + (long) length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsreliveByImpact = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes tag 8 and type unconditionally, so field 1 appears in every encoding, as 0 when
        /// has_type is false. Field 2 is written only when its flag is set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ASK_RELIVE instance)
        {
            stream.WriteByte((byte) 8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);

            if (instance.has_IsreliveByImpact)
            {
                stream.WriteByte((byte) 16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsreliveByImpact);
            }
        }
        
        /// <summary>
        /// Collects the encoding in a MemoryStream. An instance holding only defaults still
        /// produces two bytes, 08 00, because field 1 is always written.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ASK_RELIVE instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                CG_ASK_RELIVE.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes into a buffer first, because the varint length has to come before the body
        /// and is known only after encoding.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_RELIVE instance)
        {
            byte[] buffer = CG_ASK_RELIVE.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
