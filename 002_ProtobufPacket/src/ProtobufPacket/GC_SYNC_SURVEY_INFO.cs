/*
 * Carries a version number, a UTF-8 string and two 64-bit values, and converts them to and from
 * protocol buffers wire format with the SilentOrbit ProtocolParser helpers. Each setter records
 * presence in a matching flag, and every decoder sets fields through those setters, so the has_
 * properties tell which fields the input contained. Convenience overloads build or wrap instances
 * and hand off to one of three stream loops. These loops end at end of stream, after a varint
 * length prefix's worth of bytes, or after a caller-supplied length. Serialize writes all four
 * fields in number order and needs url to be non-null.
 */
namespace ProtobufPacket {

    [System.Serializable]
    public class GC_SYNC_SURVEY_INFO {
        public GC_SYNC_SURVEY_INFO () {
        }
        
        /// <summary>
        /// Flag raised by the setter and never lowered; a freshly constructed instance reports
        /// every field as absent.
        /// </summary>
        private bool m_isHave_versionID;
        private int m_versionID;
        public bool has_versionID {
            get {
                return m_isHave_versionID;
            }
        }
        public int versionID {
            get {
                return m_versionID;
            }
            set {
                m_versionID = value;
                m_isHave_versionID = true;
            }
        }

        private bool m_isHave_url;
        private string m_url;
        public bool has_url {
            get {
                return m_isHave_url;
            }
        }
        /// <summary>
        /// Assigning null still marks url present, but Serialize throws when url is null.
        /// </summary>
        public string url {
            get {
                return m_url;
            }
            set {
                m_url = value;
                m_isHave_url = true;
            }
        }

        /// <summary>
        /// Plain long; nothing here checks it against endTime or gives it a unit.
        /// </summary>
        private bool m_isHave_startTime;
        private long m_startTime;
        public bool has_startTime {
            get {
                return m_isHave_startTime;
            }
        }
        public long startTime {
            get {
                return m_startTime;
            }
            set {
                m_startTime = value;
                m_isHave_startTime = true;
            }
        }

        private bool m_isHave_endTime;
        private long m_endTime;
        public bool has_endTime {
            get {
                return m_isHave_endTime;
            }
        }
        public long endTime {
            get {
                return m_endTime;
            }
            set {
                m_endTime = value;
                m_isHave_endTime = true;
            }
        }

        /// <summary>
        /// Consumes the rest of the stream as a single message.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO Deserialize(System.IO.Stream stream) {
            GC_SYNC_SURVEY_INFO instance = new GC_SYNC_SURVEY_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first, matching SerializeLengthDelimited.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SYNC_SURVEY_INFO instance = new GC_SYNC_SURVEY_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position, which needs a stream that reports
        /// Position.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO DeserializeLength(System.IO.Stream stream, int length) {
            GC_SYNC_SURVEY_INFO instance = new GC_SYNC_SURVEY_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is treated as one message.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO Deserialize(byte[] buffer) {
            GC_SYNC_SURVEY_INFO instance = new GC_SYNC_SURVEY_INFO();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance; fields missing from buffer keep their current values.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO Deserialize(byte[] buffer, GC_SYNC_SURVEY_INFO instance) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                return Deserialize(stream, instance);
        }

        /// <summary>
        /// Key bytes are (field number &lt;&lt; 3) | wire type: 8 is field 1 varint, 18 is field 2
        /// length-delimited, and 24 and 32 are fields 3 and 4 as varints. A later copy of a field
        /// overwrites the earlier value.
        /// </summary>
        public static GC_SYNC_SURVEY_INFO Deserialize(System.IO.Stream stream, GC_SYNC_SURVEY_INFO instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.versionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Read as a length-prefixed UTF-8 string, the form Serialize writes.
                        instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // A negative long written by Serialize comes back unchanged, because the
                        // long to ulong to long casts keep all 64 bits.
                        instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.endTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unmatched keys, including multi-byte keys for field numbers from 16 up,
                        // are decoded in full and their values skipped; field 0 is rejected as
                        // illegal.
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

        public static GC_SYNC_SURVEY_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SURVEY_INFO instance) {
            // limit is absolute: a prefix of 20 with Position then at 5 gives 25.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Ending before limit is an error here, whereas the read-to-end decoder treats -1
                // as the normal finish.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.versionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.endTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            
            // Thrown when the final field ran past limit; instance already holds the fields
            // decoded before that point.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_SYNC_SURVEY_INFO DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_SURVEY_INFO instance) {
            // length 0 makes limit equal Position, so nothing is read and the instance comes back
            // unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.versionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.url = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.endTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// has_ flags are ignored: versionID, startTime and endTime are written even if never set,
        /// as 0. A negative versionID is sign-extended to a ten-byte varint.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SYNC_SURVEY_INFO instance) {
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.versionID);

            // This check comes after versionID is written, so a throw leaves those bytes already
            // on the stream.
            if (instance.url == null)
                throw new System.ArgumentNullException("url", "Required by proto specification.");
            
            stream.WriteByte((byte)18);
            // WriteBytes puts the byte count before the UTF-8 bytes; an empty string goes out as a
            // zero length.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.url));

            stream.WriteByte((byte)24);
            // The cast to ulong keeps all 64 bits, so a negative time uses the ten-byte varint and
            // reads back intact.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.startTime);

            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
        }
        
        /// <summary>
        /// ToArray returns a copy sized to exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_SURVEY_INFO instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes into a buffer first, because the varint prefix has to hold the finished length.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SURVEY_INFO instance) {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

}
