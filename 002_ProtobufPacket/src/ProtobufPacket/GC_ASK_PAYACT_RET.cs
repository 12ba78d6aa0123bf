/*
 * Encodes and decodes a reply carrying the same three integer prize fields as CG_ASK_PAYACT, plus
 * a fourth integer, result, as field 4. All four fields are varints with the single-byte keys 8,
 * 16, 24 and 32. The decoding overloads create or reuse an instance, loop over keys and assign
 * through the setters, which raise each has_ flag. Unknown fields are skipped and field 0 is
 * rejected. Serialize writes all four fields every time, and the byte-array and length-delimited
 * writers wrap it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class GC_ASK_PAYACT_RET
    {
        /// <summary>
        /// A distinct nested enum with the same members and values as CG_ASK_PAYACT.PrizeType. The
        /// two enum types do not convert to each other implicitly, and prizeType here is stored as
        /// a plain int.
        /// </summary>
        public enum PrizeType
        {
            PRIZE_MONTHACCRUAL = 1,
            PRIZE_FOREVERACCRUAL = 2,
            PRIZE_GROWUP = 3,
            PRIZE_SAMSARA_GROWUP = 4
        }

        /// <summary>
        /// The has_ flags start false, only the setters raise them, and nothing clears them.
        /// Reusing an instance for a second decode therefore keeps the earlier values and flags for
        /// any fields the new data omits.
        /// </summary>
        private bool m_isHave_prizeType;
        private int m_prizeType = 0;
        private bool m_isHave_prizeParam1;
        private int m_prizeParam1;
        private bool m_isHave_prizeParam2;
        private int m_prizeParam2;
        /// <summary>
        /// result defaults to 0, and Serialize sends 0 when result was never set. After decoding,
        /// has_result is true either way, so the receiver cannot tell an unset result from an
        /// explicit 0.
        /// </summary>
        private bool m_isHave_result;
        private int m_result = 0;

        public GC_ASK_PAYACT_RET()
        {
        }

        public static GC_ASK_PAYACT_RET Deserialize(Stream stream)
        {
            GC_ASK_PAYACT_RET instance = new GC_ASK_PAYACT_RET();
            GC_ASK_PAYACT_RET.Deserialize(stream, instance);
            return instance;
        }

        public static GC_ASK_PAYACT_RET DeserializeLengthDelimited(Stream stream)
        {
            var instance = new GC_ASK_PAYACT_RET();
            GC_ASK_PAYACT_RET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_ASK_PAYACT_RET DeserializeLength(Stream stream, int length)
        {
            var instance = new GC_ASK_PAYACT_RET();
            GC_ASK_PAYACT_RET.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_ASK_PAYACT_RET Deserialize(byte[] buffer)
        {
            GC_ASK_PAYACT_RET instance = new GC_ASK_PAYACT_RET();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_ASK_PAYACT_RET.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance and returns that same object.
        /// </summary>
        public static GC_ASK_PAYACT_RET Deserialize(byte[] buffer, GC_ASK_PAYACT_RET instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return GC_ASK_PAYACT_RET.Deserialize(ms, instance);
        }

        /// <summary>
        /// Unbounded read: a -1 from ReadByte between fields ends the message normally.
        /// </summary>
        public static GC_ASK_PAYACT_RET Deserialize(Stream stream, GC_ASK_PAYACT_RET instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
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
                    // Key 32 is field 4 with varint wire type, ((4 << 3) | 0). As with the other
                    // fields, the 64-bit varint is cast to int and keeps only its low 32 bits, so
                    // a value written from a negative int round-trips.
                    case 32:
                        instance.result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Bytes other than the four known keys are decoded as a full key. Field 0
                    // throws. Every other field is skipped, including a known field number that
                    // arrives with a different wire type.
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

        public static GC_ASK_PAYACT_RET DeserializeLengthDelimited(Stream stream, GC_ASK_PAYACT_RET instance)
        {
            // Turns the varint byte count into an absolute end offset. For example, a prefix of 8
            // read at offset 10 leaves Position at 11 and sets the end at 19.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Data that ends before the declared end is a truncated message and throws.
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
                    case 32:
                        instance.result = (int)ProtocolParser.ReadUInt64(stream);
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
            // A Position past the end means the last value crossed the declared boundary, so the
            // message is rejected.
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_ASK_PAYACT_RET DeserializeLength(Stream stream, int length, GC_ASK_PAYACT_RET instance)
        {
            // Caller-supplied length variant. As in the prefixed form, the stream must support
            // Position.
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
                    case 32:
                        instance.result = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Writes fields 1 to 4 in order with no has_ check. For example, prizeType 1, both params
        /// 0 and result 0 give the eight bytes 08 01 10 00 18 00 20 00. A result of -1 instead
        /// takes ten varint bytes after key 32.
        /// </summary>
        public static void Serialize(Stream stream, GC_ASK_PAYACT_RET instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeType);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeParam1);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prizeParam2);
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
        }

        public static byte[] SerializeToBytes(GC_ASK_PAYACT_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_ASK_PAYACT_RET.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the body so its length can be written first. For example, the eight-byte body
        /// above goes out as 08 followed by those eight bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_ASK_PAYACT_RET instance)
        {
            byte[] bytes = GC_ASK_PAYACT_RET.SerializeToBytes(instance);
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

        public bool has_result
        {
            get
            {
                return m_isHave_result;
            }
        }

        /// <summary>
        /// Assigning result, even to 0, marks it present. Decoding assigns through this setter, so
        /// every decoded field sets its flag.
        /// </summary>
        public int result
        {
            get
            {
                return m_result;
            }
            set
            {
                m_result = value;
                m_isHave_result = true;
            }
        }
    }
}
