/*
 * Holds eight integer values and converts them to and from the protocol buffer wire format through
 * SilentOrbit's ProtocolParser. Each value pairs a private field with a has_ flag that its setter
 * raises, so callers can tell an assigned value from the default 0. All the public Deserialize
 * overloads feed three parsing loops that differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a caller-given length. Each loop dispatches on a one-byte key and
 * stores values through the setters. Serialize writes all eight fields in key order, and
 * SerializeLengthDelimited prefixes that output with its byte count so DeserializeLengthDelimited
 * can read it back.
 */
namespace ProtobufPacket {
    /// <summary>
    /// The attribute only opts instances into .NET runtime serialization; the protobuf encoding
    /// below does not depend on it.
    /// </summary>
    [global::System.Serializable]
    public class CG_LIVESHOW_REFINE_DATA {
        /// <summary>
        /// A new instance has every value at 0 and every has_ flag false.
        /// </summary>
        public CG_LIVESHOW_REFINE_DATA() {}
        /// <summary>
        /// Raised by the refineItemID setter on any assignment, even of 0 and even during parsing;
        /// nothing in the class lowers it again.
        /// </summary>
        private bool m_isHave_refineItemID;
        public bool has_refineItemID {
            get {
                return m_isHave_refineItemID;
            }
        }
        private int m_refineItemID;
        /// <summary>
        /// Carried as wire field 1, varint type, key byte 8 (1 &lt;&lt; 3 | 0).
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
        /// Wire field 2, key byte 16; its has_ flag behaves as for refineItemID.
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
        /// Wire field 3, key byte 24.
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
        /// Wire field 4, key byte 32.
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
        /// Wire field 5, key byte 40.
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
        /// Wire field 6, key byte 48.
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
        /// Wire field 7, key byte 56.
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
        /// Wire field 8, key byte 64, the highest key this class recognises.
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
        /// Parses to the end of the stream into a fresh instance, so values absent from the input
        /// stay 0 with their has_ flags false.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA Deserialize(global::System.IO.Stream stream) {
            CG_LIVESHOW_REFINE_DATA instance = new CG_LIVESHOW_REFINE_DATA();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint length prefix before the message, the layout SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_LIVESHOW_REFINE_DATA instance = new CG_LIVESHOW_REFINE_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For a message with no prefix whose byte length the caller already knows.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_LIVESHOW_REFINE_DATA instance = new CG_LIVESHOW_REFINE_DATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the whole array in a MemoryStream, so every byte of buffer is parsed as part of
        /// one message.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA Deserialize(byte[] buffer) {
            CG_LIVESHOW_REFINE_DATA instance = new CG_LIVESHOW_REFINE_DATA();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given object instead of a new one: values present in buffer overwrite, and all
        /// others keep what the instance held before.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA Deserialize(byte[] buffer, CG_LIVESHOW_REFINE_DATA instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Loops until ReadByte reports end of stream, so the stream must hold one message with
        /// nothing after it. A repeated key overwrites the earlier value, so the last one wins.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA Deserialize(global::System.IO.Stream stream, CG_LIVESHOW_REFINE_DATA instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                // -1 is the normal exit when the stream ends between fields; an empty stream
                // returns the instance untouched.
                if (keyByte == -1)
                    break;
                // Each known key is field number times 8 plus wire type 0 (varint); for example 40
                // = 5 << 3 | 0 is field 5.
                switch (keyByte) {
                    case 8:
                        // The varint is decoded as 64 bits and cast to int, keeping only the low
                        // 32 bits: -1, written as a sign-extended ulong, comes back as
                        // 0xFFFFFFFFFFFFFFFF and casts to -1.
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.action = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default: {
                        // Reached for unknown fields, for known field numbers sent with another
                        // wire type (key byte 10 is field 1, wire type 2), and for first bytes of
                        // multi-byte keys; ReadKey continues from the byte already read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protobuf, so it is treated as a corrupt
                        // stream instead of being skipped.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Consumes the value according to its wire type so parsing resumes at the
                        // next key; the skipped data is discarded and not kept for reserialising.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    
                }

            }

            // Returns the same object that was passed in.
            return instance;
        }
        /// <summary>
        /// Same dispatch as the unbounded loop, stopped by a length prefix. It reads
        /// stream.Position, so the stream must support seeking; otherwise Position throws
        /// NotSupportedException.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_REFINE_DATA instance) {
            // The prefix is an unsigned varint; holding it in a long lets Position be added
            // without overflow.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The limit is measured from just after the prefix: a prefix byte 4 read at position 0
            // leaves Position at 1, so the limit is 5 and the body is bytes 1 to 4.
            limit += stream.Position;
            while (true) {
                // Ending beyond the limit means a value ran across the message boundary, which is
                // reported instead of reading into whatever follows.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit is an error here, unlike the unbounded
                // loop, where end of stream ends parsing.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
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
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller and no prefix
        /// is read.
        /// </summary>
        public static CG_LIVESHOW_REFINE_DATA DeserializeLength(global::System.IO.Stream stream, int length, CG_LIVESHOW_REFINE_DATA instance) {
            // Position 10 and length 6 give limit 16. Length 0 returns at once with the instance
            // unchanged, and a negative length puts the limit behind Position and throws on the
            // first check.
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
                        instance.refineItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.refineItemLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.toolItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tooltoggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.blessItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.blessToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.clickAtOnceToggle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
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
        /// Writes all eight fields in field-number order whether or not their has_ flags are set,
        /// so a zero still costs two bytes and a default instance encodes to 16 bytes. The output
        /// carries no length prefix.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_LIVESHOW_REFINE_DATA instance) {
            stream.WriteByte(8);
            // Casting int to ulong sign-extends, so a negative value takes ten varint bytes; 300
            // is written as key 8 followed by 0xAC 0x02.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refineItemID);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refineItemLevel);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolItemID);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tooltoggle);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blessItemID);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blessToggle);
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.clickAtOnceToggle);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.action);
        }
        /// <summary>
        /// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_LIVESHOW_REFINE_DATA instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }

        }
        /// <summary>
        /// Encodes the message fully first because its length must be written before any body byte.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_REFINE_DATA instance) {
            byte[] buffer = SerializeToBytes(instance);
            // A varint, so a default 16-byte message gets the single prefix byte 16.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
