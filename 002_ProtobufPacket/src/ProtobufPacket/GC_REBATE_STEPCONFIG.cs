/*
 * Holds one protobuf message of four scalar ints and eight repeated int lists, and converts it to
 * and from the protobuf wire format with the SilentOrbit.ProtocolBuffers ProtocolParser helpers.
 * The factory and byte-array overloads create or wrap an instance and pass it to one of three
 * parsing loops. The loops share one key switch and differ only in how they find the end of the
 * message. Serialize writes fields 1 to 12 as varints, and SerializeToBytes buffers that output.
 * SerializeLengthDelimited adds a length prefix so that DeserializeLengthDelimited can read the
 * message back from a stream that holds several messages.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class GC_REBATE_STEPCONFIG {
        /// <summary>
        /// Each scalar has a presence flag beside its value. Only the matching property setter
        /// turns the flag on, and nothing in this class turns it off, so has_type stays true once
        /// type has been assigned, even if it was assigned 0.
        /// </summary>
        private bool m_isHave_type;
        private int m_type;
        private bool m_isHave_open;
        private int m_open;
        private bool m_isHave_begint;
        private int m_begint;
        private bool m_isHave_endt;
        private int m_endt;
        /// <summary>
        /// The list flags follow the same rule. They become true only when a whole list is assigned
        /// through its setter. Appending elements with Add, as the parsing loops do, leaves them
        /// false.
        /// </summary>
        private bool m_isHave_step;
        private bool m_isHave_ida;
        private bool m_isHave_numa;
        private bool m_isHave_idb;
        private bool m_isHave_numb;
        private bool m_isHave_idc;
        private bool m_isHave_numc;
        private bool m_isHave_rate;
        /// <summary>
        /// Lists start empty rather than null, so a fresh instance can be parsed or serialized
        /// without the null guards firing. A setter can still store null; the Deserialize methods
        /// replace it and Serialize skips it.
        /// </summary>
        private System.Collections.Generic.List<int> m_step = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_ida = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_numa = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_idb = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_numb = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_idc = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_numc = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_rate = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Leaves every scalar at 0 with its has_ flag false and every list empty.
        /// </summary>
        public GC_REBATE_STEPCONFIG() {
        }
        
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this message and
        /// nothing after it. For messages packed one after another, use DeserializeLengthDelimited
        /// instead.
        /// </summary>
        public static GC_REBATE_STEPCONFIG Deserialize(System.IO.Stream stream) {
            GC_REBATE_STEPCONFIG instance = new GC_REBATE_STEPCONFIG();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte-count prefix before the message body, as written by
        /// SerializeLengthDelimited, and leaves the stream positioned just after the body.
        /// </summary>
        public static GC_REBATE_STEPCONFIG DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_REBATE_STEPCONFIG instance = new GC_REBATE_STEPCONFIG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the body length instead of a prefix being read, so exactly length
        /// bytes from the current position are consumed.
        /// </summary>
        public static GC_REBATE_STEPCONFIG DeserializeLength(System.IO.Stream stream, int length) {
            GC_REBATE_STEPCONFIG instance = new GC_REBATE_STEPCONFIG();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so the array must hold exactly one message
        /// with no trailing bytes. The stream is disposed before the instance is returned.
        /// </summary>
        public static GC_REBATE_STEPCONFIG Deserialize(byte[] buffer) {
            GC_REBATE_STEPCONFIG instance = new GC_REBATE_STEPCONFIG();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Filling an existing instance merges: scalars present in buffer overwrite the current
        /// values, and list elements are appended to whatever the lists already hold.
        /// </summary>
        public static GC_REBATE_STEPCONFIG Deserialize(byte[] buffer, GC_REBATE_STEPCONFIG instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Unframed parser that loops over keys until ReadByte returns -1, its only normal exit, so
        /// it also consumes any bytes that follow the message. The instance is not cleared first,
        /// so repeated calls on the same object keep adding list elements.
        /// </summary>
        public static GC_REBATE_STEPCONFIG Deserialize(System.IO.Stream stream, GC_REBATE_STEPCONFIG instance) {
            // Null lists are replaced through the setters before parsing, because the repeated
            // cases call Add directly. As a side effect, this sets the matching has_ flag to true.
            if ((instance.step == null)) {
                instance.step = new System.Collections.Generic.List<int>();
            }
            if ((instance.ida == null)) {
                instance.ida = new System.Collections.Generic.List<int>();
            }
            if ((instance.numa == null)) {
                instance.numa = new System.Collections.Generic.List<int>();
            }
            if ((instance.idb == null)) {
                instance.idb = new System.Collections.Generic.List<int>();
            }
            if ((instance.numb == null)) {
                instance.numb = new System.Collections.Generic.List<int>();
            }
            if ((instance.idc == null)) {
                instance.idc = new System.Collections.Generic.List<int>();
            }
            if ((instance.numc == null)) {
                instance.numc = new System.Collections.Generic.List<int>();
            }
            if ((instance.rate == null)) {
                instance.rate = new System.Collections.Generic.List<int>();
            }
            for (;;) {
                // A key byte of -1 at this point means the stream ended cleanly between fields,
                // which is how an unframed message normally finishes.
                int keyByte = stream.ReadByte();
                if ((keyByte == -1)) {
                    break;
                }
                // Each case constant is a whole one-byte protobuf key: the field number shifted
                // left by three, with wire type 0 (varint) in the low bits. So 8 is field 1, 16 is
                // field 2, and so on up to 96 for field 12. Keys for fields up to 15 with wire
                // types below 8 fit in one byte, which is why a single ReadByte is enough to match
                // them.
                switch (keyByte) {
                    case 8:
                        // ReadUInt64 decodes a varint, and the cast, in C#'s default unchecked
                        // context, keeps its low 32 bits. A value written from int -1 arrives as
                        // 0xFFFFFFFFFFFFFFFF and casts back to -1. Setting through the property
                        // also marks has_type.
                        instance.type = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.open = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.begint = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 32:
                        instance.endt = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 40:
                        // Repeated field: each occurrence of key 40 adds one element, so the
                        // elements keep the order in which they appear on the wire. The same holds
                        // for keys 48 through 96 below.
                        instance.step.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 48:
                        instance.ida.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 56:
                        instance.numa.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 64:
                        instance.idb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 72:
                        instance.numb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 80:
                        instance.idc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 88:
                        instance.numc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 96:
                        instance.rate.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    default:
                        // Any other byte starts a key not handled above, possibly a multi-byte
                        // varint key for a field number above 15. ReadKey decodes the full key
                        // from this first byte and the bytes that follow in the stream.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protobuf, so seeing it means the stream
                        // is misaligned or corrupt, and parsing stops with an exception rather
                        // than guessing.
                        if ((field == 0)) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Unknown fields are skipped according to their wire type and then
                        // dropped. They are not kept, so re-serializing this instance will not
                        // reproduce them.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Handles fields the same way as the unframed parser, but a varint length prefix read
        /// first bounds the message, so this works when several messages share one stream. The
        /// stream must support Position.
        /// </summary>
        public static GC_REBATE_STEPCONFIG DeserializeLengthDelimited(System.IO.Stream stream, GC_REBATE_STEPCONFIG instance) {
            if ((instance.step == null)) {
                instance.step = new System.Collections.Generic.List<int>();
            }
            if ((instance.ida == null)) {
                instance.ida = new System.Collections.Generic.List<int>();
            }
            if ((instance.numa == null)) {
                instance.numa = new System.Collections.Generic.List<int>();
            }
            if ((instance.idb == null)) {
                instance.idb = new System.Collections.Generic.List<int>();
            }
            if ((instance.numb == null)) {
                instance.numb = new System.Collections.Generic.List<int>();
            }
            if ((instance.idc == null)) {
                instance.idc = new System.Collections.Generic.List<int>();
            }
            if ((instance.numc == null)) {
                instance.numc = new System.Collections.Generic.List<int>();
            }
            if ((instance.rate == null)) {
                instance.rate = new System.Collections.Generic.List<int>();
            }
            // The prefix is the body length in bytes, and adding the position after the prefix
            // gives the absolute end offset. For example, a one-byte prefix of 6 read at offset 10
            // leaves Position at 11 and sets a limit of 17.
            long limit = ((long)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream)));
            limit += stream.Position;
            for (;;) {
                // The limit is checked before each key, so a field whose value runs past it is
                // only detected after that value has been read. Ending exactly on the limit counts
                // as success.
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    // A Position beyond the limit means a field crossed the declared length, so
                    // the prefix and the body disagree.
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike in the unframed parser, running out of data here is an error, because the
                // prefix promised more bytes.
                if ((keyByte == -1)) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.type = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.open = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.begint = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 32:
                        instance.endt = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 40:
                        instance.step.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 48:
                        instance.ida.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 56:
                        instance.numa.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 64:
                        instance.idb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 72:
                        instance.numb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 80:
                        instance.idc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 88:
                        instance.numc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 96:
                        instance.rate.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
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
        /// Runs the same bounded loop as DeserializeLengthDelimited, with the length taken from the
        /// caller. A length of 0 returns at once, leaving the instance unchanged apart from
        /// null-list replacement.
        /// </summary>
        public static GC_REBATE_STEPCONFIG DeserializeLength(System.IO.Stream stream, int length, GC_REBATE_STEPCONFIG instance) {
            if ((instance.step == null)) {
                instance.step = new System.Collections.Generic.List<int>();
            }
            if ((instance.ida == null)) {
                instance.ida = new System.Collections.Generic.List<int>();
            }
            if ((instance.numa == null)) {
                instance.numa = new System.Collections.Generic.List<int>();
            }
            if ((instance.idb == null)) {
                instance.idb = new System.Collections.Generic.List<int>();
            }
            if ((instance.numb == null)) {
                instance.numb = new System.Collections.Generic.List<int>();
            }
            if ((instance.idc == null)) {
                instance.idc = new System.Collections.Generic.List<int>();
            }
            if ((instance.numc == null)) {
                instance.numc = new System.Collections.Generic.List<int>();
            }
            if ((instance.rate == null)) {
                instance.rate = new System.Collections.Generic.List<int>();
            }
            // For example, Position 20 and length 5 give a limit of 25.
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
                        instance.open = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.begint = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 32:
                        instance.endt = ((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 40:
                        instance.step.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 48:
                        instance.ida.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 56:
                        instance.numa.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 64:
                        instance.idb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 72:
                        instance.numb.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 80:
                        instance.idc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 88:
                        instance.numc.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
                        continue;
                    case 96:
                        instance.rate.Add(((int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream))));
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
        /// Writes fields in number order as single-byte keys followed by varints, the counterpart
        /// of the switch in the parsers. The four scalars are written on every call regardless of
        /// their has_ flags, so an unset scalar goes out as 0. Each list contributes one key-value
        /// pair per element, and nothing when empty or null. No length prefix is written.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_REBATE_STEPCONFIG instance) {
            stream.WriteByte(8);
            // The int is sign-extended when cast to ulong, so a negative value always takes ten
            // varint bytes while a non-negative one takes one to five. For example, 300 is written
            // as 0xAC 0x02.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.type)));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.open)));
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.begint)));
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.endt)));
            // Null lists, which arise only when a setter assigned null, are skipped entirely
            // rather than written as empty.
            if ((instance.step != null)) {
                // Elements are written unpacked, each with its own key byte 40, matching the
                // single-element Add in the parsers. The List<int> enumerator throws
                // InvalidOperationException if the list is modified during the loop.
                System.Collections.Generic.List<int>.Enumerator enumerator1 = instance.step.GetEnumerator();
                try {
                    for (; enumerator1.MoveNext(); ) {
                        int i1 = enumerator1.Current;
                        stream.WriteByte(40);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i1)));
                    }
                }
                finally {
                    enumerator1.Dispose();
                }
            }
            if ((instance.ida != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator2 = instance.ida.GetEnumerator();
                try {
                    for (; enumerator2.MoveNext(); ) {
                        int i2 = enumerator2.Current;
                        stream.WriteByte(48);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i2)));
                    }
                }
                finally {
                    enumerator2.Dispose();
                }
            }
            if ((instance.numa != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator3 = instance.numa.GetEnumerator();
                try {
                    for (; enumerator3.MoveNext(); ) {
                        int i3 = enumerator3.Current;
                        stream.WriteByte(56);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i3)));
                    }
                }
                finally {
                    enumerator3.Dispose();
                }
            }
            if ((instance.idb != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator4 = instance.idb.GetEnumerator();
                try {
                    for (; enumerator4.MoveNext(); ) {
                        int i4 = enumerator4.Current;
                        stream.WriteByte(64);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i4)));
                    }
                }
                finally {
                    enumerator4.Dispose();
                }
            }
            if ((instance.numb != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator5 = instance.numb.GetEnumerator();
                try {
                    for (; enumerator5.MoveNext(); ) {
                        int i5 = enumerator5.Current;
                        stream.WriteByte(72);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i5)));
                    }
                }
                finally {
                    enumerator5.Dispose();
                }
            }
            if ((instance.idc != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator6 = instance.idc.GetEnumerator();
                try {
                    for (; enumerator6.MoveNext(); ) {
                        int i6 = enumerator6.Current;
                        stream.WriteByte(80);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i6)));
                    }
                }
                finally {
                    enumerator6.Dispose();
                }
            }
            if ((instance.numc != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator7 = instance.numc.GetEnumerator();
                try {
                    for (; enumerator7.MoveNext(); ) {
                        int i7 = enumerator7.Current;
                        stream.WriteByte(88);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i7)));
                    }
                }
                finally {
                    enumerator7.Dispose();
                }
            }
            if ((instance.rate != null)) {
                System.Collections.Generic.List<int>.Enumerator enumerator8 = instance.rate.GetEnumerator();
                try {
                    for (; enumerator8.MoveNext(); ) {
                        int i8 = enumerator8.Current;
                        stream.WriteByte(96);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(i8)));
                    }
                }
                finally {
                    enumerator8.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Serializes into a growable MemoryStream and returns a copy of its contents. The result
        /// is the unframed body, so it pairs with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(GC_REBATE_STEPCONFIG instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in memory first because its byte count must be known and written as a
        /// varint before the body itself.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_REBATE_STEPCONFIG instance) {
            byte[] bytes = SerializeToBytes(instance);
            // For example, a 14-byte body is written as the single prefix byte 0x0E followed by
            // the 14 bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(bytes.Length)));
            stream.Write(bytes, 0, bytes.Length);
        }
        
        public bool has_type {
            get {
                return this.m_isHave_type;
            }
        }
        
        /// <summary>
        /// Storing a value through this setter, which includes the parsers' assignments, is what
        /// makes has_type true.
        /// </summary>
        public int type {
            get {
                return this.m_type;
            }
            set {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        
        public bool has_open {
            get {
                return this.m_isHave_open;
            }
        }
        
        public int open {
            get {
                return this.m_open;
            }
            set {
                this.m_open = value;
                this.m_isHave_open = true;
            }
        }
        
        public bool has_begint {
            get {
                return this.m_isHave_begint;
            }
        }
        
        public int begint {
            get {
                return this.m_begint;
            }
            set {
                this.m_begint = value;
                this.m_isHave_begint = true;
            }
        }
        
        public bool has_endt {
            get {
                return this.m_isHave_endt;
            }
        }
        
        public int endt {
            get {
                return this.m_endt;
            }
            set {
                this.m_endt = value;
                this.m_isHave_endt = true;
            }
        }
        
        /// <summary>
        /// Reports only whether a list was assigned through the setter, not whether it holds
        /// elements; check Count for that.
        /// </summary>
        public bool has_step {
            get {
                return this.m_isHave_step;
            }
        }
        
        /// <summary>
        /// The getter returns the live list, so callers can add to it directly. Such changes are
        /// serialized but do not set has_step.
        /// </summary>
        public System.Collections.Generic.List<int> step {
            get {
                return this.m_step;
            }
            set {
                this.m_step = value;
                this.m_isHave_step = true;
            }
        }
        
        public bool has_ida {
            get {
                return this.m_isHave_ida;
            }
        }
        
        public System.Collections.Generic.List<int> ida {
            get {
                return this.m_ida;
            }
            set {
                this.m_ida = value;
                this.m_isHave_ida = true;
            }
        }
        
        public bool has_numa {
            get {
                return this.m_isHave_numa;
            }
        }
        
        public System.Collections.Generic.List<int> numa {
            get {
                return this.m_numa;
            }
            set {
                this.m_numa = value;
                this.m_isHave_numa = true;
            }
        }
        
        public bool has_idb {
            get {
                return this.m_isHave_idb;
            }
        }
        
        public System.Collections.Generic.List<int> idb {
            get {
                return this.m_idb;
            }
            set {
                this.m_idb = value;
                this.m_isHave_idb = true;
            }
        }
        
        public bool has_numb {
            get {
                return this.m_isHave_numb;
            }
        }
        
        public System.Collections.Generic.List<int> numb {
            get {
                return this.m_numb;
            }
            set {
                this.m_numb = value;
                this.m_isHave_numb = true;
            }
        }
        
        public bool has_idc {
            get {
                return this.m_isHave_idc;
            }
        }
        
        public System.Collections.Generic.List<int> idc {
            get {
                return this.m_idc;
            }
            set {
                this.m_idc = value;
                this.m_isHave_idc = true;
            }
        }
        
        public bool has_numc {
            get {
                return this.m_isHave_numc;
            }
        }
        
        public System.Collections.Generic.List<int> numc {
            get {
                return this.m_numc;
            }
            set {
                this.m_numc = value;
                this.m_isHave_numc = true;
            }
        }
        
        public bool has_rate {
            get {
                return this.m_isHave_rate;
            }
        }
        
        public System.Collections.Generic.List<int> rate {
            get {
                return this.m_rate;
            }
            set {
                this.m_rate = value;
                this.m_isHave_rate = true;
            }
        }
    }
}
