/*
 * Reads and writes a protocol buffers message with one bytes field, VoiceChat, encoded as field 1
 * with length-delimited wire type. The Deserialize overloads differ only in how they find the end
 * of the message: the end of the stream, a varint length prefix, or a length the caller gives. The
 * overloads that return a new instance create it and call the overload that fills a given one.
 * Serialize needs VoiceChat to be non-null and writes the key, the length and the bytes;
 * SerializeLengthDelimited buffers that output so it can put the length first.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_LIVESHOW_VOICE
    {
        /// <summary>
        /// The VoiceChat setter sets this to true even when null is assigned, and decoding sets it
        /// through the same setter.
        /// </summary>
        private bool m_isHave_VoiceChat;
        private byte[] m_VoiceChat;
        
        public bool has_VoiceChat
        {
            get
            {
                return m_isHave_VoiceChat;
            }
        }

        public byte[] VoiceChat
        {
            get
            {
                return m_VoiceChat;
            }
            set
            {
                // Stores the array reference it is given, so later changes to that array show up
                // in this message and in what Serialize writes.
                m_VoiceChat = value;
                m_isHave_VoiceChat = true;
            }
        }

        public static CG_LIVESHOW_VOICE Deserialize(global::System.IO.Stream stream)
        {
            CG_LIVESHOW_VOICE instance = new CG_LIVESHOW_VOICE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_LIVESHOW_VOICE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_LIVESHOW_VOICE instance = new CG_LIVESHOW_VOICE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_LIVESHOW_VOICE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_LIVESHOW_VOICE instance = new CG_LIVESHOW_VOICE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_LIVESHOW_VOICE Deserialize(byte[] buffer)
        {
            CG_LIVESHOW_VOICE instance = new CG_LIVESHOW_VOICE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_LIVESHOW_VOICE Deserialize(byte[] buffer, CG_LIVESHOW_VOICE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold only this message.
        /// </summary>
        public static CG_LIVESHOW_VOICE Deserialize(global::System.IO.Stream stream, CG_LIVESHOW_VOICE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Byte 10 is the key for field 1 with wire type 2 (1 << 3 | 2); ReadBytes
                    // reads a varint length and then that many bytes. If field 1 appears twice,
                    // the later array replaces the earlier one.
                    case 10:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Other keys go through ReadKey, which may read more varint bytes, and are
                        // skipped according to their wire type; field number 0 throws.
                        SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }

        public static CG_LIVESHOW_VOICE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_VOICE instance)
        {
            // The varint length counts bytes from just after itself, so adding Position gives the
            // absolute end; the stream must support Position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Decoding stops only on an exact match. A VoiceChat payload that runs past the
                // declared length pushes the position beyond the end and throws: a prefix of 03
                // followed by 0A 03 01 02 03 sets the end three bytes in, but the field takes
                // five.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Data that ends before the declared length is reached throws rather than
                // returning a partial message.
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 10:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }
        public static CG_LIVESHOW_VOICE DeserializeLength(global::System.IO.Stream stream, int length, CG_LIVESHOW_VOICE instance)
        {
            // Uses the same bounds checks as the length-delimited reader, with a count from the
            // caller in place of a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 10:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_LIVESHOW_VOICE instance)
        {
            // A null array is rejected, so a new instance, or one assigned null, cannot be encoded
            // even though has_VoiceChat may be true.
            if (instance.VoiceChat == null)
                throw new ArgumentNullException("VoiceChat", "Required by proto specification.");
            // Key 10 is followed by a varint length and the raw bytes, so {1, 2, 3} becomes 0A 03
            // 01 02 03 and an empty array becomes 0A 00.
            stream.WriteByte(10);
            ProtocolParser.WriteBytes(stream, instance.VoiceChat);
        }

        public static byte[] SerializeToBytes(CG_LIVESHOW_VOICE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_VOICE instance)
        {
            // The body is built first so its length can be written ahead of it; {1, 2, 3} gives 05
            // 0A 03 01 02 03.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
