/*
 * Encodes and decodes a protocol buffers message with five scalar fields: two 32-bit integers and
 * one 64-bit unsigned value sent as varints, and two floats sent as 4-byte fixed32 values. Each
 * property setter stores its value and raises a matching has_ flag. The read loops assign through
 * those setters, so after parsing each has_ flag shows whether its field appeared. The three read
 * loops share the same key dispatch and differ only in where they stop. Serialize writes all five
 * fields in field order whatever the flags say, and the byte and length-delimited helpers build on
 * it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_HELP_TIANYIN
    {
        /// <summary>
        /// Each value field is paired with a presence flag that only its property setter turns on;
        /// nothing in this class clears it, so parsing into an existing instance leaves absent
        /// fields as they were.
        /// </summary>
        private bool m_isHave_sceneclassid;
        private int m_sceneclassid;
        private bool m_isHave_sceneinstid;
        private int m_sceneinstid;
        private bool m_isHave_posX;
        private float m_posX;
        private bool m_isHave_posZ;
        private float m_posZ;
        private bool m_isHave_diePlayerGuid;
        private ulong m_diePlayerGuid;

        public CG_HELP_TIANYIN()
        {
        }
        public static CG_HELP_TIANYIN Deserialize(Stream stream)
        {
            CG_HELP_TIANYIN instance = new CG_HELP_TIANYIN();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_HELP_TIANYIN DeserializeLengthDelimited(Stream stream)
        {
            CG_HELP_TIANYIN instance = new CG_HELP_TIANYIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_HELP_TIANYIN DeserializeLength(Stream stream, int length)
        {
            CG_HELP_TIANYIN instance = new CG_HELP_TIANYIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_HELP_TIANYIN Deserialize(byte[] buffer)
        {
            CG_HELP_TIANYIN instance = new CG_HELP_TIANYIN();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_HELP_TIANYIN Deserialize(byte[] buffer, CG_HELP_TIANYIN instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_HELP_TIANYIN Deserialize(Stream stream, CG_HELP_TIANYIN instance)
        {
            // The BinaryReader is used only for the float fields. It is not disposed, because
            // disposing it would also close the caller's stream.
            BinaryReader br = new BinaryReader(stream);
            int stream_byte;
            // Loops until the stream ends; fields may arrive in any order, and a repeated field
            // overwrites its earlier value.
            while ((stream_byte = stream.ReadByte()) != -1)
            {
                // Keys are matched as single bytes, (field << 3) | wire type. So 8 and 16 are
                // fields 1 and 2 as varints, 29 and 37 are fields 3 and 4 as fixed32, and 40 is
                // field 5 as a varint. A known field sent with another wire type, such as field 3
                // as varint byte 24, falls through to the default branch and is skipped, as does
                // any multi-byte key.
                switch (stream_byte)
                {
                    case 8:
                        // Casting the 64-bit varint to int keeps the low 32 bits, which undoes the
                        // sign extension used on write: -1 is written as 0xFFFFFFFFFFFFFFFF and
                        // truncates back to -1.
                        instance.sceneclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.sceneinstid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        // ReadSingle takes the next 4 bytes as a little-endian float, which
                        // matches the fixed32 layout.
                        instance.posX = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = br.ReadSingle();
                        continue;
                    case 40:
                        instance.diePlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey continues from the byte already consumed, so a key longer than
                        // one byte is decoded in full before its field number is checked.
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

        public static CG_HELP_TIANYIN DeserializeLengthDelimited(Stream stream, CG_HELP_TIANYIN instance)
        {
            // Same key dispatch as above, but bounded by a varint length prefix instead of the end
            // of the stream.
            BinaryReader br = new BinaryReader(stream);
            // The end offset is the prefix value plus the position after the prefix. For a 16-byte
            // body with prefix 0x10 read at offset 0, the end is 17.
            long max_field_id_ = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // If a fixed32 read or a skipped field crosses the end, Position lands past it,
                // and this is reported as an error rather than accepted.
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
                        instance.sceneclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.sceneinstid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posX = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = br.ReadSingle();
                        continue;
                    case 40:
                        instance.diePlayerGuid = ProtocolParser.ReadUInt64(stream);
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

        public static CG_HELP_TIANYIN DeserializeLength(Stream stream, int length, CG_HELP_TIANYIN instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The caller supplies the length, so no prefix is read.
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
                        instance.sceneclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.sceneinstid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posX = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = br.ReadSingle();
                        continue;
                    case 40:
                        instance.diePlayerGuid = ProtocolParser.ReadUInt64(stream);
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

        /// <summary>
        /// Writes every field with its key byte, including fields whose has_ flag is false; those
        /// go out as zero. With all values zero the body is 16 bytes: 2 each for the three varints
        /// and 5 each for the two floats.
        /// </summary>
        public static void Serialize(Stream stream, CG_HELP_TIANYIN instance)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(8);
            // A negative int is sign-extended to ulong, so it takes ten varint bytes; the int cast
            // on read restores it.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclassid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinstid);
            stream.WriteByte(29);
            // BinaryWriter writes the float as 4 little-endian bytes, the fixed32 layout the
            // readers expect.
            bw.Write(instance.posX);
            stream.WriteByte(37);
            bw.Write(instance.posZ);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, instance.diePlayerGuid);
        }

        public static byte[] SerializeToBytes(CG_HELP_TIANYIN instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix counts only the body, not the prefix itself.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_HELP_TIANYIN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once the setter has run, whether from caller code or from a parsed key; Serialize
        /// does not look at it.
        /// </summary>
        public bool has_sceneclassid
        {
            get
            {
                return this.m_isHave_sceneclassid;
            }

        }

        public int sceneclassid
        {
            get
            {
                return this.m_sceneclassid;
            }
            set
            {
                this.m_sceneclassid = value;
                this.m_isHave_sceneclassid = true;
            }
        }

        public bool has_sceneinstid
        {
            get
            {
                return this.m_isHave_sceneinstid;
            }

        }

        public int sceneinstid
        {
            get
            {
                return this.m_sceneinstid;
            }
            set
            {
                this.m_sceneinstid = value;
                this.m_isHave_sceneinstid = true;
            }
        }

        public bool has_posX
        {
            get
            {
                return this.m_isHave_posX;
            }

        }

        public float posX
        {
            get
            {
                return this.m_posX;
            }
            set
            {
                this.m_posX = value;
                this.m_isHave_posX = true;
            }
        }

        public bool has_posZ
        {
            get
            {
                return this.m_isHave_posZ;
            }

        }

        public float posZ
        {
            get
            {
                return this.m_posZ;
            }
            set
            {
                this.m_posZ = value;
                this.m_isHave_posZ = true;
            }
        }

        public bool has_diePlayerGuid
        {
            get
            {
                return this.m_isHave_diePlayerGuid;
            }

        }

        /// <summary>
        /// Read and written as an unsigned varint with no cast, so all 64 bits round-trip.
        /// </summary>
        public ulong diePlayerGuid
        {
            get
            {
                return this.m_diePlayerGuid;
            }
            set
            {
                this.m_diePlayerGuid = value;
                this.m_isHave_diePlayerGuid = true;
            }
        }
    }

}
