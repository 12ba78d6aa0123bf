/*
 * Converts a message of nine optional fields to and from the protobuf wire format, using the
 * SilentOrbit ProtocolParser helpers for varints and keys. The three stream readers differ only in
 * where they stop: at the end of the stream, after a varint length prefix, or after a byte count
 * the caller gives. The byte-array and no-instance overloads only wrap these readers. Every
 * decoded value goes through its property setter, which also raises the matching presence flag,
 * and Serialize later checks those flags to decide which fields to write. SerializeLengthDelimited
 * writes the framing that DeserializeLengthDelimited reads.
 */
namespace ProtobufPacket{
/// <summary>
/// Each value below has a paired m_isHave_ flag. Only the property setters change these flags, so
/// an instance can tell a value sent as false or 0 from one that never arrived.
/// </summary>
[global::System.Serializable]
    public class GC_SYNC_DAY_CARD {
        /// <summary>
        /// Flags start false and no member sets one back to false. Once a field is assigned,
        /// directly or by parsing, it counts as present for the life of the instance.
        /// </summary>
        private    bool m_isHave_isopen;
        private   bool m_isopen;
        private    bool m_isHave_getaward;
        private   bool m_getaward;
        private    bool m_isHave_is2open;
        private   bool m_is2open;
        private    bool m_isHave_is2get;
        private   bool m_is2get;
        private    bool m_isHave_neednum;
        private   int m_neednum;
        private    bool m_isHave_is3open;
        private   bool m_is3open;
        private    bool m_isHave_is3get;
        private   bool m_is3get;
        private    bool m_isHave_need3num;
        private   int m_need3num;
        private    bool m_isHave_todaynum;
        private   int m_todaynum;

        /// <summary>
        /// Nothing is set here, so a new instance reports every has_ property as false and every
        /// value as false or 0.
        /// </summary>
        public GC_SYNC_DAY_CARD() {
        }

        /// <summary>
        /// Parses everything left in the stream as one message. See the two-argument overload for
        /// how reading stops.
        /// </summary>
        public static  GC_SYNC_DAY_CARD Deserialize(  System.IO.Stream stream ) {  GC_SYNC_DAY_CARD instance = new  GC_SYNC_DAY_CARD();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and parses only that many bytes, which leaves the
        /// stream just past the message.
        /// </summary>
        public static  GC_SYNC_DAY_CARD DeserializeLengthDelimited(  System.IO.Stream stream ) {  GC_SYNC_DAY_CARD instance = new  GC_SYNC_DAY_CARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static  GC_SYNC_DAY_CARD DeserializeLength(  System.IO.Stream stream, int length ) {  GC_SYNC_DAY_CARD instance = new  GC_SYNC_DAY_CARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as one unframed message, with no length prefix expected.
        /// </summary>
        public static  GC_SYNC_DAY_CARD Deserialize(  byte[] buffer ) {  GC_SYNC_DAY_CARD instance = new  GC_SYNC_DAY_CARD();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields missing from the buffer keep their
        /// earlier values and flags, so reusing an instance without clearing it can mix data from
        /// two messages.
        /// </summary>
        public static  GC_SYNC_DAY_CARD Deserialize(  byte[] buffer,   GC_SYNC_DAY_CARD instance ) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until ReadByte returns -1, so the message is taken to run to the end of the
        /// stream. Any bytes that follow it are parsed as more fields.
        /// </summary>
        public static  GC_SYNC_DAY_CARD Deserialize(  System.IO.Stream stream,   GC_SYNC_DAY_CARD instance ) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case is a one-byte protobuf key, the field number shifted left by three
                // with wire type 0 (varint): 8 is field 1, 16 is field 2, and so on up to 72 for
                // field 9. A known field sent with a different wire type does not match here and
                // is skipped further down.
                switch (keyByte)
                {
                    case 8:
                        // Assigning through the property sets m_isHave_isopen too, so a decoded
                        // false still counts as present. If a key appears twice, the later value
                        // wins.
                        instance.isopen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.getaward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.is2open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.is2get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        // The varint is read as 64 bits and cast down. In an unchecked context the
                        // cast keeps the low 32 bits, so -5, which Serialize writes as the
                        // ten-byte varint of 2^64-5, comes back as -5.
                        instance.neednum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.is3open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.is3get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.need3num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.todaynum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Reaching this point means the byte is none of the nine known keys. ReadKey
                // decodes it, reading more bytes if the key is a multi-byte varint, to get the
                // field number and wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId= key.Field;
                     switch (fieldId)
                     {
                                 default:

            // Field number 0 is invalid in protobuf, so it signals a corrupt or misaligned stream
            // rather than an unknown field.
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // An unknown field is skipped according to its wire type, so a message carrying extra
            // fields still parses.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
                     }
            }

            return instance;
        }

        /// <summary>
        /// The prefix is read as a varint and turned into an absolute end offset by adding the
        /// position just after it. For example, with the stream at offset 10 and a one-byte prefix
        /// of 5, the message must end at 16. This needs a stream whose Position can be read.
        /// </summary>
        public static  GC_SYNC_DAY_CARD DeserializeLengthDelimited(  System.IO.Stream stream,   GC_SYNC_DAY_CARD instance ) {  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // The else belongs to the inner if. Landing exactly on the limit ends the loop
                // normally, while a field that ran past it throws.
                if(stream.Position >= length)if(stream.Position == length)
                        break;
                    else
                        throw new  System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a framed message, running out of bytes before the limit is an error. In
                // the unframed Deserialize, the end of the stream is the normal place to stop.
                if (keyByte == -1)
                    throw new  System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isopen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.getaward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.is2open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.is2get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.neednum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.is3open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.is3get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.need3num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.todaynum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId= key.Field;
                     switch (fieldId)
                     {
                                 default:

            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
                     }
            }

            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, but the caller supplies the byte count. A
        /// length of 0 returns the instance unchanged without reading anything.
        /// </summary>
        public static  GC_SYNC_DAY_CARD DeserializeLength(  System.IO.Stream stream, int length,   GC_SYNC_DAY_CARD instance ) {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)if(stream.Position == limit)
                        break;
                    else
                        throw new  System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new  System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isopen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.getaward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.is2open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.is2get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.neednum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.is3open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.is3get = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.need3num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.todaynum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId= key.Field;
                     switch (fieldId)
                     {
                                 default:

            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
                     }
            }

            return instance;
        }

        /// <summary>
        /// Fields 1 and 2 are written every time, as false if never set. Fields 3 to 9 are written
        /// only when their has_ flag is true. Output follows field-number order, though the readers
        /// accept any order.
        /// </summary>
        public static void Serialize(  System.IO.Stream stream, GC_SYNC_DAY_CARD instance ) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isopen);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.getaward);
            if(instance.has_is2open)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.is2open);
            }
            if(instance.has_is2get)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.is2get);
            }
            if(instance.has_neednum)
            {
                stream.WriteByte(40);
                // The int is widened to ulong, so any negative value becomes a ten-byte varint. A
                // non-negative value takes one byte per seven bits: 300 takes two.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.neednum);
            }
            if(instance.has_is3open)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.is3open);
            }
            if(instance.has_is3get)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.is3get);
            }
            if(instance.has_need3num)
            {
                stream.WriteByte(64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.need3num);
            }
            if(instance.has_todaynum)
            {
                stream.WriteByte(72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.todaynum);
            }
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns its contents, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_DAY_CARD instance) {
            using (var ms = new System.IO.MemoryStream())
            {
                {  GC_SYNC_DAY_CARD message=instance;
                        Serialize(ms, message);
                 }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializing to bytes first is what makes the body length known, so it can be written as
        /// a varint ahead of the body.
        /// </summary>
        public static void SerializeLengthDelimited(  System.IO.Stream stream, GC_SYNC_DAY_CARD instance ) {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_isopen {
            get {return this.m_isHave_isopen;}
        }

        /// <summary>
        /// The setter also marks the field present, and nothing clears that mark. Setting isopen
        /// back to false still leaves has_isopen true.
        /// </summary>
        public bool isopen {
            get {
                return this.m_isopen;
            }
            set {
                    this.m_isopen = value;
                m_isHave_isopen= true;
            }
        }

        public bool has_getaward {
            get {return this.m_isHave_getaward;}
        }

        public bool getaward {
            get {
                return this.m_getaward;
            }
            set {
                    this.m_getaward = value;
                m_isHave_getaward= true;
            }
        }

        public bool has_is2open {
            get {return this.m_isHave_is2open;}
        }

        public bool is2open {
            get {
                return this.m_is2open;
            }
            set {
                    this.m_is2open = value;
                m_isHave_is2open= true;
            }
        }

        public bool has_is2get {
            get {return this.m_isHave_is2get;}
        }

        public bool is2get {
            get {
                return this.m_is2get;
            }
            set {
                    this.m_is2get = value;
                m_isHave_is2get= true;
            }
        }

        public bool has_neednum {
            get {return this.m_isHave_neednum;}
        }

        /// <summary>
        /// Any int is accepted here, including negatives. Serialize's ulong cast and the readers'
        /// int cast carry such values through a round trip unchanged.
        /// </summary>
        public int neednum {
            get {
                return this.m_neednum;
            }
            set {
                    this.m_neednum = value;
                m_isHave_neednum= true;
            }
        }

        public bool has_is3open {
            get {return this.m_isHave_is3open;}
        }

        public bool is3open {
            get {
                return this.m_is3open;
            }
            set {
                    this.m_is3open = value;
                m_isHave_is3open= true;
            }
        }

        public bool has_is3get {
            get {return this.m_isHave_is3get;}
        }

        public bool is3get {
            get {
                return this.m_is3get;
            }
            set {
                    this.m_is3get = value;
                m_isHave_is3get= true;
            }
        }

        public bool has_need3num {
            get {return this.m_isHave_need3num;}
        }

        public int need3num {
            get {
                return this.m_need3num;
            }
            set {
                    this.m_need3num = value;
                m_isHave_need3num= true;
            }
        }

        public bool has_todaynum {
            get {return this.m_isHave_todaynum;}
        }

        /// <summary>
        /// Like every setter in this class, this one marks the field present, so Serialize writes
        /// it even when the value is 0.
        /// </summary>
        public int todaynum {
            get {
                return this.m_todaynum;
            }
            set {
                    this.m_todaynum = value;
                m_isHave_todaynum= true;
            }
        }
}
}
