/*
 * Encodes and decodes a message that carries one boolean as protobuf field 1 with the varint wire
 * type, using the SilentOrbit ProtocolBuffers helpers. The static Deserialize overloads either
 * create an instance or reuse the one passed in. They all lead into three readers that differ only
 * in where they stop: at the end of the stream, at a varint length prefix, or at a byte count
 * given by the caller. Serialize writes the field, SerializeToBytes buffers that output, and
 * SerializeLengthDelimited puts the buffer's length in front of it. Only the bfree setter turns
 * has_bfree true, so decoding a field 1 marks it as present.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
     [global::System.Serializable]
     public class CG_DRAW_DAILYDRAWBONUS 
     {
         
     	
    
            /// <summary>
            /// Becomes true the first time bfree is set and is never cleared, even when a later
            /// Deserialize into the same instance finds no field 1.
            /// </summary>
            private bool _isHave_bfree;
         private bool _bfree;
     	
    public CG_DRAW_DAILYDRAWBONUS() {}

    public static CG_DRAW_DAILYDRAWBONUS Deserialize(Stream stream) { 
        CG_DRAW_DAILYDRAWBONUS instance = new CG_DRAW_DAILYDRAWBONUS(); 
        Deserialize(stream,  instance);
        return instance;
    }

    public static CG_DRAW_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream)
    { 
        CG_DRAW_DAILYDRAWBONUS instance = new CG_DRAW_DAILYDRAWBONUS(); 
        DeserializeLengthDelimited(stream,  instance);
        return instance;
    } 
    
    public static CG_DRAW_DAILYDRAWBONUS DeserializeLength(Stream stream, int length)
    { 
        CG_DRAW_DAILYDRAWBONUS instance = new CG_DRAW_DAILYDRAWBONUS(); 
        DeserializeLength(stream, length, instance);
        return instance;
    } 

    public static CG_DRAW_DAILYDRAWBONUS Deserialize(byte[] buffer)
    {
        CG_DRAW_DAILYDRAWBONUS instance = new CG_DRAW_DAILYDRAWBONUS(); 
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static CG_DRAW_DAILYDRAWBONUS Deserialize(byte[] buffer, CG_DRAW_DAILYDRAWBONUS instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold only this message; the fields of
    /// any message that follows would be merged into this one. Fields missing from the input keep
    /// the instance's earlier values and flags.
    /// </summary>
    public static CG_DRAW_DAILYDRAWBONUS Deserialize(Stream stream, CG_DRAW_DAILYDRAWBONUS instance)
    {
        
        
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            
            switch(keyByte)
            {
                
				// Key byte 8 is field number 1 shifted left three bits, combined with wire type 0
				// (varint). Field numbers up to 15 fit in a one-byte key, so matching the raw byte
				// is enough.
				case 8:
					{instance.bfree = ProtocolParser.ReadBool(stream); continue; }
            }
            
            // Any other key, possibly a multi-byte varint that ReadKey finishes reading from the
            // stream, is decoded so that its value can be skipped by wire type instead of being
            // misread.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 
            
            ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }
    
    
    public static CG_DRAW_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream, CG_DRAW_DAILYDRAWBONUS instance)
    {
        
        // For input 02 08 01, the prefix reads as 2 at position 1, giving limit 3. Bytes 08 01
        // then set bfree to true and leave Position at 3. The stream must support Position.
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
        // A field whose value runs past the limit leaves Position beyond it. This check turns that
        // into an exception instead of quietly using up part of the next message.
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
    
    public static CG_DRAW_DAILYDRAWBONUS DeserializeLength(Stream stream, int length, CG_DRAW_DAILYDRAWBONUS instance)
    {
        
        // The byte count comes from the caller, so no length prefix is read from the stream.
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
      
        
    public static void Serialize(Stream stream, CG_DRAW_DAILYDRAWBONUS instance)
    {
            
        
        
                // Written whether or not has_bfree is set, so an instance that was never assigned
                // encodes as 08 00, the same bytes as an explicit false.
                stream.WriteByte((byte)8);
                ProtocolParser.WriteBool(stream, instance.bfree);
    
    }

    
    
    public static byte[] SerializeToBytes(CG_DRAW_DAILYDRAWBONUS instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_DRAW_DAILYDRAWBONUS instance)
    {
        // The whole message is built in memory first because the prefix needs its length. With
        // bfree true, the payload is 08 01 and the stream receives 02 08 01.
        byte[] buffer = SerializeToBytes(instance); 
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
        stream.Write(buffer, 0, buffer.Length);
    } 
    
    
	    
	    
	    
	  

	  
            public bool has_bfree
            {
                get { return  _isHave_bfree; }
            }
         
            public bool bfree
			{
		        get { return _bfree; }
		        set { _bfree = value; _isHave_bfree=true; }
			}
	  
	  
    }
    
}
