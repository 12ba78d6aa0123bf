/*
 * Carries four optional integers, CurNeedBindMoney, CurProcess, TotalProcess and RemainingDays, as
 * protobuf fields 1 to 4, all varints. The static factories create an instance and pass it to one
 * of three fill loops. One loop reads to end of stream, one stops at a varint length prefix, and
 * one stops at a length the caller gives. Each loop dispatches on the tag byte and skips unknown
 * keys. Serialize writes all four fields in field order whatever their has_ flags say, and
 * SerializeLengthDelimited prefixes that output with its byte count.
 */
using System.IO;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_REQ_CHESSBOARD_INFO
    {

        public GC_REQ_CHESSBOARD_INFO()
        {

        }

        /// <summary>
        /// Each value is paired with a flag that only its property setter sets to true and nothing
        /// resets, so a flag shows whether the value was ever assigned.
        /// </summary>
        private bool m_isHave_CurNeedBindMoney;
        private int m_CurNeedBindMoney;
        private bool m_isHave_CurProcess;
        private int m_CurProcess;
        private bool m_isHave_TotalProcess;
        private int m_TotalProcess;
        private bool m_isHave_RemainingDays;
        private int m_RemainingDays;

        public static GC_REQ_CHESSBOARD_INFO Deserialize(Stream stream)
        {
            GC_REQ_CHESSBOARD_INFO instance = new GC_REQ_CHESSBOARD_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_REQ_CHESSBOARD_INFO DeserializeLengthDelimited(Stream stream)
        {
            GC_REQ_CHESSBOARD_INFO instance = new GC_REQ_CHESSBOARD_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_REQ_CHESSBOARD_INFO DeserializeLength(Stream stream, int length)
        {
            GC_REQ_CHESSBOARD_INFO instance = new GC_REQ_CHESSBOARD_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_REQ_CHESSBOARD_INFO Deserialize(byte[] buffer)
        {
            GC_REQ_CHESSBOARD_INFO instance = new GC_REQ_CHESSBOARD_INFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so fields missing from the buffer keep their earlier values
        /// and flags.
        /// </summary>
        public static GC_REQ_CHESSBOARD_INFO Deserialize(byte[] buffer, GC_REQ_CHESSBOARD_INFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the message must fill the rest of the stream; empty
        /// input returns the instance unchanged.
        /// </summary>
        public static GC_REQ_CHESSBOARD_INFO Deserialize(Stream stream, GC_REQ_CHESSBOARD_INFO instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    // Tag 8 is field 1 with wire type 0 (1 << 3 | 0); a repeated tag overwrites
                    // the earlier value.
                    case 8:
                        // The ulong is cast to int unchecked, so only the low 32 bits are kept,
                        // which returns a negative value sent as a ten-byte varint to its original
                        // sign.
                        instance.CurNeedBindMoney = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    // Tag 16 is field 2, varint (2 << 3 | 0).
                    case 16:
                        instance.CurProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    // Tag 24 is field 3, varint (3 << 3 | 0).
                    case 24:
                        instance.TotalProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    // Tag 32 is field 4, varint (4 << 3 | 0).
                    case 32:
                        instance.RemainingDays = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        // Other tags, such as 40 for an unknown field 5, are decoded as full keys,
                        // starting from the byte already read.
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field 0 is never valid in the wire format, so the stream is treated as
                        // corrupt.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey moves past the unknown field according to its wire type, so
                        // extra fields do not stop parsing.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static GC_REQ_CHESSBOARD_INFO DeserializeLengthDelimited(Stream stream, GC_REQ_CHESSBOARD_INFO instance)
        {
            // The prefix becomes an absolute end position; for example, a prefix of 6 read at
            // position 10 leaves Position at 11, so limit is 17.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit ends the message; going past it means a field
                    // overran the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int num = stream.ReadByte();
                if (num == -1)
                {
                    // The stream ended before the declared length, so the message is incomplete.
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 8:
                        instance.CurNeedBindMoney = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 16:
                        instance.CurProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 24:
                        instance.TotalProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 32:
                        instance.RemainingDays = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static GC_REQ_CHESSBOARD_INFO DeserializeLength(Stream stream, int length, GC_REQ_CHESSBOARD_INFO instance)
        {
            // The caller gives the length, so no prefix is read; Position must be supported by the
            // stream.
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

                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 8:
                        instance.CurNeedBindMoney = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 16:
                        instance.CurProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 24:
                        instance.TotalProcess = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 32:
                        instance.RemainingDays = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static void Serialize(Stream stream, GC_REQ_CHESSBOARD_INFO instance)
        {
            // All four fields are written on every call, even unset ones, which go out as 0; for
            // example, CurNeedBindMoney = 300 writes the bytes 8, 0xAC, 0x02.
            stream.WriteByte(8);
            // A negative int cast to ulong takes ten varint bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurNeedBindMoney);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurProcess);

            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalProcess);

            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainingDays);

        }

        public static byte[] SerializeToBytes(GC_REQ_CHESSBOARD_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_REQ_CHESSBOARD_INFO instance)
        {
            // The body is built in a temporary array first, because its length has to be written
            // before it.
            byte[] buffer = SerializeToBytes(instance);
            uint num = (uint)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool  has_CurNeedBindMoney
        {
            get
            {
                return this.m_isHave_CurNeedBindMoney;
            }
        }

        public int  CurNeedBindMoney
        {
            get
            {
                return this.m_CurNeedBindMoney;
            }

            set
            {
                // Assigning through this setter, including during parsing, marks the field as
                // present.
                this.m_CurNeedBindMoney = value;
                this.m_isHave_CurNeedBindMoney = true;
            }
        }

        public bool  has_CurProcess
        {
            get
            {
                return this.m_isHave_CurProcess;
            }
        }

        public int  CurProcess
        {
            get
            {
                return this.m_CurProcess;
            }

            set
            {
                this.m_CurProcess = value;
                this.m_isHave_CurProcess = true;
            }
        }

        public bool  has_TotalProcess
        {
            get
            {
                return this.m_isHave_TotalProcess;
            }
        }

        public int  TotalProcess
        {
            get
            {
                return this.m_TotalProcess;
            }

            set
            {
                this.m_TotalProcess = value;
                this.m_isHave_TotalProcess = true;
            }
        }

        public bool  has_RemainingDays
        {
            get
            {
                return this.m_isHave_RemainingDays;
            }
        }

        public int  RemainingDays
        {
            get
            {
                return this.m_RemainingDays;
            }

            set
            {
                this.m_RemainingDays = value;
                this.m_isHave_RemainingDays = true;
            }
        }

    }


}
