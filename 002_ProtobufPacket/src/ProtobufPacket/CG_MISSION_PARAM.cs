/*
 * Encodes and decodes a protocol buffer message of three varint int fields: nMisID as field 1,
 * nIndex as field 2 and nVal as field 3. Decoding reads key bytes one at a time, matches the three
 * known keys directly, and skips any other field by its wire type, so messages with extra fields
 * still parse. Each property setter records presence in its has_ flag, which lets a reader tell a
 * field that arrived from one left at 0. Serializing ignores those flags and writes all three
 * fields in the order 1, 2, 3.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_MISSION_PARAM
    {
        /// <summary>
        /// Each m_isHave_ flag pairs with the value field below it and turns true only through that
        /// property's setter.
        /// </summary>
        private bool m_isHave_nMisID;
        private int  m_nMisID;
        private bool m_isHave_nIndex;
        private int  m_nIndex;
        private bool m_isHave_nVal;
        private int  m_nVal;

        public CG_MISSION_PARAM()
        { }

        #region static interface

        public static CG_MISSION_PARAM Deserialize(Stream stream)
        {
            CG_MISSION_PARAM instance = new CG_MISSION_PARAM();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_MISSION_PARAM DeserializeLengthDelimited(Stream stream)
        {
            CG_MISSION_PARAM instance = new CG_MISSION_PARAM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_MISSION_PARAM DeserializeLength(Stream stream, int length)
        {
            CG_MISSION_PARAM instance = new CG_MISSION_PARAM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_MISSION_PARAM Deserialize(byte[] buffer)
        {
            CG_MISSION_PARAM instance = new CG_MISSION_PARAM();
            // The MemoryStream wraps the caller's array and is disposed once decoding ends; a null
            // buffer makes its constructor throw ArgumentNullException.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance, so fields absent from the buffer keep whatever values
        /// and has_ flags the instance already had.
        /// </summary>
        public static CG_MISSION_PARAM Deserialize(byte[] buffer, CG_MISSION_PARAM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_MISSION_PARAM Deserialize(Stream stream, CG_MISSION_PARAM instance)
        {
            // Ends only at end of stream; any further data after this message in the same stream
            // would be parsed as more fields.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key bytes are (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and
                    // 3 as varints. A field that occurs more than once keeps its last value.
                    case 8:
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // A negative nVal written by Serialize arrives as a ten-byte varint whose
                        // low 32 bits cast back to the same int; for example, -1 returns as -1.
                        instance.nVal = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Skipping by wire type keeps the stream aligned on the next key, whatever the
                // unknown field holds.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_MISSION_PARAM DeserializeLengthDelimited(Stream stream, CG_MISSION_PARAM instance)
        {
            // The length prefix counts body bytes only and does not include itself.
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
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.nVal = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // A Position past the end means a value ran over the prefixed length.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_MISSION_PARAM DeserializeLength(Stream stream, int length, CG_MISSION_PARAM instance)
        {
            // The caller supplies the body length directly, with no prefix in the stream, and
            // reading must land exactly on Position + length.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.nVal = (int)ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(Stream stream, CG_MISSION_PARAM instance)
        {
            // Fields go out in number order regardless of their has_ flags. nMisID = 1, nIndex =
            // 2, nVal = 300 gives 08 01 10 02 18 AC 02, seven bytes, since 300 needs the two
            // varint bytes AC 02.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nIndex);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nVal);
        }

        public static byte[] SerializeToBytes(CG_MISSION_PARAM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_MISSION_PARAM instance)
        {
            // The prefix for that seven-byte body is the single byte 07, because lengths below 128
            // fit in one varint byte.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public int nMisID
        {
            get { return m_nMisID; }
            set 
            {
                m_nMisID = value;
                m_isHave_nMisID = true;
            }
        }

        public bool has_nMisID { get { return m_isHave_nMisID; } }

        public int nIndex
        {
            get { return m_nIndex; }
            set 
            {
                m_nIndex = value;
                m_isHave_nIndex = true;
            }
        }

        public bool has_nIndex { get { return m_isHave_nIndex; } }

        public int nVal
        {
            get { return m_nVal; }
            set 
            {
                m_nVal = value;
                m_isHave_nVal = true;
            }
        }

        public bool has_nVal { get { return m_isHave_nVal; } }

    }
}
