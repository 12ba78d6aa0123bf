/*
 * Protocol Buffers codec with the same field layout as CG_FELLOW_LEARN_SKILL. Field 1 is an int
 * skillid, and fields 2 and 3 are the ulong itemguid and fellowguid, each a varint. Reading goes
 * through one switch shared by three loops that end at the end of the stream, at a prefixed
 * length, or at a caller-given length. Each decoded value passes through its property setter,
 * which marks the field present. Writing emits fields 1, 2 and 3 in order, while the readers
 * accept them in any order.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_FELLOW_LEVELUP_SKILL 
    {
        /// <summary>
        /// The has flags start false and are raised only by the property setters, so they record
        /// assignment, not a nonzero value.
        /// </summary>
        private bool m_isHave_skillid = false;
        private int m_skillid;
        private bool m_isHave_itemguid = false;
        private ulong m_itemguid;
        private bool m_isHave_fellowguid = false;
        private ulong m_fellowguid;

        public CG_FELLOW_LEVELUP_SKILL()
        {
        }


        public static CG_FELLOW_LEVELUP_SKILL Deserialize(System.IO.Stream stream)
        {
            CG_FELLOW_LEVELUP_SKILL instance = new CG_FELLOW_LEVELUP_SKILL();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_FELLOW_LEVELUP_SKILL instance = new CG_FELLOW_LEVELUP_SKILL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_FELLOW_LEVELUP_SKILL instance = new CG_FELLOW_LEVELUP_SKILL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL Deserialize(byte[] buffer)
        {
            CG_FELLOW_LEVELUP_SKILL instance = new CG_FELLOW_LEVELUP_SKILL();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding into a caller's instance keeps any values already set for fields the buffer
        /// lacks.
        /// </summary>
        public static CG_FELLOW_LEVELUP_SKILL Deserialize(byte[] buffer, CG_FELLOW_LEVELUP_SKILL instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL Deserialize(System.IO.Stream stream, CG_FELLOW_LEVELUP_SKILL instance)
        {
            // The loop ends only when ReadByte reports end of stream, so the stream should hold
            // nothing after this message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 8 is (1 << 3) | 0: field 1 with varint wire type. Likewise, 16 and 24 are
                    // fields 2 and 3.
                    case 8:
                        // Only the low 32 bits survive the cast. Example: a varint of 4294967301
                        // (2^32 + 5) yields skillid 5.
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte is completed into a full key by ReadKey; the value
                        // is then skipped according to its wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field 0 is never valid, so a zero key aborts decoding with a plain
                            // Exception.
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL DeserializeLengthDelimited(System.IO.Stream stream, CG_FELLOW_LEVELUP_SKILL instance)
        {
            // ReadUInt32 caps the prefix at 4294967295, which fits in a long, so adding Position
            // cannot overflow for ordinary stream positions.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit is success; stopping past it means the last
                    // value crossed the body boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Data ending before the limit means the prefix claimed more bytes than the stream
                // holds.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FELLOW_LEVELUP_SKILL DeserializeLength(System.IO.Stream stream, int length, CG_FELLOW_LEVELUP_SKILL instance)
        {
            // A negative length gives a limit below Position, so the first check throws
            // InvalidOperationException before anything is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_FELLOW_LEVELUP_SKILL instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillid);

            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.itemguid);

            stream.WriteByte(24);
            // Values below 128 take one byte, 128 takes two (80 01), and the largest ulong takes
            // ten.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.fellowguid);
        }
        

        public static byte[] SerializeToBytes(CG_FELLOW_LEVELUP_SKILL instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The varint prefix size depends on the body length, so the body is serialized into a
        /// buffer before anything reaches the output stream.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FELLOW_LEVELUP_SKILL instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether skillid has been assigned, since 0 may be a real value.
        /// </summary>
        public bool has_skillid
        {
            get{ return m_isHave_skillid;}
        }

        public int skillid
        {
            get{ return m_skillid;}
            set
            {
                m_skillid = value;
                m_isHave_skillid = true;
            }
        }

        public bool has_itemguid
        {
            get{ return m_isHave_itemguid;}
        }

        public ulong itemguid
        {
            get{ return m_itemguid;}
            set
            {
                m_itemguid = value;
                m_isHave_itemguid = true;
            }
        }

        public bool has_fellowguid
        {
            get{ return m_isHave_fellowguid;}
        }

        public ulong fellowguid
        {
            get{ return m_fellowguid;}
            set
            {
                m_fellowguid = value;
                m_isHave_fellowguid = true;
            }
        }
    }
}
