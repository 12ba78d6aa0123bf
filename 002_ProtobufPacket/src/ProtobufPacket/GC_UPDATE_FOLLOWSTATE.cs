/*
 * Holds two integers, ObjID as protobuf field 1 and FollowState as field 2. Each has a has_ flag
 * that its property setter turns on and that nothing here turns off. The stream decoders read the
 * one-byte keys 8 and 16 as varints for these fields and parse and skip every other key. They fill
 * the instance they are given, so a partial message overwrites only the fields it contains.
 * Serialize always writes both fields, ObjID first. The byte-array, length-delimited and
 * explicit-length paths wrap or bound the same logic.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_UPDATE_FOLLOWSTATE
  {
    public GC_UPDATE_FOLLOWSTATE() {}
    
    /// <summary>
    /// Starts false, and only the ObjID setter turns it on, including during decoding. A decoded
    /// value of 0 still counts as present.
    /// </summary>
    private bool m_isHave_ObjID = false;
    private int m_ObjID;
    public bool has_ObjID
    {
        get { return m_isHave_ObjID; }
    }
    public int ObjID
    {
        get { return m_ObjID; }
        set
        {
            m_ObjID = value;
            m_isHave_ObjID = true;
        }
    }
    
    private bool m_isHave_FollowState = false;
    private int m_FollowState;
    public bool has_FollowState
    {
        get { return m_isHave_FollowState; }
    }
    /// <summary>
    /// A bare int; this class gives its values no names and no range check.
    /// </summary>
    public int FollowState
    {
        get { return m_FollowState; }
        set
        {
            m_FollowState = value;
            m_isHave_FollowState = true;
        }
    }
    
    public static GC_UPDATE_FOLLOWSTATE Deserialize(Stream stream)
    {
      GC_UPDATE_FOLLOWSTATE instance = new GC_UPDATE_FOLLOWSTATE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_UPDATE_FOLLOWSTATE DeserializeLengthDelimited(Stream stream)
    {
    	GC_UPDATE_FOLLOWSTATE instance = new GC_UPDATE_FOLLOWSTATE();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }
	
    public static GC_UPDATE_FOLLOWSTATE DeserializeLength(Stream stream, int length)
    {
    	GC_UPDATE_FOLLOWSTATE instance = new GC_UPDATE_FOLLOWSTATE();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    public static GC_UPDATE_FOLLOWSTATE Deserialize(byte[] buffer)
    {
      GC_UPDATE_FOLLOWSTATE instance = new GC_UPDATE_FOLLOWSTATE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_UPDATE_FOLLOWSTATE Deserialize(byte[] buffer, GC_UPDATE_FOLLOWSTATE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    public static GC_UPDATE_FOLLOWSTATE Deserialize(Stream stream, GC_UPDATE_FOLLOWSTATE instance)
    {
  		while (true)
  		{
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			break;
    		
      		// 8 = (1 << 3) | 0 and 16 = (2 << 3) | 0, both with the varint wire type. If field 1
      		// arrives with another wire type, such as key 10, it falls to default and is skipped
      		// instead of read.
      		switch(key_byte)
      		{
	        	default:
	          		Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
                    
				    if (key.Field == 0)
					    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				    ProtocolParser.SkipKey(stream, key);
				    continue;
				case 8:
				    // The varint is cut to its low 32 bits. For example, 4294967297 (2^32 + 1) is
				    // stored as 1.
				    instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				    instance.FollowState = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
    	
    public static GC_UPDATE_FOLLOWSTATE DeserializeLengthDelimited(Stream stream, GC_UPDATE_FOLLOWSTATE instance)
    {
        // The prefix counts body bytes only. For example, a prefix of 4 read at position 0 leaves
        // the stream at 1, so the limit is 5.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
  		{
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			
    		int key_byte = stream.ReadByte();
    		// Thrown when the stream ends before the declared length is used up, for example when
    		// the prefix says 4 but only 3 bytes follow.
    		if (key_byte == -1)
      			throw new System.IO.EndOfStreamException();
      		
      		switch(key_byte)
      		{
	        	default:
	          		Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
                    
				    if (key.Field == 0)
					    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				    ProtocolParser.SkipKey(stream, key);
				    continue;
				case 8:
				    instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				    instance.FollowState = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    public static GC_UPDATE_FOLLOWSTATE DeserializeLength(Stream stream, int length, GC_UPDATE_FOLLOWSTATE instance)
    {
        // The caller's length bounds the read in place of a prefix, so the caller must already
        // have consumed any prefix.
        var limit = stream.Position + length;
        while (true)
  		{
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			throw new System.IO.EndOfStreamException();
      		
      		switch(key_byte)
      		{
	        	default:
	          		Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
                    
				    if (key.Field == 0)
					    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				    ProtocolParser.SkipKey(stream, key);
				    continue;
				case 8:
				    instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				    instance.FollowState = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    public static void Serialize(Stream stream, GC_UPDATE_FOLLOWSTATE instance)
    {
		
        // The has_ flags are ignored here, so unset fields are written as 0.
        stream.WriteByte((byte)8);
		// A negative ObjID is sign-extended: -1 becomes 0xFFFFFFFFFFFFFFFF, which takes ten varint
		// bytes.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjID);
        stream.WriteByte((byte)16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.FollowState);
    }
	
    public static byte[] SerializeToBytes(GC_UPDATE_FOLLOWSTATE instance)
    {
      using (var ms = new MemoryStream())
      {
        // Serialize fills the MemoryStream, and ToArray copies its contents out before the using
        // block disposes it.
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_FOLLOWSTATE instance)
    {
      var data = SerializeToBytes(instance);
      // For example, ObjID 1 and FollowState 2 encode as 08 01 10 02, so the prefix written is 4.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
