/*
 * Holds a protobuf message of two ints and a bool, and converts it to and from the protobuf wire
 * format using the SilentOrbit ProtocolParser helpers. The stream readers loop over tag bytes,
 * assign known fields through the properties (which also set their presence flags), and skip
 * unknown ones. The other overloads only set up a MemoryStream or a new instance and delegate.
 * Serialize always writes both ints but writes the bool only when its flag is set, so an
 * unassigned bool is absent on the wire.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class GC_REMOVEEFFECT {
        
        /// <summary>
        /// Every m_isHave_ flag becomes true when its setter runs, whether from code or from a
        /// reader, and nothing here resets it.
        /// </summary>
        private bool m_isHave_objId;
        
        private int m_objId;
        
        private bool m_isHave_effectId;
        
        private int m_effectId;
        
        /// <summary>
        /// This presence flag is the only one Serialize checks, which makes isForEffectCamera the
        /// optional field on the wire.
        /// </summary>
        private bool m_isHave_isForEffectCamera;
        
        private bool m_isForEffectCamera;
        
        public GC_REMOVEEFFECT() {
        }
        
        /// <summary>
        /// Consumes everything up to the end of the stream, so the stream must contain exactly one
        /// message.
        /// </summary>
        public static GC_REMOVEEFFECT Deserialize(System.IO.Stream stream) {
            GC_REMOVEEFFECT instance = new GC_REMOVEEFFECT();
            GC_REMOVEEFFECT.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_REMOVEEFFECT DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_REMOVEEFFECT instance = new GC_REMOVEEFFECT();
            GC_REMOVEEFFECT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_REMOVEEFFECT DeserializeLength(System.IO.Stream stream, int length) {
            GC_REMOVEEFFECT instance = new GC_REMOVEEFFECT();
            GC_REMOVEEFFECT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_REMOVEEFFECT Deserialize(byte[] buffer) {
            GC_REMOVEEFFECT instance = new GC_REMOVEEFFECT();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_REMOVEEFFECT.Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reuses the given instance: fields missing from the buffer keep their earlier values, and
        /// for a repeated tag the last occurrence wins.
        /// </summary>
        public static GC_REMOVEEFFECT Deserialize(byte[] buffer, GC_REMOVEEFFECT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                GC_REMOVEEFFECT.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_REMOVEEFFECT Deserialize(System.IO.Stream stream, GC_REMOVEEFFECT instance) {
            // All three fields are varints, so no BinaryReader is needed, unlike the
            // float-carrying GC_ATTACKFLY.
            int rawByte;
            for (
            ; ((rawByte = stream.ReadByte()) != -1); 
            ) {
                // Tags 8, 16 and 24 are (field << 3) | 0, meaning fields 1, 2 and 3 with varint
                // encoding.
                if ((rawByte == 8)) {
                    // The 64-bit varint is cast to int and keeps only the low 32 bits, which
                    // undoes the sign extension Serialize applies to negative ids.
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.effectId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isForEffectCamera = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                // Other tags are fully decoded, including multi-byte keys, and their values
                // skipped, so unrecognised fields do not stop the read.
                SilentOrbit.ProtocolBuffers.Key field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawByte)), stream);
                // Field number 0 is not valid protobuf and indicates the reader has lost
                // alignment.
                if ((field.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            }
            return instance;
        }
        
        public static GC_REMOVEEFFECT DeserializeLengthDelimited(System.IO.Stream stream, GC_REMOVEEFFECT instance) {
            // Reads the varint body length and adds Position to get the absolute offset where this
            // message ends; this requires a stream that supports Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            for (
            ; true; 
            ) {
                // Ending exactly on the limit leaves the stream at the following message; going
                // past it means a field crossed the declared boundary.
                if ((stream.Position == limit)) {
                    break;
                }
                if ((stream.Position > limit)) {
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int rawByte;
                rawByte = stream.ReadByte();
                // Data ends before the declared length is reached, so the message is truncated.
                if ((rawByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                if ((rawByte == 8)) {
                    instance.objId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 16)) {
                    instance.effectId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isForEffectCamera = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        
        public static GC_REMOVEEFFECT DeserializeLength(System.IO.Stream stream, int length, GC_REMOVEEFFECT instance) {
            // The length comes from the caller instead of a prefix. A length of 0 yields an
            // untouched instance, and a negative length throws immediately.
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
                    instance.effectId = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                if ((rawByte == 24)) {
                    instance.isForEffectCamera = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        /// The two int fields are written even if never assigned, so their default 0 is sent and
        /// the reader marks them present.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_REMOVEEFFECT instance) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.objId)));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.effectId)));
            // Example: with objId = 5 and effectId = 7 set and the bool never assigned, the output
            // is the four bytes 08 05 10 07, and a reader leaves has_isForEffectCamera false.
            if (instance.has_isForEffectCamera) {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isForEffectCamera);
            }
        }
        
        public static byte[] SerializeToBytes(GC_REMOVEEFFECT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                GC_REMOVEEFFECT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a temporary array so the varint length prefix can be written ahead of the
        /// body, which is the form DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_REMOVEEFFECT instance) {
            byte[] data = GC_REMOVEEFFECT.SerializeToBytes(instance);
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
        
        public bool has_effectId {
            get {
                return this.m_isHave_effectId;
            }
        }
        
        public int effectId {
            get {
                return this.m_effectId;
            }
            set {
                this.m_effectId = value;
                this.m_isHave_effectId = true;
            }
        }
        
        public bool has_isForEffectCamera {
            get {
                return this.m_isHave_isForEffectCamera;
            }
        }
        
        /// <summary>
        /// Assigning false still marks the field present, so Serialize will then write tag 24 with
        /// a false value.
        /// </summary>
        public bool isForEffectCamera {
            get {
                return this.m_isForEffectCamera;
            }
            set {
                this.m_isForEffectCamera = value;
                this.m_isHave_isForEffectCamera = true;
            }
        }
    }
}
