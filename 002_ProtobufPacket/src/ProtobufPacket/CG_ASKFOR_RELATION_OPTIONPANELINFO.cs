/*
 * Holds a message with two optional fields and converts it to and from the Protocol Buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Field 1 is a 64-bit guid and field 2 is a
 * 32-bit optiontype. Every deserialize overload ends in one of three loops that share the same
 * field switch and differ only in where they stop: at end of stream, after a varint length
 * prefix's byte count, or after a byte count the caller gives. Serialize writes both fields.
 * SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can read the
 * message back from a shared stream.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASKFOR_RELATION_OPTIONPANELINFO
    {
            public CG_ASKFOR_RELATION_OPTIONPANELINFO() {}
            
            /// <summary>
            /// Presence flag raised by the guid setter, including during deserialization; nothing
            /// here clears it again.
            /// </summary>
            private bool m_isHave_guid;
        private ulong m_guid;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public ulong guid
        {
            get { return m_guid; }
            // Assigning 0 still marks the field present, so has_guid reports that a value was
            // assigned, not that it is non-zero.
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }
    
        private bool m_isHave_optiontype;
        private int m_optiontype;
        public bool has_optiontype
        {
            get { return m_isHave_optiontype; }
        }
        /// <summary>
        /// Negative values are allowed: Serialize sign-extends them to 64 bits and the readers cast
        /// back to int, so -1 round-trips.
        /// </summary>
        public int optiontype
        {
            get { return m_optiontype; }
            set
            {
                m_optiontype = value;
                m_isHave_optiontype = true;
            }
        }
        /// <summary>
        /// Consumes the stream up to its end, so the message must be the last data in it; use the
        /// length-delimited form when more data follows.
        /// </summary>
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO Deserialize(global::System.IO.Stream stream)
        {
          CG_ASKFOR_RELATION_OPTIONPANELINFO instance = new CG_ASKFOR_RELATION_OPTIONPANELINFO();
          Deserialize(stream, instance);
          return instance;
        }
        
        
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASKFOR_RELATION_OPTIONPANELINFO instance = new CG_ASKFOR_RELATION_OPTIONPANELINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASKFOR_RELATION_OPTIONPANELINFO instance = new CG_ASKFOR_RELATION_OPTIONPANELINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }


	    public static CG_ASKFOR_RELATION_OPTIONPANELINFO Deserialize(byte[] buffer)
	    {
	      CG_ASKFOR_RELATION_OPTIONPANELINFO instance = new CG_ASKFOR_RELATION_OPTIONPANELINFO();
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	          Deserialize(ms, instance);
	      return instance;
	    } 

	    /// <summary>
	    /// Reads into an existing object, so fields missing from the buffer keep their earlier
	    /// values and presence flags.
	    /// </summary>
	    public static CG_ASKFOR_RELATION_OPTIONPANELINFO Deserialize(byte[] buffer, CG_ASKFOR_RELATION_OPTIONPANELINFO instance) 
	    { 
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	          Deserialize(ms, instance);
	      return instance;
	    }
        
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO Deserialize(global::System.IO.Stream stream, CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
		{
			while (true)
            {
     			// A return of -1 means end of stream, and that is this loop's only normal exit.
     			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				break;

                // Key bytes 8 and 16 are fields 1 and 2 with varint wire type. Matching the whole
                // byte avoids full key decoding for the expected fields.
                switch (keyByte)
				{
					
					case 8:
					{
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						// The varint is read as 64 bits and truncated to its low 32, so the
						// ten-byte encoding of -1 comes back as -1.
						instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
				}
				
				// Any other key is decoded with this byte as its first byte, and ReadKey reads any
				// further key bytes from the stream.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit. ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
                switch (key.Field)
                {
                    case 0:
                        // Field number 0 is invalid in the wire format, so reaching it means the
                        // reader is out of step with the data.
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
				    // Unknown fields are skipped according to their wire type, so messages
				    // carrying extra fields still decode.
				    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
		  
		  
		  return instance;
		}
        
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
        {
            // The limit is an absolute position. For example, if the prefix says 4 and Position is
            // then 10, reading stops at 14. The stream must support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

		    	while (true)
               {
                // Landing exactly on the limit ends the message. A field whose bytes run past the
                // limit throws instead.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    			int keyByte = stream.ReadByte();
    			// End of stream is an error here, because the prefix promised more bytes.
    			if (keyByte == -1)
    				throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
					
					case 8:
					{
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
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
        
        public static CG_ASKFOR_RELATION_OPTIONPANELINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
        {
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
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						continue;
					}
					case 16:
					{
						instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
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
        /// Writes both fields even when their has_ flags are false, so zeros are sent too; guid 5
        /// with optiontype 2 becomes 08 05 10 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
		{

    
                stream.WriteByte((byte)(8 + SilentOrbit.ProtocolBuffers.Wire.Varint));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
     
                stream.WriteByte((byte)(16 + SilentOrbit.ProtocolBuffers.Wire.Varint));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
        
        }

		public static byte[] SerializeToBytes(CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFOR_RELATION_OPTIONPANELINFO instance)
		{
			// The body is built first because its length must be written ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  	
 

    }
	
}
