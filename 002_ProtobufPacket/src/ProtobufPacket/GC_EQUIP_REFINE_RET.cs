/*
 * Encodes and decodes a two-field protocol buffers message whose success and level are ints
 * carried as varints. The setters raise has_ flags. Three stream readers share the same field loop
 * but stop at end of stream, at a varint length prefix's limit or at a caller-given length. The
 * byte-array overloads feed a MemoryStream to the unbounded one. Serialize always writes both
 * fields, so decoding its output through this class sets both has_ flags even when the sender
 * never assigned them.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_EQUIP_REFINE_RET
    {
        /// <summary>
        /// A has_ flag turns true only through its setter, including the calls Deserialize makes. A
        /// field missing from the input therefore stays false with value 0.
        /// </summary>
        public Boolean has_success { get { return m_isHave_success; } }
        public int success { get { return m_success; } set { m_success = value; m_isHave_success = true; } }
        public Boolean has_level { get { return m_isHave_level; } }
        public int level { get { return m_level; } set { m_level = value; m_isHave_level = true; } }

        public GC_EQUIP_REFINE_RET()
        {
        }

        /// <summary>
        /// Consumes everything left in the stream as one unframed message.
        /// </summary>
        public static GC_EQUIP_REFINE_RET Deserialize(Stream stream)
        {
            GC_EQUIP_REFINE_RET instance = new GC_EQUIP_REFINE_RET();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_EQUIP_REFINE_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_EQUIP_REFINE_RET instance = new GC_EQUIP_REFINE_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_EQUIP_REFINE_RET DeserializeLength(Stream stream, int length)
        {
            GC_EQUIP_REFINE_RET instance = new GC_EQUIP_REFINE_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_EQUIP_REFINE_RET Deserialize(byte[] buffer)
        {
            GC_EQUIP_REFINE_RET instance = new GC_EQUIP_REFINE_RET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance. Fields not present in the buffer keep their values, so
        /// this acts as a merge.
        /// </summary>
        public static GC_EQUIP_REFINE_RET Deserialize(byte[] buffer, GC_EQUIP_REFINE_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_EQUIP_REFINE_RET Deserialize(Stream stream, GC_EQUIP_REFINE_RET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key 8 is field 1 and key 16 is field 2, both wire type 0. Any other first byte
                // goes to default and is skipped by its wire type, whether it is a multi-byte key,
                // an unknown field or a known field with a different wire type.
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 cannot appear in valid data, so the stream is treated as
                        // corrupt.
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        {
                            // The 64-bit varint is cast to int, keeping its low 32 bits. A
                            // repeated field keeps its last value.
                            instance.success = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.level = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static GC_EQUIP_REFINE_RET DeserializeLengthDelimited(Stream stream, GC_EQUIP_REFINE_RET instance)
        {
            // For example, a prefix of 4 whose bytes end at position 10 gives a limit of 14.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the declared length is reached is an error here.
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
                    case 8:
                        {
                            instance.success = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.level = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            // Fails when the last field read ran beyond the declared length.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_EQUIP_REFINE_RET DeserializeLength(Stream stream, int length, GC_EQUIP_REFINE_RET instance)
        {
            // The length is counted from the current position, so a length of 0 returns the
            // instance untouched.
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
                    case 8:
                        {
                            instance.success = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.level = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// For example, success 1 and level 7 encode as 08 01 10 07. A negative value is
        /// sign-extended and takes ten varint bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_EQUIP_REFINE_RET instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.success);

            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.level);

        }

        public static byte[] SerializeToBytes(GC_EQUIP_REFINE_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_EQUIP_REFINE_RET instance)
        {
            // The message is buffered to learn its size, and that size is written as a varint
            // prefix ahead of the bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        private Boolean m_isHave_success = false;
        private int m_success = default(int);
        private Boolean m_isHave_level = false;
        private int m_level = default(int);

    }
}
