/*
 * Carries a nested check-data message and three payload fields, and converts them to and from
 * protocol buffers bytes. The fields are a count, a datasize and a raw byte array, numbered 1 to
 * 4. Decoding reads one key byte at a time and dispatches to setters. A nested message is read
 * with its own length-delimited parser, and the two integers and the byte array are read with
 * ProtocolParser. Serialize requires checkdata, which is written first. It then writes the two
 * integers, and adds data only when it is non-null. The nested message is buffered first so its
 * size can precede it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GD_SAVE_BWPVP_EFFIGYINFO
    {
        public GD_SAVE_BWPVP_EFFIGYINFO()
        {
        }

        #region Methods
        /// <summary>
        /// Reads to the end of the stream, so the stream must contain only this message.
        /// </summary>
        public static GD_SAVE_BWPVP_EFFIGYINFO Deserialize(Stream stream)
        {
            GD_SAVE_BWPVP_EFFIGYINFO instance = new GD_SAVE_BWPVP_EFFIGYINFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GD_SAVE_BWPVP_EFFIGYINFO DeserializeLengthDelimited(Stream stream)
        {
            GD_SAVE_BWPVP_EFFIGYINFO instance = new GD_SAVE_BWPVP_EFFIGYINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_SAVE_BWPVP_EFFIGYINFO DeserializeLength(Stream stream, int length)
        {
            GD_SAVE_BWPVP_EFFIGYINFO instance = new GD_SAVE_BWPVP_EFFIGYINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_SAVE_BWPVP_EFFIGYINFO Deserialize(byte[] buffer)
        {
            GD_SAVE_BWPVP_EFFIGYINFO instance = new GD_SAVE_BWPVP_EFFIGYINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance; when it already has checkdata, that object is filled
        /// in place rather than replaced.
        /// </summary>
        public static GD_SAVE_BWPVP_EFFIGYINFO Deserialize(byte[] buffer, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GD_SAVE_BWPVP_EFFIGYINFO Deserialize(Stream stream, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 10 is (1 << 3) | 2, meaning field 1 with length-delimited wire type: a
                    // nested _GDGPacketCheckData preceded by its byte count.
                    case 10:
                        // With no checkdata yet, a new one is created and assigned, which raises
                        // has_checkdata. Otherwise, the existing object is passed in to be filled.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    // Key 16 is field 2 and key 24 is field 3, both varints cast down to int,
                    // which keeps their low 32 bits.
                    case 16:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 34 is field 4, length-delimited. ReadBytes returns a new array that
                    // replaces any earlier data, so a repeated field 4 keeps only the last one.
                    case 34:
                        instance.data = ProtocolParser.ReadBytes(stream);
                        continue;

                    default:
                        // Any other key, including the multi-byte keys for field numbers 16 and
                        // up, is decoded and skipped. Field 0 is rejected as corrupt input.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GD_SAVE_BWPVP_EFFIGYINFO DeserializeLengthDelimited(Stream stream, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            // The prefix is relative, so adding Position makes it the absolute end; nested
            // messages inside are bounded by their own prefixes within this range.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A mismatch means the last field, for example a long data array, ran past the
            // declared end of this message.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static GD_SAVE_BWPVP_EFFIGYINFO DeserializeLength(Stream stream, int length, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            // The caller provides the byte count that a prefix would otherwise supply, and the
            // stream must already sit on the first key.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static void Serialize(Stream stream, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            // checkdata is mandatory; the check comes before any byte is written, so a null leaves
            // the target stream untouched.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is written into a scratch stream first, because its length prefix
            // must come before its bytes.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint s1Size = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, s1Size);
                // GetBuffer can return an array longer than the data written, so only the first
                // s1Size bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)s1Size);
            }

            // count and datasize are written on every call, whatever their has_ flags. A negative
            // value sign-extends to a ten-byte varint.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);


            // data is optional here: a null array omits field 4 entirely, while an empty array
            // still writes key 34 and its length.
            if (instance.data != null)
            {
                stream.WriteByte(34);
                ProtocolParser.WriteBytes(stream, instance.data);
            }
        }

        public static byte[] SerializeToBytes(GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GD_SAVE_BWPVP_EFFIGYINFO instance)
        {
            // The whole message, nested part included, is built in memory so its total size can be
            // written as the varint prefix.
            byte[] buffer = GD_SAVE_BWPVP_EFFIGYINFO.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties


        #region checkdata
        /// <summary>
        /// has_checkdata turns true on any assignment, including an assignment of null, so it can
        /// be true while checkdata is null, which Serialize rejects.
        /// </summary>
        bool m_isHave_checkdata = false;
        _GDGPacketCheckData m_checkdata = null;
        public bool has_checkdata
        {
            get
            {
                return m_isHave_checkdata;
            }
        }
        public _GDGPacketCheckData checkdata
        {
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
            get
            {
                return m_checkdata;
            }
        }
        #endregion


        #region count
        bool m_isHave_count = false;
        int m_count = 0;
        public bool has_count
        {
            get
            {
                return m_isHave_count;
            }
        }
        public int count
        {
            set
            {
                m_count = value;
                m_isHave_count = true;
            }
            get
            {
                return m_count;
            }
        }
        #endregion

        #region datasize
        bool m_isHave_datasize = false;
        int m_datasize = 0;
        public bool has_datasize
        {
            get
            {
                return m_isHave_datasize;
            }
        }
        public int datasize
        {
            set
            {
                m_datasize = value;
                m_isHave_datasize = true;
            }
            get
            {
                return m_datasize;
            }
        }
        #endregion

        #region data
        /// <summary>
        /// Like the other has_ flags, has_data reflects assignment, not content; assigning null
        /// sets it true while leaving data null.
        /// </summary>
        bool m_isHave_data = false;
        byte[] m_data = null;
        public bool has_data
        {
            get
            {
                return m_isHave_data;
            }
        }
        public byte[] data
        {
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
            get
            {
                return m_data;
            }
        }
        #endregion

        #endregion
    }


}
