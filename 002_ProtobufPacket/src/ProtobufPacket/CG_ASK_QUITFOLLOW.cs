/*
 * Reads and writes a protobuf message that has no fields. Each decoder walks whatever keys it
 * finds and skips every one, so the instance comes back untouched, and Serialize writes no bytes.
 * The byte-array overloads wrap their input in a MemoryStream and call the stream versions, and
 * the overloads without an instance first allocate one. The stream decoders differ only in where
 * they stop: at end of stream, at a length read from the stream, or at a length the caller gives.
 * SerializeLengthDelimited therefore writes nothing but a length prefix of 0.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_ASK_QUITFOLLOW
  {
    public CG_ASK_QUITFOLLOW() {}
    public static CG_ASK_QUITFOLLOW Deserialize(Stream stream)
    {
      CG_ASK_QUITFOLLOW instance = new CG_ASK_QUITFOLLOW();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ASK_QUITFOLLOW DeserializeLengthDelimited(Stream stream)
    {
    	CG_ASK_QUITFOLLOW instance = new CG_ASK_QUITFOLLOW();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }
	
    public static CG_ASK_QUITFOLLOW DeserializeLength(Stream stream, int length)
    {
    	CG_ASK_QUITFOLLOW instance = new CG_ASK_QUITFOLLOW();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    public static CG_ASK_QUITFOLLOW Deserialize(byte[] buffer)
    {
      CG_ASK_QUITFOLLOW instance = new CG_ASK_QUITFOLLOW();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_ASK_QUITFOLLOW Deserialize(byte[] buffer, CG_ASK_QUITFOLLOW instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    /// <summary>
    /// Reads to the very end of the stream, and ReadByte returning -1 is the only normal exit. Any
    /// bytes that follow, even ones meant for another message, are read and skipped as if they were
    /// fields of this one.
    /// </summary>
    public static CG_ASK_QUITFOLLOW Deserialize(Stream stream, CG_ASK_QUITFOLLOW instance)
    {
  		while (true)
  		{
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			break;
    		
            Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
            
			// Protobuf field numbers start at 1, so a decoded field of 0 means these bytes cannot
			// be a valid key.
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
    	}
    	
        return instance;
    }
    	
    /// <summary>
    /// The varint prefix counts bytes from just after the prefix itself. For example, a prefix of 3
    /// read from position 10 leaves the stream at 11, so the loop must end at exactly 14. The code
    /// reads stream.Position, so the stream must support it.
    /// </summary>
    public static CG_ASK_QUITFOLLOW DeserializeLengthDelimited(Stream stream, CG_ASK_QUITFOLLOW instance)
    {
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
  		{
            // Landing beyond the limit means a skipped value ran past the declared length, and
            // this is reported instead of accepted.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			
    		// Here, running out of bytes before the limit is an error, unlike the unbounded
    		// decoder, where -1 ends the loop.
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			throw new System.IO.EndOfStreamException();
      		
            Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
            
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
    	}
    	
        return instance;
    }
	
    public static CG_ASK_QUITFOLLOW DeserializeLength(Stream stream, int length, CG_ASK_QUITFOLLOW instance)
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
      		
            Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
            
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
    	}
    	
        return instance;
    }
	
    /// <summary>
    /// With no fields to write, the body is empty, and SerializeToBytes yields a zero-length array.
    /// </summary>
    public static void Serialize(Stream stream, CG_ASK_QUITFOLLOW instance)
    {
    }
	
    public static byte[] SerializeToBytes(CG_ASK_QUITFOLLOW instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_ASK_QUITFOLLOW instance)
    {
      var data = SerializeToBytes(instance);
      // For this message data.Length is always 0, so the whole output is the single prefix byte 0.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
