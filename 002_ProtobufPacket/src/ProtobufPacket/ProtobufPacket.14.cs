/*
 * Converts four small message classes to and from protobuf binary on a Stream, using the
 * SilentOrbit ProtocolBuffers ProtocolParser helpers for varints, keys and skipping. Each class
 * keeps private value fields next to has-flags, and the flags are raised only by the property
 * setters, which every decode path also uses. The static Deserialize overloads all end in one of
 * three loops: read until end of stream, read a varint length prefix and then a bounded region, or
 * read a length the caller gives. Known keys are matched on the first raw key byte, and any other
 * key is decoded with ReadKey and skipped with SkipKey. Serialize writes every field with a fixed
 * key byte, and SerializeLengthDelimited puts a varint length prefix before that output.
 */
namespace ProtobufPacket {

    [global::System.Serializable]
    public class CG_SOARING_PREHEAT_RED_READ {
        /// <summary>
        /// Raised only by the playerguid setter and never cleared. It records that a value was
        /// assigned or decoded, not that the value is nonzero.
        /// </summary>
        private bool m_isHave_playerguid;
        private ulong m_playerguid;
        public CG_SOARING_PREHEAT_RED_READ() {
        }
        
        /// <summary>
        /// Reads the whole remaining stream as one message into a fresh instance. When more data
        /// follows on the same stream, use the length-delimited or length-bounded form instead.
        /// </summary>
        public static CG_SOARING_PREHEAT_RED_READ Deserialize(global::System.IO.Stream stream) {
            CG_SOARING_PREHEAT_RED_READ instance = new CG_SOARING_PREHEAT_RED_READ();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the body, in the form SerializeLengthDelimited
        /// writes. The stream must support Position, because the bounded loop compares against it.
        /// </summary>
        public static CG_SOARING_PREHEAT_RED_READ DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_SOARING_PREHEAT_RED_READ instance = new CG_SOARING_PREHEAT_RED_READ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For callers that already know the body size from elsewhere. No length bytes are read
        /// from the stream.
        /// </summary>
        public static CG_SOARING_PREHEAT_RED_READ DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_SOARING_PREHEAT_RED_READ instance = new CG_SOARING_PREHEAT_RED_READ();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream wraps the caller's array and is disposed before return. The returned
        /// instance holds only the decoded values.
        /// </summary>
        public static CG_SOARING_PREHEAT_RED_READ Deserialize(byte[] buffer) {
            CG_SOARING_PREHEAT_RED_READ instance = new CG_SOARING_PREHEAT_RED_READ();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their earlier
        /// values and has-flags, so reusing one object for several buffers can mix old and new
        /// data.
        /// </summary>
        public static CG_SOARING_PREHEAT_RED_READ Deserialize(byte[] buffer, CG_SOARING_PREHEAT_RED_READ instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CG_SOARING_PREHEAT_RED_READ Deserialize(global::System.IO.Stream stream, CG_SOARING_PREHEAT_RED_READ instance) {
            // The loop ends only when ReadByte reports end of stream. Nothing limits the length,
            // so any bytes that follow this message on the stream are parsed as part of it.
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                // Key byte 8 is field 1 with varint wire type. A repeated field 1 overwrites the
                // earlier value, so the last one wins. Field 1 with another wire type, such as
                // byte 9, does not match here and is skipped below.
                if (tag != 8) {
                } else {
                    instance.playerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // ReadKey receives the first byte, which is already consumed, so it can finish a
                // key varint that spans several bytes. This happens for field numbers above 15.
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    // Protobuf has no field number 0, so decoding one means the reader is
                    // misaligned or the data is corrupt, and it stops with an exception.
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // SkipKey moves past the payload according to the key's wire type. Fields this
                // class does not know are therefore ignored rather than failing the whole message.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_SOARING_PREHEAT_RED_READ DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SOARING_PREHEAT_RED_READ instance) {
            // The varint prefix is read as uint and widened to long, so adding it to Position
            // cannot overflow. Example: a one-byte prefix 03 at offset 10 leaves Position at 11,
            // so limit becomes 14.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true) {
                // Stopping exactly at limit is a clean end. Being past limit means the last
                // field's payload ran over the boundary into the data that follows, and this is
                // reported instead of accepted.
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, end of stream here is an error, because the prefix
                // promised more bytes than the stream holds.
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.playerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_SOARING_PREHEAT_RED_READ DeserializeLength(global::System.IO.Stream stream, int length, CG_SOARING_PREHEAT_RED_READ instance) {
            // A length of 0 ends the loop at once with no field set. A negative length puts limit
            // behind Position, so the first check throws the read-past-limit exception.
            long limit = (stream.Position + length);
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.playerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, CG_SOARING_PREHEAT_RED_READ instance) {
            // Writes key byte 8 and then the value as a varint, whether or not has_playerguid is
            // set, so an unassigned field is sent as 0. Example: playerguid 300 gives the bytes 08
            // AC 02.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerguid);
        }
        
        /// <summary>
        /// Buffers the whole body in memory. SerializeLengthDelimited relies on this because it
        /// needs the byte count before it can write anything.
        /// </summary>
        public static byte[] SerializeToBytes(CG_SOARING_PREHEAT_RED_READ instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SOARING_PREHEAT_RED_READ instance) {
            // The body is built first because its varint length must come before it. For the 300
            // example, body 08 AC 02 gets prefix 03, four bytes in total.
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// True once the setter has run, whether by direct assignment or by any Deserialize
        /// overload that met key 8.
        /// </summary>
        public bool has_playerguid {
            get {
                return this.m_isHave_playerguid;
            }
        }
        
        /// <summary>
        /// The setter is the only place that raises the has-flag. Assigning 0 still raises it, and
        /// there is no way to clear it short of a new instance.
        /// </summary>
        public ulong playerguid {
            get {
                return this.m_playerguid;
            }
            set {
                this.m_playerguid = value;
                this.m_isHave_playerguid = true;
            }
        }  
    }
    
    [global::System.Serializable]
    public class GC_SYNC_AUTOTEAM_BW_NUMBER {
        /// <summary>
        /// Like every has-flag in this namespace, it is set by the property setter and never reset.
        /// </summary>
        private bool m_isHave_shownumber;
        private int m_shownumber;
        public GC_SYNC_AUTOTEAM_BW_NUMBER() {
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER Deserialize(global::System.IO.Stream stream) {
            GC_SYNC_AUTOTEAM_BW_NUMBER instance = new GC_SYNC_AUTOTEAM_BW_NUMBER();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_SYNC_AUTOTEAM_BW_NUMBER instance = new GC_SYNC_AUTOTEAM_BW_NUMBER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The length counts body bytes only. If the stream's data for this message is longer, the
        /// unread remainder stays on the stream for the caller.
        /// </summary>
        public static GC_SYNC_AUTOTEAM_BW_NUMBER DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_SYNC_AUTOTEAM_BW_NUMBER instance = new GC_SYNC_AUTOTEAM_BW_NUMBER();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER Deserialize(byte[] buffer) {
            GC_SYNC_AUTOTEAM_BW_NUMBER instance = new GC_SYNC_AUTOTEAM_BW_NUMBER();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fields not present in buffer keep their previous values on the passed instance, and so
        /// do their flags.
        /// </summary>
        public static GC_SYNC_AUTOTEAM_BW_NUMBER Deserialize(byte[] buffer, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER Deserialize(global::System.IO.Stream stream, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            // Reads until end of stream, so a buffer holding two concatenated messages would leave
            // only the later shownumber.
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    // The varint is read as 64 bits and then cast to int, keeping the low 32 bits.
                    // This mirrors Serialize's sign-extending cast: -1 is written as the ulong
                    // 18446744073709551615, a ten-byte varint, and reading it back keeps the low
                    // 32 bits and yields -1 again, assuming unchecked arithmetic.
                    instance.shownumber = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    // A key whose field number decodes to 0 cannot be skipped meaningfully, so
                    // decoding aborts here.
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            // The prefix counts only the body bytes, not the prefix's own bytes, which is why it
            // is added to Position after the prefix has been read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit means the prefix claimed more bytes than
                // were sent.
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.shownumber = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_SYNC_AUTOTEAM_BW_NUMBER DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            // Limit is computed from the current Position, so the caller must place the stream at
            // the start of the body before calling.
            long limit = (stream.Position + length);
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.shownumber = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            // Writes key 8 and the value sign-extended to 64 bits. For example 5 becomes 08 05,
            // while any negative value takes ten varint bytes after the key.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.shownumber)));
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AUTOTEAM_BW_NUMBER instance) {
            // Length is the body size from SerializeToBytes. For shownumber 5 that is 2, so the
            // output is 02 08 05.
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_shownumber {
            get {
                return this.m_isHave_shownumber;
            }
        }
        
        /// <summary>
        /// The setter raises has_shownumber for every value, including 0, so the flag and the value
        /// are independent.
        /// </summary>
        public int shownumber {
            get {
                return this.m_shownumber;
            }
            set {
                this.m_shownumber = value;
                this.m_isHave_shownumber = true;
            }
        }  
    }
    
    [global::System.Serializable]
    public class GC_STALL_REVIEW_UPDATE {
        /// <summary>
        /// Each field has its own flag, and the setters raise only their own flag. A decoded
        /// message can therefore have any subset of the three marked as present.
        /// </summary>
        private bool m_isHave_StallGuid;
        private ulong m_StallGuid;
        private bool m_isHave_StallState;
        private int m_StallState;
        private bool m_isHave_StallTime;
        private int m_StallTime;
        public GC_STALL_REVIEW_UPDATE() {
        }
        
        public static GC_STALL_REVIEW_UPDATE Deserialize(global::System.IO.Stream stream) {
            GC_STALL_REVIEW_UPDATE instance = new GC_STALL_REVIEW_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_STALL_REVIEW_UPDATE instance = new GC_STALL_REVIEW_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_STALL_REVIEW_UPDATE instance = new GC_STALL_REVIEW_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE Deserialize(byte[] buffer) {
            GC_STALL_REVIEW_UPDATE instance = new GC_STALL_REVIEW_UPDATE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE Deserialize(byte[] buffer, GC_STALL_REVIEW_UPDATE instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE Deserialize(global::System.IO.Stream stream, GC_STALL_REVIEW_UPDATE instance) {
            // The same unbounded loop as the single-field classes, but with three recognized keys
            // handled by a switch.
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // Dispatches on the raw first key byte, where 8, 16 and 24 are fields 1 to 3 with
                // varint wire type. Fields may arrive in any order, and a repeated field
                // overwrites its earlier value.
                switch (keyByte) {
                    case 8:
                    {
                        instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        // Int fields are read as 64-bit varints and cut to their low 32 bits,
                        // which matches the ulong cast in Serialize so negative values come back
                        // unchanged.
                        instance.StallState = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                    case 24:
                    {
                        instance.StallTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                }
                // Every byte not caught by the switch ends up here and is decoded as a full key
                // and skipped, including fields 1 to 3 sent with a non-varint wire type.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_UPDATE instance) {
            // Reads the varint body length, then bounds the loop at Position plus that length.
            // Overshooting the bound throws, and hitting end of stream before it throws as well.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                // Same three-key dispatch as the unbounded loop. Each matched field's varint
                // payload is read in full before the limit is checked again.
                switch (keyByte) {
                    case 8:
                    {
                        instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.StallState = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                    case 24:
                    {
                        instance.StallTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_STALL_REVIEW_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_STALL_REVIEW_UPDATE instance) {
            // The caller-given length is measured from the current Position. A length of 0 returns
            // the instance with all three flags unchanged.
            long limit = (stream.Position + length);
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                    {
                        instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.StallState = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                    case 24:
                    {
                        instance.StallTime = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    }
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_STALL_REVIEW_UPDATE instance) {
            // Writes all three fields in field order, regardless of their has-flags, so missing
            // values go out as 0. Example: StallGuid 1, StallState 2 and StallTime 0 give 08 01 10
            // 02 18 00, six bytes.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.StallState)));
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.StallTime)));
        }
        
        public static byte[] SerializeToBytes(GC_STALL_REVIEW_UPDATE instance) {
            // The stream is disposed only after ToArray has copied its contents into the returned
            // array.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_UPDATE instance) {
            // For the six-byte example body, this writes the prefix 06 followed by those six
            // bytes.
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_StallGuid {
            get {
                return this.m_isHave_StallGuid;
            }
        }
        
        public ulong StallGuid {
            get {
                return this.m_StallGuid;
            }
            set {
                this.m_StallGuid = value;
                this.m_isHave_StallGuid = true;
            }
        }
        
        public bool has_StallState {
            get {
                return this.m_isHave_StallState;
            }
        }
        
        /// <summary>
        /// Assigning StallState raises only has_StallState. The other two flags keep whatever state
        /// they had.
        /// </summary>
        public int StallState {
            get {
                return this.m_StallState;
            }
            set {
                this.m_StallState = value;
                this.m_isHave_StallState = true;
            }
        }
        
        public bool has_StallTime {
            get {
                return this.m_isHave_StallTime;
            }
        }
        
        /// <summary>
        /// Decoding sets StallTime through this setter, so a message that contains key 24 always
        /// leaves has_StallTime true.
        /// </summary>
        public int StallTime {
            get {
                return this.m_StallTime;
            }
            set {
                this.m_StallTime = value;
                this.m_isHave_StallTime = true;
            }
        }  
    }
    
    [global::System.Serializable]
    public class CG_BWPP_GOTOBIGWORLD {
        /// <summary>
        /// Stays false until opType is assigned or a key 8 is decoded.
        /// </summary>
        private bool m_isHave_opType;
        private int m_opType;
        public CG_BWPP_GOTOBIGWORLD() {
        }
        
        public static CG_BWPP_GOTOBIGWORLD Deserialize(global::System.IO.Stream stream) {
            CG_BWPP_GOTOBIGWORLD instance = new CG_BWPP_GOTOBIGWORLD();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_BWPP_GOTOBIGWORLD instance = new CG_BWPP_GOTOBIGWORLD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The stream must be positioned at the start of the body. After a normal return, Position
        /// equals the start plus length.
        /// </summary>
        public static CG_BWPP_GOTOBIGWORLD DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_BWPP_GOTOBIGWORLD instance = new CG_BWPP_GOTOBIGWORLD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD Deserialize(byte[] buffer) {
            CG_BWPP_GOTOBIGWORLD instance = new CG_BWPP_GOTOBIGWORLD();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD Deserialize(byte[] buffer, CG_BWPP_GOTOBIGWORLD instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD Deserialize(global::System.IO.Stream stream, CG_BWPP_GOTOBIGWORLD instance) {
            // Stops only at end of stream, so the caller must pass a stream or buffer that holds
            // exactly one message.
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    // The low 32 bits of the 64-bit varint become opType, so values written by
                    // Serialize, negative ones included, read back unchanged.
                    instance.opType = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Unknown fields are skipped by wire type, so a message that carries extra fields
                // still decodes opType.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BWPP_GOTOBIGWORLD instance) {
            // The varint prefix is widened to long before Position is added, so large prefixes do
            // not overflow. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.opType = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_BWPP_GOTOBIGWORLD DeserializeLength(global::System.IO.Stream stream, int length, CG_BWPP_GOTOBIGWORLD instance) {
            // Negative or oversized lengths surface as exceptions inside the loop, not at this
            // line: a negative one fails the first limit check, and an oversized one eventually
            // meets end of stream.
            long limit = (stream.Position + length);
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                global::SilentOrbit.ProtocolBuffers.Key key;
                int tag = keyByte;
                if (tag != 8) {
                } else {
                    instance.opType = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                }
                key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field != 0u) {
                }
                else {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, CG_BWPP_GOTOBIGWORLD instance) {
            // The key byte is always written, so the smallest body is 08 00, two bytes, even when
            // opType was never set. opType 3, for example, is sent as 08 03.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.opType)));
        }
        
        public static byte[] SerializeToBytes(CG_BWPP_GOTOBIGWORLD instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BWPP_GOTOBIGWORLD instance) {
            // For opType 3, the output is 02 08 03: the length byte followed by the body.
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(data.Length)));
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_opType {
            get {
                return this.m_isHave_opType;
            }
        }
        
        /// <summary>
        /// The setter is the only way to raise has_opType, and the flag cannot be lowered again on
        /// the same instance.
        /// </summary>
        public int opType {
            get {
                return this.m_opType;
            }
            set {
                this.m_opType = value;
                this.m_isHave_opType = true;
            }
        }  
    }
}
