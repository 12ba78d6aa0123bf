/*
 * Converts a six-field flower-sending message between in-memory properties and the protocol
 * buffers wire format, using the SilentOrbit ProtocolParser helpers. Every deserializer matches
 * the single-byte varint keys 8 to 48, which are fields 1 to 6, and hands any other key to
 * ProtocolParser to skip. The three stream readers differ only in where they stop: at end of
 * stream, at a varint length prefix, or after a byte count the caller gives. Serialize writes all
 * six fields unconditionally, and SerializeLengthDelimited puts the output's length in front so
 * DeserializeLengthDelimited can read it back. Each property setter also raises a matching has_
 * flag that nothing clears.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_SEND_FLOWER
    {
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag that becomes true the first time its
        /// property is set, whether by caller code or by a deserializer. The flag only reports
        /// presence and is never read by Serialize.
        /// </summary>
        private bool m_isHave_targetguid;
        private ulong m_targetguid;
        private bool m_isHave_flowerdataid;
        private int m_flowerdataid;
        private bool m_isHave_flowerSendCount;
        private int m_flowerSendCount;
        private bool m_isHave_flowerHaveCount;
        private int m_flowerHaveCount;
        private bool m_isHave_isNeedToCostYuanbao;
        private int m_isNeedToCostYuanbao;
        private bool m_isHave_flowertype;
        private int m_flowertype;

        #region Static Serialization Functions
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it.
        /// </summary>
        public static CG_SEND_FLOWER Deserialize(Stream stream)
        {
            CG_SEND_FLOWER instance = new CG_SEND_FLOWER();

            Deserialize(stream, instance);

            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static CG_SEND_FLOWER DeserializeLengthDelimited(Stream stream)
        {
            CG_SEND_FLOWER instance = new CG_SEND_FLOWER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position and reads no length prefix.
        /// </summary>
        public static CG_SEND_FLOWER DeserializeLength(Stream stream, int length)
        {
            CG_SEND_FLOWER instance = new CG_SEND_FLOWER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SEND_FLOWER Deserialize(byte[] buffer)
        {
            CG_SEND_FLOWER instance = new CG_SEND_FLOWER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so fields absent from buffer keep whatever values and has_
        /// flags the instance already had.
        /// </summary>
        public static CG_SEND_FLOWER Deserialize(byte[] buffer, CG_SEND_FLOWER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reading stops only when ReadByte returns -1. A clean end is not an error here, unlike in
        /// the bounded variants, so an empty stream yields an instance with no fields set.
        /// </summary>
        public static CG_SEND_FLOWER Deserialize(Stream stream, CG_SEND_FLOWER instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // A key byte is the field number shifted left by three plus the wire type, so 8 is
                // field 1 as a varint and 16 is field 2, up to 48 for field 6. A known field
                // arriving with another wire type, or any field above 15 whose key needs two
                // bytes, misses these cases and is skipped below.
                switch (keyByte)
                {
                    case 8:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Signed values travel as 64-bit varints, and casting back to int keeps
                        // the low 32 bits. So -5, written as 0xFFFFFFFFFFFFFFFB, returns as -5,
                        // while a varint of 4294967297 arrives as 1.
                        instance.flowerdataid = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.flowerSendCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.flowerHaveCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.isNeedToCostYuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.flowertype = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // ReadKey decodes the rest of a multi-byte key from the stream, starting with this
                // first byte. Field number 0 is never valid in protocol buffers, so it is treated
                // as corruption rather than skipped.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // SkipKey consumes the unknown field's value according to its wire type, so the
                // next loop pass starts on a key.
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static CG_SEND_FLOWER DeserializeLengthDelimited(Stream stream, CG_SEND_FLOWER instance)
        {
            // The length prefix is turned into an absolute end position, which needs a stream
            // whose Position can be read.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length means the message was truncated,
                // so this throws instead of returning a partial instance.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.flowerdataid = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.flowerSendCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.flowerHaveCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.isNeedToCostYuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.flowertype = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // The loop exits once Position reaches or passes the end, so this only fires when the
            // last field's value ran past the declared boundary. For example, a 10-byte message
            // whose final varint ends at byte 11 triggers it.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Runs the same loop as DeserializeLengthDelimited, but the caller supplies the byte
        /// count, for instance when the length has already been read from a packet header.
        /// </summary>
        public static CG_SEND_FLOWER DeserializeLength(Stream stream, int length, CG_SEND_FLOWER instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.flowerdataid = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.flowerSendCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.flowerHaveCount = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.isNeedToCostYuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.flowertype = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes all six fields in field-number order regardless of the has_ flags. An unset field
        /// goes out as 0, and reading those bytes back marks every has_ flag true.
        /// </summary>
        public static void Serialize(Stream stream, CG_SEND_FLOWER instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.targetguid);
            stream.WriteByte(16);
            // The cast sign-extends negative ints, so -1 is written as ten varint bytes rather
            // than five.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.flowerdataid);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.flowerSendCount);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.flowerHaveCount);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.isNeedToCostYuanbao);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.flowertype);
        }

        public static byte[] SerializeToBytes(CG_SEND_FLOWER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first, because the varint length must be written before
        /// the body and is not known until the body exists.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_SEND_FLOWER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public bool has_targetguid
        {
            get{ return m_isHave_targetguid; }
        }

        /// <summary>
        /// Reading an unset property returns 0, so check has_targetguid to tell an explicit 0 from
        /// an absent value.
        /// </summary>
        public ulong targetguid
        {
            get { return m_targetguid; }
            set
            {
                m_targetguid = value;
                m_isHave_targetguid = true;
            }
        }

        public bool has_flowerdataid
        {
            get{ return m_isHave_flowerdataid; }
        }

        public int flowerdataid
        {
            get { return m_flowerdataid; }
            set
            {
                m_flowerdataid = value;
                m_isHave_flowerdataid = true;
            }
        }

        public bool has_flowerSendCount
        {
            get{ return m_isHave_flowerSendCount; }
        }

        public int flowerSendCount
        {
            get { return m_flowerSendCount; }
            set
            {
                m_flowerSendCount = value;
                m_isHave_flowerSendCount = true;
            }
        }

        public bool has_flowerHaveCount
        {
            get{ return m_isHave_flowerHaveCount; }
        }

        public int flowerHaveCount
        {
            get { return m_flowerHaveCount; }
            set
            {
                m_flowerHaveCount = value;
                m_isHave_flowerHaveCount = true;
            }
        }

        public bool has_isNeedToCostYuanbao
        {
            get{ return m_isHave_isNeedToCostYuanbao; }
        }

        public int isNeedToCostYuanbao
        {
            get { return m_isNeedToCostYuanbao; }
            set
            {
                m_isNeedToCostYuanbao = value;
                m_isHave_isNeedToCostYuanbao = true;
            }
        }

        public bool has_flowertype
        {
            get{ return m_isHave_flowertype; }
        }

        public int flowertype
        {
            get { return m_flowertype; }
            set
            {
                m_flowertype = value;
                m_isHave_flowertype = true;
            }
        }
    }
}
