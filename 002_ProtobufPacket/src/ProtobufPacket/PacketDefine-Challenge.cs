/*
 * Encodes and decodes three message types in the protocol buffers binary wire format, using the
 * ProtocolParser helpers for varints, strings, keys and skipping. Each class offers the same
 * static entry points: the byte-array and stream overloads funnel into one of three read loops,
 * and the write side builds a body with Serialize and can add a length prefix. The three read
 * loops read to end of stream, read a varint length prefix and then that many bytes, or read a
 * byte count the caller gives. Scalar values sit behind properties whose setters also raise a
 * per-field presence flag. The second class holds only repeated fields, each written and read one
 * element per tag.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Message with a single int field numbered 1, sent as a varint; the read loops overwrite it
    /// each time the tag appears, so the last occurrence wins.
    /// </summary>
    [System.Serializable]
    public class CG_CHALLENGERANKLIST_REQ
    {
        
        
        
        /// <summary>
        /// Presence flag raised by the page setter, which every decoded page also goes through;
        /// nothing clears it.
        /// </summary>
        private bool m_isHave_page;
        /// <summary>
        /// Stays 0 until assigned, and Serialize writes it even then.
        /// </summary>
        private int m_page;

        public CG_CHALLENGERANKLIST_REQ()
        {
        }
        
        /// <summary>
        /// Creates a new instance and fills it from the current stream position until the stream
        /// ends, so the stream must hold exactly one message with nothing after it.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ Deserialize(System.IO.Stream stream)
        {
            CG_CHALLENGERANKLIST_REQ instance = new CG_CHALLENGERANKLIST_REQ();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Creates a new instance and reads one message preceded by its varint byte length, which
        /// lets several messages share one stream.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_CHALLENGERANKLIST_REQ instance = new CG_CHALLENGERANKLIST_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Creates a new instance and reads exactly length bytes of fields, for callers that
        /// already know the message size.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_CHALLENGERANKLIST_REQ instance = new CG_CHALLENGERANKLIST_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole array in a MemoryStream, so the array must hold a single message with no
        /// length prefix; the stream is disposed once decoding returns.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ Deserialize(byte[] buffer)
        {
            CG_CHALLENGERANKLIST_REQ instance = new CG_CHALLENGERANKLIST_REQ();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into a caller-supplied instance, so a field absent from buffer keeps the value
        /// the instance already had.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ Deserialize(byte[] buffer, CG_CHALLENGERANKLIST_REQ instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads field keys until ReadByte returns -1; reaching the end of stream here, between
        /// fields, is the normal finish for this unbounded reader.
        /// </summary>
        public static CG_CHALLENGERANKLIST_REQ Deserialize(System.IO.Stream stream, CG_CHALLENGERANKLIST_REQ instance)
        {
            while (true)
            {
                // A protobuf key is the varint (field number << 3) | wire type; keys for field
                // numbers 1 to 15 fit in one byte, so the known fields are matched on this single
                // byte before any varint decoding.
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    
                    // Key 8 is (1 << 3) | 0: field 1 with wire type 0, a varint.
                    case 8:
                        // The 64-bit varint is narrowed to int by keeping its low 32 bits, so -1,
                        // which Serialize sends as the ten-byte varint of 0xFFFFFFFFFFFFFFFF,
                        // comes back as -1.
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte is passed to ReadKey as the first byte of a possibly
                        // multi-byte key, and ReadKey reads further bytes from the stream as
                        // needed to get the field number and wire type.
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        // Field number 0 cannot appear in a valid message, so this signals the
                        // reader has lost its place rather than met an unknown field.
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped according to their wire type, so messages
                        // carrying extra fields still decode.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        public static CG_CHALLENGERANKLIST_REQ DeserializeLengthDelimited(System.IO.Stream stream, CG_CHALLENGERANKLIST_REQ instance)
        {
            // The prefix is a varint; its own bytes are not counted in the limit, which starts
            // after them.
            long length = ProtocolParser.ReadUInt32(stream);
            // limit is an absolute stream position, so the stream must support Position; with a
            // length of 5 read at position 10, fields are read until position 15.
            long limit = stream.Position + length;
            
            while (true)
            {
                // Checked before every key: landing exactly on limit ends the message, while a
                // value that ran past it means the prefix and the fields disagree, and an
                // exception is thrown.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int field_key = stream.ReadByte();
                // Unlike the unbounded loop, end of stream before limit is an error, because the
                // prefix promised more bytes.
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 8:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        public static CG_CHALLENGERANKLIST_REQ DeserializeLength(System.IO.Stream stream, int length, CG_CHALLENGERANKLIST_REQ instance)
        {
            // Same bounded loop as the length-delimited reader, but the byte count comes from the
            // caller and no prefix is consumed; a length of 0 returns the instance unchanged, and
            // a negative one throws at the first limit check.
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
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 8:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes field 1 even when has_page is false, so a default instance encodes as 08 00. A
        /// page of 300 becomes 08 AC 02: 300 is 0b100101100, sent in 7-bit groups low first, 0x2C
        /// with the continuation bit set (0xAC), then 0x02.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_CHALLENGERANKLIST_REQ instance)
        {
            stream.WriteByte((byte)8);
            // Casting a negative int to ulong sign-extends it, so a negative page takes the full
            // ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.page);
        }
        
        public static byte[] SerializeToBytes(CG_CHALLENGERANKLIST_REQ instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CHALLENGERANKLIST_REQ instance)
        {
            // The body is built in memory first because its byte count must be written before it;
            // a 2-byte body gets the single prefix byte 02.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// True only after page has been assigned, by caller code or by a decoder that met field 1;
        /// Serialize does not read it.
        /// </summary>
        public bool has_page
        {
            get{ return m_isHave_page;}
        }
        public int page
        {
            get{ return m_page;}
            // Assigning any value, 0 included, marks the field present.
            set{m_page = value; m_isHave_page = true;}
        }
    }
    
    /// <summary>
    /// Message made only of repeated fields numbered 3 to 9, each element sent under its own tag
    /// rather than packed. The decoders append to the lists, so reusing an instance accumulates
    /// elements across messages; nothing here ties the i-th entry of one list to the i-th entry of
    /// another.
    /// </summary>
    [System.Serializable]
    public class GC_CHALLENGERANKLIST
    {
        
        
        
        /// <summary>
        /// These flags change only through the list setters; the Add calls made while decoding
        /// leave them alone, so a freshly decoded message with elements can still report has_level
        /// as false.
        /// </summary>
        private bool m_isHave_level;
        private bool m_isHave_profession;
        private bool m_isHave_combatNum;
        private bool m_isHave_name;
        private bool m_isHave_pos;
        private bool m_isHave_playerGuid;
        private bool m_isHave_fairy;
        /// <summary>
        /// Lists start empty, so the getters return null only if a caller assigns null.
        /// </summary>
        private List<int> m_level = new List<int>();
        private List<int> m_profession = new List<int>();
        private List<int> m_combatNum = new List<int>();
        private List<string> m_name = new List<string>();
        private List<int> m_pos = new List<int>();
        private List<ulong> m_playerGuid = new List<ulong>();
        private List<int> m_fairy = new List<int>();

        public GC_CHALLENGERANKLIST()
        {
        }
        
        /// <summary>
        /// Creates a new instance and reads its fields until the stream ends.
        /// </summary>
        public static GC_CHALLENGERANKLIST Deserialize(System.IO.Stream stream)
        {
            GC_CHALLENGERANKLIST instance = new GC_CHALLENGERANKLIST();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Creates a new instance and reads one varint-length-prefixed message.
        /// </summary>
        public static GC_CHALLENGERANKLIST DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_CHALLENGERANKLIST instance = new GC_CHALLENGERANKLIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_CHALLENGERANKLIST DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_CHALLENGERANKLIST instance = new GC_CHALLENGERANKLIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream and reads it to its end as one unprefixed message.
        /// </summary>
        public static GC_CHALLENGERANKLIST Deserialize(byte[] buffer)
        {
            GC_CHALLENGERANKLIST instance = new GC_CHALLENGERANKLIST();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance; its lists keep their current elements and new ones
        /// are appended after them.
        /// </summary>
        public static GC_CHALLENGERANKLIST Deserialize(byte[] buffer, GC_CHALLENGERANKLIST instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads to end of stream like the scalar message's loop, appending each element to its
        /// list in the order the tags appear.
        /// </summary>
        public static GC_CHALLENGERANKLIST Deserialize(System.IO.Stream stream, GC_CHALLENGERANKLIST instance)
        {
            // Replaces any list a caller set to null before elements are added; going through the
            // setter also raises that field's presence flag.
            if(instance.level == null)
                instance.level = new List<int>();
            if(instance.profession == null)
                instance.profession = new List<int>();
            if(instance.combatNum == null)
                instance.combatNum = new List<int>();
            if(instance.name == null)
                instance.name = new List<string>();
            if(instance.pos == null)
                instance.pos = new List<int>();
            if(instance.playerGuid == null)
                instance.playerGuid = new List<ulong>();
            if(instance.fairy == null)
                instance.fairy = new List<int>();
            while (true)
            {
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    
                    // Tags 24, 32, 40, 56 and 72 are fields 3, 4, 5, 7 and 9 with wire type 0;
                    // each varint keeps only its low 32 bits, as for the page field.
                    case 24:
                        instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tag 50 is (6 << 3) | 2: field 6 with wire type 2, a length-prefixed UTF-8
                    // string.
                    case 50:
                        instance.name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.pos.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        // Tag 64 is field 8, a varint kept as the full 64-bit ulong with no
                        // narrowing.
                        instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.fairy.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Unknown or multi-byte keys go here, as do packed encodings of the known
                        // fields, which use wire type 2 and so another key byte, such as 26 for
                        // field 3; all of these are skipped rather than added.
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        /// <summary>
        /// Bounded counterpart of the unbounded reader, with the same list repair and tag handling;
        /// the lists are repaired before the prefix is read.
        /// </summary>
        public static GC_CHALLENGERANKLIST DeserializeLengthDelimited(System.IO.Stream stream, GC_CHALLENGERANKLIST instance)
        {
            if(instance.level == null)
                instance.level = new List<int>();
            if(instance.profession == null)
                instance.profession = new List<int>();
            if(instance.combatNum == null)
                instance.combatNum = new List<int>();
            if(instance.name == null)
                instance.name = new List<string>();
            if(instance.pos == null)
                instance.pos = new List<int>();
            if(instance.playerGuid == null)
                instance.playerGuid = new List<ulong>();
            if(instance.fairy == null)
                instance.fairy = new List<int>();
            // Varint length prefix; the limit logic that follows is the same as in
            // CG_CHALLENGERANKLIST_REQ.
            long length = ProtocolParser.ReadUInt32(stream);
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
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 24:
                        instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.pos.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.fairy.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        /// <summary>
        /// Decodes exactly length bytes of fields into instance, appending to its lists; a length
        /// of 0 reads nothing, and a negative length throws at the first limit check.
        /// </summary>
        public static GC_CHALLENGERANKLIST DeserializeLength(System.IO.Stream stream, int length, GC_CHALLENGERANKLIST instance)
        {
            if(instance.level == null)
                instance.level = new List<int>();
            if(instance.profession == null)
                instance.profession = new List<int>();
            if(instance.combatNum == null)
                instance.combatNum = new List<int>();
            if(instance.name == null)
                instance.name = new List<string>();
            if(instance.pos == null)
                instance.pos = new List<int>();
            if(instance.playerGuid == null)
                instance.playerGuid = new List<ulong>();
            if(instance.fairy == null)
                instance.fairy = new List<int>();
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
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 24:
                        instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.pos.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.fairy.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes the lists in field-number order with one key byte before every element; an empty
        /// list adds nothing, a null list is skipped, and the has_ flags are not read. For level
        /// [1, 2] the output begins 18 01 18 02.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_CHALLENGERANKLIST instance)
        {
            if(instance.level != null)
            {
                foreach(var i1 in instance.level)
                {
                    stream.WriteByte((byte)24);
                    ProtocolParser.WriteUInt64(stream, (ulong)i1);
                }
            }
            if(instance.profession != null)
            {
                foreach(var i1 in instance.profession)
                {
                    stream.WriteByte((byte)32);
                    ProtocolParser.WriteUInt64(stream, (ulong)i1);
                }
            }
            if(instance.combatNum != null)
            {
                foreach(var i1 in instance.combatNum)
                {
                    stream.WriteByte((byte)40);
                    ProtocolParser.WriteUInt64(stream, (ulong)i1);
                }
            }
            if(instance.name != null)
            {
                foreach(var i1 in instance.name)
                {
                    stream.WriteByte((byte)50);
                    // WriteBytes writes the UTF-8 byte count as a varint and then the bytes, so
                    // "é" goes out as 32 02 C3 A9.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i1));
                }
            }
            if(instance.pos != null)
            {
                foreach(var i1 in instance.pos)
                {
                    stream.WriteByte((byte)56);
                    ProtocolParser.WriteUInt64(stream, (ulong)i1);
                }
            }
            if(instance.playerGuid != null)
            {
                foreach(var i1 in instance.playerGuid)
                {
                    stream.WriteByte((byte)64);
                    // playerGuid values are already ulong and are written without a cast.
                    ProtocolParser.WriteUInt64(stream, i1);
                }
            }
            if(instance.fairy != null)
            {
                foreach(var i1 in instance.fairy)
                {
                    stream.WriteByte((byte)72);
                    ProtocolParser.WriteUInt64(stream, (ulong)i1);
                }
            }
        }
        
        /// <summary>
        /// Serialize writes into a growing MemoryStream, whose contents are copied out with ToArray
        /// before it is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CHALLENGERANKLIST instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Same two-step framing as the scalar message: the body length as a varint, then the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_CHALLENGERANKLIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Reports only whether level was assigned through its setter; whether it has elements
        /// shows in level.Count.
        /// </summary>
        public bool has_level
        {
            get{ return m_isHave_level;}
        }
        public List<int> level
        {
            get{ return m_level;}
            // Stores the caller's list itself, so later changes made to it are seen by Serialize.
            set{m_level = value; m_isHave_level = true;}
        }
        public bool has_profession
        {
            get{ return m_isHave_profession;}
        }
        public List<int> profession
        {
            get{ return m_profession;}
            set{m_profession = value; m_isHave_profession = true;}
        }
        public bool has_combatNum
        {
            get{ return m_isHave_combatNum;}
        }
        public List<int> combatNum
        {
            get{ return m_combatNum;}
            set{m_combatNum = value; m_isHave_combatNum = true;}
        }
        public bool has_name
        {
            get{ return m_isHave_name;}
        }
        public List<string> name
        {
            get{ return m_name;}
            set{m_name = value; m_isHave_name = true;}
        }
        public bool has_pos
        {
            get{ return m_isHave_pos;}
        }
        public List<int> pos
        {
            get{ return m_pos;}
            set{m_pos = value; m_isHave_pos = true;}
        }
        public bool has_playerGuid
        {
            get{ return m_isHave_playerGuid;}
        }
        public List<ulong> playerGuid
        {
            get{ return m_playerGuid;}
            set{m_playerGuid = value; m_isHave_playerGuid = true;}
        }
        public bool has_fairy
        {
            get{ return m_isHave_fairy;}
        }
        public List<int> fairy
        {
            get{ return m_fairy;}
            set{m_fairy = value; m_isHave_fairy = true;}
        }
    }
    
    /// <summary>
    /// Message with one ulong field numbered 1, sent as a varint; its decoders match those of
    /// CG_CHALLENGERANKLIST_REQ except that the value is kept at full 64-bit width.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_CHALLENGE
    {
        
        
        
        /// <summary>
        /// Presence flag raised by the opponentGuid setter, which decoding also goes through.
        /// </summary>
        private bool m_isHave_opponentGuid;
        private ulong m_opponentGuid;

        public CG_REQ_CHALLENGE()
        {
        }
        
        public static CG_REQ_CHALLENGE Deserialize(System.IO.Stream stream)
        {
            CG_REQ_CHALLENGE instance = new CG_REQ_CHALLENGE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_REQ_CHALLENGE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_REQ_CHALLENGE instance = new CG_REQ_CHALLENGE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_REQ_CHALLENGE DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_REQ_CHALLENGE instance = new CG_REQ_CHALLENGE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_REQ_CHALLENGE Deserialize(byte[] buffer)
        {
            CG_REQ_CHALLENGE instance = new CG_REQ_CHALLENGE();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_REQ_CHALLENGE Deserialize(byte[] buffer, CG_REQ_CHALLENGE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads fields until end of stream; if field 1 never appears, opponentGuid stays 0 and
        /// has_opponentGuid stays false.
        /// </summary>
        public static CG_REQ_CHALLENGE Deserialize(System.IO.Stream stream, CG_REQ_CHALLENGE instance)
        {
            while (true)
            {
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    break;
                switch (field_key)
                {
                    
                    case 8:
                        // Key 8 is field 1 with wire type 0; values up to 2^64 - 1 take up to ten
                        // varint bytes.
                        instance.opponentGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        public static CG_REQ_CHALLENGE DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHALLENGE instance)
        {
            // Length prefix, then the same limit rule as the other bounded readers.
            long length = ProtocolParser.ReadUInt32(stream);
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
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 8:
                        instance.opponentGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        public static CG_REQ_CHALLENGE DeserializeLength(System.IO.Stream stream, int length, CG_REQ_CHALLENGE instance)
        {
            // limit comes from the caller's length; no prefix is read here.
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
                int field_key = stream.ReadByte();
                if (field_key == -1)
                    throw new System.IO.EndOfStreamException();
                switch (field_key)
                {
                    
                    case 8:
                        instance.opponentGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)field_key, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            
            return instance;
        }
        
        /// <summary>
        /// Always writes field 1, so a default instance encodes as 08 00 and decoding it gives
        /// has_opponentGuid true.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_REQ_CHALLENGE instance)
        {
            stream.WriteByte((byte)8);
            // The ulong goes straight to the varint writer, so 128 becomes 80 01.
            ProtocolParser.WriteUInt64(stream, instance.opponentGuid);
        }
        
        public static byte[] SerializeToBytes(CG_REQ_CHALLENGE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHALLENGE instance)
        {
            // The body is built first so its length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Raised only by the setter; Serialize does not read it.
        /// </summary>
        public bool has_opponentGuid
        {
            get{ return m_isHave_opponentGuid;}
        }
        public ulong opponentGuid
        {
            get{ return m_opponentGuid;}
            set{m_opponentGuid = value; m_isHave_opponentGuid = true;}
        }
    }
    
}
