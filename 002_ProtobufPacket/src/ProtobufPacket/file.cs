/*
 * Encodes and decodes two game packets in the protocol buffers wire format, using the SilentOrbit
 * ProtocolBuffers parser. Each class has three ways to read from a stream. Deserialize reads until
 * the stream ends, DeserializeLengthDelimited first reads a varint byte count, and
 * DeserializeLength takes the byte count from the caller. The byte-array overloads wrap the array
 * in a MemoryStream and call the stream form. Every read path fills fields through the public
 * setters, so a field seen on the wire raises its has_ flag. Serialize writes the body with no
 * length prefix, and SerializeToBytes and SerializeLengthDelimited build on it to return an array
 * or to add a byte-count prefix.
 */
namespace ProtobufPacket {
    /// <summary>
    /// Holds a nested check-data message, an account name, five int values, a 64-bit value and an
    /// opaque byte block, as fields 1 to 8. Each value is paired with an m_isHave_ flag that its
    /// property setter raises.
    /// </summary>
    [System.Serializable]
    public class DG_LOAD_PLAYERLIST_RESULT {
        /// <summary>
        /// Presence flags start false and become true only when a setter runs, even if the setter
        /// is given null or zero. Nothing in the class clears them again.
        /// </summary>
        private bool m_isHave_checkdata;
        private ProtobufPacket._GDGPacketCheckData m_checkdata;
        private bool m_isHave_accname;
        private string m_accname;
        private bool m_isHave_playerid;
        private int m_playerid;
        private bool m_isHave_loadresult;
        private int m_loadresult;
        private bool m_isHave_playerlist;
        /// <summary>
        /// Kept as raw bytes. The code does not parse them or compare their length with
        /// m_playerlistsize.
        /// </summary>
        private byte[] m_playerlist;
        private bool m_isHave_playerlistsize;
        private int m_playerlistsize;
        private bool m_isHave_reqroutineid;
        private int m_reqroutineid;
        private bool m_isHave_param1;
        /// <summary>
        /// The only 64-bit field, so it is read and written without the narrowing int cast used by
        /// the other numbers.
        /// </summary>
        private ulong m_param1;
        /// <summary>
        /// Leaves checkdata and accname null, so Serialize throws until both have been assigned.
        /// </summary>
        public DG_LOAD_PLAYERLIST_RESULT() {
        }

        /// <summary>
        /// Treats everything up to the end of the stream as one message, so the stream must hold
        /// nothing after it.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT Deserialize(System.IO.Stream stream) {
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance = new ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT();
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT DeserializeLengthDelimited(System.IO.Stream stream) {
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance = new ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT();
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller already knows the body size. The stream must support Position, because the
        /// bound is an absolute position.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT DeserializeLength(System.IO.Stream stream, int length) {
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance = new ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT();
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT Deserialize(byte[] buffer) {
            ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance = new ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT();
            // The MemoryStream is disposed after the read; the returned instance holds no
            // reference to it.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
 ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the caller's instance: fields absent from the bytes keep their earlier
        /// values.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT Deserialize(byte[] buffer, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
 return ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.Deserialize(ms, instance);
        }

        /// <summary>
        /// A ReadByte result of -1 is the normal way out here, so a stream that ends cleanly
        /// between fields is accepted as a complete message.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT Deserialize(System.IO.Stream stream, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
 break;
                // Each case value is (field number << 3) | wire type, matched against the first
                // key byte. For example, 42 = (5 << 3) | 2 is field 5 as length-delimited bytes,
                // and 24 = (3 << 3) | 0 is field 3 as a varint. Any other byte, including the
                // first byte of a multi-byte key, goes to default.
                switch (keyByte) {
                    case 10: {
                        // A second occurrence of field 1 is merged into the existing check-data
                        // object instead of replacing it, which matches how protocol buffers
                        // combines repeated message fields.
                        if (instance.checkdata == null)
 instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
 ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    }
                    case 18: {
                        // For scalar and string fields, a later occurrence on the wire overwrites
                        // the earlier one.
                        instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24: {
                        // The varint is read as 64 bits and cast to int, keeping the low 32 bits.
                        // A -1 written by Serialize becomes 0xFFFFFFFFFFFFFFFF and comes back as
                        // -1 after the cast.
                        instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42: {
                        instance.playerlist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    }
                    case 48: {
                        instance.playerlistsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56: {
                        instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64: {
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                        // ReadKey finishes decoding a key that may span several bytes, starting
                        // from the byte already read. Field number 0 is not valid in the format,
                        // so it is treated as a corrupt stream.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped according to their wire type, so a sender may
                        // add fields this class does not know about.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            // The limit is an absolute stream position. For example, a 300-byte body has the
            // prefix AC 02; if the prefix starts at position 0, the limit is 2 + 300 = 302.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Reaching the limit exactly ends the read. Being past it means the last field
                // read ran beyond the declared body, which throws.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
 break;
                    else
 throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, reaching the end of the stream before the
                // limit is an error here.
                if (keyByte == -1)
 throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10: {
                        // The nested read consumes its own length prefix. If it leaves Position
                        // beyond the limit, the check at the top of the loop throws.
                        if (instance.checkdata == null)
 instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
 ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    }
                    case 18: {
                        instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24: {
                        instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42: {
                        instance.playerlist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    }
                    case 48: {
                        instance.playerlistsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56: {
                        instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64: {
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, but no prefix is read from the stream.
        /// </summary>
        public static ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            // A length of 0 returns the instance unchanged, without reading a byte.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
 break;
                    else
 throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // A stream shorter than the given length fails here rather than returning a
                // partial message.
                if (keyByte == -1)
 throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10: {
                        if (instance.checkdata == null)
 instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
 ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    }
                    case 18: {
                        instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24: {
                        instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 42: {
                        instance.playerlist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    }
                    case 48: {
                        instance.playerlistsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56: {
                        instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 64: {
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes the fields in field-number order, each as a one-byte key followed by its value.
        /// Fields 1 and 2 are required.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            // This check runs before any byte is written, so a missing checkdata leaves the stream
            // untouched.
            if (instance.checkdata == null)
 throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(0xa);
            // The nested message's length must come before its bytes, so it is first serialized
            // into a temporary stream to measure it.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which can be larger than the data, so only
                // the first length bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // This check runs after field 1 has been written, so a null accname throws while the
            // stream already holds the field 1 bytes.
            if (instance.accname == null)
 throw new System.ArgumentNullException("accname", "Required by proto specification.");
            stream.WriteByte(0x12);
            // The prefix is the UTF-8 byte count, not the character count, so a name with
            // non-ASCII letters takes more bytes than it has characters.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accname));
            // Fields 3, 4, 7 and 8 are always written, whatever their has_ flags say, so an unset
            // one is sent as 0.
            stream.WriteByte(0x18);
            // Casting a negative int to ulong sign-extends it, so a value such as -1 takes ten
            // varint bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            // Written only when the array is non-null. An empty array is still written, as key
            // 0x2a followed by a zero length.
            if (instance.playerlist != null) {
                stream.WriteByte(0x2a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.playerlist);
            }
            // Controlled by the flag, not the value. Assigning 0 writes 30 00; never assigning it
            // writes nothing, and a reader then sees 0 with has_playerlistsize false.
            if (instance.has_playerlistsize) {
                stream.WriteByte(0x30);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerlistsize);
            }
            // Keys 0x38 and 0x40 are fields 7 and 8 as varints.
            stream.WriteByte(0x38);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqroutineid);
            stream.WriteByte(0x40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.param1);
        }

        /// <summary>
        /// ToArray copies only the bytes written, unlike GetBuffer.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT instance) {
            // The whole body is built first so its length can be written in front of it.
            // DeserializeLengthDelimited reads this layout back.
            byte[] buffer = ProtobufPacket.DG_LOAD_PLAYERLIST_RESULT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once the setter has run; a null checkdata can still report true.
        /// </summary>
        public bool has_checkdata {
            get {
                return m_isHave_checkdata;
            }
        }
        public ProtobufPacket._GDGPacketCheckData checkdata {
            get {
                return m_checkdata;
            }
            // Assigning here also makes Deserialize merge into this object the next time field 1
            // is read.
            set {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }
        public bool has_accname {
            get {
                return m_isHave_accname;
            }
        }
        public string accname {
            get {
                return m_accname;
            }
            // Serialize requires a non-null value; the flag alone does not satisfy it.
            set {
                m_accname = value;
                m_isHave_accname = true;
            }
        }
        public bool has_playerid {
            get {
                return m_isHave_playerid;
            }
        }
        public int playerid {
            get {
                return m_playerid;
            }
            // The flag has no effect on writing, because this field is always serialized.
            set {
                m_playerid = value;
                m_isHave_playerid = true;
            }
        }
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
        public bool has_playerlist {
            get {
                return m_isHave_playerlist;
            }
        }
        public byte[] playerlist {
            get {
                return m_playerlist;
            }
            // Serialize checks this reference for null, not has_playerlist.
            set {
                m_playerlist = value;
                m_isHave_playerlist = true;
            }
        }
        public bool has_playerlistsize {
            get {
                return m_isHave_playerlistsize;
            }
        }
        public int playerlistsize {
            get {
                return m_playerlistsize;
            }
            // This is the only field whose flag decides whether Serialize writes it.
            set {
                m_playerlistsize = value;
                m_isHave_playerlistsize = true;
            }
        }
        public bool has_reqroutineid {
            get {
                return m_isHave_reqroutineid;
            }
        }
        public int reqroutineid {
            get {
                return m_reqroutineid;
            }
            set {
                m_reqroutineid = value;
                m_isHave_reqroutineid = true;
            }
        }
        public bool has_param1 {
            get {
                return m_isHave_param1;
            }
        }
        public ulong param1 {
            get {
                return m_param1;
            }
            // Holds the full 64-bit range; values above long.MaxValue pass through unchanged.
            set {
                m_param1 = value;
                m_isHave_param1 = true;
            }
        }
    }
    /// <summary>
    /// Carries two repeated int lists, fields 1 and 2. Each element goes on the wire as its own key
    /// followed by a varint.
    /// </summary>
    [System.Serializable]
    public class GC_SYNCTALISMANCOLLECT_FLAGS {
        /// <summary>
        /// These flags rise only when a whole list is assigned through a setter. The initial lists,
        /// Add calls and a normal Deserialize leave them false, because Deserialize assigns a list
        /// only when it is null.
        /// </summary>
        private bool m_isHave_itemDataId;
        private bool m_isHave_collectStatus;
        /// <summary>
        /// Field initializers make both lists non-null and empty on every new instance.
        /// </summary>
        private System.Collections.Generic.List<int> m_itemDataId = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_collectStatus = new System.Collections.Generic.List<int>();
        public GC_SYNCTALISMANCOLLECT_FLAGS() {
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS Deserialize(System.IO.Stream stream) {
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance = new ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS();
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.Deserialize(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS DeserializeLengthDelimited(System.IO.Stream stream) {
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance = new ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS();
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS DeserializeLength(System.IO.Stream stream, int length) {
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance = new ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS();
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS Deserialize(byte[] buffer) {
            ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance = new ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
 ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS Deserialize(byte[] buffer, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
 return ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.Deserialize(ms, instance);
        }

        /// <summary>
        /// Appends to whatever the lists already hold, so reusing an instance accumulates values.
        /// For example, a list holding [5], after reading the bytes 08 07, holds [5, 7].
        /// </summary>
        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS Deserialize(System.IO.Stream stream, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            // Guards against a caller having set the list to null through the setter. That
            // assignment also raises the has_ flag.
            if (instance.itemDataId == null)
            instance.itemDataId = new System.Collections.Generic.List<int>();
            if (instance.collectStatus == null)
            instance.collectStatus = new System.Collections.Generic.List<int>();
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
 break;
                switch (keyByte) {
                    // Key 8 is (1 << 3) | 0, field 1 as a varint. Only the unpacked form is
                    // matched; a packed field 1 arrives with key 10, reaches default and is
                    // skipped.
                    case 8: {
                        instance.itemDataId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 16: {
                        // The same int cast as field 1, so negative values written by Serialize
                        // come back unchanged.
                        instance.collectStatus.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            if (instance.itemDataId == null)
            instance.itemDataId = new System.Collections.Generic.List<int>();
            if (instance.collectStatus == null)
            instance.collectStatus = new System.Collections.Generic.List<int>();
            // The prefix is read after the null guards but before any field, and is turned into an
            // absolute limit as in the other class.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
 break;
                    else
 throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
 throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8: {
                        instance.itemDataId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 16: {
                        instance.collectStatus.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            if (instance.itemDataId == null)
            instance.itemDataId = new System.Collections.Generic.List<int>();
            if (instance.collectStatus == null)
            instance.collectStatus = new System.Collections.Generic.List<int>();
            // Length is measured from the current position; a 0 leaves both lists as they were.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
 break;
                    else
 throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
 throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8: {
                        instance.itemDataId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 16: {
                        instance.collectStatus.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
 throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// A null list writes nothing, and an empty list also writes nothing. For example,
        /// itemDataId [3, 300] produces 08 03 08 AC 02. All itemDataId entries come before any
        /// collectStatus entry, and nothing requires the two lists to have the same length.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            if (instance.itemDataId != null) {
                foreach (var itemDataIdItem in instance.itemDataId) {
                    stream.WriteByte(0x8);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)itemDataIdItem);
                }
            }
            if (instance.collectStatus != null) {
                foreach (var collectStatusItem in instance.collectStatus) {
                    stream.WriteByte(0x10);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)collectStatusItem);
                }
            }
        }

        /// <summary>
        /// Produces the unprefixed body; an instance with two empty lists yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS instance) {
            // Serializing to an array first gives the exact length for the prefix. An empty
            // message is written as the single byte 00.
            byte[] buffer = ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_itemDataId {
            get {
                return m_isHave_itemDataId;
            }
        }
        /// <summary>
        /// The getter returns the live list, so callers that add to it change what Serialize writes
        /// without raising has_itemDataId.
        /// </summary>
        public System.Collections.Generic.List<int> itemDataId {
            get {
                return m_itemDataId;
            }
            // Accepts null. Serialize then skips this field, and the next Deserialize replaces it
            // with a new list.
            set {
                m_itemDataId = value;
                m_isHave_itemDataId = true;
            }
        }
        public bool has_collectStatus {
            get {
                return m_isHave_collectStatus;
            }
        }
        /// <summary>
        /// Shares the rules of itemDataId; the two lists are read and written independently.
        /// </summary>
        public System.Collections.Generic.List<int> collectStatus {
            get {
                return m_collectStatus;
            }
            set {
                m_collectStatus = value;
                m_isHave_collectStatus = true;
            }
        }
    }
}
