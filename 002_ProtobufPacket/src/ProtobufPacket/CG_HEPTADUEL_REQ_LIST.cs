/*
 * Encodes and decodes a two-field protocol buffer message holding the integers type and page,
 * using the SilentOrbit ProtocolParser helpers. Every decode entry point creates or takes an
 * instance and ends in one of two loops. Deserialize(Stream, instance) reads to the end of the
 * stream, while ReadUntil stops at a byte limit taken from a length prefix or a given length. Both
 * loops hand each key byte to ReadField and pass unmatched keys to SkipUnknown. Serialize writes
 * keys and varints directly, and the byte-array and length-delimited writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_HEPTADUEL_REQ_LIST
    {
        /// <summary>
        /// Each value has a presence flag that only its property setter turns on; nothing in this
        /// class clears it.
        /// </summary>
        private bool m_isHave_type;
        private int m_type;
        private bool m_isHave_page;
        private int m_page;

        public CG_HEPTADUEL_REQ_LIST()
        {
        }

        public static CG_HEPTADUEL_REQ_LIST Deserialize(Stream stream)
        {
            var instance = new CG_HEPTADUEL_REQ_LIST();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_HEPTADUEL_REQ_LIST DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_HEPTADUEL_REQ_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_HEPTADUEL_REQ_LIST DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_HEPTADUEL_REQ_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_HEPTADUEL_REQ_LIST Deserialize(byte[] buffer)
        {
            var instance = new CG_HEPTADUEL_REQ_LIST();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_HEPTADUEL_REQ_LIST Deserialize(byte[] buffer, CG_HEPTADUEL_REQ_LIST instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the whole rest of the stream is treated as this
        /// message. Fields absent from the bytes keep whatever the passed instance already held,
        /// and a repeated field keeps its last value.
        /// </summary>
        public static CG_HEPTADUEL_REQ_LIST Deserialize(Stream stream, CG_HEPTADUEL_REQ_LIST instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (ReadField(stream, keyByte, instance))
                    continue;
                SkipUnknown(stream, keyByte);
            }
            return instance;
        }

        /// <summary>
        /// The prefix is a varint byte count measured from the position just after it, so the
        /// stream must support Position. For example, prefix 4 read when Position becomes 1 gives
        /// limit 5.
        /// </summary>
        public static CG_HEPTADUEL_REQ_LIST DeserializeLengthDelimited(Stream stream, CG_HEPTADUEL_REQ_LIST instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static CG_HEPTADUEL_REQ_LIST DeserializeLength(Stream stream, int length, CG_HEPTADUEL_REQ_LIST instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// A clean finish requires landing exactly on limit. A field that ran past it throws
        /// InvalidOperationException, and the stream ending before it throws EndOfStreamException.
        /// </summary>
        private static CG_HEPTADUEL_REQ_LIST ReadUntil(Stream stream, long limit, CG_HEPTADUEL_REQ_LIST instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (ReadField(stream, keyByte, instance))
                    continue;
                SkipUnknown(stream, keyByte);
            }
            return instance;
        }

        /// <summary>
        /// A key byte is the field number shifted left three bits OR the wire type. Here 8 is field
        /// 1 and 16 is field 2, both varint (wire type 0). Only these exact single bytes match;
        /// anything else returns false so the caller skips it.
        /// </summary>
        private static bool ReadField(Stream stream, int keyByte, CG_HEPTADUEL_REQ_LIST instance)
        {
            switch (keyByte)
            {
                case 8:
                    // The varint is read as 64 bits and truncated to int, so a negative value
                    // written as ten bytes comes back unchanged, for example -1.
                    instance.type = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 16:
                    instance.page = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// ReadKey may consume further bytes when the key is a multi-byte varint, and SkipKey then
        /// discards the value according to its wire type. Field number 0 is never valid in
        /// protobuf, so it signals a misaligned stream.
        /// </summary>
        private static void SkipUnknown(Stream stream, int keyByte)
        {
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, CG_HEPTADUEL_REQ_LIST instance)
        {
            // type is written even when has_type is false, in which case it goes out as its
            // current value, 0 by default; page is written only after its setter has run.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            if (instance.has_page)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.page);
            }
        }

        public static byte[] SerializeToBytes(CG_HEPTADUEL_REQ_LIST instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With type 3 and page 2 the body is 08 03 10 02, so the stream receives 04 08 03 10 02,
        /// which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_HEPTADUEL_REQ_LIST instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_type
        {
            get { return m_isHave_type; }
        }

        public int type
        {
            get { return m_type; }
            set
            {
                m_type = value;
                m_isHave_type = true;
            }
        }

        public bool has_page
        {
            get { return m_isHave_page; }
        }

        public int page
        {
            get { return m_page; }
            set
            {
                m_page = value;
                m_isHave_page = true;
            }
        }
    }
}
