/*
 * Defines message classes that read and write one binary Protocol Buffers wire format through the
 * SilentOrbit ProtocolParser helpers. Every class has the same layout. Several static Deserialize
 * overloads create or reuse an instance, and all of them funnel into two loops: an unbounded loop
 * that reads to the end of the stream, and a bounded loop that stops at a byte limit. Serialize
 * writes each field in field-number order, and the SerializeToBytes and SerializeLengthDelimited
 * wrappers build on it. Each field is held in a private backing value plus a private flag; the
 * property setter raises the flag, and the has_ property exposes it.
 */
#region Designer generated code
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Carries five fields: field 1 is a nested _GDGPacketCheckData message, fields 2 and 5 are int
    /// varints, field 3 is a ulong varint and field 4 is a UTF-8 string. Serialize treats fields 1
    /// and 4 as required and throws when either is null.
    /// </summary>
    [global::System.Serializable]
    public class DG_CHECK_PLAYERNEWNAME_RESULT
    {
        public DG_CHECK_PLAYERNEWNAME_RESULT()
        {
        }
        /// <summary>
        /// Builds a fresh instance and lets the unbounded loop fill it, so the whole rest of the
        /// stream is taken as a single message.
        /// </summary>
        public static  DG_CHECK_PLAYERNEWNAME_RESULT Deserialize(Stream stream)
        {
            DG_CHECK_PLAYERNEWNAME_RESULT instance = new DG_CHECK_PLAYERNEWNAME_RESULT();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count in front of the message, as written by
        /// SerializeLengthDelimited, and reads only that many bytes.
        /// </summary>
        public static  DG_CHECK_PLAYERNEWNAME_RESULT DeserializeLengthDelimited(Stream stream)
        {
            DG_CHECK_PLAYERNEWNAME_RESULT instance = new DG_CHECK_PLAYERNEWNAME_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller supplies the byte count instead of reading it from the stream; the bounded
        /// loop then stops exactly at that position.
        /// </summary>
        public static  DG_CHECK_PLAYERNEWNAME_RESULT DeserializeLength(Stream stream, int length)
        {
            DG_CHECK_PLAYERNEWNAME_RESULT instance = new DG_CHECK_PLAYERNEWNAME_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wrapping the array in a MemoryStream gives the unbounded loop a natural end, so the
        /// entire buffer is parsed as one message.
        /// </summary>
        public static  DG_CHECK_PLAYERNEWNAME_RESULT Deserialize(byte[] buffer)
        {
            DG_CHECK_PLAYERNEWNAME_RESULT instance = new DG_CHECK_PLAYERNEWNAME_RESULT();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills a caller-supplied instance, so fields absent from the buffer keep their earlier
        /// values and a present nested checkdata is merged into the existing object.
        /// </summary>
        public static  DG_CHECK_PLAYERNEWNAME_RESULT Deserialize(byte[] buffer, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Core unbounded reader: it loops until ReadByte reports end of stream, so an empty stream
        /// returns the instance unchanged, and a field that appears more than once overwrites the
        /// earlier value.
        /// </summary>
        public static DG_CHECK_PLAYERNEWNAME_RESULT Deserialize(Stream stream, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            while (true)
            {
                // A key byte is (field number << 3) | wire type, so a one-byte key covers field
                // numbers 1 to 15; the cases below compare against that combined value.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    // 10 = (1 << 3) | 2, that is field 1 with the length-delimited wire type,
                    // which is how an embedded message is framed.
                    case 10: // checkdata
                    	// When checkdata is already set, the new bytes are merged into that object
                    	// instead of replacing it, which is protobuf's rule for a repeated
                    	// embedded message.
                    	if (instance.checkdata == null)
                    	    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    	else
                    	    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16: // checkresult
                    	// The varint is read as 64 bits and truncated to int. A negative int is
                    	// written sign-extended to 64 bits, so -1 arrives as 0xFFFFFFFFFFFFFFFF
                    	// and the cast turns it back into -1.
                    	instance.checkresult = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: // playerguid
                    	instance.playerguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34: // newname
                    	// ReadString reads a varint byte length and then decodes that many bytes
                    	// as UTF-8; the key 34 = (4 << 3) | 2 marks it as length-delimited.
                    	instance.newname = ProtocolParser.ReadString(stream);
                        continue;
                    case 40: // newnamecount
                    	instance.newnamecount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    // Any other byte is either an unknown field or the first byte of a multi-byte
                    // key, so ReadKey decodes the full key starting from the byte already
                    // consumed.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protobuf, so a zero here means the
                        // reader has lost its place in the byte stream.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        // SkipKey uses the wire type from the key to step past the unknown value,
                        // so fields this class does not know about are ignored rather than
                        // rejected.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static DG_CHECK_PLAYERNEWNAME_RESULT DeserializeLengthDelimited(Stream stream, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            // The length prefix is a varint, read as 32 bits; it is cast to int before the bounded
            // read.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static DG_CHECK_PLAYERNEWNAME_RESULT DeserializeLength(Stream stream, int length, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            // The limit is an absolute stream position, so this path needs a stream that reports
            // Position, as a MemoryStream does.
            long limit = stream.Position + length;
            while (true)
            {
                // The limit is checked before each key. Stopping exactly on it ends the message,
                // while overshooting it means a field value ran past the declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, reaching end of stream here is an error, because the
                // declared length promised more bytes.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    
                    // The nested read consumes its own length prefix and stops at its own limit,
                    // so the outer position check resumes right after the embedded message.
                    case 10: // checkdata
                    	if (instance.checkdata == null)
                    	    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    	else
                    	    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16: // checkresult
                    	instance.checkresult = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: // playerguid
                    	instance.playerguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34: // newname
                    	instance.newname = ProtocolParser.ReadString(stream);
                        continue;
                    case 40: // newnamecount
                    	instance.newnamecount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes every field in field-number order whatever the has_ flags say, so a field that
        /// was never set still goes out with its default value, for example checkresult 0 as the
        /// bytes 10 00.
        /// </summary>
        public static void Serialize(Stream stream, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
        	// This check runs before anything is written, so a missing checkdata leaves the output
        	// stream untouched.
        	if(instance.checkdata == null)
        	    throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The embedded message is written to a scratch stream first, because its byte count
            // has to precede it on the wire.
            using (var ms = new MemoryStream())
            {
            	_GDGPacketCheckData.Serialize(ms, instance.checkdata);
            	uint checkdataSize = (uint)ms.Length;
            	ProtocolParser.WriteUInt32(stream, checkdataSize);
            	// GetBuffer returns the internal array, which can be longer than the data written,
            	// so only checkdataSize bytes are copied.
            	stream.Write(ms.GetBuffer(), 0, (int)checkdataSize);
            }
            
            stream.WriteByte(16);
            // A negative int sign-extends to a 64-bit value, giving a 10-byte varint; reading it
            // back and truncating restores the original number.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.checkresult);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.playerguid);
            
        	// By this point fields 1 to 3 are already in the output stream, so this exception
        	// leaves a partly written message behind.
        	if(instance.newname == null)
        	    throw new ArgumentNullException("newname", "Required by proto specification.");
            stream.WriteByte(34);
            // WriteBytes emits the varint byte length and then the UTF-8 bytes, matching what
            // ReadString expects.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.newname));
            
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.newnamecount);
            
        }
        
        /// <summary>
        /// Serializes into a MemoryStream and returns a trimmed copy with ToArray, so the array
        /// length equals the encoded message size.
        /// </summary>
        public static byte[] SerializeToBytes(DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes the message first to learn its size, then writes that size as a varint ahead of
        /// the bytes; DeserializeLengthDelimited is the matching reader.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_CHECK_PLAYERNEWNAME_RESULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    	/// <summary>
    	/// Raised only by the checkdata setter and never cleared, so it records that the property
    	/// was assigned at least once, whether by caller code or by deserialization.
    	/// </summary>
    	bool m_isHave_checkdata = false;
    	private _GDGPacketCheckData m_checkdata = null;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_checkdata { get { return m_isHave_checkdata;} }
        /// <summary>
        /// Gets or sets the _GDGPacketCheckData
        /// </summary>
        public _GDGPacketCheckData checkdata
        {
            get
            {
                return m_checkdata;
            }
            set
            {
            	// The flag is raised even when null is assigned, so has_checkdata can be true
            	// while checkdata is null.
            	m_isHave_checkdata = true;
                m_checkdata = value;
            }
        }
            
    	bool m_isHave_checkresult = false;
    	private int m_checkresult;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_checkresult { get { return m_isHave_checkresult;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int checkresult
        {
            get
            {
                return m_checkresult;
            }
            set
            {
            	m_isHave_checkresult = true;
                m_checkresult = value;
            }
        }
            
    	bool m_isHave_playerguid = false;
    	private ulong m_playerguid;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_playerguid { get { return m_isHave_playerguid;} }
        /// <summary>
        /// Gets or sets the ulong
        /// </summary>
        public ulong playerguid
        {
            get
            {
                return m_playerguid;
            }
            set
            {
            	m_isHave_playerguid = true;
                m_playerguid = value;
            }
        }
            
    	bool m_isHave_newname = false;
    	private string m_newname;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_newname { get { return m_isHave_newname;} }
        /// <summary>
        /// Gets or sets the string
        /// </summary>
        public string newname
        {
            get
            {
                return m_newname;
            }
            set
            {
            	m_isHave_newname = true;
                m_newname = value;
            }
        }
            
    	bool m_isHave_newnamecount = false;
    	private int m_newnamecount;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_newnamecount { get { return m_isHave_newnamecount;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int newnamecount
        {
            get
            {
                return m_newnamecount;
            }
            set
            {
            	m_isHave_newnamecount = true;
                m_newnamecount = value;
            }
        }
    }
    
    /// <summary>
    /// Holds two int varint fields: type as field 1 (key 8) and ObjID as field 2 (key 16). Neither
    /// field is checked for null or set state when serializing.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILD_INFALL_FIGHT
    {
        public CG_GUILD_INFALL_FIGHT()
        {
        }
        public static  CG_GUILD_INFALL_FIGHT Deserialize(Stream stream)
        {
            CG_GUILD_INFALL_FIGHT instance = new CG_GUILD_INFALL_FIGHT();
            Deserialize(stream, instance);
            return instance;
        }
        public static  CG_GUILD_INFALL_FIGHT DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_INFALL_FIGHT instance = new CG_GUILD_INFALL_FIGHT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  CG_GUILD_INFALL_FIGHT DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_INFALL_FIGHT instance = new CG_GUILD_INFALL_FIGHT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static  CG_GUILD_INFALL_FIGHT Deserialize(byte[] buffer)
        {
            CG_GUILD_INFALL_FIGHT instance = new CG_GUILD_INFALL_FIGHT();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static  CG_GUILD_INFALL_FIGHT Deserialize(byte[] buffer, CG_GUILD_INFALL_FIGHT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Same unbounded loop as the other classes: it reads keys until end of stream and skips
        /// unknown fields through the default case.
        /// </summary>
        public static CG_GUILD_INFALL_FIGHT Deserialize(Stream stream, CG_GUILD_INFALL_FIGHT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    // 8 = (1 << 3) | 0, that is field 1 with the varint wire type.
                    case 8: // type
                    	instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: // ObjID
                    	instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_GUILD_INFALL_FIGHT DeserializeLengthDelimited(Stream stream, CG_GUILD_INFALL_FIGHT instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        /// <summary>
        /// Bounded reader for this class. It ends cleanly only when the position lands exactly on
        /// Position + length, and it throws if a value crosses that limit or if the stream ends
        /// early.
        /// </summary>
        public static CG_GUILD_INFALL_FIGHT DeserializeLength(Stream stream, int length, CG_GUILD_INFALL_FIGHT instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    
                    case 8: // type
                    	instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: // ObjID
                    	instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Example: type 3 and ObjID 300 encode as 08 03 10 AC 02. The value 300 takes two varint
        /// bytes: its low seven bits 0x2C with the continuation bit set give 0xAC, and 300 &gt;&gt;
        /// 7 = 2 gives 0x02.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILD_INFALL_FIGHT instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjID);
            
        }
        
        /// <summary>
        /// For the example above, this returns the 5-byte array 08 03 10 AC 02.
        /// </summary>
        public static byte[] SerializeToBytes(CG_GUILD_INFALL_FIGHT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// For the same example, the output is the prefix 05 followed by the five message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_INFALL_FIGHT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    	/// <summary>
    	/// Set by the type setter and never reset; Serialize does not consult it.
    	/// </summary>
    	bool m_isHave_type = false;
    	private int m_type;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_type { get { return m_isHave_type;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int type
        {
            get
            {
                return m_type;
            }
            set
            {
            	// Any assignment, including one made by Deserialize, marks the field as present.
            	m_isHave_type = true;
                m_type = value;
            }
        }
            
    	bool m_isHave_ObjID = false;
    	private int m_ObjID;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_ObjID { get { return m_isHave_ObjID;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int ObjID
        {
            get
            {
                return m_ObjID;
            }
            set
            {
            	m_isHave_ObjID = true;
                m_ObjID = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a required UTF-8 string InviterName as field 1 and an int varint nData as field 2.
    /// </summary>
    [global::System.Serializable]
    public class GC_GUILD_INFALL_INVITE
    {
        public GC_GUILD_INFALL_INVITE()
        {
        }
        public static  GC_GUILD_INFALL_INVITE Deserialize(Stream stream)
        {
            GC_GUILD_INFALL_INVITE instance = new GC_GUILD_INFALL_INVITE();
            Deserialize(stream, instance);
            return instance;
        }
        public static  GC_GUILD_INFALL_INVITE DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_INFALL_INVITE instance = new GC_GUILD_INFALL_INVITE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  GC_GUILD_INFALL_INVITE DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_INFALL_INVITE instance = new GC_GUILD_INFALL_INVITE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static  GC_GUILD_INFALL_INVITE Deserialize(byte[] buffer)
        {
            GC_GUILD_INFALL_INVITE instance = new GC_GUILD_INFALL_INVITE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static  GC_GUILD_INFALL_INVITE Deserialize(byte[] buffer, GC_GUILD_INFALL_INVITE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_GUILD_INFALL_INVITE Deserialize(Stream stream, GC_GUILD_INFALL_INVITE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    // Key 10 here is field 1 with the length-delimited wire type. In this class it
                    // carries a string rather than a nested message, so the same key byte means
                    // something different in each class.
                    case 10: // InviterName
                    	instance.InviterName = ProtocolParser.ReadString(stream);
                        continue;
                    case 16: // nData
                    	instance.nData = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_GUILD_INFALL_INVITE DeserializeLengthDelimited(Stream stream, GC_GUILD_INFALL_INVITE instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        /// <summary>
        /// Bounded reader for this class. The string's own length prefix moves the position past
        /// its bytes, so the limit check stays aligned.
        /// </summary>
        public static GC_GUILD_INFALL_INVITE DeserializeLength(Stream stream, int length, GC_GUILD_INFALL_INVITE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    
                    case 10: // InviterName
                    	instance.InviterName = ProtocolParser.ReadString(stream);
                        continue;
                    case 16: // nData
                    	instance.nData = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes InviterName and then nData; only the string is null-checked.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_INFALL_INVITE instance)
        {
        	// Because nothing has been written yet, a null InviterName throws without touching the
        	// stream.
        	if(instance.InviterName == null)
        	    throw new ArgumentNullException("InviterName", "Required by proto specification.");
            stream.WriteByte(10);
            // Example: "ab" becomes 0A 02 61 62, which is the key, the byte length 2, and then the
            // two UTF-8 bytes.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.InviterName));
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nData);
            
        }
        
        public static byte[] SerializeToBytes(GC_GUILD_INFALL_INVITE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_INFALL_INVITE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    	/// <summary>
    	/// Set by the InviterName setter and never cleared, even when null is assigned.
    	/// </summary>
    	bool m_isHave_InviterName = false;
    	private string m_InviterName;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_InviterName { get { return m_isHave_InviterName;} }
        /// <summary>
        /// Gets or sets the string
        /// </summary>
        public string InviterName
        {
            get
            {
                return m_InviterName;
            }
            set
            {
            	// Raising the flag here means has_InviterName reports true after deserialization
            	// read field 1.
            	m_isHave_InviterName = true;
                m_InviterName = value;
            }
        }
            
    	bool m_isHave_nData = false;
    	private int m_nData;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_nData { get { return m_isHave_nData;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int nData
        {
            get
            {
                return m_nData;
            }
            set
            {
            	m_isHave_nData = true;
                m_nData = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a single int varint field, sentGift, as field 1 with key 8.
    /// </summary>
    [global::System.Serializable]
    public class GC_CHATROOM_GIFTSTATE
    {
        public GC_CHATROOM_GIFTSTATE()
        {
        }
        public static  GC_CHATROOM_GIFTSTATE Deserialize(Stream stream)
        {
            GC_CHATROOM_GIFTSTATE instance = new GC_CHATROOM_GIFTSTATE();
            Deserialize(stream, instance);
            return instance;
        }
        public static  GC_CHATROOM_GIFTSTATE DeserializeLengthDelimited(Stream stream)
        {
            GC_CHATROOM_GIFTSTATE instance = new GC_CHATROOM_GIFTSTATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  GC_CHATROOM_GIFTSTATE DeserializeLength(Stream stream, int length)
        {
            GC_CHATROOM_GIFTSTATE instance = new GC_CHATROOM_GIFTSTATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static  GC_CHATROOM_GIFTSTATE Deserialize(byte[] buffer)
        {
            GC_CHATROOM_GIFTSTATE instance = new GC_CHATROOM_GIFTSTATE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static  GC_CHATROOM_GIFTSTATE Deserialize(byte[] buffer, GC_CHATROOM_GIFTSTATE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_CHATROOM_GIFTSTATE Deserialize(Stream stream, GC_CHATROOM_GIFTSTATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    // A repeated field 1 in the stream simply overwrites sentGift, so the last
                    // occurrence wins.
                    case 8: // sentGift
                    	instance.sentGift = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_CHATROOM_GIFTSTATE DeserializeLengthDelimited(Stream stream, GC_CHATROOM_GIFTSTATE instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        /// <summary>
        /// Bounded reader for this class. A zero length returns at once, since the position already
        /// equals the limit.
        /// </summary>
        public static GC_CHATROOM_GIFTSTATE DeserializeLength(Stream stream, int length, GC_CHATROOM_GIFTSTATE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    
                    case 8: // sentGift
                    	instance.sentGift = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Always writes the field, so sentGift 1 encodes as 08 01 and an unset sentGift encodes as
        /// 08 00, not as an empty message.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHATROOM_GIFTSTATE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sentGift);
            
        }
        
        /// <summary>
        /// The result is always at least two bytes, because Serialize never omits the single field.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CHATROOM_GIFTSTATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Example: sentGift 1 produces 02 08 01, which is the length 2 followed by the message.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_GIFTSTATE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    	/// <summary>
    	/// Becomes true on the first assignment to sentGift and stays true.
    	/// </summary>
    	bool m_isHave_sentGift = false;
    	private int m_sentGift;
        /// <summary>
        ///  Has
        /// </summary>
        public bool has_sentGift { get { return m_isHave_sentGift;} }
        /// <summary>
        /// Gets or sets the int
        /// </summary>
        public int sentGift
        {
            get
            {
                return m_sentGift;
            }
            set
            {
            	// Deserialization goes through this setter, so has_sentGift is true only when the
            	// stream contained field 1 or caller code assigned the value.
            	m_isHave_sentGift = true;
                m_sentGift = value;
            }
        }
    }
    
}
#endregion
