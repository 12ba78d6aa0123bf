/*
 * Converts a two-field reply message, ret and addFriendPoint, between properties and the protocol
 * buffers wire format, using the same scheme as CG_SEND_FLOWER. Key byte 8 is field 1 and 16 is
 * field 2, both varints, and any other key is decoded and skipped. The three stream readers differ
 * only in where they stop, and SerializeLengthDelimited writes the varint length prefix that
 * DeserializeLengthDelimited expects. Setting either property, directly or while deserializing,
 * raises its has_ flag permanently.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SEND_FLOWER_RET
    {
        private bool m_isHave_ret;
        private int m_ret;
        private bool m_isHave_addFriendPoint;
        private int m_addFriendPoint;

        #region Static Serialization Functions
        public static GC_SEND_FLOWER_RET Deserialize(Stream stream)
        {
            GC_SEND_FLOWER_RET instance = new GC_SEND_FLOWER_RET();

            Deserialize(stream, instance);

            return instance;
        }

        public static GC_SEND_FLOWER_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_SEND_FLOWER_RET instance = new GC_SEND_FLOWER_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SEND_FLOWER_RET DeserializeLength(Stream stream, int length)
        {
            GC_SEND_FLOWER_RET instance = new GC_SEND_FLOWER_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SEND_FLOWER_RET Deserialize(byte[] buffer)
        {
            GC_SEND_FLOWER_RET instance = new GC_SEND_FLOWER_RET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance, so a buffer holding only field 1 leaves addFriendPoint and
        /// has_addFriendPoint as they were before the call.
        /// </summary>
        public static GC_SEND_FLOWER_RET Deserialize(byte[] buffer, GC_SEND_FLOWER_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SEND_FLOWER_RET Deserialize(Stream stream, GC_SEND_FLOWER_RET instance)
        {
            while (true)
            {
                // End of stream is the normal exit here. With no length bound, the whole remaining
                // stream is read as this message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cut to int, which undoes the sign
                        // extension done by Serialize, so a ret of -2 survives the round trip.
                        instance.ret = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.addFriendPoint = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field 0 cannot appear in valid protocol buffers data, so it signals a misaligned
                // or corrupt stream.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static GC_SEND_FLOWER_RET DeserializeLengthDelimited(Stream stream, GC_SEND_FLOWER_RET instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // Converts the relative length into an absolute end offset against the stream's
            // current Position.
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ret = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.addFriendPoint = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Only reachable with Position past the end, meaning the last field straddled the
            // declared length.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_SEND_FLOWER_RET DeserializeLength(Stream stream, int length, GC_SEND_FLOWER_RET instance)
        {
            // The caller-supplied length counts bytes from the current position, and no prefix is
            // consumed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ret = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.addFriendPoint = (int) ProtocolParser.ReadUInt64(stream);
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
        /// Both fields are always written even if never set, so an empty instance serializes to the
        /// four bytes 8, 0, 16, 0.
        /// </summary>
        public static void Serialize(Stream stream, GC_SEND_FLOWER_RET instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.addFriendPoint);
        }

        public static byte[] SerializeToBytes(GC_SEND_FLOWER_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in memory first because its size must come before it on the stream.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SEND_FLOWER_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public bool has_ret
        {
            get{ return m_isHave_ret; }
        }

        /// <summary>
        /// The setter marks has_ret even when the value assigned is 0, which is how an explicit
        /// zero is told apart from an absent field.
        /// </summary>
        public int ret
        {
            get { return m_ret; }
            set
            {
                m_ret = value;
                m_isHave_ret = true;
            }
        }

        public bool has_addFriendPoint
        {
            get { return m_isHave_addFriendPoint; }
        }

        public int addFriendPoint
        {
            get { return m_addFriendPoint; }
            set
            {
                m_addFriendPoint = value;
                m_isHave_addFriendPoint = true;
            }
        }
    }
}
