/*
 * Holds a nested check-data message, three integers and an optional byte array, and converts them
 * to and from the protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Each
 * field is a private value plus a flag that its setter raises, and every decoder assigns through
 * those setters, so the has_ properties show which fields appeared in the input. The byte[] and
 * no-instance overloads create or wrap an instance and hand off to one of three stream loops. The
 * loops differ only in where they stop: at end of stream, after a varint length prefix's worth of
 * bytes, or after a caller-given length. Serialize writes the fields in field-number order, and
 * the length-delimited variant adds a varint size prefix in front.
 */
namespace ProtobufPacket {

    [System.Serializable]
    public class DG_LOAD_RECHARGEORDER_RESULT {
        public DG_LOAD_RECHARGEORDER_RESULT () {
        }
        
        /// <summary>
        /// Presence flag raised by the checkdata setter, even when the value assigned is null, and
        /// never cleared by any code here; a new instance reports every field absent.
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

        private bool m_isHave_loadresult;
        private int m_loadresult;
        public bool has_loadresult {
            get {
                return m_isHave_loadresult;
            }
        }
        public int loadresult {
            get {
                return m_loadresult;
            }
            set {
                m_loadresult = value;
                m_isHave_loadresult = true;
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
        /// The setter stores the array reference as given, so later changes to that array show up
        /// in this message and in what Serialize writes.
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
        /// Reads fields until the stream ends, so the stream must hold exactly this one message;
        /// any trailing bytes would be parsed as more fields of it.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT Deserialize(System.IO.Stream stream) {
            DG_LOAD_RECHARGEORDER_RESULT instance = new DG_LOAD_RECHARGEORDER_RESULT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message, the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT DeserializeLengthDelimited(System.IO.Stream stream) {
            DG_LOAD_RECHARGEORDER_RESULT instance = new DG_LOAD_RECHARGEORDER_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; the stream must support Position.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT DeserializeLength(System.IO.Stream stream, int length) {
            DG_LOAD_RECHARGEORDER_RESULT instance = new DG_LOAD_RECHARGEORDER_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is taken as one message; the MemoryStream is disposed before the
        /// instance is returned.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT Deserialize(byte[] buffer) {
            DG_LOAD_RECHARGEORDER_RESULT instance = new DG_LOAD_RECHARGEORDER_RESULT();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields found in buffer overwrite, while absent ones
        /// keep their current values and flags.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT Deserialize(byte[] buffer, DG_LOAD_RECHARGEORDER_RESULT instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                return Deserialize(stream, instance);
        }

        /// <summary>
        /// Each key byte is (field number &lt;&lt; 3) | wire type, so 10 is field 1
        /// length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field 5
        /// length-delimited. A -1 from ReadByte ends the message without error.
        /// </summary>
        public static DG_LOAD_RECHARGEORDER_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_RECHARGEORDER_RESULT instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 10:
                        // If check data is already held, for example from an earlier field 1 or a
                        // reused instance, the new bytes are merged into that object instead of
                        // replacing it.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cast down; Serialize sign-extends
                        // negatives, so -1 goes out as 0xFFFFFFFFFFFFFFFF (a ten-byte varint) and
                        // casts back to -1. In an unchecked context, larger values keep only their
                        // low 32 bits.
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
                        // Any key not matched above, including unknown fields and field numbers
                        // from 16 up whose keys take more than one byte, is decoded fully by
                        // ReadKey and its value skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not legal in protobuf, so decoding stops here instead
                        // of skipping.
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static DG_LOAD_RECHARGEORDER_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_RECHARGEORDER_RESULT instance) {
            // limit becomes an absolute stream position: a prefix of 12 read with Position then at
            // 3 gives limit 15.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // A field that starts before limit is read in full, even if it runs past it; the check
            // after the loop catches that.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before limit is an error here, unlike in the read-to-end
                // decoder.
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
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Position beyond limit means the last field crossed the declared size. The instance
            // already holds every field decoded up to then when this throws.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static DG_LOAD_RECHARGEORDER_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_RECHARGEORDER_RESULT instance) {
            // Same loop as the length-delimited decoder, but the byte count comes from the caller;
            // length 0 reads nothing and returns the instance unchanged.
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
        /// has_ flags are not consulted: loadresult, count and datasize are always written, as 0 if
        /// never set, and data is written whenever it is non-null.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, DG_LOAD_RECHARGEORDER_RESULT instance) {
            // Checked before any byte is written, so a missing checkdata leaves the stream
            // untouched.
            if (instance.checkdata == null)
                throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
            
            stream.WriteByte((byte)10);
            // The nested message is encoded into a scratch stream first, because its byte length
            // has to be written before its bytes.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint packed_size = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packed_size);
                // GetBuffer returns the internal array, which can be longer than the content, so
                // only packed_size bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)packed_size);
            }

            stream.WriteByte((byte)16);
            // Casting an int to ulong sign-extends, so a negative value takes the full ten-byte
            // varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);

            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);

            // An empty array is still written, as a zero-length field; only null is left out.
            if (instance.data != null)
            {
                stream.WriteByte((byte)42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
            }
        }
        
        /// <summary>
        /// ToArray returns a copy sized to exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_RECHARGEORDER_RESULT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is fully encoded first so that its finished length can go out as the varint
        /// prefix DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_RECHARGEORDER_RESULT instance) {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

}
