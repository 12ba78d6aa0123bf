/*
 * Reads and writes a message holding a single boolean, bfree, as protobuf field 1 with the varint
 * wire type. Every Deserialize variant either builds a new instance or fills one passed in. Each
 * then runs a loop that matches key byte 8 directly and hands every other key to ProtocolParser to
 * be skipped. The loops stop at end of stream, at a varint length prefix, or at a length supplied
 * by the caller. Writing goes through Serialize; SerializeToBytes and SerializeLengthDelimited
 * wrap it to produce a byte array or a prefixed copy.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
     [global::System.Serializable]
     public class CG_GET_DAILYDRAWBONUS 
     {
         
     	
    
            /// <summary>
            /// Records whether bfree has ever been assigned. Nothing resets it, so it stays true
            /// across reuse of the instance.
            /// </summary>
            private bool _isHave_bfree;
         private bool _bfree;
     	
    public CG_GET_DAILYDRAWBONUS() {}

    public static CG_GET_DAILYDRAWBONUS Deserialize(Stream stream) { 
        CG_GET_DAILYDRAWBONUS instance = new CG_GET_DAILYDRAWBONUS(); 
        Deserialize(stream,  instance);
        return instance;
    }

    public static CG_GET_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream)
    { 
        CG_GET_DAILYDRAWBONUS instance = new CG_GET_DAILYDRAWBONUS(); 
        DeserializeLengthDelimited(stream,  instance);
        return instance;
    } 
    
    public static CG_GET_DAILYDRAWBONUS DeserializeLength(Stream stream, int length)
    { 
        CG_GET_DAILYDRAWBONUS instance = new CG_GET_DAILYDRAWBONUS(); 
        DeserializeLength(stream, length, instance);
        return instance;
    } 

    public static CG_GET_DAILYDRAWBONUS Deserialize(byte[] buffer)
    {
        CG_GET_DAILYDRAWBONUS instance = new CG_GET_DAILYDRAWBONUS(); 
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static CG_GET_DAILYDRAWBONUS Deserialize(byte[] buffer, CG_GET_DAILYDRAWBONUS instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Stops only when the stream reports end of data (-1), so everything up to the end is parsed
    /// as this message. A field that is not present leaves whatever value the passed-in instance
    /// already had.
    /// </summary>
    public static CG_GET_DAILYDRAWBONUS Deserialize(Stream stream, CG_GET_DAILYDRAWBONUS instance)
    {
        
        
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            
            switch(keyByte)
            {
                
				// 8 is the single-byte key for field 1 with the varint wire type. Repeated
				// occurrences just overwrite bfree, so the last one wins.
				case 8:
					{instance.bfree = ProtocolParser.ReadBool(stream); continue; }
            }
            
            // Unknown fields are decoded into a key so that SkipKey can move past their value.
            // Their content is lost rather than kept on the instance.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 
            
            ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }
    
    
    public static CG_GET_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream, CG_GET_DAILYDRAWBONUS instance)
    {
        
        // The prefix is relative, so the current position is added to make the limit absolute. For
        // example, prefix 2 read at position 1 gives limit 3.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            switch(keyByte)
            {
                
				case 8:
					{instance.bfree = ProtocolParser.ReadBool(stream); continue; }
            }
            
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 

            ProtocolParser.SkipKey(stream, key);
        }
        // Catches a value that was read across the limit, which would otherwise leave the stream
        // misaligned for whatever follows.
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
    
    public static CG_GET_DAILYDRAWBONUS DeserializeLength(Stream stream, int length, CG_GET_DAILYDRAWBONUS instance)
    {
        
        // No prefix is read here, so the caller must already know the message length. A length of
        // 0 returns the instance unchanged.
        long limit = stream.Position + length;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            switch(keyByte)
            {
                
				case 8:
					{instance.bfree = ProtocolParser.ReadBool(stream); continue; }
            }
            
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
      
        
    public static void Serialize(Stream stream, CG_GET_DAILYDRAWBONUS instance)
    {
            
        
        
                // Emitted even when has_bfree is false, so the wire never shows bfree as absent:
                // it always carries 08 00 or 08 01.
                stream.WriteByte((byte)8);
                ProtocolParser.WriteBool(stream, instance.bfree);
    
    }

    
    
    public static byte[] SerializeToBytes(CG_GET_DAILYDRAWBONUS instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_GET_DAILYDRAWBONUS instance)
    {
        // Buffers the message to learn its length. A true bfree produces the prefix 02 followed by
        // 08 01.
        byte[] buffer = SerializeToBytes(instance); 
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
        stream.Write(buffer, 0, buffer.Length);
    } 
    
    
	    
	    
	    
	  

	  
            public bool has_bfree
            {
                get { return  _isHave_bfree; }
            }
         
            /// <summary>
            /// Any assignment, including false, sets has_bfree. This separates an explicit false
            /// from a value that was never set, though Serialize does not use the flag.
            /// </summary>
            public bool bfree
			{
		        get { return _bfree; }
		        set { _bfree = value; _isHave_bfree=true; }
			}
	  
	  
    }
    
}
