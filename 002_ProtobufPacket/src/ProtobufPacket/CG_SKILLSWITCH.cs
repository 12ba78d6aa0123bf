/*
 * Encodes and decodes a protocol buffers message with one integer field, number 1, carried as a
 * varint under key byte 8. The three read loops scan keys until the stream ends, until a varint
 * length prefix is used up, or until a caller-given length is used up. Key 8 sets switchIndex
 * through its setter, which also raises has_switchIndex, and every other key is checked and
 * skipped. Serialize always writes the field, and the byte and length-delimited helpers build on
 * it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_SKILLSWITCH
    {
        /// <summary>
        /// Presence flag for switchIndex. Only the setter sets it, so a freshly parsed instance
        /// reports whether key 8 appeared.
        /// </summary>
        private bool m_isHave_switchIndex;
        private int m_switchIndex;

        public CG_SKILLSWITCH()
        {
        }
        public static CG_SKILLSWITCH Deserialize(Stream stream)
        {
            CG_SKILLSWITCH instance = new CG_SKILLSWITCH();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SKILLSWITCH DeserializeLengthDelimited(Stream stream)
        {
            CG_SKILLSWITCH instance = new CG_SKILLSWITCH();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SKILLSWITCH DeserializeLength(Stream stream, int length)
        {
            CG_SKILLSWITCH instance = new CG_SKILLSWITCH();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SKILLSWITCH Deserialize(byte[] buffer)
        {
            CG_SKILLSWITCH instance = new CG_SKILLSWITCH();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_SKILLSWITCH Deserialize(byte[] buffer, CG_SKILLSWITCH instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must contain this message alone; a repeated
        /// key 8 overwrites the earlier value.
        /// </summary>
        public static CG_SKILLSWITCH Deserialize(Stream stream, CG_SKILLSWITCH instance)
        {
            while (true)
            {
                int stream_byte = stream.ReadByte();
                if (stream_byte == -1)
                    break;
                // Only the single byte 8 (field 1, varint) is read as switchIndex. Field 1 with
                // another wire type, or any other key, goes to ReadKey and is skipped together
                // with its payload.
                if (stream_byte != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                    uint field_id_ = key.Field;
                    // A field number of 0 cannot occur in valid protocol buffers data, so it
                    // signals a misaligned or corrupt stream.
                    if (field_id_ == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                    instance.switchIndex = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_SKILLSWITCH DeserializeLengthDelimited(Stream stream, CG_SKILLSWITCH instance)
        {
            // End offset = prefix value + position after the prefix. For the bytes 02 08 03 at
            // offset 0, the end is 3; key 8 reads switchIndex = 3, and the loop stops at position
            // 3.
            long max_field_id_ = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                if (stream.Position == max_field_id_)
                    break;
                else if (stream.Position > max_field_id_)
                    throw new System.InvalidOperationException("Read past max limit");
                int stream_byte = stream.ReadByte();
                // Running out of data before the declared end is an error in the bounded loops.
                if (stream_byte == -1)
                    throw new System.IO.EndOfStreamException();
                if (stream_byte != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                    uint field_id_ = key.Field;
                    if (field_id_ == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                    instance.switchIndex = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_SKILLSWITCH DeserializeLength(Stream stream, int length, CG_SKILLSWITCH instance)
        {
            // The caller supplies the body length; otherwise the loop behaves like the
            // length-delimited one.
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
                if (stream_byte != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                    uint field_id_ = key.Field;
                    if (field_id_ == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                    instance.switchIndex = (int)ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static void Serialize(Stream stream, CG_SKILLSWITCH instance)
        {
            // The field is written even when has_switchIndex is false, so an unset value goes out
            // as 0. A negative value is sign-extended to ulong and takes ten varint bytes; the int
            // cast on read restores it.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.switchIndex);
        }

        public static byte[] SerializeToBytes(CG_SKILLSWITCH instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint and then the body; switchIndex = 3 gives 02 08 03.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_SKILLSWITCH instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once the setter has run, from caller code or a parsed key; Serialize ignores it.
        /// </summary>
        public bool has_switchIndex
        {
            get
            {
                return this.m_isHave_switchIndex;
            }

        }

        public int switchIndex
        {
            get
            {
                return this.m_switchIndex;
            }
            set
            {
                this.m_switchIndex = value;
                this.m_isHave_switchIndex = true;
            }
        }
    }

}
