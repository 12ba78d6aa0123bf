/*
 * Encodes and decodes a protocol buffer message of two varint int fields, FashionPart as field 1
 * and FashionId as field 2. Decoders read key bytes until the stream ends or a given byte count is
 * used up, assigning matched fields through their setters and skipping the others by wire type.
 * Serialize always writes both fields, so a decoder receives 0 for any field never set, and after
 * a round trip both has_ flags are true even if the sender never set them.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_FASHION_DEL
    {
        private bool m_isHave_FashionPart;
        private int  m_FashionPart;
        private bool m_isHave_FashionId;
        private int  m_FashionId;

        public GC_FASHION_DEL()
        { }

        #region static interface

        public static GC_FASHION_DEL Deserialize(Stream stream)
        {
            GC_FASHION_DEL instance = new GC_FASHION_DEL();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_FASHION_DEL DeserializeLengthDelimited(Stream stream)
        {
            GC_FASHION_DEL instance = new GC_FASHION_DEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_FASHION_DEL DeserializeLength(Stream stream, int length)
        {
            GC_FASHION_DEL instance = new GC_FASHION_DEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_FASHION_DEL Deserialize(byte[] buffer)
        {
            GC_FASHION_DEL instance = new GC_FASHION_DEL();
            // Only the buffer form creates and disposes its own stream; the Stream overloads leave
            // the caller's stream open and positioned after the data they read.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FASHION_DEL Deserialize(byte[] buffer, GC_FASHION_DEL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FASHION_DEL Deserialize(Stream stream, GC_FASHION_DEL instance)
        {
            // End of stream is the only normal exit, and the loop has no byte limit.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint. ReadUInt64 returns a ulong and the cast keeps
                    // its low 32 bits, so a value such as 2^31 comes out as int.MinValue.
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 as a varint, since (2 << 3) | 0 = 16.
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Field 0 cannot occur in a valid key, so it is treated as a broken stream.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_FASHION_DEL DeserializeLengthDelimited(Stream stream, GC_FASHION_DEL instance)
        {
            // The prefix is a varint body length, read before the loop so that the end offset is
            // known.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Unlike Deserialize(Stream, instance), reaching end of stream before the end
                // offset is an error here, since the prefix promised more bytes.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // Overshoot means the last value ended past the prefixed length.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_FASHION_DEL DeserializeLength(Stream stream, int length, GC_FASHION_DEL instance)
        {
            // The end offset is relative to where the stream stands now, so the caller must
            // position it at the body's first byte.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        #endregion

        #region serialization
        public static void Serialize(Stream stream, GC_FASHION_DEL instance)
        {
            // FashionPart = 3 and FashionId = 1001 give 08 03 10 E9 07: 1001 splits into its low
            // seven bits, 105, sent as E9 with the continuation bit set, followed by 7.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionPart);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionId);
        }

        public static byte[] SerializeToBytes(GC_FASHION_DEL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_FASHION_DEL instance)
        {
            // The five-byte body above is prefixed with 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public int FashionPart
        {
            get { return m_FashionPart; }
            set 
            {
                m_FashionPart = value;
                m_isHave_FashionPart = true;
            }
        }

        public bool has_FashionPart { get { return m_isHave_FashionPart; } }

        /// <summary>
        /// Reading the getter before any assignment returns 0 with has_FashionId false; after
        /// decoding a message that carries field 2, the flag is true even if the value is 0.
        /// </summary>
        public int FashionId
        {
            get { return m_FashionId; }
            set 
            {
                m_FashionId = value;
                m_isHave_FashionId = true;
            }
        }

        public bool has_FashionId { get { return m_isHave_FashionId; } }

    }
}
