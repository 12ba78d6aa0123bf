/*
 * Holds a protobuf message of three int fields, type, mystep and mybonus, and converts it to and
 * from the wire format with the SilentOrbit.ProtocolBuffers ProtocolParser helpers. The stream and
 * byte-array overloads create or wrap an instance and feed one of three parsing loops. The loops
 * read the same keys and differ only in where the message ends: at end of stream, after a varint
 * length prefix's count, or after a length the caller gives. Serialize writes all three fields,
 * and SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class GC_REBATE_STEPDATA {
        /// <summary>
        /// Each has_ flag turns true only through its property setter and is never cleared, so it
        /// records assignment, not a nonzero value.
        /// </summary>
        private bool m_isHave_type;
        private int m_type;
        private bool m_isHave_mystep;
        private int m_mystep;
        private bool m_isHave_mybonus;
        private int m_mybonus;
        /// <summary>
        /// A new instance reports all three values as 0 and all has_ flags as false.
        /// </summary>
        public GC_REBATE_STEPDATA() {
        }
        
        /// <summary>
        /// Consumes the stream to its end, so it suits a stream or buffer that holds exactly one
        /// unframed message.
        /// </summary>
        public static GC_REBATE_STEPDATA Deserialize(System.IO.Stream stream) {
            GC_REBATE_STEPDATA instance = new GC_REBATE_STEPDATA();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_REBATE_STEPDATA DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_REBATE_STEPDATA instance = new GC_REBATE_STEPDATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_REBATE_STEPDATA DeserializeLength(System.IO.Stream stream, int length) {
            GC_REBATE_STEPDATA instance = new GC_REBATE_STEPDATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_REBATE_STEPDATA Deserialize(byte[] buffer) {
            GC_REBATE_STEPDATA instance = new GC_REBATE_STEPDATA();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Parsing into an existing instance overwrites only the fields present in buffer. Fields
        /// missing from it keep their current values and flags.
        /// </summary>
        public static GC_REBATE_STEPDATA Deserialize(byte[] buffer, GC_REBATE_STEPDATA instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Stops only when ReadByte returns -1. If a field number appears more than once, the last
        /// value wins, since each case overwrites through the setter.
        /// </summary>
        public static GC_REBATE_STEPDATA Deserialize(System.IO.Stream stream, GC_REBATE_STEPDATA instance) {
            for (;;) {
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    break;
                }
                // The case constants are one-byte protobuf keys with wire type 0, computed as
                // field << 3: 8, 16 and 24 are fields 1, 2 and 3.
                switch (keyByte) {
                    case 8:
                        // The cast keeps the low 32 bits of the decoded varint, so a negative int
                        // that Serialize wrote as a ten-byte varint comes back unchanged.
                        instance.type = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.mystep = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.mybonus = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    default:
                        // Other keys, including multi-byte ones for higher field numbers, are
                        // decoded in full. A key with field number 0 is rejected; any other is
                        // skipped by wire type and discarded.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint field = key.Field;
                        if ((field == 0)) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_REBATE_STEPDATA DeserializeLengthDelimited(System.IO.Stream stream, GC_REBATE_STEPDATA instance) {
            // The prefix counts the body bytes that follow it. A prefix of 4 read from offset 0
            // leaves Position at 1 and sets the limit to 5.
            long limit = ((long)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream)));
            limit += stream.Position;
            for (;;) {
                // Reaching the limit exactly ends the message. Passing it throws because a field
                // ran over the declared length, and reaching end of data before it throws
                // EndOfStreamException.
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.type = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.mystep = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.mybonus = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint field = key.Field;
                        if ((field == 0)) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Runs the same bounded loop with the length supplied by the caller and no prefix read.
        /// The stream must support Position.
        /// </summary>
        public static GC_REBATE_STEPDATA DeserializeLength(System.IO.Stream stream, int length, GC_REBATE_STEPDATA instance) {
            long limit = (stream.Position + length);
            for (;;) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.type = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.mystep = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.mybonus = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint field = key.Field;
                        if ((field == 0)) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes all three fields on every call, in field order, whatever their has_ flags say,
        /// with no length prefix. An unset field goes out as 0, which costs two bytes: the key,
        /// then varint 0x00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_REBATE_STEPDATA instance) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.type)));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.mystep)));
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.mybonus)));
        }
        
        public static byte[] SerializeToBytes(GC_REBATE_STEPDATA instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes into a temporary buffer first so the varint byte count can be written ahead
        /// of the body. For example, type 1, mystep 2 and mybonus 3 make a 6-byte body, written
        /// after the prefix 0x06.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_REBATE_STEPDATA instance) {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(bytes.Length)));
            stream.Write(bytes, 0, bytes.Length);
        }
        
        /// <summary>
        /// Reports whether type was ever assigned, by a setter or by parsing, not whether it is
        /// nonzero.
        /// </summary>
        public bool has_type {
            get {
                return this.m_isHave_type;
            }
        }
        
        public int type {
            get {
                return this.m_type;
            }
            set {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        
        public bool has_mystep {
            get {
                return this.m_isHave_mystep;
            }
        }
        
        public int mystep {
            get {
                return this.m_mystep;
            }
            set {
                this.m_mystep = value;
                this.m_isHave_mystep = true;
            }
        }
        
        public bool has_mybonus {
            get {
                return this.m_isHave_mybonus;
            }
        }
        
        public int mybonus {
            get {
                return this.m_mybonus;
            }
            set {
                this.m_mybonus = value;
                this.m_isHave_mybonus = true;
            }
        }
    }
}
