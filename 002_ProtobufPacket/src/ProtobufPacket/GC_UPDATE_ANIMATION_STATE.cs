/*
 * Holds a protobuf message of four ints and converts it to and from the protobuf wire format with
 * the SilentOrbit ProtocolParser helpers. Each stream reader loops over tag bytes, stores known
 * fields through the properties, which record presence, and skips unknown tags. The remaining
 * overloads only create an instance or wrap a byte array and delegate. Serialize always writes the
 * first two ints but writes SourceSkillId and SourceObjId only when their presence flags are set,
 * so those two are optional on the wire.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class GC_UPDATE_ANIMATION_STATE {
        
        /// <summary>
        /// Each m_isHave_ flag turns true in the matching setter and stays true, recording whether
        /// the value was ever assigned.
        /// </summary>
        private bool m_isHave_objId;
        
        private int m_objId;
        
        private bool m_isHave_AnimationState;
        
        private int m_AnimationState;
        
        /// <summary>
        /// This flag and m_isHave_SourceObjId decide whether Serialize emits their fields at all.
        /// </summary>
        private bool m_isHave_SourceSkillId;
        
        private int m_SourceSkillId;
        
        private bool m_isHave_SourceObjId;
        
        private int m_SourceObjId;
        
        public GC_UPDATE_ANIMATION_STATE() {
        }
        
        /// <summary>
        /// Reads until ReadByte returns -1, so anything after this message in the stream would be
        /// taken as part of it.
        /// </summary>
        public static GC_UPDATE_ANIMATION_STATE Deserialize(System.IO.Stream stream) {
            GC_UPDATE_ANIMATION_STATE instance = new GC_UPDATE_ANIMATION_STATE();
            GC_UPDATE_ANIMATION_STATE.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_UPDATE_ANIMATION_STATE DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_UPDATE_ANIMATION_STATE instance = new GC_UPDATE_ANIMATION_STATE();
            GC_UPDATE_ANIMATION_STATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_UPDATE_ANIMATION_STATE DeserializeLength(System.IO.Stream stream, int length) {
            GC_UPDATE_ANIMATION_STATE instance = new GC_UPDATE_ANIMATION_STATE();
            GC_UPDATE_ANIMATION_STATE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_UPDATE_ANIMATION_STATE Deserialize(byte[] buffer) {
            GC_UPDATE_ANIMATION_STATE instance = new GC_UPDATE_ANIMATION_STATE();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_UPDATE_ANIMATION_STATE.Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance; fields missing from the buffer keep earlier values and
        /// flags, so reusing one instance across messages can carry values over.
        /// </summary>
        public static GC_UPDATE_ANIMATION_STATE Deserialize(byte[] buffer, GC_UPDATE_ANIMATION_STATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_UPDATE_ANIMATION_STATE.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_UPDATE_ANIMATION_STATE Deserialize(System.IO.Stream stream, GC_UPDATE_ANIMATION_STATE instance) {
            // Each pass reads one tag byte and then the value that tag introduces.
            int rawByte;
            for (
            ; ((rawByte = stream.ReadByte()) != -1); 
            ) {
                // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; here 32 is a
                // varint, whereas GC_ATTACKFLY's field 4 uses tag 37 for a fixed32 float.
                if ((rawByte == 8)) {
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    // The varint is read as 64 bits and cast to int, keeping the low 32 bits, so
                    // negative values written sign-extended come back unchanged.
                    instance.AnimationState = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.SourceSkillId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 32)) {
                    instance.SourceObjId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                // Anything else goes through ReadKey, which also handles multi-byte keys, and its
                // value is skipped by wire type, so unknown fields are ignored.
                SilentOrbit.ProtocolBuffers.Key field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawByte)), stream);
                // Field number 0 is never legal in protobuf, so it signals corrupt or misaligned
                // input.
                if ((field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            }
            return instance;
        }
        
        public static GC_UPDATE_ANIMATION_STATE DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_ANIMATION_STATE instance) {
            // The varint prefix gives the body length; adding Position makes it an end offset,
            // e.g. a length of 12 read with the stream at 3 gives a limit of 15.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            for (
            ; true; 
            ) {
                // An exact stop at the limit leaves the stream ready for the next message;
                // overshooting means the final field ran past the declared length.
                if ((stream.Position == limit)) {
                    break;
                }
                if ((stream.Position > limit)) {
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int rawByte;
                rawByte = stream.ReadByte();
                // Hitting end of stream before the limit means the message is shorter than its
                // prefix claimed.
                if ((rawByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((rawByte == 8)) {
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.AnimationState = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.SourceSkillId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 32)) {
                    instance.SourceObjId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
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
        
        public static GC_UPDATE_ANIMATION_STATE DeserializeLength(System.IO.Stream stream, int length, GC_UPDATE_ANIMATION_STATE instance) {
            // The caller provides the length instead of it being read from a prefix. A length of 0
            // returns immediately, and a negative length fails the overshoot check at once.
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
                    instance.AnimationState = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.SourceSkillId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 32)) {
                    instance.SourceObjId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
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
        /// objId and AnimationState are written without checking their flags, so a value never
        /// assigned goes out as 0 and reads back as present.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_UPDATE_ANIMATION_STATE instance) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.objId)));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.AnimationState)));
            // Example: objId = 5, AnimationState = 2 and SourceSkillId = 300 with SourceObjId
            // unset give 08 05 10 02 18 AC 02. Here 300 is the two-byte varint AC 02, and no tag
            // 32 appears.
            if (instance.has_SourceSkillId) {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.SourceSkillId)));
            }
            if (instance.has_SourceObjId) {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.SourceObjId)));
            }
        }
        
        public static byte[] SerializeToBytes(GC_UPDATE_ANIMATION_STATE instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                GC_UPDATE_ANIMATION_STATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is serialized into a temporary array so its varint length can precede the
        /// body, the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_ANIMATION_STATE instance) {
            byte[] data = GC_UPDATE_ANIMATION_STATE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_objId {
            get {
                return this.m_isHave_objId;
            }
        }
        
        public int objId {
            get {
                return this.m_objId;
            }
            set {
                this.m_objId = value;
                this.m_isHave_objId = true;
            }
        }
        
        public bool has_AnimationState {
            get {
                return this.m_isHave_AnimationState;
            }
        }
        
        public int AnimationState {
            get {
                return this.m_AnimationState;
            }
            set {
                this.m_AnimationState = value;
                this.m_isHave_AnimationState = true;
            }
        }
        
        public bool has_SourceSkillId {
            get {
                return this.m_isHave_SourceSkillId;
            }
        }
        
        public int SourceSkillId {
            get {
                return this.m_SourceSkillId;
            }
            set {
                this.m_SourceSkillId = value;
                this.m_isHave_SourceSkillId = true;
            }
        }
        
        public bool has_SourceObjId {
            get {
                return this.m_isHave_SourceObjId;
            }
        }
        
        /// <summary>
        /// As with the other setters, assigning any value, even 0, marks the field present, so
        /// Serialize will then include tag 32.
        /// </summary>
        public int SourceObjId {
            get {
                return this.m_SourceObjId;
            }
            set {
                this.m_SourceObjId = value;
                this.m_isHave_SourceObjId = true;
            }
        }
    }
}
