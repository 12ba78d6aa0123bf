/*
 * Holds a protobuf message of two ints, a bool and a float, and converts it to and from the
 * protobuf wire format through the SilentOrbit ProtocolParser helpers. The stream readers loop
 * over tag bytes, assign known fields through the properties, and skip the rest. The byte-array
 * overloads and the overloads that take no instance only create a MemoryStream or a new instance
 * and delegate to a stream reader. Serialize writes every field with its tag. The length-delimited
 * writer serializes to bytes first so it can prefix the body with its length.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class GC_ATTACKFLY {
        
        /// <summary>
        /// Each m_isHave_ flag is set by its property setter, including when a reader assigns the
        /// field, and nothing resets it, so it means "assigned at least once".
        /// </summary>
        private bool m_isHave_objId;
        
        private int m_objId;
        
        private bool m_isHave_Dis;
        
        private int m_Dis;
        
        private bool m_isHave_isXp;
        
        private bool m_isXp;
        
        private bool m_isHave_FlyTime;
        
        /// <summary>
        /// The only fixed-width field: on the wire it is four raw bytes rather than a varint.
        /// </summary>
        private float m_FlyTime;
        
        public GC_ATTACKFLY() {
        }
        
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly this one
        /// message; when more data follows, use a length-delimited or length-bounded reader.
        /// </summary>
        public static GC_ATTACKFLY Deserialize(System.IO.Stream stream) {
            GC_ATTACKFLY instance = new GC_ATTACKFLY();
            GC_ATTACKFLY.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_ATTACKFLY DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_ATTACKFLY instance = new GC_ATTACKFLY();
            GC_ATTACKFLY.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_ATTACKFLY DeserializeLength(System.IO.Stream stream, int length) {
            GC_ATTACKFLY instance = new GC_ATTACKFLY();
            GC_ATTACKFLY.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_ATTACKFLY Deserialize(byte[] buffer) {
            GC_ATTACKFLY instance = new GC_ATTACKFLY();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_ATTACKFLY.Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills a caller-supplied instance, so any field the buffer lacks keeps the value and
        /// presence flag the instance already had.
        /// </summary>
        public static GC_ATTACKFLY Deserialize(byte[] buffer, GC_ATTACKFLY instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_ATTACKFLY.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_ATTACKFLY Deserialize(System.IO.Stream stream, GC_ATTACKFLY instance) {
            // The reader is needed only for the float at tag 37; BinaryReader reads it as four
            // little-endian bytes, which matches the protobuf fixed32 layout.
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            int rawByte;
            for (
            ; ((rawByte = stream.ReadByte()) != -1); 
            ) {
                // A single-byte tag is (field number << 3) | wire type: 8, 16 and 24 are fields 1
                // to 3 as varints, and 37 is field 4 with wire type 5 (4*8+5), a fixed 32-bit
                // value.
                if ((rawByte == 8)) {
                    // The varint is read as 64 bits and cast to int, which keeps the low 32 bits;
                    // for example, -1 written by Serialize as 0xFFFFFFFFFFFFFFFF comes back as -1.
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.Dis = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isXp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((rawByte == 37)) {
                    instance.FlyTime = br.ReadSingle();
                    continue;
                }
                // Any other tag, including multi-byte keys for field numbers above 15, is decoded
                // in full by ReadKey, and its value is skipped, so fields this class does not
                // define are passed over.
                SilentOrbit.ProtocolBuffers.Key field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawByte)), stream);
                // Protobuf never uses field number 0, so a zero here means the reader is
                // misaligned or the data is corrupt.
                if ((field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            }
            return instance;
        }
        
        public static GC_ATTACKFLY DeserializeLengthDelimited(System.IO.Stream stream, GC_ATTACKFLY instance) {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The body length arrives as a varint prefix. Adding the current Position turns it
            // into an absolute end offset, so the stream must support Position; for example, a
            // prefix of 9 read with the stream then at 10 gives a limit of 19.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            for (
            ; true; 
            ) {
                // Stopping exactly at the limit leaves the stream at the next message. Passing it
                // means the last field ran over the boundary, so the data is rejected.
                if ((stream.Position == limit)) {
                    break;
                }
                if ((stream.Position > limit)) {
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int rawByte;
                rawByte = stream.ReadByte();
                // Unlike Deserialize, running out of data here is an error, because the prefix
                // promised more bytes.
                if ((rawByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((rawByte == 8)) {
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.Dis = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isXp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((rawByte == 37)) {
                    instance.FlyTime = br.ReadSingle();
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawByte)), stream);
                if ((field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            }
            return instance;
        }
        
        public static GC_ATTACKFLY DeserializeLength(System.IO.Stream stream, int length, GC_ATTACKFLY instance) {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The caller supplies the length, for example from outer framing, instead of it being
            // read from a prefix. A length of 0 returns at once, and a negative length throws on
            // the first check because Position is already past the limit.
            long limit = (stream.Position + length);
            for (
            ; true; 
            ) {
                if ((stream.Position == limit)) {
                    break;
                }
                if ((stream.Position > limit)) {
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int rawByte;
                rawByte = stream.ReadByte();
                if ((rawByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((rawByte == 8)) {
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.Dis = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isXp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                if ((rawByte == 37)) {
                    instance.FlyTime = br.ReadSingle();
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawByte)), stream);
                if ((field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            }
            return instance;
        }
        
        /// <summary>
        /// All four fields are written without checking their has_ flags, so a fresh instance still
        /// emits tags 8, 16, 24 and 37 with zero values, and a reader then sees every field as
        /// present.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_ATTACKFLY instance) {
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint;
            // the cast back to int on read restores it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.objId)));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Dis)));
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isXp);
            stream.WriteByte(37);
            // Writes the four little-endian float bytes after tag 37, the counterpart of
            // br.ReadSingle.
            bw.Write(instance.FlyTime);
        }
        
        public static byte[] SerializeToBytes(GC_ATTACKFLY instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                GC_ATTACKFLY.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body goes into a temporary array first because its length must be written as a
        /// varint before the body. The result is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ATTACKFLY instance) {
            byte[] data = GC_ATTACKFLY.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_objId {
            get {
                return this.m_isHave_objId;
            }
        }
        
        /// <summary>
        /// Setting a value also marks it present; no member clears that mark.
        /// </summary>
        public int objId {
            get {
                return this.m_objId;
            }
            set {
                this.m_objId = value;
                this.m_isHave_objId = true;
            }
        }
        
        public bool has_Dis {
            get {
                return this.m_isHave_Dis;
            }
        }
        
        public int Dis {
            get {
                return this.m_Dis;
            }
            set {
                this.m_Dis = value;
                this.m_isHave_Dis = true;
            }
        }
        
        public bool has_isXp {
            get {
                return this.m_isHave_isXp;
            }
        }
        
        public bool isXp {
            get {
                return this.m_isXp;
            }
            set {
                this.m_isXp = value;
                this.m_isHave_isXp = true;
            }
        }
        
        public bool has_FlyTime {
            get {
                return this.m_isHave_FlyTime;
            }
        }
        
        public float FlyTime {
            get {
                return this.m_FlyTime;
            }
            set {
                this.m_FlyTime = value;
                this.m_isHave_FlyTime = true;
            }
        }
    }
}
