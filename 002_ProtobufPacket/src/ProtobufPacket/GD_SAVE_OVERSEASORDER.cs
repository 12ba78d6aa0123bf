/*
 * Holds a required nested _GDGPacketCheckData as field 1, two integers, count and datasize, as
 * fields 2 and 3, and an optional byte array, data, as field 4. The static factories create an
 * instance and pass it to one of three fill loops. These read to end of stream, to a varint length
 * prefix, or to a length the caller gives. In each loop a field 1 tag either creates the nested
 * object or refills the one already present. Serialize refuses a null checkdata before writing
 * anything. It then writes the nested message with its own length prefix, always writes both
 * integers, and writes data only when it is not null.
 */
using System.IO;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GD_SAVE_OVERSEASORDER
    {

        public GD_SAVE_OVERSEASORDER()
        {

        }

        /// <summary>
        /// Each flag is set to true by its property setter and never cleared, so assigning null to
        /// checkdata or data still marks them as present.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_count;
        private int m_count;
        private bool m_isHave_datasize;
        private int m_datasize;
        private bool m_isHave_data;
        private byte[] m_data;

        public static GD_SAVE_OVERSEASORDER Deserialize(Stream stream)
        {
            GD_SAVE_OVERSEASORDER instance = new GD_SAVE_OVERSEASORDER();
            Deserialize(stream, instance);
            return instance;
        }

        public static GD_SAVE_OVERSEASORDER DeserializeLengthDelimited(Stream stream)
        {
            GD_SAVE_OVERSEASORDER instance = new GD_SAVE_OVERSEASORDER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_SAVE_OVERSEASORDER DeserializeLength(Stream stream, int length)
        {
            GD_SAVE_OVERSEASORDER instance = new GD_SAVE_OVERSEASORDER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_SAVE_OVERSEASORDER Deserialize(byte[] buffer)
        {
            GD_SAVE_OVERSEASORDER instance = new GD_SAVE_OVERSEASORDER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, so fields missing from the buffer keep their earlier values.
        /// </summary>
        public static GD_SAVE_OVERSEASORDER Deserialize(byte[] buffer, GD_SAVE_OVERSEASORDER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the message must be the last thing in the stream.
        /// </summary>
        public static GD_SAVE_OVERSEASORDER Deserialize(Stream stream, GD_SAVE_OVERSEASORDER instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    // Tag 10 is field 1 with wire type 2, length-delimited (1 << 3 | 2).
                    case 10:
                        // A null checkdata gets a new object; otherwise the existing object is
                        // passed to the overload that takes an instance instead of being replaced.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;

                    // Tags 16 and 24 are fields 2 and 3 as varints; the unchecked int cast keeps
                    // the low 32 bits.
                    case 16:
                        instance.count = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 24:
                        instance.datasize = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    // Tag 34 is field 4 with wire type 2 (4 << 3 | 2); ReadBytes returns a new
                    // array, and it replaces any earlier data.
                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;

                    default:
                        // Any other tag is decoded as a full key from the byte already read.
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid, so this means the stream is corrupt.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped by wire type, so extra fields in the input do
                        // not stop parsing.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static GD_SAVE_OVERSEASORDER DeserializeLengthDelimited(Stream stream, GD_SAVE_OVERSEASORDER instance)
        {
            // Converts the prefix to an absolute end; for example, a prefix of 20 read at position
            // 0 leaves Position at 1, so limit is 21.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // If a nested checkdata or data field reads past limit, this check throws on the
                // next pass.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int num = stream.ReadByte();
                if (num == -1)
                {
                    // The stream ended before the declared length, so the message is incomplete.
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;

                    case 16:
                        instance.count = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 24:
                        instance.datasize = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static GD_SAVE_OVERSEASORDER DeserializeLength(Stream stream, int length, GD_SAVE_OVERSEASORDER instance)
        {
            // The caller supplies the length, so no prefix is read; the stream must support
            // Position.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;

                    case 16:
                        instance.count = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 24:
                        instance.datasize = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static void Serialize(Stream stream, GD_SAVE_OVERSEASORDER instance)
        {
            // This check runs before any byte is written, so a missing checkdata leaves the output
            // stream untouched.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message goes into a temporary stream so that its length is known before
            // it is written, as field 1 is length-delimited.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint num4 = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num4);
                // GetBuffer returns the stream's internal array, which can be longer than the data
                // written, so only num4 bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)num4);
            }

            // count and datasize are written on every call, as 0 if never set.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);

            // A null data omits field 4 entirely, while an empty array still writes tag 34.
            if (instance.data != null)
            {
                stream.WriteByte(34);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }

        }

        public static byte[] SerializeToBytes(GD_SAVE_OVERSEASORDER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GD_SAVE_OVERSEASORDER instance)
        {
            // The whole body is serialized first so that its length can be written as the prefix.
            byte[] buffer = SerializeToBytes(instance);
            uint num = (uint)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool  has_checkdata
        {
            get
            {
                return this.m_isHave_checkdata;
            }
        }

        public _GDGPacketCheckData  checkdata
        {
            get
            {
                return this.m_checkdata;
            }

            set
            {
                // Marks checkdata as present even when null is assigned, so has_checkdata does not
                // guarantee a non-null value.
                this.m_checkdata = value;
                this.m_isHave_checkdata = true;
            }
        }

        public bool  has_count
        {
            get
            {
                return this.m_isHave_count;
            }
        }

        public int  count
        {
            get
            {
                return this.m_count;
            }

            set
            {
                this.m_count = value;
                this.m_isHave_count = true;
            }
        }

        public bool  has_datasize
        {
            get
            {
                return this.m_isHave_datasize;
            }
        }

        public int  datasize
        {
            get
            {
                return this.m_datasize;
            }

            set
            {
                this.m_datasize = value;
                this.m_isHave_datasize = true;
            }
        }

        public bool  has_data
        {
            get
            {
                return this.m_isHave_data;
            }
        }

        public byte[]  data
        {
            get
            {
                return this.m_data;
            }

            set
            {
                // Like checkdata, assigning null here still sets has_data, and Serialize then
                // leaves field 4 out.
                this.m_data = value;
                this.m_isHave_data = true;
            }
        }

    }


}
