/*
 * Carries three optional 32-bit integers, roleType, FightPlayerMaxHp and FightPlayerHp, as fields
 * 1 to 3. It converts them to and from the Protocol Buffers wire format with the SilentOrbit
 * ProtocolParser helpers. Each setter stores its value and raises a presence flag, which the
 * matching has_ getter exposes. The deserialize overloads share one field switch inside three
 * loops that stop in different places: at end of stream, after the byte count in a varint length
 * prefix, or after a byte count the caller gives. Serialize always emits all three fields, and
 * SerializeLengthDelimited adds the length prefix that the bounded reader expects.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_DUELROOMFIGHTERHP
    {
            public GC_DUELROOMFIGHTERHP() {}
            
    
        /// <summary>
        /// roleType is declared as int, so a value other than 1 or 2 is still stored and sent
        /// unchanged.
        /// </summary>
        public enum FIGHTPLAYERTYPE {HOSTER=1,FIGHTER=2,}
            /// <summary>
            /// Set by the roleType setter and never cleared, so it stays true once any value has
            /// been assigned, including 0.
            /// </summary>
            private bool m_isHave_roleType;
        private int m_roleType;
        public bool has_roleType
        {
            get { return m_isHave_roleType; }
        }
        public int roleType
        {
            get { return m_roleType; }
            set
            {
                m_roleType = value;
                m_isHave_roleType = true;
            }
        }
    
        private bool m_isHave_FightPlayerMaxHp;
        private int m_FightPlayerMaxHp;
        public bool has_FightPlayerMaxHp
        {
            get { return m_isHave_FightPlayerMaxHp; }
        }
        public int FightPlayerMaxHp
        {
            get { return m_FightPlayerMaxHp; }
            set
            {
                m_FightPlayerMaxHp = value;
                m_isHave_FightPlayerMaxHp = true;
            }
        }
    
        private bool m_isHave_FightPlayerHp;
        private int m_FightPlayerHp;
        public bool has_FightPlayerHp
        {
            get { return m_isHave_FightPlayerHp; }
        }
        /// <summary>
        /// Values are not checked against FightPlayerMaxHp; each setter accepts any int.
        /// </summary>
        public int FightPlayerHp
        {
            get { return m_FightPlayerHp; }
            set
            {
                m_FightPlayerHp = value;
                m_isHave_FightPlayerHp = true;
            }
        }
        /// <summary>
        /// Reads until the stream ends, so any bytes after this message would be parsed as more
        /// fields.
        /// </summary>
        public static GC_DUELROOMFIGHTERHP Deserialize(global::System.IO.Stream stream)
        {
          GC_DUELROOMFIGHTERHP instance = new GC_DUELROOMFIGHTERHP();
          Deserialize(stream, instance);
          return instance;
        }
        
        
        public static GC_DUELROOMFIGHTERHP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_DUELROOMFIGHTERHP instance = new GC_DUELROOMFIGHTERHP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        
        /// <summary>
        /// The length counts bytes from the stream's current Position, not from its start.
        /// </summary>
        public static GC_DUELROOMFIGHTERHP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_DUELROOMFIGHTERHP instance = new GC_DUELROOMFIGHTERHP();
            DeserializeLength(stream, length, instance);
            return instance;
        }


	    public static GC_DUELROOMFIGHTERHP Deserialize(byte[] buffer)
	    {
	      GC_DUELROOMFIGHTERHP instance = new GC_DUELROOMFIGHTERHP();
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	          Deserialize(ms, instance);
	      return instance;
	    } 

	    /// <summary>
	    /// Fields absent from the buffer keep the instance's earlier values. A field that appears
	    /// twice ends with the last value read.
	    /// </summary>
	    public static GC_DUELROOMFIGHTERHP Deserialize(byte[] buffer, GC_DUELROOMFIGHTERHP instance) 
	    { 
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	          Deserialize(ms, instance);
	      return instance;
	    }
        
        public static GC_DUELROOMFIGHTERHP Deserialize(global::System.IO.Stream stream, GC_DUELROOMFIGHTERHP instance)
		{
			while (true)
            {
     			// ReadByte returning -1, meaning end of stream, is the only way out of this loop
     			// apart from an exception.
     			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				break;

                // Bytes 8, 16 and 24 are the keys for fields 1, 2 and 3 with varint wire type.
                // Each case reads its value and continues, so the generic key path below is
                // bypassed.
                switch (keyByte)
				{
					
					case 8:
					{
						instance.roleType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						// Only the low 32 bits of the 64-bit varint are kept. A negative hp
						// written as ten bytes therefore decodes back to the same negative int.
						instance.FightPlayerMaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 24:
					{
						instance.FightPlayerHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
				}
				
				// Keys not matched above, including multi-byte ones, are decoded here with the
				// byte already read as their first byte.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit. ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
				    // Skips the unknown field's payload according to its wire type, so extra
				    // fields in newer data do not stop decoding.
				    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
		  
		  
		  return instance;
		}
        
        public static GC_DUELROOMFIGHTERHP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DUELROOMFIGHTERHP instance)
        {
            // The length prefix is turned into an end position. For example, a prefix of 8 read
            // with Position ending at 3 gives a limit of 11.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

		    	while (true)
               {
                // Checked before each key. Finishing exactly at the limit ends the message;
                // overshooting means a field straddled the boundary, and it throws.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
					
					case 8:
					{
						instance.roleType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						instance.FightPlayerMaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 24:
					{
						instance.FightPlayerHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit. ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
				    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
		  
		  return instance;
		}
        
        public static GC_DUELROOMFIGHTERHP DeserializeLength(global::System.IO.Stream stream, int length, GC_DUELROOMFIGHTERHP instance)
        {
            // Same bounded loop as the length-delimited reader, but the byte count comes from the
            // caller instead of the stream.
            long limit = stream.Position + length;


                while (true)
               {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
					
					case 8:
					{
						instance.roleType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						instance.FightPlayerMaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 24:
					{
						instance.FightPlayerHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit. ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
				    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
		  
		  return instance;
		}
        
        
        /// <summary>
        /// Emits all three fields regardless of the has_ flags. roleType 1, max 300 and hp 150
        /// produce 08 01 10 AC 02 18 96 01.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_DUELROOMFIGHTERHP instance)
		{

    
                stream.WriteByte((byte)(8 + SilentOrbit.ProtocolBuffers.Wire.Varint));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roleType);
     
                stream.WriteByte((byte)(16 + SilentOrbit.ProtocolBuffers.Wire.Varint));
            // Casting a negative int to ulong sign-extends it, so its varint takes ten bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FightPlayerMaxHp);
     
                stream.WriteByte((byte)(24 + SilentOrbit.ProtocolBuffers.Wire.Varint));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FightPlayerHp);
        
        }

		/// <summary>
		/// Serializes into a MemoryStream and returns a copy of what was written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_DUELROOMFIGHTERHP instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DUELROOMFIGHTERHP instance)
		{
			// Serializes to a buffer first so its byte count is known before being written as the
			// varint prefix.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  	
 

    }
	
}
