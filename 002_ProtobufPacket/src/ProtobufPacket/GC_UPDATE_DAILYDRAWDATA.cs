/*
 * Carries a repeated list of ints as protobuf field 1 and an optional int as field 2, both
 * varints. The readers append one list element for each field 1 they meet and overwrite
 * lotterybonusid with each field 2, so the last field 2 wins. They stop at end of stream, at a
 * varint length prefix, or at a caller-given length. Serialize writes list elements unpacked, each
 * with its own key, and writes field 2 only once it has been assigned. Both presence flags turn
 * true only through the property setters.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
     [global::System.Serializable]
     public class GC_UPDATE_DAILYDRAWDATA 
     {
         
     	
    
            /// <summary>
            /// Stays false while the list is the one from the field initializer. Adding elements
            /// does not change it; only assigning bonusid through its setter does.
            /// </summary>
            private bool _isHave_bonusid;
         
    
            /// <summary>
            /// Created up front so that the readers and Serialize can add to or walk the list
            /// without replacing it in the usual case.
            /// </summary>
            private  List<int> _bonusid  =new List<int>();
         
    
            private bool _isHave_lotterybonusid;
         private int _lotterybonusid;
     	
    public GC_UPDATE_DAILYDRAWDATA() {}

    public static GC_UPDATE_DAILYDRAWDATA Deserialize(Stream stream) { 
        GC_UPDATE_DAILYDRAWDATA instance = new GC_UPDATE_DAILYDRAWDATA(); 
        Deserialize(stream,  instance);
        return instance;
    }

    public static GC_UPDATE_DAILYDRAWDATA DeserializeLengthDelimited(Stream stream)
    { 
        GC_UPDATE_DAILYDRAWDATA instance = new GC_UPDATE_DAILYDRAWDATA(); 
        DeserializeLengthDelimited(stream,  instance);
        return instance;
    } 
    
    public static GC_UPDATE_DAILYDRAWDATA DeserializeLength(Stream stream, int length)
    { 
        GC_UPDATE_DAILYDRAWDATA instance = new GC_UPDATE_DAILYDRAWDATA(); 
        DeserializeLength(stream, length, instance);
        return instance;
    } 

    public static GC_UPDATE_DAILYDRAWDATA Deserialize(byte[] buffer)
    {
        GC_UPDATE_DAILYDRAWDATA instance = new GC_UPDATE_DAILYDRAWDATA(); 
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static GC_UPDATE_DAILYDRAWDATA Deserialize(byte[] buffer, GC_UPDATE_DAILYDRAWDATA instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static GC_UPDATE_DAILYDRAWDATA Deserialize(Stream stream, GC_UPDATE_DAILYDRAWDATA instance)
    {
        // Replaces a list the caller set to null, and because this goes through the setter,
        // has_bonusid becomes true. The existing list is not cleared, so decoding into a reused
        // instance appends to the elements it already has.
        if(instance.bonusid == null)
            instance.bonusid = new List<int>();
        
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            
            switch(keyByte)
            {
                
				case 8:
                    // Each key 8 adds one element, so bytes 08 03 08 07 produce [3, 7]. The value
                    // is read as 64 bits and the cast keeps the low 32 bits, which reverses the
                    // sign extension done in Serialize. A -1 written as a ten-byte varint comes
                    // back as -1.
                    instance.bonusid.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
				// Key 16 is field 2 with the varint wire type. A later occurrence overwrites an
				// earlier one.
				case 16:
                    {instance.lotterybonusid = (int)ProtocolParser.ReadUInt64(stream); continue; }
            }
            
            // A packed list uses key byte 10 (field 1, wire type 2). It does not match case 8, so
            // it is skipped here and adds no elements.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 
            
            ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }
    
    
    public static GC_UPDATE_DAILYDRAWDATA DeserializeLengthDelimited(Stream stream, GC_UPDATE_DAILYDRAWDATA instance)
    {
        if(instance.bonusid == null)
            instance.bonusid = new List<int>();
        // The relative length is turned into an absolute end position, so Position must be
        // supported and must start right after the prefix.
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
                    instance.bonusid.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
				case 16:
                    {instance.lotterybonusid = (int)ProtocolParser.ReadUInt64(stream); continue; }
            }
            
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 

            ProtocolParser.SkipKey(stream, key);
        }
        // Catches a varint that ran past the declared end, so the next message is not read from
        // the wrong offset.
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
    
    public static GC_UPDATE_DAILYDRAWDATA DeserializeLength(Stream stream, int length, GC_UPDATE_DAILYDRAWDATA instance)
    {
        if(instance.bonusid == null)
            instance.bonusid = new List<int>();
        // The length comes from the caller rather than from a prefix. A length of 0 leaves the
        // list and lotterybonusid untouched.
        long limit = stream.Position + length;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            switch(keyByte)
            {
                
				case 8:
                    instance.bonusid.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
				case 16:
                    {instance.lotterybonusid = (int)ProtocolParser.ReadUInt64(stream); continue; }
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
      
        
    public static void Serialize(Stream stream, GC_UPDATE_DAILYDRAWDATA instance)
    {
            // This checks the list for null rather than checking has_bonusid. An empty list writes
            // nothing, so the field is simply absent on the wire.
            if(instance.bonusid != null)
            {
                foreach(var element in instance.bonusid)
                {
                
                    stream.WriteByte((byte)8);
                    // Casting a negative int to ulong sign-extends it to 64 bits, so -1 takes ten
                    // bytes, while values from 0 to 127 take one byte.
                    ProtocolParser.WriteUInt64(stream, ((ulong)element));
                }
            }

        // Unlike the list, field 2 is left out until it has been assigned. A value of 0 that was
        // set explicitly is still written, as 10 00.
        if(instance.has_lotterybonusid)
        {
        
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.lotterybonusid));
        }
    
    }

    
    
    public static byte[] SerializeToBytes(GC_UPDATE_DAILYDRAWDATA instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_DAILYDRAWDATA instance)
    {
        // For bonusid [3] and lotterybonusid 5, the payload is 08 03 10 05, so the stream receives
        // 04 08 03 10 05.
        byte[] buffer = SerializeToBytes(instance); 
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
        stream.Write(buffer, 0, buffer.Length);
    } 
    
    
	    
            
            public bool has_bonusid
            {
                get { return  _isHave_bonusid; }
            }
         
            public List<int> bonusid
            {
                get { return _bonusid; }
                // Stores the reference passed in, so later changes to that list show up in this
                // message. Assigning null here leaves Serialize writing no elements.
                set { _bonusid = value; _isHave_bonusid=true; }
            }
        
	    
    
	    
	  

	  
            public bool has_lotterybonusid
            {
                get { return  _isHave_lotterybonusid; }
            }
         
            public int lotterybonusid
			{
		        get { return _lotterybonusid; }
		        // Any assignment, including 0, marks the field present, and that is what makes
		        // Serialize write it.
		        set { _lotterybonusid = value; _isHave_lotterybonusid=true; }
			}
	  
	  
    }
    
}
