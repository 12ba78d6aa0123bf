/*
 * Holds an eight-field message and converts it to and from the protocol-buffers wire format using
 * the SilentOrbit ProtocolParser helpers. skillId, senderId and TargetId (fields 1 to 3) are int
 * varints and are always written. isClientPlayed and isFailed (fields 4 and 8) are bools,
 * autoSkillIndex and itemDataId (fields 6 and 7) are ints, and skillname (field 5) is a UTF-8
 * string. Setters raise presence flags that Serialize uses to skip unset optional fields, except
 * skillname, which is skipped only when null. The overloads all delegate to three stream readers
 * that stop at the end of the stream, after a varint length prefix, or after a count given by the
 * caller.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_USE_SKILL
    {
        /// <summary>
        /// Presence flag for skillId. Only the setter raises it. Serialize ignores it because field
        /// 1 is always emitted, so a round trip always reports has_skillId as true.
        /// </summary>
        private bool m_isHave_skillId;
        private int m_skillId = default(int);
        public bool has_skillId
        {
            get{ return m_isHave_skillId; }
        }
        
        public int skillId
        {
            get{ return this.m_skillId; }
            set
            {
                this.m_skillId = value;
                this.m_isHave_skillId = true;
            }
        }
        
        /// <summary>
        /// Presence flag for senderId. Like skillId, the field is always serialized, so this flag
        /// only records whether the value was assigned or decoded.
        /// </summary>
        private bool m_isHave_senderId;
        private int m_senderId = default(int);
        public bool has_senderId
        {
            get{ return m_isHave_senderId; }
        }
        
        public int senderId
        {
            get{ return this.m_senderId; }
            set
            {
                this.m_senderId = value;
                this.m_isHave_senderId = true;
            }
        }
        
        private bool m_isHave_TargetId;
        private int m_TargetId = default(int);
        public bool has_TargetId
        {
            get{ return m_isHave_TargetId; }
        }
        
        public int TargetId
        {
            get{ return this.m_TargetId; }
            set
            {
                this.m_TargetId = value;
                this.m_isHave_TargetId = true;
            }
        }
        
        private bool m_isHave_isClientPlayed;
        private bool m_isClientPlayed = default(bool);
        public bool has_isClientPlayed
        {
            get{ return m_isHave_isClientPlayed; }
        }
        
        public bool isClientPlayed
        {
            get{ return this.m_isClientPlayed; }
            set
            {
                this.m_isClientPlayed = value;
                this.m_isHave_isClientPlayed = true;
            }
        }
        
        /// <summary>
        /// Presence flag for skillname. Assigning null still sets it to true. Serialize tests the
        /// string for null instead, so an instance can report has_skillname while writing no field
        /// 5.
        /// </summary>
        private bool m_isHave_skillname;
        private string m_skillname;
        public bool has_skillname
        {
            get{ return m_isHave_skillname; }
        }
        
        public string skillname
        {
            get{ return this.m_skillname; }
            set
            {
                this.m_skillname = value;
                this.m_isHave_skillname = true;
            }
        }
        
        private bool m_isHave_autoSkillIndex;
        private int m_autoSkillIndex = default(int);
        public bool has_autoSkillIndex
        {
            get{ return m_isHave_autoSkillIndex; }
        }
        
        public int autoSkillIndex
        {
            get{ return this.m_autoSkillIndex; }
            set
            {
                this.m_autoSkillIndex = value;
                this.m_isHave_autoSkillIndex = true;
            }
        }
        
        private bool m_isHave_itemDataId;
        private int m_itemDataId = default(int);
        public bool has_itemDataId
        {
            get{ return m_isHave_itemDataId; }
        }
        
        public int itemDataId
        {
            get{ return this.m_itemDataId; }
            set
            {
                this.m_itemDataId = value;
                this.m_isHave_itemDataId = true;
            }
        }
        
        /// <summary>
        /// Presence flag for isFailed. An assigned false is still written, because Serialize checks
        /// this flag and not the value.
        /// </summary>
        private bool m_isHave_isFailed;
        private bool m_isFailed = default(bool);
        public bool has_isFailed
        {
            get{ return m_isHave_isFailed; }
        }
        
        public bool isFailed
        {
            get{ return this.m_isFailed; }
            set
            {
                this.m_isFailed = value;
                this.m_isHave_isFailed = true;
            }
        }

        public GC_RET_USE_SKILL()
        {
            
        }
        
        /// <summary>
        /// Creates a fresh instance and reads the rest of the stream into it, so every has_ flag
        /// reflects only the keys found in the input.
        /// </summary>
        public static GC_RET_USE_SKILL Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_USE_SKILL instance = new GC_RET_USE_SKILL();
            GC_RET_USE_SKILL.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_USE_SKILL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_USE_SKILL instance = new GC_RET_USE_SKILL();
            GC_RET_USE_SKILL.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_USE_SKILL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_USE_SKILL instance = new GC_RET_USE_SKILL();
            GC_RET_USE_SKILL.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_USE_SKILL Deserialize(byte[] buffer)
        {
            GC_RET_USE_SKILL instance = new GC_RET_USE_SKILL();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_USE_SKILL.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-supplied instance. Values already set and missing from buffer
        /// survive, along with their has_ flags.
        /// </summary>
        public static GC_RET_USE_SKILL Deserialize(byte[] buffer, GC_RET_USE_SKILL instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_USE_SKILL.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops until ReadByte returns -1, treating the whole remaining stream as one message.
        /// Tags map as (field &lt;&lt; 3) | wire type: 8, 16, 24, 32, 48 and 56 are varints for
        /// fields 1, 2, 3, 4, 6 and 7, 42 is field 5 with wire type 2, and 64 is field 8 varint.
        /// </summary>
        public static GC_RET_USE_SKILL Deserialize(global::System.IO.Stream stream, GC_RET_USE_SKILL instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // Reads a 64-bit varint and keeps the low 32 bits. A negative id written
                        // as a 10-byte sign-extended varint comes back unchanged.
                        instance.skillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.senderId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.TargetId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isClientPlayed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 42:
                        // Wire type 2 carries a varint byte count followed by the bytes, which is
                        // the layout WriteBytes produces in Serialize. A repeated tag 42 replaces
                        // the earlier string.
                        instance.skillname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.autoSkillIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.itemDataId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.isFailed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Any other tag, including multi-byte keys, is decoded and skipped by wire
                        // type so unknown fields do not break parsing. Field number 0 is never
                        // valid and throws.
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

        public static GC_RET_USE_SKILL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_USE_SKILL instance)
        {
            // Converts the varint body length into an absolute end position. For example, a
            // one-byte prefix of 20 read at offset 0 gives Position 1 and an end of 21. The stream
            // must support Position.
            long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                // End of stream inside the declared body means truncated input, so the method
                // throws rather than returning a partial message.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.skillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.senderId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.TargetId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isClientPlayed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 42:
                        instance.skillname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.autoSkillIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.itemDataId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.isFailed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
            // Position can exceed the end only when a field payload, such as a string, crossed the
            // declared boundary. That mismatch is reported as an error.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Uses a caller-supplied byte count measured from the current Position instead of a
        /// prefix. A length of 0 leaves the instance unchanged, and a negative length fails the
        /// final Position check.
        /// </summary>
        public static GC_RET_USE_SKILL DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_USE_SKILL instance)
        {
            // The limit is fixed before the loop, so bytes consumed by each field are counted
            // against the same boundary.
            long limit = stream.Position + (long) length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.skillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.senderId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.TargetId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isClientPlayed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 42:
                        instance.skillname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.autoSkillIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.itemDataId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.isFailed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        /// Writes fields in ascending order. The first three are always written, so an instance
        /// with only skillId 3, senderId 5 and TargetId 9 encodes as 08 03 10 05 18 09. The
        /// optional fields follow only when their flags are set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_USE_SKILL instance)
        {
            stream.WriteByte((byte) 8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.skillId);

            // senderId and TargetId are written without checking has_senderId or has_TargetId, so
            // unassigned values go out as 0.
            stream.WriteByte((byte) 16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.senderId);

            stream.WriteByte((byte) 24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.TargetId);

            if (instance.has_isClientPlayed)
            {
                stream.WriteByte((byte) 32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isClientPlayed);
            }

            // The null check, not has_skillname, controls field 5. An empty string is still
            // written, as 2A 00.
            if (instance.skillname != null)
            {
                stream.WriteByte((byte) 42);
                // The length prefix counts UTF-8 bytes, not characters. For example, "ab" encodes
                // as 2A 02 61 62, while a non-ASCII character takes two or more bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.skillname));
            }

            if (instance.has_autoSkillIndex)
            {
                stream.WriteByte((byte) 48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.autoSkillIndex);
            }

            if (instance.has_itemDataId)
            {
                stream.WriteByte((byte) 56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.itemDataId);
            }

            // isFailed goes last with tag 64 (field 8). Its flag gates it, so an assigned false is
            // encoded as 40 00.
            if (instance.has_isFailed)
            {
                stream.WriteByte((byte) 64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isFailed);
            }
        }
        
        /// <summary>
        /// Returns the encoded body alone, with no length prefix. The byte[] Deserialize overloads
        /// read that form.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_USE_SKILL instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                GC_RET_USE_SKILL.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes to a buffer first so its length can be written as a varint ahead of the body.
        /// DeserializeLengthDelimited relies on that prefix to know where the message ends.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_USE_SKILL instance)
        {
            byte[] buffer = GC_RET_USE_SKILL.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
