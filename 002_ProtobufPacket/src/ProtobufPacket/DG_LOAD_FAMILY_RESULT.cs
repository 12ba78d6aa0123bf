/*
 * Encodes and decodes a message holding a check-data block, a load result, a count, a data size
 * and a byte payload, in protocol buffer wire format, using the SilentOrbit ProtocolParser. Each
 * setter records presence in a paired flag. The Deserialize variants assign fields through those
 * setters as their keys arrive, so the has_ properties show which fields the input carried. The
 * three decoding loops share one key switch and differ only in where they stop: at end of stream,
 * at a varint length prefix, or at a length the caller gives. Serialize writes the fields in
 * field-number order, and SerializeLengthDelimited adds the prefix that DeserializeLengthDelimited
 * expects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
    
    [global::System.Serializable]
    public class DG_LOAD_FAMILY_RESULT {
        /// <summary>
        /// Set only by the checkdata setter and never cleared, so has_checkdata stays true after
        /// any assignment, even an assignment of null.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        public _GDGPacketCheckData checkdata
        {
            get {
                return m_checkdata;
            }
            set {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }
        public bool has_checkdata { get { return m_isHave_checkdata; } }
        private bool m_isHave_loadresult;
        /// <summary>
        /// Serialize writes this value whether or not it was set, so an unset loadresult goes out
        /// as 0 and the receiver sees has_loadresult as true.
        /// </summary>
        private int m_loadresult;
        public int loadresult
        {
            get {
                return m_loadresult;
            }
            set {
                m_loadresult = value;
                m_isHave_loadresult = true;
            }
        }
        public bool has_loadresult { get { return m_isHave_loadresult; } }
        private bool m_isHave_count;
        private int m_count;
        public int count
        {
            get {
                return m_count;
            }
            set {
                m_count = value;
                m_isHave_count = true;
            }
        }
        public bool has_count { get { return m_isHave_count; } }
        private bool m_isHave_datasize;
        private int m_datasize;
        public int datasize
        {
            get {
                return m_datasize;
            }
            set {
                m_datasize = value;
                m_isHave_datasize = true;
            }
        }
        public bool has_datasize { get { return m_isHave_datasize; } }
        private bool m_isHave_data;
        /// <summary>
        /// Serialize writes this only when it is non-null; an empty array is still written, as key
        /// 42 followed by a zero length.
        /// </summary>
        private byte[] m_data;
        public byte[] data
        {
            get {
                return m_data;
            }
            set {
                m_data = value;
                m_isHave_data = true;
            }
        }
        public bool has_data { get { return m_isHave_data; } }

        public DG_LOAD_FAMILY_RESULT() {
        }
        
        #region Static Serializer methods
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold nothing after
        /// this message; messages packed back to back need DeserializeLengthDelimited.
        /// </summary>
        public static DG_LOAD_FAMILY_RESULT Deserialize(global::System.IO.Stream stream)
        {
            DG_LOAD_FAMILY_RESULT instance = new DG_LOAD_FAMILY_RESULT();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DG_LOAD_FAMILY_RESULT instance = new DG_LOAD_FAMILY_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DG_LOAD_FAMILY_RESULT instance = new DG_LOAD_FAMILY_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT Deserialize(byte[] buffer)
        {
            DG_LOAD_FAMILY_RESULT instance = new DG_LOAD_FAMILY_RESULT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields missing from the buffer keep their earlier values,
        /// and a field that appears more than once ends with its last value.
        /// </summary>
        public static DG_LOAD_FAMILY_RESULT Deserialize(byte[] buffer, DG_LOAD_FAMILY_RESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_FAMILY_RESULT instance)
        {
            while (true)
            {
                // A single-byte key is (field << 3) | wire type, so 10 is field 1
                // length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field 5
                // length-delimited.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    
                    case 10:
                        // An existing checkdata object is passed in and filled instead of being
                        // replaced by a new one.
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cast to int. A negative value that
                        // Serialize sign-extended, such as -1 written as 0xFFFFFFFFFFFFFFFF, casts
                        // back to -1.
                        instance.loadresult = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.data = pb::ProtocolParser.ReadBytes(stream);
                        continue;
                      default:
                        // Any other key byte, including the first byte of a multi-byte key for
                        // field numbers 16 and up, is decoded in full. Its value is then skipped
                        // by wire type, so fields this class does not know are passed over.
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Protocol buffers has no field number 0, so reaching one means the reader
                        // is no longer aligned with key boundaries.
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_FAMILY_RESULT instance)
        {
            // The prefix is a byte count measured from just after itself. For example, prefix 7
            // read from offset 0 leaves Position at 1, so pos becomes 8. The stream must support
            // Position.
            long pos = pb::ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while(stream.Position < pos)
            {
                int keyByte = stream.ReadByte();
                // End of stream before pos is reached means the input is shorter than its prefix
                // claimed.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.loadresult = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.data = pb::ProtocolParser.ReadBytes(stream);
                        continue;
                      default:
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            // A field whose value runs past pos leaves Position beyond it. This check reports that
            // instead of quietly taking bytes that belong to whatever follows.
            if(stream.Position != pos)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static DG_LOAD_FAMILY_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_FAMILY_RESULT instance)
        {
            // Uses the same bound as DeserializeLengthDelimited, but the caller supplies the
            // length and no prefix is read; with length 0 the loop never runs and the instance
            // comes back unchanged.
            long endPosition = stream.Position + length;
            while(stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.loadresult = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.data = pb::ProtocolParser.ReadBytes(stream);
                        continue;
                      default:
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            if(stream.Position != endPosition)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        #endregion
        
        #region Static Serialize methods
        public static void Serialize(global::System.IO.Stream stream, DG_LOAD_FAMILY_RESULT instance)
        {
            // Checked before any byte is written, so a missing checkdata leaves the stream
            // untouched.
            if(instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded into a temporary buffer first, because its byte length
            // has to be written as a prefix before its content.
            using(var ms = new global::System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                pb::ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
                ms.WriteTo(stream);
            }

            stream.WriteByte(16);
            // The int to ulong cast sign-extends, so a negative loadresult such as -1 takes a
            // ten-byte varint.
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);

            stream.WriteByte(24);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

            stream.WriteByte(32);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            if(instance.data != null)
            {
                stream.WriteByte(42);
                pb::ProtocolParser.WriteBytes(stream, instance.data);
            }

        }
        
        public static byte[] SerializeToBytes(DG_LOAD_FAMILY_RESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Buffers the whole message to learn its length, then writes that length as a varint
        /// followed by the bytes. This is the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_FAMILY_RESULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
    }
    
}

#endregion

#pragma warning restore 1591, 0612, 3021
