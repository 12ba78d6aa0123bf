/*
 * Encodes and decodes a protocol buffers message whose only known field is a nested
 * _GDGPacketCheckData at field 1, length-delimited (key byte 10). The overloads that take no
 * instance create an empty object and pass it to the matching filling overload. The three filling
 * readers share one key switch and differ only in where they stop: at the end of the stream, after
 * a varint length prefix, or after a length the caller gives. Serialize requires checkdata and
 * frames it with its own length, and SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 * Any other field in the input is skipped.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// The has-flag records whether the checkdata setter ran. Serialize checks the value for null,
    /// not the flag.
    /// </summary>
    [global::System.Serializable]
    public class GD_LOAD_BILLRECORD
    {
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata = null;
        public GD_LOAD_BILLRECORD() {}
        /// <summary>
        /// Reads until the stream ends, so nothing else may follow the message in that stream.
        /// </summary>
        public static GD_LOAD_BILLRECORD Deserialize(global::System.IO.Stream stream)
        {
            GD_LOAD_BILLRECORD instance = new GD_LOAD_BILLRECORD();
            GD_LOAD_BILLRECORD.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message and reads exactly that many bytes.
        /// </summary>
        public static GD_LOAD_BILLRECORD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_LOAD_BILLRECORD instance = new GD_LOAD_BILLRECORD();
            GD_LOAD_BILLRECORD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Uses a length known from the caller's own framing instead of reading a prefix.
        /// </summary>
        public static GD_LOAD_BILLRECORD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_LOAD_BILLRECORD instance = new GD_LOAD_BILLRECORD();
            GD_LOAD_BILLRECORD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_LOAD_BILLRECORD Deserialize(byte[] buffer)
        {
            GD_LOAD_BILLRECORD instance = new GD_LOAD_BILLRECORD();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                GD_LOAD_BILLRECORD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given object, so a checkdata it already holds is merged into rather than
        /// replaced.
        /// </summary>
        public static GD_LOAD_BILLRECORD Deserialize(byte[] buffer, GD_LOAD_BILLRECORD instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                GD_LOAD_BILLRECORD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Key byte 10 is (1 &lt;&lt; 3) | 2, which is field 1 with the length-delimited wire type.
        /// No other byte is decoded into a member.
        /// </summary>
        public static GD_LOAD_BILLRECORD Deserialize(global::System.IO.Stream stream, GD_LOAD_BILLRECORD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                // End of stream finishes an unframed message normally. An empty stream yields an
                // instance whose checkdata is still null.
                if (num == -1)
                {
                    break; 
                }
                switch (num)
                {
                    // Field number 0 is invalid in protobuf, so a zero byte marks a corrupt or
                    // misaligned stream.
                    case 0:
                    
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    default:
                        // Other bytes begin a key that can take more than one byte. ReadKey
                        // completes it, and SkipKey then steps over its payload according to its
                        // wire type.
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

        public static GD_LOAD_BILLRECORD DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_BILLRECORD instance)
        {
            // The prefix is converted to an absolute end offset, so the stream must report
            // Position. A prefix of 0 gives an empty message, because the loop exits on its first
            // check.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit is the only clean exit. Overshooting means a
                // nested length ran past the frame.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Running out of data before the limit means the frame was truncated.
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
        public static GD_LOAD_BILLRECORD DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_BILLRECORD instance)
        {
            // Works like the prefixed reader, except that the caller supplies the length.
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

        public static void Serialize(global::System.IO.Stream stream, GD_LOAD_BILLRECORD instance)
        {
            // Thrown before anything is written, so the output stream is left untouched by this
            // error.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // The nested message goes to a scratch stream first so its size is known for the
            // prefix. GetBuffer may include spare capacity, which is why the size is given
            // explicitly when copying.
            using (var ms = new global::System.IO.MemoryStream())
            {
            _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdata_size = (uint)ms.Length;                
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdata_size);
                stream.Write(ms.GetBuffer(), 0, (int)checkdata_size);
            }
        }

        public static byte[] SerializeToBytes(GD_LOAD_BILLRECORD instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                GD_LOAD_BILLRECORD.Serialize(ms, instance);
                // ToArray returns exactly the bytes that were written.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_BILLRECORD instance)
        {
            // Serializing to an array first gives the length for the prefix that
            // DeserializeLengthDelimited expects.
            byte[] buffer = GD_LOAD_BILLRECORD.SerializeToBytes(instance);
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
            // Assigning null still sets the has-flag, so has_checkdata alone does not guarantee a
            // value.
            set{ m_checkdata = value;m_isHave_checkdata = true;}
        }
    }
}
