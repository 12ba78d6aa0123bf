/*
 * Encodes and decodes a three-integer message in the protocol buffers wire format, using the
 * ProtocolParser helpers. The fields are numbered 1, 2 and 3 and use varint wire type, so each key
 * is the single byte 8, 16 or 24. The overloads that return a new instance create an object and
 * pass it to the overloads that take an existing instance. Those loop over keys and assign through
 * the property setters, which raise the matching has_ flag. Serialize writes all three fields on
 * every call, and the byte-array and length-delimited writers build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_ASK_PAYACT
    {
        /// <summary>
        /// Named codes for prize kinds. The prizeType property holds a plain int, and no code here
        /// converts it to or checks it against these members.
        /// </summary>
        public enum PrizeType
        {
            PRIZE_MONTHACCRUAL = 1,
            PRIZE_FOREVERACCRUAL = 2,
            PRIZE_GROWUP = 3,
            PRIZE_SAMSARA_GROWUP = 4
        }

        /// <summary>
        /// Each m_isHave_ flag starts false and is set only by its property setter. It records that
        /// a value was assigned or decoded, not that the value is non-zero.
        /// </summary>
        private bool m_isHave_prizeType;
        private int m_prizeType = 0;
        private bool m_isHave_prizeParam1;
        private int m_prizeParam1;
        private bool m_isHave_prizeParam2;
        private int m_prizeParam2;

        public CG_ASK_PAYACT()
        {
        }

        /// <summary>
        /// Reads fields until the stream ends. The stream must therefore hold exactly one message,
        /// with no length prefix and nothing after it.
        /// </summary>
        public static CG_ASK_PAYACT Deserialize(Stream stream)
        {
            CG_ASK_PAYACT instance = new CG_ASK_PAYACT();
            CG_ASK_PAYACT.Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_PAYACT DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_ASK_PAYACT();
            CG_ASK_PAYACT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASK_PAYACT DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_ASK_PAYACT();
            CG_ASK_PAYACT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_PAYACT Deserialize(byte[] buffer)
        {
            CG_ASK_PAYACT instance = new CG_ASK_PAYACT();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_ASK_PAYACT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields present in the buffer overwrite the current
        /// values, and absent fields keep their values and has_ flags.
        /// </summary>
        public static CG_ASK_PAYACT Deserialize(byte[] buffer, CG_ASK_PAYACT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CG_ASK_PAYACT.Deserialize(ms, instance);
        }

        public static CG_ASK_PAYACT Deserialize(Stream stream, CG_ASK_PAYACT instance)
        {
            // Reads one key at a time. When ReadByte returns -1 at a key boundary, that is the
            // normal end of the message.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 8 is field 1 with varint wire type, ((1 << 3) | 0). The varint is read
                    // as 64 bits and cast to int, which keeps the low 32 bits, so a negative value
                    // written as a ten-byte varint comes back unchanged.
                    case 8:
                        instance.prizeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.prizeParam1 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.prizeParam2 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte starts a key that may span several varint bytes, so ReadKey
                    // continues from the byte already read. Field 0 is never valid and throws.
                    // Other fields are skipped by their wire type, so messages carrying extra
                    // fields still decode.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ASK_PAYACT DeserializeLengthDelimited(Stream stream, CG_ASK_PAYACT instance)
        {
            // The prefix is a byte count, and adding the position after it gives the absolute end
            // offset. For example, a prefix of 6 read at offset 0 leaves Position at 1 and sets
            // the end at 7. The stream must report Position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Running out of data inside the declared length throws here, whereas the
                // unbounded Deserialize treats it as the end of the message.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.prizeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.prizeParam1 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.prizeParam2 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // A value or skipped field that straddles the end offset leaves Position beyond it, so
            // the overshoot is rejected instead of being returned as a partial parse.
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static CG_ASK_PAYACT DeserializeLength(Stream stream, int length, CG_ASK_PAYACT instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, except that the byte count comes
            // from the caller instead of from a prefix.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.prizeType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.prizeParam1 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.prizeParam2 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Writes all three fields in field order whether or not their has_ flags are set, so unset
        /// fields go out as 0. For example, prizeType 2, prizeParam1 0 and prizeParam2 300 give 08
        /// 02 10 00 18 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASK_PAYACT instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeType);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeParam1);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeParam2);
        }

        public static byte[] SerializeToBytes(CG_ASK_PAYACT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_ASK_PAYACT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary buffer first, because the length prefix must precede the
        /// body and the body's size is not known until it is encoded.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_PAYACT instance)
        {
            byte[] bytes = CG_ASK_PAYACT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_prizeType
        {
            get
            {
                return m_isHave_prizeType;
            }
        }

        /// <summary>
        /// Setting any value, including 0, marks the field present.
        /// </summary>
        public int prizeType
        {
            get
            {
                return m_prizeType;
            }
            set
            {
                m_prizeType = value;
                m_isHave_prizeType = true;
            }
        }

        public bool has_prizeParam1
        {
            get
            {
                return m_isHave_prizeParam1;
            }
        }

        public int prizeParam1
        {
            get
            {
                return m_prizeParam1;
            }
            set
            {
                m_prizeParam1 = value;
                m_isHave_prizeParam1 = true;
            }
        }

        public bool has_prizeParam2
        {
            get
            {
                return m_isHave_prizeParam2;
            }
        }

        public int prizeParam2
        {
            get
            {
                return m_prizeParam2;
            }
            set
            {
                m_prizeParam2 = value;
                m_isHave_prizeParam2 = true;
            }
        }
    }
}
