/*
 * Reads and writes a protocol buffer message with a single field, field 1, a varint int kept in
 * nType. The three decoders differ only in where they stop: Deserialize(Stream, instance) reads to
 * end of stream, DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength
 * takes the count from the caller. Every other Deserialize overload creates or wraps its input and
 * calls one of them. Serialize writes the field, and SerializeToBytes and SerializeLengthDelimited
 * build on it. Because the nType setter also raises has_nType, decoding a message that holds field
 * 1 marks the field present.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_COPYSCENE_NAVIGATION
    {
        /// <summary>
        /// Set to true by the nType setter, including when a decoder assigns the value; no code in
        /// this class sets it back to false.
        /// </summary>
        private bool m_isHave_nType;
        private int  m_nType;

        public CG_COPYSCENE_NAVIGATION()
        { }

        #region static interface

        public static CG_COPYSCENE_NAVIGATION Deserialize(Stream stream)
        {
            CG_COPYSCENE_NAVIGATION instance = new CG_COPYSCENE_NAVIGATION();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION DeserializeLengthDelimited(Stream stream)
        {
            CG_COPYSCENE_NAVIGATION instance = new CG_COPYSCENE_NAVIGATION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION DeserializeLength(Stream stream, int length)
        {
            CG_COPYSCENE_NAVIGATION instance = new CG_COPYSCENE_NAVIGATION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION Deserialize(byte[] buffer)
        {
            CG_COPYSCENE_NAVIGATION instance = new CG_COPYSCENE_NAVIGATION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION Deserialize(byte[] buffer, CG_COPYSCENE_NAVIGATION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION Deserialize(Stream stream, CG_COPYSCENE_NAVIGATION instance)
        {
            // Runs until ReadByte returns -1, so the whole rest of the stream is taken as one
            // message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (varint), as (1 << 3) | 0 = 8. A
                    // second field 1 overwrites the first, and the cast keeps the low 32 bits of
                    // the ulong.
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Other keys, which may span more bytes, are decoded in full and their values
                // skipped by wire type; field 0 is invalid in protocol buffers.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION DeserializeLengthDelimited(Stream stream, CG_COPYSCENE_NAVIGATION instance)
        {
            // Adding Position turns the prefixed byte count into an absolute end offset. With the
            // prefix byte 02 at offset 0, Position is 1 after reading it, so the message ends at
            // 3.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // Reached when the last value crosses the end offset and reading overshoots it.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_COPYSCENE_NAVIGATION DeserializeLength(Stream stream, int length, CG_COPYSCENE_NAVIGATION instance)
        {
            // Length 0 returns the instance unchanged; a negative length skips the loop but then
            // fails the Position check below and throws.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(Stream stream, CG_COPYSCENE_NAVIGATION instance)
        {
            // Written even when has_nType is false, so an unset field goes out as 0; nType = 5
            // gives the bytes 08 05.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
        }

        public static byte[] SerializeToBytes(CG_COPYSCENE_NAVIGATION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_COPYSCENE_NAVIGATION instance)
        {
            // The body is built first because its length must be written before it; nType = 5
            // gives 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public int nType
        {
            get { return m_nType; }
            set 
            {
                m_nType = value;
                m_isHave_nType = true;
            }
        }

        public bool has_nType { get { return m_isHave_nType; } }

    }
}
