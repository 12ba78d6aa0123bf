/*
 * Encodes and decodes a save-family message with four fields: a required check-data block, a
 * count, a data size and a byte payload. It uses protocol buffer wire format through the
 * SilentOrbit ProtocolParser. Setters mark a presence flag read by the has_ properties, and
 * decoding goes through those setters. Decoding runs one key switch inside three loops, which stop
 * at end of stream, at the end given by a leading varint length, or at a caller-given length.
 * Serialize emits fields 1 to 4 in order, and SerializeLengthDelimited prefixes the byte count so
 * DeserializeLengthDelimited can find the message's end.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
    
    [global::System.Serializable]
    public class GD_SAVE_FAMILY {
        /// <summary>
        /// Becomes true on any assignment to checkdata, null included, and nothing resets it.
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
        private bool m_isHave_count;
        /// <summary>
        /// Always sent by Serialize, even when never set, so an unset count arrives as 0 and shows
        /// has_count true on the receiving side.
        /// </summary>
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
        /// Omitted from the output when null. A zero-length array is still sent, as key 34 with
        /// length 0.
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

        public GD_SAVE_FAMILY() {
        }
        
        #region Static Serializer methods
        /// <summary>
        /// Consumes the stream up to its end, so any bytes after this message are read as more
        /// fields of it.
        /// </summary>
        public static GD_SAVE_FAMILY Deserialize(global::System.IO.Stream stream)
        {
            GD_SAVE_FAMILY instance = new GD_SAVE_FAMILY();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GD_SAVE_FAMILY DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_SAVE_FAMILY instance = new GD_SAVE_FAMILY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GD_SAVE_FAMILY DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_SAVE_FAMILY instance = new GD_SAVE_FAMILY();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GD_SAVE_FAMILY Deserialize(byte[] buffer)
        {
            GD_SAVE_FAMILY instance = new GD_SAVE_FAMILY();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the instance given. Fields the buffer lacks keep whatever they held before,
        /// and later occurrences of a field overwrite earlier ones.
        /// </summary>
        public static GD_SAVE_FAMILY Deserialize(byte[] buffer, GD_SAVE_FAMILY instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GD_SAVE_FAMILY Deserialize(global::System.IO.Stream stream, GD_SAVE_FAMILY instance)
        {
            while (true)
            {
                // Key byte = (field << 3) | wire type: 10 is field 1 length-delimited, 16 and 24
                // are fields 2 and 3 as varints, and 34 is field 4 length-delimited. The data
                // field here is field 4, not field 5.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    
                    case 10:
                        // Reuses a checkdata object already present on the instance instead of
                        // allocating another.
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // Reads a 64-bit varint and keeps the low 32 bits as an int; a
                        // sign-extended negative such as -5 written by Serialize comes back as -5.
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.data = pb::ProtocolParser.ReadBytes(stream);
                        continue;
                      default:
                        // Keys not listed above, including multi-byte keys for field numbers of 16
                        // or more, are decoded whole and their values skipped by wire type.
                        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid input, so it signals that parsing
                        // has lost its place.
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb::ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static GD_SAVE_FAMILY DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_FAMILY instance)
        {
            // pos turns the length prefix into an absolute end offset. For example, a 12-byte
            // prefix ending at Position 3 gives pos 15.
            long pos = pb::ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while(stream.Position < pos)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes inside the declared length means the message was cut short.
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
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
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

            
            // Position past pos means the last field overran the declared length; this is an error
            // rather than a silent read into the next message.
            if(stream.Position != pos)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GD_SAVE_FAMILY DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_FAMILY instance)
        {
            // Like DeserializeLengthDelimited without reading a prefix; the end is the current
            // Position plus the given length.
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
                        instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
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
        public static void Serialize(global::System.IO.Stream stream, GD_SAVE_FAMILY instance)
        {
            // Fails before writing anything, so the stream gets no partial message when checkdata
            // is missing.
            if(instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded to a temporary MemoryStream so its length can be
            // written before its bytes.
            using(var ms = new global::System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                pb::ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
                ms.WriteTo(stream);
            }

            stream.WriteByte(16);
            // count and datasize are written even when unset; a negative int becomes a ten-byte
            // varint through sign extension to ulong.
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

            stream.WriteByte(24);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            if(instance.data != null)
            {
                stream.WriteByte(34);
                pb::ProtocolParser.WriteBytes(stream, instance.data);
            }

        }
        
        public static byte[] SerializeToBytes(GD_SAVE_FAMILY instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the full encoding in memory, then writes its length as a varint and the bytes
        /// after it, the layout that DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_FAMILY instance)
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
