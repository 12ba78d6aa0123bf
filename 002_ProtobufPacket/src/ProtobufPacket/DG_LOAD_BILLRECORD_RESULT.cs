/*
 * Encodes and decodes a protocol buffers message with five fields: a nested _GDGPacketCheckData at
 * field 1, three int varints (loadresult, count, datasize) at fields 2 to 4, and a byte array at
 * field 5. The overloads without an instance parameter create an empty object and pass it to the
 * matching overload that fills a given instance. The three filling readers share one key switch
 * and differ only in where they stop: at the end of the stream, after a varint length prefix, or
 * after a length the caller gives. Serialize writes the fields in number order, and
 * SerializeToBytes and SerializeLengthDelimited are built on it. Every property setter also raises
 * a has_ flag, and the readers assign through those setters.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Each field is paired with a private has-flag that records only that its setter ran.
    /// Serialize ignores these flags and writes the three ints whether or not they were set.
    /// </summary>
    [global::System.Serializable]
    public class DG_LOAD_BILLRECORD_RESULT
    {
        private bool m_isHave_checkdata;
        /// <summary>
        /// Stays null until it is assigned or read from a stream. Serialize throws while it is
        /// still null, so a message built by hand must assign it first.
        /// </summary>
        private _GDGPacketCheckData m_checkdata = null;

        private bool m_isHave_loadresult;
        private int m_loadresult = default(int);

        private bool m_isHave_count;
        private int m_count = default(int);

        private bool m_isHave_datasize;
        private int m_datasize = default(int);

        private bool m_isHave_data;
        /// <summary>
        /// Null leaves field 5 out of the output. An empty array is still written, because only
        /// null is checked.
        /// </summary>
        private byte[] m_data = null;

        public DG_LOAD_BILLRECORD_RESULT() {}
        /// <summary>
        /// Reads an unframed message that runs to the end of the stream, so the stream must hold
        /// this message and nothing after it.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT Deserialize(global::System.IO.Stream stream)
        {
            DG_LOAD_BILLRECORD_RESULT instance = new DG_LOAD_BILLRECORD_RESULT();
            DG_LOAD_BILLRECORD_RESULT.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and stops after exactly that many bytes, so several
        /// messages can follow one another in one stream.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DG_LOAD_BILLRECORD_RESULT instance = new DG_LOAD_BILLRECORD_RESULT();
            DG_LOAD_BILLRECORD_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the byte count from their own framing; no prefix is read.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DG_LOAD_BILLRECORD_RESULT instance = new DG_LOAD_BILLRECORD_RESULT();
            DG_LOAD_BILLRECORD_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream is disposed once reading ends. The buffer must hold exactly one
        /// message, because reading stops only at its end.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT Deserialize(byte[] buffer)
        {
            DG_LOAD_BILLRECORD_RESULT instance = new DG_LOAD_BILLRECORD_RESULT();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                DG_LOAD_BILLRECORD_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an object the caller already has. Fields absent from the buffer keep their earlier
        /// values, scalars that are present are overwritten, and checkdata is merged into the
        /// object already held.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT Deserialize(byte[] buffer, DG_LOAD_BILLRECORD_RESULT instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                DG_LOAD_BILLRECORD_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each loop step reads one key byte and dispatches on it. The case labels are whole
        /// protobuf key bytes, (field number &lt;&lt; 3) | wire type: 10 is field 1
        /// length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field 5
        /// length-delimited. If a scalar field appears more than once, the last value wins.
        /// </summary>
        public static DG_LOAD_BILLRECORD_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_BILLRECORD_RESULT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                // End of stream is the normal end of an unframed message, so no exception is
                // thrown here. This holds even if no field was read and checkdata is still null.
                if (num == -1)
                {
                    break; 
                }
                switch (num)
                {
                    // A zero byte would mean field number 0, which protobuf forbids. It therefore
                    // signals a corrupt or misaligned stream rather than a field to skip.
                    case 0:
                    
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 10:
                    // A second field 1 is merged into the object already present instead of
                    // replacing it, as protobuf requires for embedded messages.
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. For example, -7 written by Serialize as the ten-byte varint of
                        // 0xFFFFFFFFFFFFFFF9 reads back as -7, while a value of 4294967297 reads
                        // back as 1.
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        // Reads a varint length followed by that many bytes into a new array.
                        instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Any other byte is the first byte of a key that can span several varint
                        // bytes, such as one for a field number of 16 or more. ReadKey finishes
                        // decoding it so the field number and wire type are known.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);                        
                        switch (key.Field)
                        {
                            case 0:
                            {

                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            default:
                            {
                                // Unknown fields are stepped over according to their wire type and
                                // then dropped, so they are not kept for re-serialization.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                            }
                        }
                        continue;
                }
            }
            
            return instance;
        }

        public static DG_LOAD_BILLRECORD_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_BILLRECORD_RESULT instance)
        {
            // The prefix is a byte count, and adding the current Position turns it into an
            // absolute end offset, so the stream must support Position. For example, a prefix byte
            // of 5 read at offset 0 leaves Position at 1 and gives a limit of 6.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each key. Landing exactly on the limit ends the message.
                // Overshooting means some field's own length ran past the prefix, and this is
                // reported as an error instead of silently reading into the next message.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Unlike the unframed reader, reaching end of stream before the limit means the
                // data was cut short, so it throws.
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
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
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
        public static DG_LOAD_BILLRECORD_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_BILLRECORD_RESULT instance)
        {
            // Uses the same bounds logic as the prefixed reader, but the end is Position plus the
            // caller's length. A length of 0 returns at once with nothing read.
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
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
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

        public static void Serialize(global::System.IO.Stream stream, DG_LOAD_BILLRECORD_RESULT instance)
        {
            // Field 1 is required, so a missing checkdata fails before any byte is written to the
            // stream.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // The nested message is written to a scratch stream first, because its length prefix
            // must come before it and is not known until it has been serialized.
            using (var ms = new global::System.IO.MemoryStream())
            {
            _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdata_size = (uint)ms.Length;                
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdata_size);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // checkdata_size bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)checkdata_size);
            }
            // The three ints are written unconditionally. An unset field goes out as 0 and reads
            // back marked as set, because the has_ flags are not consulted.
            stream.WriteByte((byte)16);
            // Casting an int to ulong sign-extends it, so any negative value takes the full ten
            // varint bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // Field 5 is the only field that may be absent from the output.
            if (instance.data != null)
            {
            stream.WriteByte((byte)42);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }

        public static byte[] SerializeToBytes(DG_LOAD_BILLRECORD_RESULT instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                DG_LOAD_BILLRECORD_RESULT.Serialize(ms, instance);
                // ToArray copies only the bytes actually written, unlike GetBuffer.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_BILLRECORD_RESULT instance)
        {
            // The whole message is serialized first so its length can be written as the prefix
            // that DeserializeLengthDelimited reads.
            byte[] buffer = DG_LOAD_BILLRECORD_RESULT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Becomes true once the setter runs, including when a reader meets the field. No member of
        /// this class sets it back to false, so a reused instance keeps flags from earlier reads.
        /// </summary>
        public bool has_checkdata
        {
            get{ return m_isHave_checkdata;}
        }
        
        public _GDGPacketCheckData checkdata
        {
            get{ return m_checkdata;}
            set{ m_checkdata = value;m_isHave_checkdata = true;}
        }

        public bool has_loadresult
        {
            get{ return m_isHave_loadresult;}
        }
        
        public int loadresult
        {
            get{ return m_loadresult;}
            set{ m_loadresult = value;m_isHave_loadresult = true;}
        }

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
            // Stores the array reference itself, and marks the field present even when null is
            // assigned.
            set{ m_data = value;m_isHave_data = true;}
        }
    }
}
