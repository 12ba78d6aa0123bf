/*
 * Protobuf message with two int fields, VoiceIndex as field 1 and Channel as field 2, both
 * varints, encoded and decoded through ProtocolParser. The factory overloads create a blank object
 * and delegate to fill methods. Those methods dispatch on the first key byte, skip unknown fields,
 * and stop at the end of the stream, at a prefixed length, or at a length given by the caller.
 * Each property setter also raises a presence flag, so after decoding the has_ properties show
 * which fields the input carried. Serialize always emits both fields in field order, and the
 * length-delimited writer measures the body in memory before writing its size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_DOWNLOAD_VOICECHAT
    {
        /// <summary>
        /// The two flags are independent: decoding input that has only field 2 leaves
        /// has_VoiceIndex false and VoiceIndex 0.
        /// </summary>
        private bool m_isHave_VoiceIndex;
        private int m_VoiceIndex;
        private bool m_isHave_Channel;
        private int m_Channel;
        public CG_DOWNLOAD_VOICECHAT()
        {
        }
        public static CG_DOWNLOAD_VOICECHAT Deserialize(Stream stream)
        {
            CG_DOWNLOAD_VOICECHAT instance = new CG_DOWNLOAD_VOICECHAT();
            CG_DOWNLOAD_VOICECHAT.Deserialize(stream, instance);
            return instance;
        }
        public static CG_DOWNLOAD_VOICECHAT DeserializeLengthDelimited(Stream stream)
        {
            CG_DOWNLOAD_VOICECHAT instance = new CG_DOWNLOAD_VOICECHAT();
            CG_DOWNLOAD_VOICECHAT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_DOWNLOAD_VOICECHAT DeserializeLength(Stream stream, int length)
        {
            CG_DOWNLOAD_VOICECHAT instance = new CG_DOWNLOAD_VOICECHAT();
            CG_DOWNLOAD_VOICECHAT.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_DOWNLOAD_VOICECHAT Deserialize(byte[] buffer)
        {
            CG_DOWNLOAD_VOICECHAT instance = new CG_DOWNLOAD_VOICECHAT();
            using (var ms = new MemoryStream(buffer))
                CG_DOWNLOAD_VOICECHAT.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing instance, so fields missing from the buffer keep whatever
        /// values and flags the instance already had.
        /// </summary>
        public static CG_DOWNLOAD_VOICECHAT Deserialize(byte[] buffer, CG_DOWNLOAD_VOICECHAT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The loop ends only when ReadByte returns -1, so every byte up to the end of the stream
        /// is treated as part of this message; fields may arrive in any order, and a repeated field
        /// keeps its last value.
        /// </summary>
        public static CG_DOWNLOAD_VOICECHAT Deserialize(Stream stream, CG_DOWNLOAD_VOICECHAT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Byte 8 is field 1 as a varint and byte 16 is field 2 as a varint (2 << 3 |
                    // 0). The 64-bit read is cut to int, which restores negative values that were
                    // written sign-extended.
                    case 8:
                        instance.VoiceIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Channel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Keys not matched above go through ReadKey and are skipped; this includes
                    // field 1 or 2 sent with a non-varint wire type. A decoded field number of 0
                    // stops the read with an exception.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_DOWNLOAD_VOICECHAT DeserializeLengthDelimited(Stream stream, CG_DOWNLOAD_VOICECHAT instance)
        {
            // Reads a varint size and ends the message that many bytes after the prefix. For 04 08
            // 05 10 02 the limit is four bytes on, giving VoiceIndex 5 and Channel 2.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long length = position + num;
            while (true)
            {
                // Returns only when the position lands exactly on the limit. If the last field ran
                // past it, the read throws rather than returning values that may include bytes of
                // the next message.
                if (stream.Position >= length)
                {
                    if (stream.Position != length)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    else
                    {
                        return instance;
                    }
                }
                int keyByte = stream.ReadByte();
                // Input that ends before the limit is treated as truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.VoiceIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Channel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        /// <summary>
        /// Bounded by a byte count supplied by the caller and counted from the current position,
        /// instead of by a prefix; the position must be readable, as in the prefixed form.
        /// </summary>
        public static CG_DOWNLOAD_VOICECHAT DeserializeLength(Stream stream, int length, CG_DOWNLOAD_VOICECHAT instance)
        {
            long position = stream.Position;
            long length1 = position + (long)length;
            while (true)
            {
                if (stream.Position >= length1)
                {
                    if (stream.Position != length1)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    else
                    {
                        return instance;
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.VoiceIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Channel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        /// <summary>
        /// Both fields are written even when never set, so a new instance encodes as 08 00 10 00;
        /// with VoiceIndex 5 and Channel 2 the bytes are 08 05 10 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_DOWNLOAD_VOICECHAT instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.VoiceIndex);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Channel);
        }
        public static byte[] SerializeToBytes(CG_DOWNLOAD_VOICECHAT instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_DOWNLOAD_VOICECHAT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// SerializeToBytes runs first so that the body length is known; the length goes out as a
        /// varint, followed by the body bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_DOWNLOAD_VOICECHAT instance)
        {
            byte[] bytes = CG_DOWNLOAD_VOICECHAT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        public bool has_VoiceIndex
        {
            get
            {
                return this.m_isHave_VoiceIndex;
            }

        }
        /// <summary>
        /// Setting the value, even to 0, marks has_VoiceIndex true, and nothing clears it again.
        /// </summary>
        public int VoiceIndex
        {
            get
            {
                return this.m_VoiceIndex;
            }
            set
            {
                this.m_VoiceIndex = value;
                this.m_isHave_VoiceIndex = true;
            }
        }
        public bool has_Channel
        {
            get
            {
                return this.m_isHave_Channel;
            }

        }
        /// <summary>
        /// Same pattern as VoiceIndex: the setter stores the value and marks has_Channel.
        /// </summary>
        public int Channel
        {
            get
            {
                return this.m_Channel;
            }
            set
            {
                this.m_Channel = value;
                this.m_isHave_Channel = true;
            }
        }
    }
}
