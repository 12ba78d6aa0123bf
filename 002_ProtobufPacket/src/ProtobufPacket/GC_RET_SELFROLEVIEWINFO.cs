/*
 * Encodes and decodes a protocol buffers message whose field 1 is a nested _ROLEVIEWINFO message,
 * followed by two varint ints, energyValue and activeness. The nested field travels as wire type
 * 2. Serialize encodes it into a scratch MemoryStream to learn its size, then writes that size
 * before the bytes, and the readers hand the stream to _ROLEVIEWINFO.DeserializeLengthDelimited at
 * that point. Serialize refuses a null selfRoleViewInfo before writing anything, and it always
 * writes the two int fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_RET_SELFROLEVIEWINFO
    {
        /// <summary>
        /// has_selfRoleViewInfo turns true on any assignment, null included, so check the value
        /// itself before calling Serialize.
        /// </summary>
        public Boolean has_selfRoleViewInfo { get { return m_isHave_selfRoleViewInfo; } }
        public _ROLEVIEWINFO selfRoleViewInfo { get { return m_selfRoleViewInfo; } set { m_selfRoleViewInfo = value; m_isHave_selfRoleViewInfo = true; } }
        public Boolean has_energyValue { get { return m_isHave_energyValue; } }
        public int energyValue { get { return m_energyValue; } set { m_energyValue = value; m_isHave_energyValue = true; } }
        public Boolean has_activeness { get { return m_isHave_activeness; } }
        public int activeness { get { return m_activeness; } set { m_activeness = value; m_isHave_activeness = true; } }

        public GC_RET_SELFROLEVIEWINFO()
        {
        }

        /// <summary>
        /// Reads until the stream ends. There is no framing, so the stream must hold one message
        /// only.
        /// </summary>
        public static GC_RET_SELFROLEVIEWINFO Deserialize(Stream stream)
        {
            GC_RET_SELFROLEVIEWINFO instance = new GC_RET_SELFROLEVIEWINFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO DeserializeLengthDelimited(Stream stream)
        {
            GC_RET_SELFROLEVIEWINFO instance = new GC_RET_SELFROLEVIEWINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO DeserializeLength(Stream stream, int length)
        {
            GC_RET_SELFROLEVIEWINFO instance = new GC_RET_SELFROLEVIEWINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO Deserialize(byte[] buffer)
        {
            GC_RET_SELFROLEVIEWINFO instance = new GC_RET_SELFROLEVIEWINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a supplied instance, and fields absent from the buffer keep their old values.
        /// </summary>
        public static GC_RET_SELFROLEVIEWINFO Deserialize(byte[] buffer, GC_RET_SELFROLEVIEWINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO Deserialize(Stream stream, GC_RET_SELFROLEVIEWINFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key 10 is field 1 with wire type 2 (length-delimited), while 16 and 24 are
                // fields 2 and 3 as varints.
                switch (keyByte)
                {
                    default:
                        // Any other key is decoded, possibly across several bytes, and its value
                        // skipped. Field 0 cannot occur in valid data.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        {
                            // When no nested object exists yet, one is created from the stream.
                            // Otherwise the incoming bytes go into the existing object, so a
                            // reused instance or a repeated field 1 is filled in place rather than
                            // replaced.
                            if (instance.selfRoleViewInfo == null)
                                instance.selfRoleViewInfo = _ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                            else
                                _ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.selfRoleViewInfo);
                            continue;
                        }
                    case 16:
                        {
                            // The varint is cast to int, keeping the low 32 bits, and a repeated
                            // field keeps its last value.
                            instance.energyValue = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.activeness = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO DeserializeLengthDelimited(Stream stream, GC_RET_SELFROLEVIEWINFO instance)
        {
            // The limit is the prefix value plus the position just after the prefix. The nested
            // read in case 10 also advances Position, so its bytes count against this limit.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        {
                            if (instance.selfRoleViewInfo == null)
                                instance.selfRoleViewInfo = _ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                            else
                                _ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.selfRoleViewInfo);
                            continue;
                        }
                    case 16:
                        {
                            instance.energyValue = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.activeness = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            // If the final field, a nested message included, ran past the limit, the whole read
            // fails.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_RET_SELFROLEVIEWINFO DeserializeLength(Stream stream, int length, GC_RET_SELFROLEVIEWINFO instance)
        {
            // The bound is the current position plus the caller's length, so a length of 0 returns
            // the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        {
                            if (instance.selfRoleViewInfo == null)
                                instance.selfRoleViewInfo = _ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                            else
                                _ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.selfRoleViewInfo);
                            continue;
                        }
                    case 16:
                        {
                            instance.energyValue = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.activeness = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_RET_SELFROLEVIEWINFO instance)
        {
            // The null check comes before any write, so a failed call leaves the output stream
            // untouched.
            if (instance.selfRoleViewInfo == null)
                throw new ArgumentNullException("selfRoleViewInfo", "Required by proto specification.");

            stream.WriteByte(10);
            using (var ms = new MemoryStream())
            {
                _ROLEVIEWINFO.Serialize(ms, instance.selfRoleViewInfo);

                // The nested encoding is measured before it is written. For example, a 12-byte
                // _ROLEVIEWINFO encoding produces 0A 0C followed by those 12 bytes.
                uint _size = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, _size);
                // GetBuffer returns the MemoryStream's internal array, which can be longer than
                // the data in it, so only _size bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)_size);
            }

            // Unset energyValue and activeness go out as 0, and negative values become ten-byte
            // varints through sign extension.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.energyValue);

            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.activeness);

        }

        public static byte[] SerializeToBytes(GC_RET_SELFROLEVIEWINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_RET_SELFROLEVIEWINFO instance)
        {
            // The full encoding is built first so that its length can precede it as a varint
            // prefix.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The field starts null, which Serialize rejects, so a new instance needs selfRoleViewInfo
        /// assigned before it can be written.
        /// </summary>
        private Boolean m_isHave_selfRoleViewInfo = false;
        private _ROLEVIEWINFO m_selfRoleViewInfo = null;
        private Boolean m_isHave_energyValue = false;
        private int m_energyValue = default(int);
        private Boolean m_isHave_activeness = false;
        private int m_activeness = default(int);

    }
}
