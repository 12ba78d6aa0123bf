/*
 * Encodes and decodes a protocol buffers message with a nested _GDGPacketCheckData at field 1, two
 * int varints (count and datasize) at fields 2 and 3, and a byte array at field 4. The overloads
 * that take no instance make an empty object and hand it to the matching filling overload. The
 * three filling readers share one key switch and differ only in their stopping point: the end of
 * the stream, a varint length prefix, or a length the caller gives. Serialize writes the fields in
 * number order and requires checkdata, and the byte-array and length-prefixed writers wrap it.
 * Each setter also raises a has_ flag.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// These field numbers differ from DG_LOAD_BILLRECORD_RESULT: with no loadresult, count and
    /// datasize move to keys 16 and 24, and data moves to key 34. Bytes written by one type and
    /// read as the other would therefore land in the wrong members.
    /// </summary>
    [global::System.Serializable]
    public class GD_SAVE_BILLRECORD
    {
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata = null;

        private bool m_isHave_count;
        private int m_count = default(int);

        /// <summary>
        /// Nothing in this class relates datasize to the length of data; both are stored and
        /// written exactly as given.
        /// </summary>
        private bool m_isHave_datasize;
        private int m_datasize = default(int);

        private bool m_isHave_data;
        /// <summary>
        /// Null leaves field 4 out of the output. An empty array is still written, because only
        /// null is checked.
        /// </summary>
        private byte[] m_data = null;

        public GD_SAVE_BILLRECORD() {}
        /// <summary>
        /// Reads to the end of the stream, so it suits a stream or buffer that holds just this
        /// message.
        /// </summary>
        public static GD_SAVE_BILLRECORD Deserialize(global::System.IO.Stream stream)
        {
            GD_SAVE_BILLRECORD instance = new GD_SAVE_BILLRECORD();
            GD_SAVE_BILLRECORD.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count and then exactly that many bytes of fields.
        /// </summary>
        public static GD_SAVE_BILLRECORD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_SAVE_BILLRECORD instance = new GD_SAVE_BILLRECORD();
            GD_SAVE_BILLRECORD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Takes the byte count from the caller instead of from the stream.
        /// </summary>
        public static GD_SAVE_BILLRECORD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_SAVE_BILLRECORD instance = new GD_SAVE_BILLRECORD();
            GD_SAVE_BILLRECORD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_SAVE_BILLRECORD Deserialize(byte[] buffer)
        {
            GD_SAVE_BILLRECORD instance = new GD_SAVE_BILLRECORD();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                GD_SAVE_BILLRECORD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing object. Fields absent from the buffer keep their old values, and
        /// checkdata is merged rather than replaced.
        /// </summary>
        public static GD_SAVE_BILLRECORD Deserialize(byte[] buffer, GD_SAVE_BILLRECORD instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                GD_SAVE_BILLRECORD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Key bytes are (field &lt;&lt; 3) | wire type: 10 is field 1 length-delimited, 16 and 24
        /// are fields 2 and 3 as varints, and 34 is field 4 length-delimited. When a scalar field
        /// appears twice, the later value wins.
        /// </summary>
        public static GD_SAVE_BILLRECORD Deserialize(global::System.IO.Stream stream, GD_SAVE_BILLRECORD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                // End of stream ends an unframed message normally. An empty input returns an
                // instance with checkdata null and both ints at 0.
                if (num == -1)
                {
                    break; 
                }
                switch (num)
                {
                    // Field number 0 is forbidden in protobuf, so a zero byte means the stream is
                    // corrupt or misaligned.
                    case 0:
                    
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 10:
                    // A repeated field 1 is merged into the existing nested object instead of
                    // replacing it.
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // Only the low 32 bits of the varint survive the cast. For example, a
                        // count of -2 serialized as 0xFFFFFFFFFFFFFFFE reads back as -2.
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // Reads length-prefixed bytes into a new array.
                        instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Other bytes start a key that may need more varint bytes, such as one for
                        // a field number of 16 or more. ReadKey completes the decoding.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);                        
                        switch (key.Field)
                        {
                            case 0:
                            {

                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            default:
                            {
                                // Unknown fields are skipped according to their wire type and not
                                // kept anywhere.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                        }
                        continue;
                }
            }
            
            return instance;
        }

        public static GD_SAVE_BILLRECORD DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_BILLRECORD instance)
        {
            // The absolute end offset is the prefix plus the current Position. For example, a
            // prefix of 20 read at offset 100 leaves Position at 101, so reading ends at 121.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Exactly reaching the limit ends the message. Going past it means a field's
                // length overran the frame, which is reported as an error.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of stream before the limit means the framed data was truncated.
                if (num == -1){
                    throw new global::System.IO.EndOfStreamException();}
                switch (num)
                {
                    case 0:
                    
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);                        
                        switch (key.Field)
                        {
                            case 0:
                            {

                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            default:
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                        }
                        continue;
                }
            }
            
            return instance;
        }
        public static GD_SAVE_BILLRECORD DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_BILLRECORD instance)
        {
            // A negative length puts the limit before Position, so the first check throws at once.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1){
                    throw new global::System.IO.EndOfStreamException();}
                switch (num)
                {
                    case 0:
                    
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);                        
                        switch (key.Field)
                        {
                            case 0:
                            {

                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            default:
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                        }
                        continue;
                }
            }
            
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, GD_SAVE_BILLRECORD instance)
        {
            // Field 1 is required, and the check happens before any byte reaches the stream.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // The nested message is serialized to a scratch stream to learn its size for the
            // prefix. Only that many bytes of GetBuffer's array are copied, because the array can
            // be larger than the data.
            using (var ms = new global::System.IO.MemoryStream())
            {
            _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdata_size = (uint)ms.Length;                
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdata_size);
                stream.Write(ms.GetBuffer(), 0, (int)checkdata_size);
            }
            // count and datasize are always written, as 0 if never set. Negative values
            // sign-extend to ten varint bytes.
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // Field 4 is written only when data is non-null.
            if (instance.data != null)
            {
            stream.WriteByte((byte)34);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }

        public static byte[] SerializeToBytes(GD_SAVE_BILLRECORD instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                GD_SAVE_BILLRECORD.Serialize(ms, instance);
                // ToArray copies just the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_BILLRECORD instance)
        {
            // Serializes to an array first so its length can be written as the prefix that
            // DeserializeLengthDelimited reads.
            byte[] buffer = GD_SAVE_BILLRECORD.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_checkdata
        {
            get{ return m_isHave_checkdata;}
        }
        
        public _GDGPacketCheckData checkdata
        {
            get{ return m_checkdata;}
            set{ m_checkdata = value;m_isHave_checkdata = true;}
        }

        /// <summary>
        /// Reports only that the setter ran. A count of 0 read from the stream still counts as
        /// present.
        /// </summary>
        public bool has_count
        {
            get{ return m_isHave_count;}
        }
        
        public int count
        {
            get{ return m_count;}
            set{ m_count = value;m_isHave_count = true;}
        }

        public bool has_datasize
        {
            get{ return m_isHave_datasize;}
        }
        
        public int datasize
        {
            get{ return m_datasize;}
            set{ m_datasize = value;m_isHave_datasize = true;}
        }

        public bool has_data
        {
            get{ return m_isHave_data;}
        }
        
        public byte[] data
        {
            get{ return m_data;}
            // Assigning null still marks data as present, while Serialize omits it.
            set{ m_data = value;m_isHave_data = true;}
        }
    }
}
