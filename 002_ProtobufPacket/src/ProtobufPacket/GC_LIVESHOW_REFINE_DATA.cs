/*
 * Holds ten integer values and converts them to and from the protocol buffer wire format through
 * SilentOrbit's ProtocolParser. It carries the same eight values as CG_LIVESHOW_REFINE_DATA plus
 * roomId and frametime on wire fields 1 and 2, so the shared values sit two field numbers higher
 * here and bytes from one class land in different properties of the other. Every setter raises a
 * matching has_ flag. Three parsing loops back all the Deserialize overloads, stopping at end of
 * stream, at a varint length prefix, or at a caller-given length. Serialize writes all ten fields,
 * and SerializeLengthDelimited adds the byte-count prefix that DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket {
    /// <summary>
    /// Marks the class for .NET runtime serialization only; the wire format below is produced by
    /// the static methods.
    /// </summary>
    [global::System.Serializable]
    public class GC_LIVESHOW_REFINE_DATA {
        /// <summary>
        /// Starts with all ten values at 0 and all has_ flags false; the single-argument parsers
        /// rely on this so that fields missing from the input read as unset.
        /// </summary>
        public GC_LIVESHOW_REFINE_DATA() {}
        /// <summary>
        /// Raised by the roomId setter whether a caller or a parser assigns it, and never lowered
        /// by this class, so an explicit 0 still reads as present.
        /// </summary>
        private bool m_isHave_roomId;
        public bool has_roomId {
            get {
                return m_isHave_roomId;
            }
        }
        private int m_roomId;
        /// <summary>
        /// Wire field 1, key byte 8; the same key means refineItemID in CG_LIVESHOW_REFINE_DATA.
        /// </summary>
        public int roomId {
            get {
                return m_roomId;
            }
            set {
                m_roomId = value;
                m_isHave_roomId = true;
            }
        }
        private bool m_isHave_frametime;
        public bool has_frametime {
            get {
                return m_isHave_frametime;
            }
        }
        private int m_frametime;
        /// <summary>
        /// Wire field 2, key byte 16.
        /// </summary>
        public int frametime {
            get {
                return m_frametime;
            }
            set {
                m_frametime = value;
                m_isHave_frametime = true;
            }
        }
        private bool m_isHave_refineItemID;
        public bool has_refineItemID {
            get {
                return m_isHave_refineItemID;
            }
        }
        private int m_refineItemID;
        /// <summary>
        /// Wire field 3, key byte 24, two numbers above its place in CG_LIVESHOW_REFINE_DATA.
        /// </summary>
        public int refineItemID {
            get {
                return m_refineItemID;
            }
            set {
                m_refineItemID = value;
                m_isHave_refineItemID = true;
            }
        }
        private bool m_isHave_refineItemLevel;
        public bool has_refineItemLevel {
            get {
                return m_isHave_refineItemLevel;
            }
        }
        private int m_refineItemLevel;
        /// <summary>
        /// Wire field 4, key byte 32.
        /// </summary>
        public int refineItemLevel {
            get {
                return m_refineItemLevel;
            }
            set {
                m_refineItemLevel = value;
                m_isHave_refineItemLevel = true;
            }
        }
        private bool m_isHave_toolItemID;
        public bool has_toolItemID {
            get {
                return m_isHave_toolItemID;
            }
        }
        private int m_toolItemID;
        /// <summary>
        /// Wire field 5, key byte 40.
        /// </summary>
        public int toolItemID {
            get {
                return m_toolItemID;
            }
            set {
                m_toolItemID = value;
                m_isHave_toolItemID = true;
            }
        }
        private bool m_isHave_tooltoggle;
        public bool has_tooltoggle {
            get {
                return m_isHave_tooltoggle;
            }
        }
        private int m_tooltoggle;
        /// <summary>
        /// Wire field 6, key byte 48.
        /// </summary>
        public int tooltoggle {
            get {
                return m_tooltoggle;
            }
            set {
                m_tooltoggle = value;
                m_isHave_tooltoggle = true;
            }
        }
        private bool m_isHave_blessItemID;
        public bool has_blessItemID {
            get {
                return m_isHave_blessItemID;
            }
        }
        private int m_blessItemID;
        /// <summary>
        /// Wire field 7, key byte 56.
        /// </summary>
        public int blessItemID {
            get {
                return m_blessItemID;
            }
            set {
                m_blessItemID = value;
                m_isHave_blessItemID = true;
            }
        }
        private bool m_isHave_blessToggle;
        public bool has_blessToggle {
            get {
                return m_isHave_blessToggle;
            }
        }
        private int m_blessToggle;
        /// <summary>
        /// Wire field 8, key byte 64.
        /// </summary>
        public int blessToggle {
            get {
                return m_blessToggle;
            }
            set {
                m_blessToggle = value;
                m_isHave_blessToggle = true;
            }
        }
        private bool m_isHave_clickAtOnceToggle;
        public bool has_clickAtOnceToggle {
            get {
                return m_isHave_clickAtOnceToggle;
            }
        }
        private int m_clickAtOnceToggle;
        /// <summary>
        /// Wire field 9, key byte 72 (9 &lt;&lt; 3 | 0).
        /// </summary>
        public int clickAtOnceToggle {
            get {
                return m_clickAtOnceToggle;
            }
            set {
                m_clickAtOnceToggle = value;
                m_isHave_clickAtOnceToggle = true;
            }
        }
        private bool m_isHave_action;
        public bool has_action {
            get {
                return m_isHave_action;
            }
        }
        private int m_action;
        /// <summary>
        /// Wire field 10, key byte 80; this is still below 128, so every key this class knows fits
        /// in one byte.
        /// </summary>
        public int action {
            get {
                return m_action;
            }
            set {
                m_action = value;
                m_isHave_action = true;
            }
        }
        /// <summary>
        /// Parses everything left in the stream into a fresh instance.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA Deserialize(global::System.IO.Stream stream) {
            GC_LIVESHOW_REFINE_DATA instance = new GC_LIVESHOW_REFINE_DATA();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count and then exactly that many bytes, the layout
        /// SerializeLengthDelimited produces.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_LIVESHOW_REFINE_DATA instance = new GC_LIVESHOW_REFINE_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For an unprefixed message of known size, such as one slice of a larger stream.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_LIVESHOW_REFINE_DATA instance = new GC_LIVESHOW_REFINE_DATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The array is treated as one complete message, and parsing runs to its last byte.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA Deserialize(byte[] buffer) {
            GC_LIVESHOW_REFINE_DATA instance = new GC_LIVESHOW_REFINE_DATA();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance; fields missing from buffer keep their earlier values and has_
        /// flags, so the call merges rather than replaces.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA Deserialize(byte[] buffer, GC_LIVESHOW_REFINE_DATA instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Stops only when ReadByte returns -1, so any bytes after the message would be parsed as
        /// more fields. Duplicate keys overwrite, leaving the last value.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA Deserialize(global::System.IO.Stream stream, GC_LIVESHOW_REFINE_DATA instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                // End of stream between fields is the normal exit; an empty stream yields an
                // untouched instance.
                if (keyByte == -1)
                    break;
                // Keys 8 through 80 in steps of 8 are fields 1 to 10 with wire type 0; the low
                // three bits of a key byte hold the wire type.
                switch (keyByte) {
                    case 8:
                        // ReadUInt64 decodes the varint, and the int cast drops the upper 32 bits:
                        // 4294967297 (2^32 + 1) would arrive as 1.
                        instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.frametime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.action = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default: {
                        // Any other first byte is decoded here as a full key. This covers an
                        // unknown field, a known field with a different wire type such as 18
                        // (field 2, length-delimited), and the first byte of a multi-byte key for
                        // fields above 15.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field 0 cannot occur in valid protobuf data, so it aborts the parse
                        // instead of being skipped.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey consumes the value according to the key's wire type, so the next
                        // iteration starts on a key byte; the skipped data is not kept.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    
                }

            }

            // Returns the same object it was given.
            return instance;
        }
        /// <summary>
        /// Bounded variant that reads stream.Position, so the stream must support seeking; it stops
        /// at the end of the prefixed body.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_LIVESHOW_REFINE_DATA instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // A prefix of 20 read at position 100 takes one byte, leaving Position at 101 and the
            // limit at 121.
            limit += stream.Position;
            while (true) {
                // Landing past the limit means a value or skipped field ran across the message
                // boundary, and that is reported as an error.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the limit means the body is shorter than its
                // prefix claimed.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.frametime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.action = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default: {
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    
                }

            }

            return instance;
        }
        /// <summary>
        /// Same bounded loop with the byte count supplied by the caller. Length 0 returns at once
        /// with the instance unchanged, and a negative length throws InvalidOperationException
        /// before anything is read.
        /// </summary>
        public static GC_LIVESHOW_REFINE_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_LIVESHOW_REFINE_DATA instance) {
            // Position 0 and length 20 give limit 20, exactly the size of a default instance
            // written by Serialize.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.roomId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.frametime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.action = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default: {
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    
                }

            }

            return instance;
        }
        /// <summary>
        /// Emits all ten fields in field-number order regardless of has_ flags, each as a one-byte
        /// key plus a varint, with no length prefix. A default instance is 20 bytes, two per field.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_LIVESHOW_REFINE_DATA instance) {
            stream.WriteByte(8);
            // (ulong) on an int sign-extends, so roomId = -1 becomes a ten-byte varint, and the
            // int cast on the reading side turns it back into -1.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.frametime);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refineItemID);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refineItemLevel);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolItemID);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tooltoggle);
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blessItemID);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blessToggle);
            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.clickAtOnceToggle);
            // Nothing follows the last field; the end of the message is marked only by the end of
            // the stream or by an outer length.
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.action);
        }
        /// <summary>
        /// Collects the encoded message in a MemoryStream and returns a copy of only the bytes
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_LIVESHOW_REFINE_DATA instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }

        }
        /// <summary>
        /// Encodes into a separate array first so its length can be written before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_LIVESHOW_REFINE_DATA instance) {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is a varint, so a 20-byte message gets the single prefix byte 20, and
            // lengths of 128 or more take two or more bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
