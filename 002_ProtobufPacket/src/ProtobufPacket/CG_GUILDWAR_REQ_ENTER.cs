/*
 * Holds a scene class ID and a scene instance ID and converts them to and from protocol buffer
 * bytes through SilentOrbit's ProtocolParser. Each setter also raises a has_ flag, so a value that
 * was assigned or read can be told apart from the default zero. Every Deserialize overload feeds
 * one key loop. The unbounded loop stops at end of stream, and the bounded ones stop at a byte
 * limit. SerializeLengthDelimited prefixes the Serialize bytes with their length, which
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
  // Client Request Enter Inst
    [global::System.Serializable]
    public class CG_GUILDWAR_REQ_ENTER
    {

      // Gets and sets the sceneClassID
        private bool m_isHave_sceneClassID = false;
        private int m_sceneClassID = default(int);
        /// <summary>
        /// False on a new instance and turned true only by the setter, which the deserializers also
        /// call, so it stays true even when the value read is zero.
        /// </summary>
        public bool has_sceneClassID { get{ return m_isHave_sceneClassID; } }
        public int sceneClassID
        {
            get { return m_sceneClassID; }
            set { 
              m_sceneClassID = value; 
              m_isHave_sceneClassID = true;
            }
        }

      // Gets and sets the sceneInstID
        private bool m_isHave_sceneInstID = false;
        private int m_sceneInstID = default(int);
        public bool has_sceneInstID { get{ return m_isHave_sceneInstID; } }
        public int sceneInstID
        {
            get { return m_sceneInstID; }
            set { 
              m_sceneInstID = value; 
              m_isHave_sceneInstID = true;
            }
        }
    
        public CG_GUILDWAR_REQ_ENTER()
        { 
        }
        

        /// <summary>
        /// Reads to the end of the stream, so the stream must hold this one message and nothing
        /// after it.
        /// </summary>
        public static CG_GUILDWAR_REQ_ENTER Deserialize(Stream stream)
        {
			CG_GUILDWAR_REQ_ENTER instance = new CG_GUILDWAR_REQ_ENTER();
            Deserialize(stream, instance);
            return instance;
        }

	    public static CG_GUILDWAR_REQ_ENTER DeserializeLengthDelimited(Stream stream)
	    {
			CG_GUILDWAR_REQ_ENTER instance = new CG_GUILDWAR_REQ_ENTER(); 
	    	DeserializeLengthDelimited(stream, instance);
	    	return instance;
	    }

		public static CG_GUILDWAR_REQ_ENTER DeserializeLength(Stream stream, int length)
		{
			CG_GUILDWAR_REQ_ENTER instance = new CG_GUILDWAR_REQ_ENTER(); 
			DeserializeLength(stream, length, instance); 
			return instance;
		}			

        public static CG_GUILDWAR_REQ_ENTER Deserialize(byte[] buffer)
        {
            CG_GUILDWAR_REQ_ENTER instance = new CG_GUILDWAR_REQ_ENTER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Fills the given instance, so fields absent from the buffer keep their current values.
		/// </summary>
		public static CG_GUILDWAR_REQ_ENTER Deserialize(byte[] buffer, CG_GUILDWAR_REQ_ENTER instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILDWAR_REQ_ENTER Deserialize(Stream stream, CG_GUILDWAR_REQ_ENTER instance)
		{
			while (true)
			{
				// One byte is read first because keys for fields 1 to 15 fit in a single byte:
				// field 1 with wire type 0 (varint) is (1 << 3) | 0 = 8, and field 2 is 16.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
		    	switch (keyByte)
		    	{
					case 8:
						// The varint is read as 64 bits and cut to int, so a negative value sent
						// as a sign-extended ten-byte varint comes back as the same negative int;
						// a repeated key keeps the last value.
						instance.sceneClassID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.sceneInstID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
		    	}

		        // Any other byte may be only the first byte of a longer key, so ReadKey finishes
		        // decoding it before SkipKey steps over the field by its wire type.
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}
		public static CG_GUILDWAR_REQ_ENTER DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_ENTER instance)
		{
			// The prefix is relative, so it is added to Position to give an absolute end; this
			// needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message; being past it means a field ran
				// over the declared length, which throws.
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
					case 8:
						instance.sceneClassID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.sceneInstID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;			
		}
			
		public static CG_GUILDWAR_REQ_ENTER DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_ENTER instance)
		{
			long limit = stream.Position + length;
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
					case 8:
						instance.sceneClassID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.sceneInstID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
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
        /// Both fields are written whatever their has_ flags say, so an unset field goes out as 0
        /// and a reader will then report it as present.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILDWAR_REQ_ENTER instance)
        {
      stream.WriteByte(8);
            // The cast sign-extends a negative int, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten
            // varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.sceneClassID);
      stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.sceneInstID);
        }
	
        public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_ENTER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
            	return ms.ToArray();				
            }
        }
	
		public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_ENTER instance)
		{
			byte[] buffer = SerializeToBytes(instance); 
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
	
}
