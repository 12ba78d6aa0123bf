/*
 * Encodes and decodes a message made of seven repeated fields in the protocol buffer wire format,
 * held as lists of ints, unsigned 64-bit values and strings. The read paths first make sure every
 * list exists, then append one element for each occurrence of a field key. The lists are never
 * cleared, so reading into an existing instance adds to what it already holds. Reads stop at end
 * of stream, at a varint length prefix, or at a length given by the caller. Writes emit each
 * element as its own key and value, list by list in field order, either straight to a stream or
 * through a byte array when a length prefix must go first.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Repeated fields 1, 2 and 4 to 7 are varints, with fields 1, 4, 5 and 6 narrowed to int on
    /// read. Field 3 is a UTF-8 string.
    /// </summary>
    [Serializable]
    public class GC_STALL_RETRECORD
    {
        public GC_STALL_RETRECORD() { }
        
        /// <summary>
        /// Each flag becomes true only when its list property is assigned, not when elements are
        /// added through the getter. Deserializing into a fresh instance therefore leaves every
        /// flag false, because its lists are already non-null and the null checks never call the
        /// setters.
        /// </summary>
        private bool m_isHave_type;
        private bool m_isHave_targetguid;
        private bool m_isHave_targetname;
        private bool m_isHave_price;
        private bool m_isHave_itemid;
        private bool m_isHave_fellowid;
        private bool m_isHave_recordtime;
        /// <summary>
        /// The overloads without an instance argument create a fresh instance, whose lists come
        /// from the field initializers, and delegate to the instance-taking overload.
        /// </summary>
        public static GC_STALL_RETRECORD Deserialize(Stream stream)
        {
            GC_STALL_RETRECORD instance = new GC_STALL_RETRECORD();
            GC_STALL_RETRECORD.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_STALL_RETRECORD DeserializeLengthDelimited(Stream stream)
        {
            GC_STALL_RETRECORD instance = new GC_STALL_RETRECORD();
            GC_STALL_RETRECORD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_STALL_RETRECORD DeserializeLength(Stream stream, int length)
        {
            GC_STALL_RETRECORD instance = new GC_STALL_RETRECORD();
            GC_STALL_RETRECORD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_STALL_RETRECORD Deserialize(byte[] buffer)
        {
            GC_STALL_RETRECORD instance = new GC_STALL_RETRECORD();
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_STALL_RETRECORD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes the whole buffer into the given instance. Existing list contents stay, and the
        /// new elements follow them. The MemoryStream is disposed before the method returns.
        /// </summary>
        public static GC_STALL_RETRECORD Deserialize(byte[] buffer, GC_STALL_RETRECORD instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_STALL_RETRECORD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads fields until ReadByte reports end of stream, so everything after the current
        /// position is taken as one message.
        /// </summary>
        public static GC_STALL_RETRECORD Deserialize(Stream stream, GC_STALL_RETRECORD instance)
        {
            // A list set to null by a caller is recreated here through the setter, which also
            // turns that field's has_ flag on. Without this step the Add calls below would throw
            // NullReferenceException on a null list.
            if (instance.type == null)
                instance.type = new System.Collections.Generic.List<int>();
            if (instance.targetguid == null)
                instance.targetguid = new System.Collections.Generic.List<ulong>();
            if (instance.targetname == null)
                instance.targetname = new System.Collections.Generic.List<string>();
            if (instance.price == null)
                instance.price = new System.Collections.Generic.List<int>();
            if (instance.itemid == null)
                instance.itemid = new System.Collections.Generic.List<int>();
            if (instance.fellowid == null)
                instance.fellowid = new System.Collections.Generic.List<int>();
            if (instance.recordtime == null)
                instance.recordtime = new System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Each key byte is the field number shifted left three bits plus the wire type. So
                // 8, 16, 32, 40, 48 and 56 are fields 1, 2, 4, 5, 6 and 7 as varints (type 0), and
                // 26 is field 3 as length-delimited (3<<3|2). A field sent packed or with another
                // wire type, such as key 10 for packed field 1, falls to the default branch and is
                // skipped.
                switch ((byte)keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits in the default unchecked context. A value written from int -1
                        // arrives as 0xFFFFFFFFFFFFFFFF and comes back as -1, while 4294967296
                        // would become 0.
                        instance.type.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.targetguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        // ReadString reads a varint byte length, then decodes that many bytes as
                        // UTF-8.
                        instance.targetname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 32:
                        instance.price.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.itemid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.fellowid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.recordtime.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Any other byte starts a full key parse; the value of an unknown field is
                        // skipped according to its wire type. Field number 0 is invalid in
                        // protobuf and aborts the read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Handles fields the same way as the unbounded read, but is bounded by a varint length
        /// prefix read from the stream. Elements are appended to the instance's lists as above.
        /// </summary>
        public static GC_STALL_RETRECORD DeserializeLengthDelimited(Stream stream, GC_STALL_RETRECORD instance)
        {
            if (instance.type == null)
                instance.type = new System.Collections.Generic.List<int>();
            if (instance.targetguid == null)
                instance.targetguid = new System.Collections.Generic.List<ulong>();
            if (instance.targetname == null)
                instance.targetname = new System.Collections.Generic.List<string>();
            if (instance.price == null)
                instance.price = new System.Collections.Generic.List<int>();
            if (instance.itemid == null)
                instance.itemid = new System.Collections.Generic.List<int>();
            if (instance.fellowid == null)
                instance.fellowid = new System.Collections.Generic.List<int>();
            if (instance.recordtime == null)
                instance.recordtime = new System.Collections.Generic.List<ulong>();
            // The limit is the position just after the prefix plus the prefixed count. For
            // example, a prefix of 96 01 (150) read from position 0 ends at position 2, so the
            // limit is 152. The stream's Position must be readable.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success. Ending beyond it means a value crossed
                // the message boundary, and the read is rejected, though elements already appended
                // stay in the lists.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error here, since the prefix
                // promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch ((byte)keyByte)
                {
                    case 8:
                        instance.type.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.targetguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.targetname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 32:
                        instance.price.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.itemid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.fellowid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.recordtime.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded by a byte count from the caller, starting at the current Position, with no
        /// prefix consumed. A length of 0 returns at once, with only null lists replaced.
        /// </summary>
        public static GC_STALL_RETRECORD DeserializeLength(Stream stream, int length, GC_STALL_RETRECORD instance)
        {
            if (instance.type == null)
                instance.type = new System.Collections.Generic.List<int>();
            if (instance.targetguid == null)
                instance.targetguid = new System.Collections.Generic.List<ulong>();
            if (instance.targetname == null)
                instance.targetname = new System.Collections.Generic.List<string>();
            if (instance.price == null)
                instance.price = new System.Collections.Generic.List<int>();
            if (instance.itemid == null)
                instance.itemid = new System.Collections.Generic.List<int>();
            if (instance.fellowid == null)
                instance.fellowid = new System.Collections.Generic.List<int>();
            if (instance.recordtime == null)
                instance.recordtime = new System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch ((byte)keyByte)
                {
                    case 8:
                        instance.type.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.targetguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.targetname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 32:
                        instance.price.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.itemid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.fellowid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.recordtime.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes every element of every non-null list, each with its own key byte, list by list in
        /// field order: all of field 1, then all of field 2, and so on. Empty lists add nothing and
        /// the has_ flags are not consulted, so an instance whose lists are all empty serializes to
        /// zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_STALL_RETRECORD instance)
        {
            if (instance.type != null)
            {
                foreach (int i in instance.type)
                {
                    stream.WriteByte((byte)8);
                    // Casting a negative int to ulong sign-extends it, so -1 is written as a
                    // ten-byte varint, while a positive value such as 300 takes two bytes (AC 02).
                    // The int cast on the read path undoes the sign extension by truncation.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.targetguid != null)
            {
                foreach (ulong i in instance.targetguid)
                {
                    stream.WriteByte((byte)16);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.targetname != null)
            {
                foreach (string i in instance.targetname)
                {
                    stream.WriteByte((byte)26);
                    // Key 26 marks a length-delimited value. WriteBytes writes the UTF-8 byte
                    // count as a varint and then the bytes, so a string of two 2-byte characters
                    // gets length 4, not 2.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
                }
            }

            if (instance.price != null)
            {
                foreach (int i in instance.price)
                {
                    stream.WriteByte((byte)32);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.itemid != null)
            {
                foreach (int i in instance.itemid)
                {
                    stream.WriteByte((byte)40);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.fellowid != null)
            {
                foreach (int i in instance.fellowid)
                {
                    stream.WriteByte((byte)48);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.recordtime != null)
            {
                foreach (ulong i in instance.recordtime)
                {
                    stream.WriteByte((byte)56);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

        }
        
        /// <summary>
        /// Buffers the whole message in memory; ToArray returns only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_STALL_RETRECORD instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                GC_STALL_RETRECORD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is serialized to a buffer first because its length must be written before
        /// it. The prefix counts bytes, not elements, which matches what DeserializeLengthDelimited
        /// uses as its limit.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETRECORD instance)
        {
            byte[] buffer = GC_STALL_RETRECORD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_type
        {
            get { return m_isHave_type; }
        }

        /// <summary>
        /// Lists start empty rather than null, so a new instance can be filled with Add at once.
        /// Because Add goes through the getter, has_type stays false until the property itself is
        /// assigned.
        /// </summary>
        private System.Collections.Generic.List<int> m_type = new global::System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> type
        {
            get{ return m_type; }
            set 
            {
                // Any assignment, null included, marks the field present. A null list is skipped
                // by Serialize and replaced by an empty one on the next read.
                m_type = value;
                m_isHave_type = true;
            }
        }

        public bool has_targetguid
        {
            get { return m_isHave_targetguid; }
        }

        private System.Collections.Generic.List<ulong> m_targetguid = new global::System.Collections.Generic.List<ulong>();
        public System.Collections.Generic.List<ulong> targetguid
        {
            get{ return m_targetguid; }
            set 
            {
                m_targetguid = value;
                m_isHave_targetguid = true;
            }
        }

        public bool has_targetname
        {
            get { return m_isHave_targetname; }
        }

        private System.Collections.Generic.List<string> m_targetname = new global::System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> targetname
        {
            get{ return m_targetname; }
            set 
            {
                m_targetname = value;
                m_isHave_targetname = true;
            }
        }

        public bool has_price
        {
            get { return m_isHave_price; }
        }

        /// <summary>
        /// Like the other int lists, prices go out as sign-extended varints and come back truncated
        /// to 32 bits.
        /// </summary>
        private System.Collections.Generic.List<int> m_price = new global::System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> price
        {
            get{ return m_price; }
            set 
            {
                m_price = value;
                m_isHave_price = true;
            }
        }

        public bool has_itemid
        {
            get { return m_isHave_itemid; }
        }

        private System.Collections.Generic.List<int> m_itemid = new global::System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> itemid
        {
            get{ return m_itemid; }
            set 
            {
                m_itemid = value;
                m_isHave_itemid = true;
            }
        }

        public bool has_fellowid
        {
            get { return m_isHave_fellowid; }
        }

        private System.Collections.Generic.List<int> m_fellowid = new global::System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> fellowid
        {
            get{ return m_fellowid; }
            set 
            {
                m_fellowid = value;
                m_isHave_fellowid = true;
            }
        }

        public bool has_recordtime
        {
            get { return m_isHave_recordtime; }
        }

        /// <summary>
        /// Like targetguid, this list keeps full 64-bit values with no narrowing on read or write.
        /// </summary>
        private System.Collections.Generic.List<ulong> m_recordtime = new global::System.Collections.Generic.List<ulong>();
        public System.Collections.Generic.List<ulong> recordtime
        {
            get{ return m_recordtime; }
            set 
            {
                m_recordtime = value;
                m_isHave_recordtime = true;
            }
        }
    }
}
