/*
 * Models a message with a string inviterName as protobuf field 1 and an integer sceneID as field
 * 2, each paired with a has_ flag that its setter turns on. The decoders read one key byte at a
 * time. Key 10 selects a length-prefixed string, key 16 a varint, and any other key is parsed and
 * skipped. Decoding stops at end of stream, at a varint length prefix, or at a length the caller
 * supplies. Encoding requires a non-null inviterName and then writes both fields in field order,
 * so sceneID is written even if it was never set.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_TEAM_CALLMEMBER
  {
    public GC_TEAM_CALLMEMBER() {}
    
    /// <summary>
    /// Becomes true only through the inviterName setter. Assigning null still turns it on, but
    /// Serialize then rejects the instance.
    /// </summary>
    private bool m_isHave_inviterName = false;
    private string m_inviterName;
    public bool has_inviterName
    {
        get { return m_isHave_inviterName; }
    }
    public string inviterName
    {
        get { return m_inviterName; }
        set
        {
            m_inviterName = value;
            m_isHave_inviterName = true;
        }
    }
    
    /// <summary>
    /// Unlike inviterName, sceneID is not checked on write, so an unset value is encoded as 0.
    /// </summary>
    private bool m_isHave_sceneID = false;
    private int m_sceneID;
    public bool has_sceneID
    {
        get { return m_isHave_sceneID; }
    }
    public int sceneID
    {
        get { return m_sceneID; }
        set
        {
            m_sceneID = value;
            m_isHave_sceneID = true;
        }
    }
    
    public static GC_TEAM_CALLMEMBER Deserialize(Stream stream)
    {
      GC_TEAM_CALLMEMBER instance = new GC_TEAM_CALLMEMBER();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_TEAM_CALLMEMBER DeserializeLengthDelimited(Stream stream)
    {
    	GC_TEAM_CALLMEMBER instance = new GC_TEAM_CALLMEMBER();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }
	
    public static GC_TEAM_CALLMEMBER DeserializeLength(Stream stream, int length)
    {
    	GC_TEAM_CALLMEMBER instance = new GC_TEAM_CALLMEMBER();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    public static GC_TEAM_CALLMEMBER Deserialize(byte[] buffer)
    {
      GC_TEAM_CALLMEMBER instance = new GC_TEAM_CALLMEMBER();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TEAM_CALLMEMBER Deserialize(byte[] buffer, GC_TEAM_CALLMEMBER instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    public static GC_TEAM_CALLMEMBER Deserialize(Stream stream, GC_TEAM_CALLMEMBER instance)
    {
  		while (true)
  		{
    		int key_byte = stream.ReadByte();
    		if (key_byte == -1)
      			break;
    		
      		// 10 = (1 << 3) | 2 (field 1, length-delimited) and 16 = (2 << 3) | 0 (field 2,
      		// varint). Fields may arrive in any order. A field seen twice keeps its last value.
      		switch(key_byte)
      		{
	        	default:
	          		Key key = ProtocolParser.ReadKey((byte)key_byte, stream);
                    
				    if (key.Field == 0)
					    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				    ProtocolParser.SkipKey(stream, key);
				    continue;
				case 10:
				    // Reads the length-prefixed string value, consuming its prefix and every byte
				    // it counts.
				    instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				case 16:
				    // The 64-bit varint is cut down to int. For example, the bytes AC 02 carry
				    // 0x2C + (0x02 << 7) = 44 + 256 = 300.
				    instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
    	
    public static GC_TEAM_CALLMEMBER DeserializeLengthDelimited(Stream stream, GC_TEAM_CALLMEMBER instance)
    {
        // The prefix value plus the position just after it gives the absolute offset where this
        // message must end.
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
    		// The stream ended inside the declared length, so the message was cut short.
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
				case 10:
				    instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				case 16:
				    instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    public static GC_TEAM_CALLMEMBER DeserializeLength(Stream stream, int length, GC_TEAM_CALLMEMBER instance)
    {
        // The caller supplies the length, so any prefix must already have been read; the limit
        // starts from the current position.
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
				case 10:
				    instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				case 16:
				    instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
  		}
    	
        return instance;
    }
	
    public static void Serialize(Stream stream, GC_TEAM_CALLMEMBER instance)
    {
		// The check runs before any byte is written, so an instance that fails it leaves the
		// stream untouched.
		if(instance.inviterName == null)
			throw new ArgumentNullException("inviterName", "Required by proto specification.");
		
        stream.WriteByte((byte)10);
        // WriteBytes puts the UTF-8 byte count in front of the bytes, so the count is in bytes,
        // not characters. For example, "Bob" becomes 0A 03 42 6F 62.
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.inviterName));
		
        stream.WriteByte((byte)16);
		// The int is sign-extended to ulong, so a negative sceneID takes ten bytes, while 300
		// takes two.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneID);
    }
	
    public static byte[] SerializeToBytes(GC_TEAM_CALLMEMBER instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_TEAM_CALLMEMBER instance)
    {
      var data = SerializeToBytes(instance);
      // For example, inviterName "Bob" and sceneID 300 give 0A 03 42 6F 62 10 AC 02, which is 8
      // bytes, so the prefix is 08.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
