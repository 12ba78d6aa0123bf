/*
 * Carries one optional integer, result, as protobuf field 1, with a has_result flag that turns
 * true once the setter runs, whether from caller code or from decoding. The decoders switch on the
 * raw key byte: 8 (field 1, varint) is read straight into result, and any other key is fully
 * parsed and skipped. The byte-array and allocating overloads all feed into the three stream
 * decoders, which differ only in where they stop. Encoding always writes the field. The nested
 * ResultType enum names the values 0 and 1, but result itself stays a plain int.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_TEAM_CALLMEMBER_RESULT
  {
    public CG_TEAM_CALLMEMBER_RESULT() {}
        /// <summary>
        /// result is typed int, so these names must be cast to compare with it or to assign it.
        /// </summary>
        public enum ResultType { 
                RESULT_AGREE = 0,     
                RESULT_REFUSE = 1,     
            }     
    
    
    /// <summary>
    /// Records whether result was ever assigned. Only the setter turns it on, and nothing in this
    /// class turns it off.
    /// </summary>
    private bool m_isHave_result = false;
    private int m_result;
    public bool has_result
    {
        get { return m_isHave_result; }
    }
    public int result
    {
        get { return m_result; }
        set
        {
            m_result = value;
            m_isHave_result = true;
        }
    }
    
    public static CG_TEAM_CALLMEMBER_RESULT Deserialize(Stream stream)
    {
      CG_TEAM_CALLMEMBER_RESULT instance = new CG_TEAM_CALLMEMBER_RESULT();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TEAM_CALLMEMBER_RESULT DeserializeLengthDelimited(Stream stream)
    {
    	CG_TEAM_CALLMEMBER_RESULT instance = new CG_TEAM_CALLMEMBER_RESULT();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }
	
    public static CG_TEAM_CALLMEMBER_RESULT DeserializeLength(Stream stream, int length)
    {
    	CG_TEAM_CALLMEMBER_RESULT instance = new CG_TEAM_CALLMEMBER_RESULT();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    public static CG_TEAM_CALLMEMBER_RESULT Deserialize(byte[] buffer)
    {
      CG_TEAM_CALLMEMBER_RESULT instance = new CG_TEAM_CALLMEMBER_RESULT();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_TEAM_CALLMEMBER_RESULT Deserialize(byte[] buffer, CG_TEAM_CALLMEMBER_RESULT instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    public static CG_TEAM_CALLMEMBER_RESULT Deserialize(Stream stream, CG_TEAM_CALLMEMBER_RESULT instance)
    {
  		while (true)
  		{
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			break;
    		
      		// Matching the raw first byte works only for keys that fit in one byte. 8 = (1 << 3) |
      		// 0, which is field 1 with the varint wire type.
      		switch(key_byte)
      		{
	        	default:
	          		Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
                    
				    if (key.Field == 0)
					    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				    ProtocolParser.SkipKey(stream, key);
				    continue;
				case 8:
				    // The varint is read as 64 bits and cut down to int. If field 1 appears twice,
				    // the later value overwrites the earlier one.
				    instance.result = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
    	
    public static CG_TEAM_CALLMEMBER_RESULT DeserializeLengthDelimited(Stream stream, CG_TEAM_CALLMEMBER_RESULT instance)
    {
        // The length prefix is read before the position is taken, so the limit is measured from
        // the first body byte.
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
				    // Same handling as the unbounded decoder. A varint that runs past the limit is
				    // only caught at the next check at the top of the loop.
				    instance.result = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    /// <summary>
    /// Uses a byte count the caller has already obtained, so no prefix is read from the stream.
    /// </summary>
    public static CG_TEAM_CALLMEMBER_RESULT DeserializeLength(Stream stream, int length, CG_TEAM_CALLMEMBER_RESULT instance)
    {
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
				    instance.result = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    public static void Serialize(Stream stream, CG_TEAM_CALLMEMBER_RESULT instance)
    {
		
        // Written even when has_result is false, so an unset result goes out as 0, the value named
        // RESULT_AGREE.
        stream.WriteByte((byte)8);
		// Widening an int to ulong extends its sign. So -1 becomes 0xFFFFFFFFFFFFFFFF, which takes
		// ten varint bytes and reads back as -1 through the int cast. Values 0 and 1 each take one
		// byte.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
    }
	
    public static byte[] SerializeToBytes(CG_TEAM_CALLMEMBER_RESULT instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_TEAM_CALLMEMBER_RESULT instance)
    {
      var data = SerializeToBytes(instance);
      // For a result of 1 the body is 08 01, so the prefix written is 2.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
