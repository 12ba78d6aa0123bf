/*
 * Carries a five-field message and maps it to and from the protocol-buffers wire format. objId and
 * reviveTime are varints (fields 1 and 5), and pos_x, pos_z and facedir are 32-bit floats (fields
 * 2 to 4, wire type 5). Setters record presence in paired flags, which Serialize checks to decide
 * which optional fields to emit. The convenience overloads create or wrap an instance and delegate
 * to three stream readers that differ only in where they stop: at the end of the stream, after a
 * varint length prefix, or after a count given by the caller. The floats go through a BinaryReader
 * or BinaryWriter over the same stream, interleaved with tag bytes handled directly on the stream.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_RELIVE
    {
        /// <summary>
        /// Presence flag for objId. It is set only by the setter and never cleared. Serialize
        /// ignores it, because objId is always written.
        /// </summary>
        private bool m_isHave_objId;
        private int m_objId = default(int);
        public bool has_objId
        {
            get{ return m_isHave_objId; }
        }
        
        public int objId
        {
            get{ return this.m_objId; }
            set
            {
                this.m_objId = value;
                this.m_isHave_objId = true;
            }
        }
        
        /// <summary>
        /// Presence flag for pos_x, which Serialize checks. An assigned 0 is still sent, while a
        /// value that was never assigned is left out.
        /// </summary>
        private bool m_isHave_pos_x;
        private float m_pos_x = default(float);
        public bool has_pos_x
        {
            get{ return m_isHave_pos_x; }
        }
        
        public float pos_x
        {
            get{ return this.m_pos_x; }
            set
            {
                this.m_pos_x = value;
                this.m_isHave_pos_x = true;
            }
        }
        
        private bool m_isHave_pos_z;
        private float m_pos_z = default(float);
        public bool has_pos_z
        {
            get{ return m_isHave_pos_z; }
        }
        
        public float pos_z
        {
            get{ return this.m_pos_z; }
            set
            {
                this.m_pos_z = value;
                this.m_isHave_pos_z = true;
            }
        }
        
        private bool m_isHave_facedir;
        private float m_facedir = default(float);
        public bool has_facedir
        {
            get{ return m_isHave_facedir; }
        }
        
        public float facedir
        {
            get{ return this.m_facedir; }
            set
            {
                this.m_facedir = value;
                this.m_isHave_facedir = true;
            }
        }
        
        /// <summary>
        /// Presence flag for reviveTime (field 5, varint), following the same rule as the float
        /// flags.
        /// </summary>
        private bool m_isHave_reviveTime;
        private int m_reviveTime = default(int);
        public bool has_reviveTime
        {
            get{ return m_isHave_reviveTime; }
        }
        
        public int reviveTime
        {
            get{ return this.m_reviveTime; }
            set
            {
                this.m_reviveTime = value;
                this.m_isHave_reviveTime = true;
            }
        }

        public GC_RET_RELIVE()
        {
            
        }
        
        public static GC_RET_RELIVE Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_RELIVE instance = new GC_RET_RELIVE();
            GC_RET_RELIVE.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_RELIVE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_RELIVE instance = new GC_RET_RELIVE();
            GC_RET_RELIVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_RELIVE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_RELIVE instance = new GC_RET_RELIVE();
            GC_RET_RELIVE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_RELIVE Deserialize(byte[] buffer)
        {
            GC_RET_RELIVE instance = new GC_RET_RELIVE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_RELIVE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges buffer into an existing instance. Fields missing from buffer keep their earlier
        /// values and their has_ flags.
        /// </summary>
        public static GC_RET_RELIVE Deserialize(byte[] buffer, GC_RET_RELIVE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_RELIVE.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Runs until the stream ends, so the stream must contain just this message. Tags 21, 29
        /// and 37 are fields 2, 3 and 4 with wire type 5. Their 4-byte little-endian payload
        /// matches what BinaryReader.ReadSingle consumes.
        /// </summary>
        public static GC_RET_RELIVE Deserialize(global::System.IO.Stream stream, GC_RET_RELIVE instance)
        {
            // Disposing a BinaryReader closes the stream it wraps by default. This reader is left
            // undisposed, so the caller keeps control of stream.
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // Truncating to 32 bits mirrors the (ulong) cast in Serialize, so negative
                        // objIds survive a round trip.
                        instance.objId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        // Reads exactly four bytes as a float. If fewer remain, ReadSingle throws
                        // EndOfStreamException, even in this read-to-end variant.
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 29:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    case 37:
                        instance.facedir = br.ReadSingle();
                        continue;
                    case 40:
                        instance.reviveTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown tags, including multi-byte keys for field numbers above 15, are
                        // parsed as a full key and skipped according to their wire type. A field
                        // number of 0 can only come from corrupt input, so it stops the read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        public static GC_RET_RELIVE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_RELIVE instance)
        {
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            // Computes an absolute end offset: the body length plus Position after the prefix. For
            // example, a one-byte prefix of 15 read at offset 10 leaves Position at 11, so the end
            // is 26.
            long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                // Running out of bytes before the end offset means the length prefix overstated
                // the body, so the method throws.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.objId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 29:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    case 37:
                        instance.facedir = br.ReadSingle();
                        continue;
                    case 40:
                        instance.reviveTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            // Position beyond the end means the last field's payload, such as a 4-byte float,
            // crossed the declared boundary.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// The byte count comes from the caller and starts at the current Position. With a length
        /// of 0 nothing is read. A negative length skips the loop and then fails the Position check
        /// below.
        /// </summary>
        public static GC_RET_RELIVE DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_RELIVE instance)
        {
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            long limit = stream.Position + (long) length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.objId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 29:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    case 37:
                        instance.facedir = br.ReadSingle();
                        continue;
                    case 40:
                        instance.reviveTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if ((int) field != 0)
                        {
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Always writes objId, then each float and reviveTime whose flag is set, in field order.
        /// For example, objId 7 with pos_x 1.5 encodes as 08 07 15 00 00 C0 3F, where tag 21 is
        /// 0x15.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_RELIVE instance)
        {
            // bw writes straight through to stream and is not disposed, so stream stays open. Each
            // float's four bytes follow the tag byte written just before it.
            global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
            stream.WriteByte((byte) 8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.objId);

            if (instance.has_pos_x)
            {
                stream.WriteByte((byte) 21);
                bw.Write(instance.pos_x);
            }

            if (instance.has_pos_z)
            {
                stream.WriteByte((byte) 29);
                bw.Write(instance.pos_z);
            }

            if (instance.has_facedir)
            {
                stream.WriteByte((byte) 37);
                bw.Write(instance.facedir);
            }

            // reviveTime is written with tag 40 (field 5, varint). A negative value becomes a
            // sign-extended 10-byte varint.
            if (instance.has_reviveTime)
            {
                stream.WriteByte((byte) 40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.reviveTime);
            }
        }
        
        /// <summary>
        /// Returns the encoded message without any length prefix. Deserialize(byte[]) reads that
        /// form back.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_RELIVE instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                GC_RET_RELIVE.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body length as a varint, then the body, which is the layout
        /// DeserializeLengthDelimited expects. The buffer is built first so the length is known in
        /// advance.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_RELIVE instance)
        {
            byte[] buffer = GC_RET_RELIVE.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
