/*
 * Converts three message classes to and from the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, length prefixes and stepping over unknown keys.
 * Each class has three readers that differ only in where they stop. Deserialize reads until the
 * stream ends, DeserializeLengthDelimited first reads a varint length prefix, and
 * DeserializeLength takes the length from the caller; the byte-array and instance-creating
 * overloads wrap these. Writing goes through Serialize, with SerializeToBytes and
 * SerializeLengthDelimited built on it, so a prefixed write can be read back by
 * DeserializeLengthDelimited. Every property setter also raises a has_ flag, which the readers
 * therefore set as fields arrive.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// 读取发放红包数据
    /// </summary>

    [global::System.Serializable]
    public class DG_LOAD_HONGBAO_RESULT
    {
        /// <summary>
        /// Each m_isHave_ flag is set to true by the matching property setter even when the value
        /// assigned is null or zero, and nothing in this class sets it back to false. It records
        /// that a value was assigned, not that the value differs from the default.
        /// </summary>
        private bool m_isHave_checkdata;
        /// <summary>
        /// Nested message carried as field 1. Serialize throws while it is null, so it must be
        /// assigned before writing.
        /// </summary>
        private global::ProtobufPacket._GDGPacketCheckData m_checkdata;
        private bool m_isHave_loadresult;
        /// <summary>
        /// loadresult, count and datasize travel as varints. On write a negative int is
        /// sign-extended to 64 bits, so -1 takes ten bytes on the wire, and the (int) cast on read
        /// turns it back into -1.
        /// </summary>
        private int m_loadresult;
        private bool m_isHave_count;
        private int m_count;
        private bool m_isHave_datasize;
        private int m_datasize;
        private bool m_isHave_data;
        /// <summary>
        /// Raw payload for field 5. It stays null unless the stream carried field 5 or a caller
        /// assigned it, and nothing in this class compares its length with datasize.
        /// </summary>
        private byte[] m_data;

        public DG_LOAD_HONGBAO_RESULT() {}

        /// <summary>
        /// Creates a fresh instance and reads until the stream reports end of data, so the stream
        /// should hold exactly one message body with nothing after it.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT Deserialize(global::System.IO.Stream stream)
        { 
            DG_LOAD_HONGBAO_RESULT instance = new DG_LOAD_HONGBAO_RESULT();
            DG_LOAD_HONGBAO_RESULT.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and stops at that boundary, so several prefixed
        /// messages can sit back to back in one stream. The stream must support Position.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DG_LOAD_HONGBAO_RESULT instance = new DG_LOAD_HONGBAO_RESULT();
            DG_LOAD_HONGBAO_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size from elsewhere. No prefix is read, and
        /// exactly length bytes from the current position are consumed.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DG_LOAD_HONGBAO_RESULT instance = new DG_LOAD_HONGBAO_RESULT();
            DG_LOAD_HONGBAO_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream whose end is the end of the array, so the whole buffer
        /// is parsed as one message body without a length prefix.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT Deserialize(byte[] buffer)
        { 
            DG_LOAD_HONGBAO_RESULT instance = new DG_LOAD_HONGBAO_RESULT();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 DG_LOAD_HONGBAO_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance. Fields present in the buffer overwrite
        /// earlier values, and fields absent from it keep their earlier values and has_ flags.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT Deserialize(byte[] buffer, DG_LOAD_HONGBAO_RESULT instance)
        { 
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 DG_LOAD_HONGBAO_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Main reader: takes one key byte at a time and dispatches on it until ReadByte returns
        /// -1. A single-byte key is (field number &lt;&lt; 3) | wire type, so each case matches one
        /// field with one expected encoding.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_HONGBAO_RESULT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Running out of data between fields is the normal stop here, unlike the bounded
                // readers below, where it throws.
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 10 = (1 << 3) | 2, that is field 1 with wire type 2 (length-delimited), so
                    // the nested message arrives with its own length prefix.
                    case 10:
                        // If checkdata is already set, because of an earlier field 1 in the same
                        // stream or a reused instance, the new bytes are read into that same
                        // object instead of replacing it.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    // 16 = (2 << 3) | 0, field 2 as a varint.
                    case 16:
                        // ReadUInt64 decodes a full 64-bit varint, and in the default unchecked
                        // context the cast keeps only the low 32 bits. For example, 300 arrives as
                        // bytes 0xAC 0x02 and decodes to 300.
                        instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 24 is field 3 and 32 is field 4, both varints decoded the same way as
                    // loadresult.
                    case 24:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 42 = (5 << 3) | 2. ReadBytes reads the length prefix, then that many bytes
                    // into a new array.
                    case 42:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    // Any other first byte is a field this class does not know, a known field with
                    // an unexpected wire type, or the first byte of a multi-byte key (field
                    // numbers 16 and up). ReadKey finishes decoding the key from this byte plus
                    // further stream bytes.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid protobuf data, so it signals that
                        // reading has lost alignment with the field boundaries.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // An unknown field is stepped over according to its wire type, so later
                        // known fields are still read. Its contents are discarded.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Reads a varint length and turns it into an absolute end position, then loops while
        /// Position is below it, which depends on the stream being seekable. Example: a prefix of
        /// 12 read from position 0 leaves Position at 1, giving an end of 13.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_HONGBAO_RESULT instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the announced end is an error here, since the prefix
                // promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    // Same field dispatch as the unbounded reader. The three switches must stay in
                    // step when a field is added or renumbered.
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A Position past the end means the last field's value ran beyond the announced
            // length. The call throws, though the instance may already hold the fields read before
            // that point.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the limit is the current Position
        /// plus the caller's length. A length of 0 reads nothing and returns the instance
        /// unchanged.
        /// </summary>
        public static DG_LOAD_HONGBAO_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_HONGBAO_RESULT instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Same overrun check as the prefixed reader: reading stops only at or after the limit,
            // and anything but an exact match throws.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field order and ignores the has_ flags. The varint fields are
        /// written unconditionally, so an unset loadresult, count or datasize goes out as 0 and
        /// reads back with its has_ flag set. Only data is left out when null.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, DG_LOAD_HONGBAO_RESULT instance)
        {
            // This check runs before the first byte is written, so a missing checkdata leaves the
            // target stream untouched.
            if(instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            
            stream.WriteByte((byte)10);
            // The nested message is serialized into a scratch MemoryStream first because its
            // length prefix must be known before its bytes are written.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the underlying array, which can be longer than the data
                // written, so only length bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)length); 
            }
                
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte((byte)32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // A null data writes nothing. An empty array still writes key 42 and a zero length,
            // which reads back as an empty array with has_data set.
            if(instance.data != null)
            {
                stream.WriteByte((byte)42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }

        /// <summary>
        /// ToArray copies exactly the bytes written, unlike GetBuffer above.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_HONGBAO_RESULT instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                DG_LOAD_HONGBAO_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Counterpart of DeserializeLengthDelimited: a varint byte count followed by the body. The
        /// body is built in full first to learn its size.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_HONGBAO_RESULT instance)
        {
            byte[] buffer = DG_LOAD_HONGBAO_RESULT.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The has_ properties only read the flags. There is no way to clear one other than
        /// creating a new instance.
        /// </summary>
        public bool has_checkdata
        {
            get{ return m_isHave_checkdata;}
        }

        public global::ProtobufPacket._GDGPacketCheckData checkdata
        {
            get{ return m_checkdata;}
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }
        public bool has_loadresult
        {
            get{ return m_isHave_loadresult;}
        }

        public int loadresult
        {
            get{ return m_loadresult;}
            set
            {
                m_loadresult = value;
                m_isHave_loadresult = true;
            }
        }
        public bool has_count
        {
            get{ return m_isHave_count;}
        }

        public int count
        {
            get{ return m_count;}
            set
            {
                m_count = value;
                m_isHave_count = true;
            }
        }
        public bool has_datasize
        {
            get{ return m_isHave_datasize;}
        }

        public int datasize
        {
            get{ return m_datasize;}
            set
            {
                m_datasize = value;
                m_isHave_datasize = true;
            }
        }
        public bool has_data
        {
            get{ return m_isHave_data;}
        }

        /// <summary>
        /// The setter stores the array reference as given, so later changes to that array are
        /// visible through this object and are included by the next Serialize.
        /// </summary>
        public byte[] data
        {
            get{ return m_data;}
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }


    }
}




namespace ProtobufPacket
{
    /// <summary>
    /// 保存红包数据
    /// </summary>

    [global::System.Serializable]
    public class GD_SAVE_HONGBAO
    {
        /// <summary>
        /// Same layout as DG_LOAD_HONGBAO_RESULT without loadresult, so the field numbers shift
        /// down: checkdata is 1, count 2, datasize 3 and data 4. The m_isHave_ flags follow the
        /// same set-on-assign rule.
        /// </summary>
        private bool m_isHave_checkdata;
        private global::ProtobufPacket._GDGPacketCheckData m_checkdata;
        private bool m_isHave_count;
        private int m_count;
        private bool m_isHave_datasize;
        private int m_datasize;
        private bool m_isHave_data;
        private byte[] m_data;

        public GD_SAVE_HONGBAO() {}

        /// <summary>
        /// Reads until end of stream. Use the prefixed or caller-length variants for a message
        /// embedded in a larger stream.
        /// </summary>
        public static GD_SAVE_HONGBAO Deserialize(global::System.IO.Stream stream)
        { 
            GD_SAVE_HONGBAO instance = new GD_SAVE_HONGBAO();
            GD_SAVE_HONGBAO.Deserialize(stream, instance);
            return instance;
        }

        public static GD_SAVE_HONGBAO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_SAVE_HONGBAO instance = new GD_SAVE_HONGBAO();
            GD_SAVE_HONGBAO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_SAVE_HONGBAO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_SAVE_HONGBAO instance = new GD_SAVE_HONGBAO();
            GD_SAVE_HONGBAO.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_SAVE_HONGBAO Deserialize(byte[] buffer)
        { 
            GD_SAVE_HONGBAO instance = new GD_SAVE_HONGBAO();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 GD_SAVE_HONGBAO.Deserialize(ms, instance);
            return instance;
        }

        public static GD_SAVE_HONGBAO Deserialize(byte[] buffer, GD_SAVE_HONGBAO instance)
        { 
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 GD_SAVE_HONGBAO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// For the same property names, the key bytes differ from the load-result message: count is
        /// 16, datasize is 24, and data is 34. Reusing the other class's numbers here would misread
        /// the fields.
        /// </summary>
        public static GD_SAVE_HONGBAO Deserialize(global::System.IO.Stream stream, GD_SAVE_HONGBAO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 10:
                        // A repeated field 1 is read into the existing checkdata object rather
                        // than a new one.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 34 = (4 << 3) | 2, a length-delimited byte array.
                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Unknown or multi-byte keys are decoded by ReadKey and skipped. Field 0
                        // means reading has lost alignment and aborts the read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Prefixed reader. For example, a prefix of 20 read while the stream is at position 100
        /// leaves Position at 101, so the loop runs until position 121.
        /// </summary>
        public static GD_SAVE_HONGBAO DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_HONGBAO instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // The prefix promised more bytes than the stream holds, so end of data here is an
                // error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // The call throws if the last field overran the announced length, even though earlier
            // fields are already stored in the instance.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Bounded by the caller's length instead of a prefix. The end position is computed once
        /// from the current Position.
        /// </summary>
        public static GD_SAVE_HONGBAO DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_HONGBAO instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes checkdata, count, datasize, then data if non-null. count and datasize are always
        /// written, as 0 when never set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GD_SAVE_HONGBAO instance)
        {
            // Fails before any output, so a partial message never reaches the stream.
            if(instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            
            stream.WriteByte((byte)10);
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // Only the length bytes are copied, because the MemoryStream's internal buffer may
                // have spare capacity at its end.
                stream.Write(ms.GetBuffer(), 0, (int)length); 
            }
                
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // Key 34 and the payload are written only for a non-null array. An empty array still
            // produces the key and a zero length.
            if(instance.data != null)
            {
                stream.WriteByte((byte)34);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }

        /// <summary>
        /// Returns a right-sized copy of the serialized body, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GD_SAVE_HONGBAO instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                GD_SAVE_HONGBAO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length prefix and then the body, matching what
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_HONGBAO instance)
        {
            byte[] buffer = GD_SAVE_HONGBAO.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_checkdata
        {
            get{ return m_isHave_checkdata;}
        }

        public global::ProtobufPacket._GDGPacketCheckData checkdata
        {
            get{ return m_checkdata;}
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }
        /// <summary>
        /// Reports only whether the count setter has run; it is true after a read whenever field 2
        /// was present.
        /// </summary>
        public bool has_count
        {
            get{ return m_isHave_count;}
        }

        public int count
        {
            get{ return m_count;}
            set
            {
                m_count = value;
                m_isHave_count = true;
            }
        }
        public bool has_datasize
        {
            get{ return m_isHave_datasize;}
        }

        public int datasize
        {
            get{ return m_datasize;}
            set
            {
                m_datasize = value;
                m_isHave_datasize = true;
            }
        }
        public bool has_data
        {
            get{ return m_isHave_data;}
        }

        public byte[] data
        {
            get{ return m_data;}
            set
            {
                // Stores the reference without copying, so the caller and this object share the
                // array.
                m_data = value;
                m_isHave_data = true;
            }
        }


    }
}




namespace ProtobufPacket
{
    /// <summary>
    /// 使用签到恢复卡
    /// </summary>

    [global::System.Serializable]
    public class CG_RECOVERSTORE_USE
    {
        /// <summary>
        /// The only field is RecoverType, field 1 as a varint with key byte 8 = (1 &lt;&lt; 3) | 0.
        /// </summary>
        private bool m_isHave_RecoverType;
        private int m_RecoverType;

        public CG_RECOVERSTORE_USE() {}

        /// <summary>
        /// Reads until the stream ends. An empty stream yields an instance whose has_RecoverType is
        /// still false.
        /// </summary>
        public static CG_RECOVERSTORE_USE Deserialize(global::System.IO.Stream stream)
        { 
            CG_RECOVERSTORE_USE instance = new CG_RECOVERSTORE_USE();
            CG_RECOVERSTORE_USE.Deserialize(stream, instance);
            return instance;
        }

        public static CG_RECOVERSTORE_USE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_RECOVERSTORE_USE instance = new CG_RECOVERSTORE_USE();
            CG_RECOVERSTORE_USE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_RECOVERSTORE_USE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_RECOVERSTORE_USE instance = new CG_RECOVERSTORE_USE();
            CG_RECOVERSTORE_USE.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the entire array as one body, with no length prefix.
        /// </summary>
        public static CG_RECOVERSTORE_USE Deserialize(byte[] buffer)
        { 
            CG_RECOVERSTORE_USE instance = new CG_RECOVERSTORE_USE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 CG_RECOVERSTORE_USE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_RECOVERSTORE_USE Deserialize(byte[] buffer, CG_RECOVERSTORE_USE instance)
        { 
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                 CG_RECOVERSTORE_USE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With one known field, every other key goes through ReadKey and SkipKey, so data with
        /// extra fields still parses.
        /// </summary>
        public static CG_RECOVERSTORE_USE Deserialize(global::System.IO.Stream stream, CG_RECOVERSTORE_USE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // If field 1 appears more than once, the last value wins, since each
                        // occurrence reassigns the property.
                        instance.RecoverType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Prefixed reader. A prefix of 0 gives an instance with nothing set, and the Position
        /// check below then passes.
        /// </summary>
        public static CG_RECOVERSTORE_USE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_RECOVERSTORE_USE instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // The data ended before the announced length was reached.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RecoverType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // The call throws when the varint value ran past the announced end.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// The end position is the current Position plus length. No prefix is consumed.
        /// </summary>
        public static CG_RECOVERSTORE_USE DeserializeLength(global::System.IO.Stream stream, int length, CG_RECOVERSTORE_USE instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RecoverType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // The call throws if the last value crossed the caller's limit.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Always writes key 8 and the value, even if RecoverType was never set, so an unset value
        /// encodes as the two bytes 0x08 0x00. A negative value takes eleven bytes: the key plus a
        /// ten-byte varint.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_RECOVERSTORE_USE instance)
        {
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecoverType);
        }

        /// <summary>
        /// Serializes into a temporary MemoryStream and returns an exact-length copy.
        /// </summary>
        public static byte[] SerializeToBytes(CG_RECOVERSTORE_USE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                CG_RECOVERSTORE_USE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is the byte count of the body alone. For RecoverType 1, that is the byte 2
        /// followed by 0x08 0x01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_RECOVERSTORE_USE instance)
        {
            byte[] buffer = CG_RECOVERSTORE_USE.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_RecoverType
        {
            get{ return m_isHave_RecoverType;}
        }

        /// <summary>
        /// Assigning any value, including 0, sets has_RecoverType. Serialize does not consult the
        /// flag.
        /// </summary>
        public int RecoverType
        {
            get{ return m_RecoverType;}
            set
            {
                m_RecoverType = value;
                m_isHave_RecoverType = true;
            }
        }


    }
}
