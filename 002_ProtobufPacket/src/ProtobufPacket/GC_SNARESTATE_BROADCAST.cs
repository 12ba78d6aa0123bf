/*
 * Encodes and decodes a protocol buffers message with two int fields, snareObjId and snarestate,
 * both carried as varints. Three stream readers run the same field loop but stop at different
 * points: end of stream, the limit set by a varint length prefix, or a caller-given length. The
 * byte-array overloads wrap a MemoryStream around the first of these. The setters raise has_
 * flags, and Serialize writes both fields every time.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_SNARESTATE_BROADCAST
    {
        /// <summary>
        /// has_ flags begin false and only the setters raise them, so a field absent from the input
        /// reads as 0 with its flag false.
        /// </summary>
        public Boolean has_snareObjId { get { return m_isHave_snareObjId; } }
        public int snareObjId { get { return m_snareObjId; } set { m_snareObjId = value; m_isHave_snareObjId = true; } }
        public Boolean has_snarestate { get { return m_isHave_snarestate; } }
        public int snarestate { get { return m_snarestate; } set { m_snarestate = value; m_isHave_snarestate = true; } }

        public GC_SNARESTATE_BROADCAST()
        {
        }

        /// <summary>
        /// Reads up to end of stream, so the stream must carry exactly one message.
        /// </summary>
        public static GC_SNARESTATE_BROADCAST Deserialize(Stream stream)
        {
            GC_SNARESTATE_BROADCAST instance = new GC_SNARESTATE_BROADCAST();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SNARESTATE_BROADCAST DeserializeLengthDelimited(Stream stream)
        {
            GC_SNARESTATE_BROADCAST instance = new GC_SNARESTATE_BROADCAST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SNARESTATE_BROADCAST DeserializeLength(Stream stream, int length)
        {
            GC_SNARESTATE_BROADCAST instance = new GC_SNARESTATE_BROADCAST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SNARESTATE_BROADCAST Deserialize(byte[] buffer)
        {
            GC_SNARESTATE_BROADCAST instance = new GC_SNARESTATE_BROADCAST();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Writes into the caller's instance. Fields missing from the buffer keep their previous
        /// values and flags.
        /// </summary>
        public static GC_SNARESTATE_BROADCAST Deserialize(byte[] buffer, GC_SNARESTATE_BROADCAST instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SNARESTATE_BROADCAST Deserialize(Stream stream, GC_SNARESTATE_BROADCAST instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key 8 is field 1 and key 16 is field 2, both varints. Every other first byte,
                // including multi-byte keys and known fields with a different wire type, is
                // decoded and skipped so that later fields still line up.
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid, so the stream is treated as corrupt.
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        {
                            // The 64-bit varint is cast to int, keeping its low 32 bits. A
                            // repeated field overwrites the earlier value.
                            instance.snareObjId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.snarestate = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static GC_SNARESTATE_BROADCAST DeserializeLengthDelimited(Stream stream, GC_SNARESTATE_BROADCAST instance)
        {
            // For example, a prefix of 5 read so that the stream is at position 30 gives an end
            // limit of 35.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // An end of stream inside the declared length is an error here, unlike in the
                // unbounded reader.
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
                            instance.snareObjId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.snarestate = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            // A field that crossed the limit leaves Position beyond it, and this check rejects
            // that.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_SNARESTATE_BROADCAST DeserializeLength(Stream stream, int length, GC_SNARESTATE_BROADCAST instance)
        {
            // The length is measured from the current position, so a length of 0 returns the
            // instance unchanged.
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
                            instance.snareObjId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.snarestate = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Both fields are written even when unset. For example, snareObjId 300 becomes 08 AC 02:
        /// 300 splits into its low seven bits, 44 (0x2C, which becomes 0xAC with the continuation
        /// bit), and 2. Then come key 16 and snarestate's varint, and negative values are
        /// sign-extended to ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_SNARESTATE_BROADCAST instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.snareObjId);

            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.snarestate);

        }

        public static byte[] SerializeToBytes(GC_SNARESTATE_BROADCAST instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_SNARESTATE_BROADCAST instance)
        {
            // The message is encoded into a buffer first so that its byte count can be written
            // ahead of it as a varint, matching DeserializeLengthDelimited.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        private Boolean m_isHave_snareObjId = false;
        private int m_snareObjId = default(int);
        private Boolean m_isHave_snarestate = false;
        private int m_snarestate = default(int);

    }
}
