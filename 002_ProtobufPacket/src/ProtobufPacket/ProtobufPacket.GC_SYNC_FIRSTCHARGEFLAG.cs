/*
 * Converts a message of six fields to and from the protobuf wire format with SilentOrbit
 * ProtocolParser, for two flags and four integers. Reading ends at the end of the stream, at a
 * varint length prefix, or at a byte count the caller gives; the byte-array and no-instance
 * overloads forward to these readers. Parsed values go through property setters that also record
 * presence, and Serialize uses that record to decide which integer fields to emit.
 * SerializeLengthDelimited and DeserializeLengthDelimited use the same framing.
 */
namespace ProtobufPacket{
/// <summary>
/// Two bool values and four int values, each paired with an m_isHave_ flag that only its property
/// setter raises.
/// </summary>
[global::System.Serializable]
    public class GC_SYNC_FIRSTCHARGEFLAG {
        /// <summary>
        /// A flag never goes back to false. After one assignment, whether from parsing or code, the
        /// field stays marked present.
        /// </summary>
        private    bool m_isHave_isopen;
        private   bool m_isopen;
        private    bool m_isHave_firstget;
        private   bool m_firstget;
        private    bool m_isHave_weaponid;
        private   int m_weaponid;
        private    bool m_isHave_toolid;
        private   int m_toolid;
        private    bool m_isHave_toolcount;
        private   int m_toolcount;
        private    bool m_isHave_silver;
        private   int m_silver;

        /// <summary>
        /// A new instance has no field marked present and holds only false and 0.
        /// </summary>
        public GC_SYNC_FIRSTCHARGEFLAG() {
        }

        public static  GC_SYNC_FIRSTCHARGEFLAG Deserialize(  System.IO.Stream stream ) {  GC_SYNC_FIRSTCHARGEFLAG instance = new  GC_SYNC_FIRSTCHARGEFLAG();
            Deserialize(stream, instance);
            return instance;
        }

        public static  GC_SYNC_FIRSTCHARGEFLAG DeserializeLengthDelimited(  System.IO.Stream stream ) {  GC_SYNC_FIRSTCHARGEFLAG instance = new  GC_SYNC_FIRSTCHARGEFLAG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static  GC_SYNC_FIRSTCHARGEFLAG DeserializeLength(  System.IO.Stream stream, int length ) {  GC_SYNC_FIRSTCHARGEFLAG instance = new  GC_SYNC_FIRSTCHARGEFLAG();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array is treated as a single unframed message.
        /// </summary>
        public static  GC_SYNC_FIRSTCHARGEFLAG Deserialize(  byte[] buffer ) {  GC_SYNC_FIRSTCHARGEFLAG instance = new  GC_SYNC_FIRSTCHARGEFLAG();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance, so any field absent from the buffer keeps whatever value and
        /// flag it already had.
        /// </summary>
        public static  GC_SYNC_FIRSTCHARGEFLAG Deserialize(  byte[] buffer,   GC_SYNC_FIRSTCHARGEFLAG instance ) {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only when ReadByte returns -1, so this suits a stream that holds exactly one
        /// message.
        /// </summary>
        public static  GC_SYNC_FIRSTCHARGEFLAG Deserialize(  System.IO.Stream stream,   GC_SYNC_FIRSTCHARGEFLAG instance ) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys 8 to 48 are fields 1 to 6 with wire type 0, the field number times eight.
                // Another wire type on a known field drops through to the skip path.
                switch (keyByte)
                {
                    case 8:
                        instance.isopen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        // Setting through the property marks firstget present even when the
                        // decoded value is false. A repeated key overwrites the earlier value.
                        instance.firstget = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        // Read as a 64-bit varint and cast to int, keeping the low 32 bits in an
                        // unchecked context, so a negative weaponid written by Serialize comes
                        // back intact.
                        instance.weaponid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.toolid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.silver = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte is decoded by ReadKey into a field number and wire type. This can
                // read further bytes when the key itself is a multi-byte varint.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId= key.Field;
                     switch (fieldId)
                     {
                                 default:

            // Field 0 cannot occur in valid protobuf, so it is treated as stream corruption.
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Unrecognised fields are skipped by wire type, so a sender may add new fields without
            // breaking this reader.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
                     }
            }

            return instance;
        }

        /// <summary>
        /// The varint prefix plus the position after it gives the absolute offset where the message
        /// must end.
        /// </summary>
        public static  GC_SYNC_FIRSTCHARGEFLAG DeserializeLengthDelimited(  System.IO.Stream stream,   GC_SYNC_FIRSTCHARGEFLAG instance ) {  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // The else pairs with the inner if: reaching the limit exactly ends the loop, and
                // overshooting it throws.
                if(stream.Position >= length)if(stream.Position == length)
                        break;
                    else
                        throw new  System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // End of stream before the limit means the framed message was cut short.
                if (keyByte == -1)
                    throw new  System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isopen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.firstget = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.weaponid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.toolid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.silver = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// A length of 0 reads nothing and returns the instance as it was.
        /// </summary>
        public static  GC_SYNC_FIRSTCHARGEFLAG DeserializeLength(  System.IO.Stream stream, int length,   GC_SYNC_FIRSTCHARGEFLAG instance ) {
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
                        instance.firstget = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.weaponid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.toolid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.toolcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.silver = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// The two bools, fields 1 and 2, are always written, defaulting to false. The ints in
        /// fields 3 to 6 appear only when their has_ flag is set.
        /// </summary>
        public static void Serialize(  System.IO.Stream stream, GC_SYNC_FIRSTCHARGEFLAG instance ) {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isopen);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.firstget);
            if(instance.has_weaponid)
            {
                stream.WriteByte(24);
                // The cast to ulong turns a negative int into a ten-byte varint, while small
                // non-negative values such as 100 fit in one byte.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.weaponid);
            }
            if(instance.has_toolid)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolid);
            }
            if(instance.has_toolcount)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolcount);
            }
            if(instance.has_silver)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.silver);
            }
        }

        /// <summary>
        /// Returns the message body alone, without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_FIRSTCHARGEFLAG instance) {
            using (var ms = new System.IO.MemoryStream())
            {
                {  GC_SYNC_FIRSTCHARGEFLAG message=instance;
                        Serialize(ms, message);
                 }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint before the body, so a reader can stop at the right
        /// byte.
        /// </summary>
        public static void SerializeLengthDelimited(  System.IO.Stream stream, GC_SYNC_FIRSTCHARGEFLAG instance ) {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_isopen {
            get {return this.m_isHave_isopen;}
        }

        /// <summary>
        /// Assignment also marks the field present, and there is no member that unmarks it.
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

        public bool has_firstget {
            get {return this.m_isHave_firstget;}
        }

        public bool firstget {
            get {
                return this.m_firstget;
            }
            set {
                    this.m_firstget = value;
                m_isHave_firstget= true;
            }
        }

        public bool has_weaponid {
            get {return this.m_isHave_weaponid;}
        }

        /// <summary>
        /// Marks weaponid present, so Serialize writes it even when the value is 0.
        /// </summary>
        public int weaponid {
            get {
                return this.m_weaponid;
            }
            set {
                    this.m_weaponid = value;
                m_isHave_weaponid= true;
            }
        }

        public bool has_toolid {
            get {return this.m_isHave_toolid;}
        }

        public int toolid {
            get {
                return this.m_toolid;
            }
            set {
                    this.m_toolid = value;
                m_isHave_toolid= true;
            }
        }

        public bool has_toolcount {
            get {return this.m_isHave_toolcount;}
        }

        public int toolcount {
            get {
                return this.m_toolcount;
            }
            set {
                    this.m_toolcount = value;
                m_isHave_toolcount= true;
            }
        }

        public bool has_silver {
            get {return this.m_isHave_silver;}
        }

        /// <summary>
        /// Negative values are allowed; they cost ten bytes on the wire but round-trip through the
        /// readers' int cast.
        /// </summary>
        public int silver {
            get {
                return this.m_silver;
            }
            set {
                    this.m_silver = value;
                m_isHave_silver= true;
            }
        }
}
}
