/*
 * Encodes and decodes a protocol buffers message holding four integers, fields 1 to 4, each sent
 * as a varint under key bytes 8, 16, 24 and 32. Each setter stores its value and raises a has_
 * flag. The read loops assign through the setters, so after parsing the flags show which fields
 * appeared. Three read loops share one key dispatch and differ only in their stop condition: end
 * of stream, a varint length prefix, or a length the caller passes. Serialize writes all four
 * fields in order regardless of the flags.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_MENGJINGHEYANG_LEVEL
    {
        /// <summary>
        /// Each int is paired with a flag that only its setter sets. Parsing into an existing
        /// instance leaves absent fields and their flags as they were.
        /// </summary>
        private bool m_isHave_memberLevelMin;
        private int m_memberLevelMin;
        private bool m_isHave_memberLevelMax;
        private int m_memberLevelMax;
        private bool m_isHave_leaderLevelMin;
        private int m_leaderLevelMin;
        private bool m_isHave_serverLevel;
        private int m_serverLevel;

        public GC_MENGJINGHEYANG_LEVEL()
        {
        }
        public static GC_MENGJINGHEYANG_LEVEL Deserialize(Stream stream)
        {
            GC_MENGJINGHEYANG_LEVEL instance = new GC_MENGJINGHEYANG_LEVEL();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL DeserializeLengthDelimited(Stream stream)
        {
            GC_MENGJINGHEYANG_LEVEL instance = new GC_MENGJINGHEYANG_LEVEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL DeserializeLength(Stream stream, int length)
        {
            GC_MENGJINGHEYANG_LEVEL instance = new GC_MENGJINGHEYANG_LEVEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL Deserialize(byte[] buffer)
        {
            GC_MENGJINGHEYANG_LEVEL instance = new GC_MENGJINGHEYANG_LEVEL();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL Deserialize(byte[] buffer, GC_MENGJINGHEYANG_LEVEL instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL Deserialize(Stream stream, GC_MENGJINGHEYANG_LEVEL instance)
        {
            int stream_byte;
            // Reads until the stream ends; fields may come in any order, and a repeated key
            // overwrites the earlier value.
            while ((stream_byte = stream.ReadByte()) != -1)
            {
                // Single-byte keys are (field << 3) | wire type 0, so 8, 16, 24 and 32 are fields
                // 1 to 4 as varints. A multi-byte key, or one of these fields with another wire
                // type, is skipped by the default branch.
                switch (stream_byte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. So 0xFFFFFFFFFFFFFFFF, written for -1, comes back as -1, and a
                        // value of 200 arrives as the two bytes C8 01.
                        instance.memberLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.memberLevelMax = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.leaderLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.serverLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey continues from the byte already taken. SkipKey then consumes the
                        // payload according to its wire type, so the next iteration starts on a
                        // key.
                        Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                        uint field_id_ = key.Field;
                        // Field 0 never occurs in valid data, so it means the stream is
                        // misaligned.
                        if (field_id_ == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL DeserializeLengthDelimited(Stream stream, GC_MENGJINGHEYANG_LEVEL instance)
        {
            // The end offset is the prefix value plus the position after the prefix. The body 08
            // 0A 10 14 18 01 20 32 (10, 20, 1, 50) is 8 bytes, so prefix 08 read at offset 0 gives
            // an end of 9.
            long max_field_id_ = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Landing exactly on the end ends the loop; a varint or skipped field that crosses
                // the end leaves Position past it and throws.
                if (stream.Position == max_field_id_)
                    break;
                else if (stream.Position > max_field_id_)
                    throw new System.InvalidOperationException("Read past max limit");
                int stream_byte = stream.ReadByte();
                // Running out of data before the declared end is an error here, unlike in the
                // unbounded reader.
                if (stream_byte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (stream_byte)
                {
                    case 8:
                        instance.memberLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.memberLevelMax = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.leaderLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.serverLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                        uint field_id_ = key.Field;
                        if (field_id_ == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_MENGJINGHEYANG_LEVEL DeserializeLength(Stream stream, int length, GC_MENGJINGHEYANG_LEVEL instance)
        {
            // Same loop, using the caller's length instead of a prefix.
            long max_field_id_ = stream.Position + length;
            while (true)
            {
                if (stream.Position == max_field_id_)
                    break;
                else if (stream.Position > max_field_id_)
                    throw new System.InvalidOperationException("Read past max limit");
                int stream_byte = stream.ReadByte();
                if (stream_byte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (stream_byte)
                {
                    case 8:
                        instance.memberLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.memberLevelMax = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.leaderLevelMin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.serverLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                        uint field_id_ = key.Field;
                        if (field_id_ == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_MENGJINGHEYANG_LEVEL instance)
        {
            // Every field is written, set or not, so unset fields go out as 0; with all zeros the
            // body is 8 bytes. Negative values are sign-extended to ulong and take ten varint
            // bytes each.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.memberLevelMin);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.memberLevelMax);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.leaderLevelMin);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.serverLevel);
        }

        public static byte[] SerializeToBytes(GC_MENGJINGHEYANG_LEVEL instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length is known only after the body is built in memory, so the body goes through a
        /// temporary array before the prefix is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_MENGJINGHEYANG_LEVEL instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether the setter has run, from caller code or a parsed key; Serialize ignores
        /// it.
        /// </summary>
        public bool has_memberLevelMin
        {
            get
            {
                return this.m_isHave_memberLevelMin;
            }

        }

        public int memberLevelMin
        {
            get
            {
                return this.m_memberLevelMin;
            }
            set
            {
                this.m_memberLevelMin = value;
                this.m_isHave_memberLevelMin = true;
            }
        }

        public bool has_memberLevelMax
        {
            get
            {
                return this.m_isHave_memberLevelMax;
            }

        }

        public int memberLevelMax
        {
            get
            {
                return this.m_memberLevelMax;
            }
            set
            {
                this.m_memberLevelMax = value;
                this.m_isHave_memberLevelMax = true;
            }
        }

        public bool has_leaderLevelMin
        {
            get
            {
                return this.m_isHave_leaderLevelMin;
            }

        }

        public int leaderLevelMin
        {
            get
            {
                return this.m_leaderLevelMin;
            }
            set
            {
                this.m_leaderLevelMin = value;
                this.m_isHave_leaderLevelMin = true;
            }
        }

        public bool has_serverLevel
        {
            get
            {
                return this.m_isHave_serverLevel;
            }

        }

        public int serverLevel
        {
            get
            {
                return this.m_serverLevel;
            }
            set
            {
                this.m_serverLevel = value;
                this.m_isHave_serverLevel = true;
            }
        }
    }

}
