/*
 * Represents a request message with no fields, so its wire form is empty and its methods only
 * frame or skip bytes. Deserialization uses the same key loop as the other messages, but every key
 * falls through to ReadKey and SkipKey. Serialize writes nothing, SerializeToBytes returns an
 * empty array, and SerializeLengthDelimited writes only a zero length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
  // Client Request PraceticeInfo
    [global::System.Serializable]
    public class CG_GUILDWAR_REQ_PRACTICE_INFO
    {
    
        public CG_GUILDWAR_REQ_PRACTICE_INFO()
        { 
        }
        

        /// <summary>
        /// Reads and discards everything up to the end of the stream.
        /// </summary>
        public static CG_GUILDWAR_REQ_PRACTICE_INFO Deserialize(Stream stream)
        {
			CG_GUILDWAR_REQ_PRACTICE_INFO instance = new CG_GUILDWAR_REQ_PRACTICE_INFO();
            Deserialize(stream, instance);
            return instance;
        }

	    public static CG_GUILDWAR_REQ_PRACTICE_INFO DeserializeLengthDelimited(Stream stream)
	    {
			CG_GUILDWAR_REQ_PRACTICE_INFO instance = new CG_GUILDWAR_REQ_PRACTICE_INFO(); 
	    	DeserializeLengthDelimited(stream, instance);
	    	return instance;
	    }

		public static CG_GUILDWAR_REQ_PRACTICE_INFO DeserializeLength(Stream stream, int length)
		{
			CG_GUILDWAR_REQ_PRACTICE_INFO instance = new CG_GUILDWAR_REQ_PRACTICE_INFO(); 
			DeserializeLength(stream, length, instance); 
			return instance;
		}			

        public static CG_GUILDWAR_REQ_PRACTICE_INFO Deserialize(byte[] buffer)
        {
            CG_GUILDWAR_REQ_PRACTICE_INFO instance = new CG_GUILDWAR_REQ_PRACTICE_INFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static CG_GUILDWAR_REQ_PRACTICE_INFO Deserialize(byte[] buffer, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILDWAR_REQ_PRACTICE_INFO Deserialize(Stream stream, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
		    	// The switch has no cases, so each key byte, including one that begins a
		    	// multi-byte key, is decoded by ReadKey and its field skipped; unknown fields are
		    	// tolerated but never kept.
		    	switch (keyByte)
		    	{
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				// Field number 0 is not valid in protocol buffers and points to a misaligned read,
				// so the loop throws instead of skipping.
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}
		public static CG_GUILDWAR_REQ_PRACTICE_INFO DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
		{
			// For bytes written by SerializeLengthDelimited the prefix is the single byte 0, so
			// limit equals the current Position and the loop ends at once without reading further.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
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
					throw new System.IO.EndOfStreamException();
				
		    	switch (keyByte)
		    	{
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;			
		}
			
		public static CG_GUILDWAR_REQ_PRACTICE_INFO DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				// With length 0 the loop ends before reading anything; a skipped field that runs
				// past the limit leaves Position beyond it and throws.
				if (stream.Position >= limit)
	            {		
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit"); 
				}
		    	int keyByte = stream.ReadByte();
		    	if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
		    	switch (keyByte)
		    	{
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;			
		}			
		
        /// <summary>
        /// Writes no bytes because the message has no fields, so SerializeToBytes returns a
        /// zero-length array.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
        {
        }
	
        public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_PRACTICE_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
            	return ms.ToArray();				
            }
        }
	
		public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_PRACTICE_INFO instance)
		{
			// The buffer is empty here, so WriteUInt32 emits a length of 0 as one varint byte and
			// Write adds nothing.
			byte[] buffer = SerializeToBytes(instance); 
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
	
}
