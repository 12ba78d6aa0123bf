/*
 * Protobuf message pairing an int VoiceIndex (field 1, varint) with a byte array VoiceChat (field
 * 2, length-delimited), read and written with ProtocolParser. The deserialization overloads create
 * or take an instance and run a key loop. That loop matches the two single-byte keys, skips other
 * fields, and stops at the end of the stream, at a prefixed length, or at a length given by the
 * caller. VoiceChat is required when writing: Serialize throws if it is null. The length-delimited
 * writer encodes the message into memory first and then writes its size ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_DOWNLOAD_VOICECHAT
    {
        private bool m_isHave_VoiceIndex;
        private int m_VoiceIndex;
        /// <summary>
        /// The VoiceChat setter raises this flag even when the assigned array is null, so
        /// has_VoiceChat being true does not by itself mean VoiceChat is non-null.
        /// </summary>
        private bool m_isHave_VoiceChat;
        /// <summary>
        /// Holds the array passed to the setter or returned by ReadBytes. The property hands out
        /// the same reference, so changes to that array show up in the message.
        /// </summary>
        private byte[] m_VoiceChat;
        public GC_DOWNLOAD_VOICECHAT()
        {
        }
        public static GC_DOWNLOAD_VOICECHAT Deserialize(Stream stream)
        {
            GC_DOWNLOAD_VOICECHAT instance = new GC_DOWNLOAD_VOICECHAT();
            GC_DOWNLOAD_VOICECHAT.Deserialize(stream, instance);
            return instance;
        }
        public static GC_DOWNLOAD_VOICECHAT DeserializeLengthDelimited(Stream stream)
        {
            GC_DOWNLOAD_VOICECHAT instance = new GC_DOWNLOAD_VOICECHAT();
            GC_DOWNLOAD_VOICECHAT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_DOWNLOAD_VOICECHAT DeserializeLength(Stream stream, int length)
        {
            GC_DOWNLOAD_VOICECHAT instance = new GC_DOWNLOAD_VOICECHAT();
            GC_DOWNLOAD_VOICECHAT.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_DOWNLOAD_VOICECHAT Deserialize(byte[] buffer)
        {
            GC_DOWNLOAD_VOICECHAT instance = new GC_DOWNLOAD_VOICECHAT();
            using (var ms = new MemoryStream(buffer))
                GC_DOWNLOAD_VOICECHAT.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into the given instance, so a buffer lacking field 2 keeps the VoiceChat already
        /// there.
        /// </summary>
        public static GC_DOWNLOAD_VOICECHAT Deserialize(byte[] buffer, GC_DOWNLOAD_VOICECHAT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream; an empty stream gives VoiceIndex 0 and VoiceChat null,
        /// with both flags false.
        /// </summary>
        public static GC_DOWNLOAD_VOICECHAT Deserialize(Stream stream, GC_DOWNLOAD_VOICECHAT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.VoiceIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Byte 18 is field 2 with wire type 2 (2 << 3 | 2). ReadBytes takes a varint
                    // length and then that many bytes, so a VoiceChat of 01 02 03 arrives as 12 03
                    // 01 02 03.
                    case 18:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
                        continue;
                    // Field 2 sent as a varint (byte 16) does not match here and is skipped like
                    // any unknown field; a decoded field number of 0 throws.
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
        public static GC_DOWNLOAD_VOICECHAT DeserializeLengthDelimited(Stream stream, GC_DOWNLOAD_VOICECHAT instance)
        {
            // For the framed input 07 08 05 12 03 01 02 03, the prefix 7 puts the limit just after
            // the last voice byte, yielding VoiceIndex 5 and a three-byte VoiceChat.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long length = position + num;
            while (true)
            {
                // An inner VoiceChat length that runs past the limit, with enough bytes after it
                // for ReadBytes to finish, moves Position beyond the limit. The check then throws
                // on the next pass instead of keeping bytes of the next message.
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
                // Reaching the end of the stream before the limit throws.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.VoiceIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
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
        /// Uses a length given by the caller in place of a prefix; a length of 0 returns the
        /// instance unchanged.
        /// </summary>
        public static GC_DOWNLOAD_VOICECHAT DeserializeLength(Stream stream, int length, GC_DOWNLOAD_VOICECHAT instance)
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
                    case 18:
                        instance.VoiceChat = ProtocolParser.ReadBytes(stream);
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
        /// VoiceIndex is written before the null check. When VoiceChat is null, the exception
        /// therefore comes after at least two bytes have already gone into the stream;
        /// SerializeToBytes discards them along with its MemoryStream.
        /// </summary>
        public static void Serialize(Stream stream, GC_DOWNLOAD_VOICECHAT instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.VoiceIndex);
            if (instance.VoiceChat == null)
                throw new ArgumentNullException("VoiceChat", "Required by proto specification.");
            // WriteBytes puts the array length as a varint before the data, matching what
            // ReadBytes expects; an empty array encodes as 12 00.
            stream.WriteByte((byte)18);
            ProtocolParser.WriteBytes(stream, instance.VoiceChat);
        }
        public static byte[] SerializeToBytes(GC_DOWNLOAD_VOICECHAT instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_DOWNLOAD_VOICECHAT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body length counts the VoiceChat bytes and their own length prefix; for VoiceIndex 5
        /// and three voice bytes it is 7.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_DOWNLOAD_VOICECHAT instance)
        {
            byte[] bytes = GC_DOWNLOAD_VOICECHAT.SerializeToBytes(instance);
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
        public bool has_VoiceChat
        {
            get
            {
                return this.m_isHave_VoiceChat;
            }

        }
        /// <summary>
        /// The setter stores the reference as given and marks the field present, even for null.
        /// </summary>
        public byte[] VoiceChat
        {
            get
            {
                return this.m_VoiceChat;
            }
            set
            {
                this.m_VoiceChat = value;
                this.m_isHave_VoiceChat = true;
            }
        }
    }
}
