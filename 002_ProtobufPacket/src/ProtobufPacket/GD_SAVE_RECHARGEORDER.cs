/*
 * Holds a nested check-data message, two integers and an optional byte array, and reads and writes
 * them in protocol buffers wire format through the SilentOrbit ProtocolParser helpers. It follows
 * the same pattern as DG_LOAD_RECHARGEORDER_RESULT but has no loadresult. That moves count,
 * datasize and data to field numbers 2, 3 and 4, so their key bytes are each 8 lower than in that
 * class. Property setters raise presence flags, and decoders assign through the setters. Static
 * overloads create or wrap an instance and delegate to three stream loops that stop at end of
 * stream, at a length-prefixed limit, or at a caller-given limit.
 */
namespace ProtobufPacket {

    [System.Serializable]
    public class GD_SAVE_RECHARGEORDER {
        public GD_SAVE_RECHARGEORDER () {
        }
        
        /// <summary>
        /// Presence flag raised by the setter even for a null value, and never cleared here; a new
        /// instance reports all fields absent.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        public bool has_checkdata {
            get {
                return m_isHave_checkdata;
            }
        }
        public _GDGPacketCheckData checkdata {
            get {
                return m_checkdata;
            }
            set {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        private bool m_isHave_count;
        private int m_count;
        public bool has_count {
            get {
                return m_isHave_count;
            }
        }
        public int count {
            get {
                return m_count;
            }
            set {
                m_count = value;
                m_isHave_count = true;
            }
        }

        private bool m_isHave_datasize;
        private int m_datasize;
        public bool has_datasize {
            get {
                return m_isHave_datasize;
            }
        }
        public int datasize {
            get {
                return m_datasize;
            }
            set {
                m_datasize = value;
                m_isHave_datasize = true;
            }
        }

        private bool m_isHave_data;
        private byte[] m_data;
        public bool has_data {
            get {
                return m_isHave_data;
            }
        }
        /// <summary>
        /// The setter keeps the caller's array reference, so later edits to that array change what
        /// this message holds and writes.
        /// </summary>
        public byte[] data {
            get {
                return m_data;
            }
            set {
                m_data = value;
                m_isHave_data = true;
            }
        }

        /// <summary>
        /// Reads to end of stream, so any bytes after this message would be parsed as more of its
        /// fields.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER Deserialize(System.IO.Stream stream) {
            GD_SAVE_RECHARGEORDER instance = new GD_SAVE_RECHARGEORDER();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the varint byte count that SerializeLengthDelimited writes in front.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER DeserializeLengthDelimited(System.IO.Stream stream) {
            GD_SAVE_RECHARGEORDER instance = new GD_SAVE_RECHARGEORDER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes starting at the stream's current Position.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER DeserializeLength(System.IO.Stream stream, int length) {
            GD_SAVE_RECHARGEORDER instance = new GD_SAVE_RECHARGEORDER();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is treated as one message.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER Deserialize(byte[] buffer) {
            GD_SAVE_RECHARGEORDER instance = new GD_SAVE_RECHARGEORDER();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance; fields not in buffer keep their existing values and flags.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER Deserialize(byte[] buffer, GD_SAVE_RECHARGEORDER instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                return Deserialize(stream, instance);
        }

        /// <summary>
        /// Key bytes are (field number &lt;&lt; 3) | wire type: 10 is field 1 length-delimited, 16
        /// and 24 are fields 2 and 3 as varints, and 34 is field 4 length-delimited. A -1 from
        /// ReadByte ends the message without error.
        /// </summary>
        public static GD_SAVE_RECHARGEORDER Deserialize(System.IO.Stream stream, GD_SAVE_RECHARGEORDER instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 10:
                        // When check data already exists, the incoming bytes are merged into it
                        // instead of replacing the object.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // Serialize sign-extends ints, so -5 is sent as a 64-bit varint and the
                        // cast to int here restores -5. In an unchecked context, values beyond int
                        // range keep only their low 32 bits.
                        instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // Read as a length-prefixed byte array, the form WriteBytes produces in
                        // Serialize; datasize is not compared with its length.
                        instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte keys for field numbers from 16 up,
                        // is decoded by ReadKey and skipped. Field 0 is not a legal field number
                        // and stops decoding.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GD_SAVE_RECHARGEORDER DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_RECHARGEORDER instance) {
            // limit is absolute: a prefix of 40 read with Position then at 2 gives 42.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before limit throws, unlike the read-to-end decoder.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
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
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Thrown when the last field crossed limit; the fields decoded before that are already
            // stored in instance.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GD_SAVE_RECHARGEORDER DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_RECHARGEORDER instance) {
            // Caller-given length instead of a prefix; length 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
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
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// has_ flags are ignored: count and datasize always go out, as 0 if unset, and data goes
        /// out whenever it is non-null.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GD_SAVE_RECHARGEORDER instance) {
            // Checked before any byte is written, so the stream is untouched when checkdata is
            // missing.
            if (instance.checkdata == null)
                throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
            
            stream.WriteByte((byte)10);
            // The nested message is encoded into a scratch stream, because its length has to
            // precede its bytes.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint packed_size = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packed_size);
                // GetBuffer can be longer than the content, so only packed_size bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)packed_size);
            }

            stream.WriteByte((byte)16);
            // A negative int is sign-extended to ulong and so takes a ten-byte varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);

            // An empty array is written as a zero-length field; only null is omitted.
            if (instance.data != null)
            {
                stream.WriteByte((byte)34);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }
        
        /// <summary>
        /// ToArray copies just the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GD_SAVE_RECHARGEORDER instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Full encoding comes first so the varint prefix can carry the exact length
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_RECHARGEORDER instance) {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

}
