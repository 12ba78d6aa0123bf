/*
 * Encodes and decodes a protobuf message that carries no state. Decoding only checks and skips
 * whatever keyed fields show up, and encoding writes nothing. Overloads that take a byte array
 * wrap it in a MemoryStream, which is disposed once decoding ends. Overloads without an instance
 * allocate a new one. The three stream decoders stop at different points: at the end of the
 * stream, at a varint length prefix read first, or at a length the caller passes in.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_TEAM_CALLMEMBER
  {
    public CG_TEAM_CALLMEMBER() {}
    public static CG_TEAM_CALLMEMBER Deserialize(Stream stream)
    {
      CG_TEAM_CALLMEMBER instance = new CG_TEAM_CALLMEMBER();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TEAM_CALLMEMBER DeserializeLengthDelimited(Stream stream)
    {
    	CG_TEAM_CALLMEMBER instance = new CG_TEAM_CALLMEMBER();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }
	
    public static CG_TEAM_CALLMEMBER DeserializeLength(Stream stream, int length)
    {
    	CG_TEAM_CALLMEMBER instance = new CG_TEAM_CALLMEMBER();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    public static CG_TEAM_CALLMEMBER Deserialize(byte[] buffer)
    {
      CG_TEAM_CALLMEMBER instance = new CG_TEAM_CALLMEMBER();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller's instance is handed back as given; with no fields, decoding never changes it.
    /// </summary>
    public static CG_TEAM_CALLMEMBER Deserialize(byte[] buffer, CG_TEAM_CALLMEMBER instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    public static CG_TEAM_CALLMEMBER Deserialize(Stream stream, CG_TEAM_CALLMEMBER instance)
    {
  		while (true)
  		{
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			break;
    		
            // ReadKey gets the stream as well as the first byte, so a key longer than one byte can
            // be finished. The key holds the field number and wire type (key = field << 3 | wire
            // type), and SkipKey uses the wire type to move past the value.
            Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
            
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
    	}
    	
        return instance;
    }
    	
    public static CG_TEAM_CALLMEMBER DeserializeLengthDelimited(Stream stream, CG_TEAM_CALLMEMBER instance)
    {
        // The uint prefix is held in a long, so adding the current position cannot overflow.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
  		{
            // Stopping exactly on the limit ends the message cleanly. Overshooting throws, because
            // the bytes consumed no longer match the declared length.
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
	
    public static CG_TEAM_CALLMEMBER DeserializeLength(Stream stream, int length, CG_TEAM_CALLMEMBER instance)
    {
        // A length of 0 makes the limit equal to the current position, so the loop exits on its
        // first check without reading anything.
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
    /// Nothing is written, so any unknown fields skipped while decoding are lost when the message
    /// is encoded again.
    /// </summary>
    public static void Serialize(Stream stream, CG_TEAM_CALLMEMBER instance)
    {
    }
	
    public static byte[] SerializeToBytes(CG_TEAM_CALLMEMBER instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_TEAM_CALLMEMBER instance)
    {
      var data = SerializeToBytes(instance);
      // The length goes out as an unsigned varint and is always 0 here, so the output is one byte.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
