/*
 * Reads and writes a seventeen-field Protocol Buffers message using the
 * SilentOrbit.ProtocolBuffers parser. Each field is kept as a private value plus a presence flag,
 * and the field's public setter raises that flag. The Deserialize overloads create or fill an
 * instance through the same key-dispatch loop, which is repeated in three methods. Those methods
 * differ only in where they stop: at the end of the stream, at a varint length prefix, or at a
 * length the caller gives. Serialize writes every field in ascending field number, whatever the
 * flags say, and throws if any string is null; SerializeToBytes and SerializeLengthDelimited wrap
 * it. Pairing SerializeLengthDelimited with DeserializeLengthDelimited lets several messages share
 * one stream.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_SAVE_PERSONALSPACEINFO
    {
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag. The flag starts false and only the
        /// matching property setter sets it, so it records whether a value was ever assigned or
        /// decoded, not whether the value differs from its default. Nothing in this class clears a
        /// flag again.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_Name;
        private string m_Name;
        private bool m_isHave_Level;
        private int m_Level;
        private bool m_isHave_Prof;
        private int m_Prof;
        private bool m_isHave_Combat;
        private int m_Combat;
        private bool m_isHave_State;
        private int m_State;
        private bool m_isHave_TimeInfo;
        private uint m_TimeInfo;
        private bool m_isHave_RelationPoint;
        private int m_RelationPoint;
        private bool m_isHave_LittleHeadPicName;
        private string m_LittleHeadPicName;
        private bool m_isHave_MediumHeadPicName;
        private string m_MediumHeadPicName;
        private bool m_isHave_LargeHeadPicName;
        private string m_LargeHeadPicName;
        private bool m_isHave_VoiceSignName;
        private string m_VoiceSignName;
        private bool m_isHave_TextSign;
        private string m_TextSign;
        private bool m_isHave_Sex;
        private int m_Sex;
        private bool m_isHave_Birthday;
        private string m_Birthday;
        private bool m_isHave_PersonalLocation;
        private string m_PersonalLocation;
        private bool m_isHave_Viplevel;
        private int m_Viplevel;

        /// <summary>
        /// Leaves every field at its CLR default (0, or null for strings) with all presence flags
        /// false. Serialize throws on such an instance because Name is null.
        /// </summary>
        public CG_SAVE_PERSONALSPACEINFO () { }

        /// <summary>
        /// Consumes the stream up to its end, so the stream must hold this one message and nothing
        /// after it. Use DeserializeLengthDelimited when messages are packed back to back.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO Deserialize ( global::System.IO.Stream stream )
        {
            CG_SAVE_PERSONALSPACEINFO newInstance = new CG_SAVE_PERSONALSPACEINFO();
            Deserialize(stream,newInstance);
            return newInstance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO DeserializeLengthDelimited ( global::System.IO.Stream stream )
        {
            CG_SAVE_PERSONALSPACEINFO newInstance = new CG_SAVE_PERSONALSPACEINFO();
            DeserializeLengthDelimited(stream,newInstance);
            return newInstance;
        }

        /// <summary>
        /// For callers that already know the body size; no prefix is read from the stream.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO DeserializeLength ( global::System.IO.Stream stream , int length )
        {
            CG_SAVE_PERSONALSPACEINFO newInstance = new CG_SAVE_PERSONALSPACEINFO();
            DeserializeLength(stream, length, newInstance);
            return newInstance;
        }


        /// <summary>
        /// Wraps the buffer in a MemoryStream that is disposed after parsing. The whole buffer is
        /// treated as one message because the stream overload reads to its end.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO Deserialize ( byte[] buffer )
        {
            CG_SAVE_PERSONALSPACEINFO instance = new CG_SAVE_PERSONALSPACEINFO();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance instead of a new one. Fields absent from the buffer keep
        /// their previous values and presence flags, so reusing an instance mixes old and new data
        /// unless the caller resets it.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO Deserialize ( byte[] buffer , CG_SAVE_PERSONALSPACEINFO instance )
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges decoded fields into the given instance and returns it. Each key byte encodes
        /// (field number &lt;&lt; 3) | wire type, so a single byte covers fields 1 to 15. The cases
        /// below match those bytes directly, and anything else falls through to the general key
        /// reader.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO Deserialize ( global::System.IO.Stream stream , CG_SAVE_PERSONALSPACEINFO instance )
        {
            while (true)
			{
                // ReadByte returning -1 means the stream ended between fields, which is the normal
                // stop for this overload.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                	// 8 = field 1 << 3 | wire type 0 (varint).
                	case 8: 
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    // 18 = field 2 << 3 | wire type 2 (length-delimited), so the value is a
                    // length-prefixed UTF-8 string.
                    case 18: 
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 24: 
                        // Varints are decoded as 64-bit and truncated to int. A negative int that
                        // Serialize wrote in its sign-extended 64-bit form comes back unchanged;
                        // for example, -1 is written as 0xFFFFFFFFFFFFFFFF and read back as -1.
                        instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 32: 
                        instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 40: 
                        instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 48: 
                        instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 56: 
                        // 56 = field 7 varint. TimeInfo is unsigned 32-bit, so it is read with
                        // ReadUInt32 rather than cast from a 64-bit read.
                        instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    case 64: 
                        instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    // 74 = field 9 << 3 | 2. Fields 9 to 13 and 15 are strings and use the same
                    // length-delimited read.
                    case 74: 
                        instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 82: 
                        instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 90: 
                        instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 98: 
                        instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 106: 
                        instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    // 112 = field 14 << 3 | 0.
                    case 112: 
                        instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    // 122 = field 15 << 3 | 2, the highest field number whose key fits in one
                    // byte.
                    case 122: 
                        instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        

                    // Reached for multi-byte keys (fields 16 and up) and for known fields carrying
                    // an unexpected wire type. For example, byte 10 decodes as field 1 with wire
                    // type 2; it lands here and is skipped rather than stored in guid.
                    default:
                    	// The first key byte is already consumed, so it is passed in and ReadKey
                    	// continues the varint from the stream. Bytes 130, 1 give 2 + 1*128 = 130,
                    	// which is field 16 with wire type 2.
                    	SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            // Field number 0 is not valid in the encoding, so a zero field means
                            // the stream is misaligned or corrupt.
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
    						case 16:
						    	// Field 16 is stored only when it arrives as length-delimited
						    	// data.
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
						    		break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    	continue;
    						case 17:
						    	// Field 17's key is 17 << 3 | 0 = 136, which takes two bytes on
						    	// the wire.
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						    		break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    	continue;
						    // Any field number other than 0, 16 and 17 reaches here, including
						    // fields 1 to 15 with an unexpected wire type. The key's wire type
						    // tells SkipKey how many bytes to discard, so the next read starts at
						    // a key.
						    default:
	                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); // Unknown field -> skip
	                            break;
                        }
                        // Leaves the outer switch; the while loop then reads the next key.
                        break;
                }	
			}
			
			return instance;
        }

        /// <summary>
        /// Reads a varint length first, then parses fields until the stream position is exactly
        /// that many bytes further on. Relies on stream.Position, so the stream must support it.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO DeserializeLengthDelimited ( global::System.IO.Stream stream , CG_SAVE_PERSONALSPACEINFO instance )
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Example: a prefix of 20, read when the stream is then at position 5, sets limit to
            // 25, and parsing stops when Position reaches 25.
            long limit = stream.Position + length;
            while (true)
			{
                // Landing beyond the limit means the last field ran over the declared length,
                // which is reported as an error rather than accepted.
                if (stream.Position >= limit) 
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
            
                int keyByte = stream.ReadByte();
                // Unlike the unbounded overload, end of stream here is an error because the
                // declared length has not yet been reached.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                	// Same key dispatch as Deserialize(Stream, instance). A field added there must
                	// also be added here and in DeserializeLength.
                	case 8: 
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 18: 
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 24: 
                        instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 32: 
                        instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 40: 
                        instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 48: 
                        instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 56: 
                        instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    case 64: 
                        instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 74: 
                        instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 82: 
                        instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 90: 
                        instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 98: 
                        instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 106: 
                        instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 112: 
                        instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 122: 
                        instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        

                    default:
                    	SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
    						case 16:
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
						    		break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    	continue;
    						case 17:
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						    		break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    	continue;
						    default:
	                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); // Unknown field -> skip
	                            break;
                        }
                        break;
                }	
			}
			
			return instance;
        }


        /// <summary>
        /// Same as DeserializeLengthDelimited, but the body length comes from the caller. A length
        /// of 0 returns the instance unchanged without reading any byte.
        /// </summary>
        public static CG_SAVE_PERSONALSPACEINFO DeserializeLength ( global::System.IO.Stream stream , int length , CG_SAVE_PERSONALSPACEINFO instance )
        {
            // No length prefix is consumed; length counts bytes from the current position.
            long limit = stream.Position + length;
            while (true)
			{
                if (stream.Position >= limit) 
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
            
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                // The key cases mirror the other two parse loops exactly.
                switch (keyByte)
                {
                	case 8: 
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 18: 
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 24: 
                        instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 32: 
                        instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 40: 
                        instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 48: 
                        instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 56: 
                        instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    case 64: 
                        instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 74: 
                        instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 82: 
                        instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 90: 
                        instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 98: 
                        instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 106: 
                        instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        
                    case 112: 
                        instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                    case 122: 
                        instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                        

                    default:
                    	SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
    						case 16:
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
						    		break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						    	continue;
    						case 17:
						    	if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
						    		break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						    	continue;
						    default:
	                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); // Unknown field -> skip
	                            break;
                        }
                        break;
                }	
			}
			
			return instance;
        }

        /// <summary>
        /// Writes all seventeen fields in ascending field-number order regardless of the has_
        /// flags, so an unset int goes out as 0. String fields are mandatory: a null one throws
        /// ArgumentNullException, but only after the earlier fields are already written to the
        /// stream.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_SAVE_PERSONALSPACEINFO instance)
        {            
            stream.WriteByte(8);
            // guid is written as a plain varint; large values take up to ten bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
                
			// The null check comes before the key byte, so a failing field leaves no key without a
			// value.
			if(instance.Name == null)
                throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            // WriteBytes emits the UTF-8 byte count as a varint before the bytes, which is what
            // ReadString expects. The count is in bytes, not characters.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
                
            stream.WriteByte(24);
            // Casting an int to ulong sign-extends, so a negative Level such as -1 becomes
            // 0xFFFFFFFFFFFFFFFF and is written as a ten-byte varint. The reader's cast back to
            // int restores -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
                
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
                
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
                
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
                
            stream.WriteByte(56);
            // TimeInfo goes through WriteUInt32, pairing with the ReadUInt32 calls in the parsers.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
                
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelationPoint);
                
			if(instance.LittleHeadPicName == null)
                throw new global::System.ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
            stream.WriteByte(74);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
                
			if(instance.MediumHeadPicName == null)
                throw new global::System.ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
            stream.WriteByte(82);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
                
			if(instance.LargeHeadPicName == null)
                throw new global::System.ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
            stream.WriteByte(90);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
                
			if(instance.VoiceSignName == null)
                throw new global::System.ArgumentNullException("VoiceSignName", "Required by proto specification.");
            stream.WriteByte(98);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceSignName));
                
			if(instance.TextSign == null)
                throw new global::System.ArgumentNullException("TextSign", "Required by proto specification.");
            stream.WriteByte(106);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.TextSign));
                
            stream.WriteByte(112);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
                
			if(instance.Birthday == null)
                throw new global::System.ArgumentNullException("Birthday", "Required by proto specification.");
            stream.WriteByte(122);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Birthday));
                
			// PersonalLocation is the last string checked; a null here throws after fields 1 to 15
			// are already on the stream.
			if(instance.PersonalLocation == null)
                throw new global::System.ArgumentNullException("PersonalLocation", "Required by proto specification.");
            // Field 16 needs a two-byte key: 16 << 3 | 2 = 130. As a varint that is 0x82 (low
            // seven bits 2, continuation bit set) followed by 0x01 (1 × 128).
            stream.Write(new byte[2]{130,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PersonalLocation));
                
            // Field 17's key is 17 << 3 | 0 = 136, encoded as 0x88 then 0x01 (8 + 128).
            stream.Write(new byte[2]{136,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns its contents. If Serialize throws on a
        /// null string, the partial output is discarded along with the stream.
        /// </summary>
        public static byte[] SerializeToBytes(CG_SAVE_PERSONALSPACEINFO instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
        }

        /// <summary>
        /// Buffers the whole message first because the length prefix must come before it. The
        /// prefix is a varint byte count that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SAVE_PERSONALSPACEINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once guid has been assigned through its setter, including by any Deserialize
        /// overload that met field 1; Serialize does not consult it.
        /// </summary>
        public bool has_guid
        {
            get {
                return m_isHave_guid;
            }
        }

        public ulong guid
        {
            get {
                return m_guid;
            }
            // Every setter stores the value and raises its presence flag, so assigning the default
            // value still marks the field present.
            set {
                m_guid = value;
                m_isHave_guid = true;
            }
        }

        public bool has_Name
        {
            get {
                return m_isHave_Name;
            }
        }

        public string Name
        {
            get {
                return m_Name;
            }
            // Assigning null still sets has_Name, but Serialize then throws for Name.
            set {
                m_Name = value;
                m_isHave_Name = true;
            }
        }

        public bool has_Level
        {
            get {
                return m_isHave_Level;
            }
        }

        public int Level
        {
            get {
                return m_Level;
            }
            set {
                m_Level = value;
                m_isHave_Level = true;
            }
        }

        public bool has_Prof
        {
            get {
                return m_isHave_Prof;
            }
        }

        public int Prof
        {
            get {
                return m_Prof;
            }
            set {
                m_Prof = value;
                m_isHave_Prof = true;
            }
        }

        public bool has_Combat
        {
            get {
                return m_isHave_Combat;
            }
        }

        public int Combat
        {
            get {
                return m_Combat;
            }
            set {
                m_Combat = value;
                m_isHave_Combat = true;
            }
        }

        public bool has_State
        {
            get {
                return m_isHave_State;
            }
        }

        public int State
        {
            get {
                return m_State;
            }
            set {
                m_State = value;
                m_isHave_State = true;
            }
        }

        public bool has_TimeInfo
        {
            get {
                return m_isHave_TimeInfo;
            }
        }

        /// <summary>
        /// Unsigned, so it round-trips through the 32-bit varint read and write without a cast.
        /// </summary>
        public uint TimeInfo
        {
            get {
                return m_TimeInfo;
            }
            set {
                m_TimeInfo = value;
                m_isHave_TimeInfo = true;
            }
        }

        public bool has_RelationPoint
        {
            get {
                return m_isHave_RelationPoint;
            }
        }

        public int RelationPoint
        {
            get {
                return m_RelationPoint;
            }
            set {
                m_RelationPoint = value;
                m_isHave_RelationPoint = true;
            }
        }

        public bool has_LittleHeadPicName
        {
            get {
                return m_isHave_LittleHeadPicName;
            }
        }

        public string LittleHeadPicName
        {
            get {
                return m_LittleHeadPicName;
            }
            set {
                m_LittleHeadPicName = value;
                m_isHave_LittleHeadPicName = true;
            }
        }

        public bool has_MediumHeadPicName
        {
            get {
                return m_isHave_MediumHeadPicName;
            }
        }

        public string MediumHeadPicName
        {
            get {
                return m_MediumHeadPicName;
            }
            set {
                m_MediumHeadPicName = value;
                m_isHave_MediumHeadPicName = true;
            }
        }

        public bool has_LargeHeadPicName
        {
            get {
                return m_isHave_LargeHeadPicName;
            }
        }

        public string LargeHeadPicName
        {
            get {
                return m_LargeHeadPicName;
            }
            set {
                m_LargeHeadPicName = value;
                m_isHave_LargeHeadPicName = true;
            }
        }

        public bool has_VoiceSignName
        {
            get {
                return m_isHave_VoiceSignName;
            }
        }

        public string VoiceSignName
        {
            get {
                return m_VoiceSignName;
            }
            set {
                m_VoiceSignName = value;
                m_isHave_VoiceSignName = true;
            }
        }

        public bool has_TextSign
        {
            get {
                return m_isHave_TextSign;
            }
        }

        public string TextSign
        {
            get {
                return m_TextSign;
            }
            set {
                m_TextSign = value;
                m_isHave_TextSign = true;
            }
        }

        public bool has_Sex
        {
            get {
                return m_isHave_Sex;
            }
        }

        public int Sex
        {
            get {
                return m_Sex;
            }
            set {
                m_Sex = value;
                m_isHave_Sex = true;
            }
        }

        public bool has_Birthday
        {
            get {
                return m_isHave_Birthday;
            }
        }

        public string Birthday
        {
            get {
                return m_Birthday;
            }
            set {
                m_Birthday = value;
                m_isHave_Birthday = true;
            }
        }

        public bool has_PersonalLocation
        {
            get {
                return m_isHave_PersonalLocation;
            }
        }

        /// <summary>
        /// Field 16; the parsers store it only when its key arrives with the length-delimited wire
        /// type.
        /// </summary>
        public string PersonalLocation
        {
            get {
                return m_PersonalLocation;
            }
            set {
                m_PersonalLocation = value;
                m_isHave_PersonalLocation = true;
            }
        }

        public bool has_Viplevel
        {
            get {
                return m_isHave_Viplevel;
            }
        }

        /// <summary>
        /// Field 17; its two-byte key means the parsers reach it through ReadKey, not through the
        /// single-byte cases.
        /// </summary>
        public int Viplevel
        {
            get {
                return m_Viplevel;
            }
            set {
                m_Viplevel = value;
                m_isHave_Viplevel = true;
            }
        }
    }
}
