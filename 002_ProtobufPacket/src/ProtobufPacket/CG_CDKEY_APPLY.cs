/*
 * Carries a message with one string field, number 1, and converts it to and from protobuf wire
 * bytes using the SilentOrbit ProtocolParser helpers. The stream and byte-array entry points each
 * create or take an instance and hand it to one of three field loops: read to end of stream, read
 * a varint length prefix and then that many bytes, or read a byte count given by the caller.
 * Serialize requires cdkstr and writes it under key 0x0a as a length-delimited UTF-8 value.
 * SerializeLengthDelimited adds a varint length in front, which DeserializeLengthDelimited reads
 * back.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CDKEY_APPLY
  {
    public CG_CDKEY_APPLY() {}

    /// <summary>
    /// The cdkstr setter sets this flag to true, including when the decoder assigns the field or
    /// when null is assigned, and nothing resets it to false.
    /// </summary>
    private bool m_isHave_cdkstr = false;
    private string m_cdkstr = default(string);
    public static CG_CDKEY_APPLY Deserialize(System.IO.Stream stream)
    {
    	CG_CDKEY_APPLY ret = new CG_CDKEY_APPLY();
    	CG_CDKEY_APPLY.Deserialize(stream, ret);
    	return ret;
    }
    public static CG_CDKEY_APPLY DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	CG_CDKEY_APPLY ret = new CG_CDKEY_APPLY();
    	CG_CDKEY_APPLY.DeserializeLengthDelimited(stream, ret);
    	return ret;
    }

    public static CG_CDKEY_APPLY DeserializeLength(System.IO.Stream stream, int length)
    {
    	CG_CDKEY_APPLY ret = new CG_CDKEY_APPLY();
    	CG_CDKEY_APPLY.DeserializeLength(stream, length, ret);
    	return ret;
    }

    public static CG_CDKEY_APPLY Deserialize(byte[] buffer)
    {
    	CG_CDKEY_APPLY ret = new CG_CDKEY_APPLY();
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    CG_CDKEY_APPLY.Deserialize(ms, ret);
    	return ret;
    }
    public static CG_CDKEY_APPLY Deserialize(byte[] buffer, CG_CDKEY_APPLY instance)
    {
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Parses fields until ReadByte reports end of stream, so the stream must hold only this
    /// message; a field missing from the input keeps whatever value instance already had.
    /// </summary>
    public static CG_CDKEY_APPLY Deserialize(System.IO.Stream stream, CG_CDKEY_APPLY instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        switch(keyByte)
        {
            // 10 is key (1 << 3) | 2, meaning field 1 with the length-delimited wire type;
            // single-byte keys are matched directly, and a repeated field 1 overwrites the earlier
            // string.
            case 10:
              instance.cdkstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          default:
            // Any other key, which may take more than one byte, is decoded in full to get its
            // field number and wire type; unknown fields are skipped, and field 0 is rejected
            // because protobuf field numbers start at 1.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch(key.Field)
            {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
    	return instance;
    }
    public static CG_CDKEY_APPLY DeserializeLengthDelimited(System.IO.Stream stream, CG_CDKEY_APPLY instance)
    {
    	long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	// For example, if Position is 11 after reading a prefix of 5, fields are read until
    	// Position reaches 16; this needs a stream that reports Position.
    	long limit = stream.Position + length;
    	while(true)
    	{ 
           // Stopping exactly at limit lets several messages sit back to back in one stream;
           // ending past it means a field's own length crossed the message boundary.
           if(stream.Position >= limit)
           {
            if(stream.Position == limit)
              break;
            else
              throw new System.InvalidOperationException("Read past max limit");
           }
        int keyByte = stream.ReadByte();
        // Inside a declared length, reaching end of stream before limit means the input was cut
        // short.
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
            case 10:
              instance.cdkstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch(key.Field)
            {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
    	return instance;
    }
    public static CG_CDKEY_APPLY DeserializeLength(System.IO.Stream stream, int length, CG_CDKEY_APPLY instance)
    {
    	// The loop matches the length-delimited form, but the caller gives the byte count; a
    	// length of 0 returns at once and leaves instance unchanged.
    	long limit = stream.Position + length;
    	while(true)
    	{ 
           if(stream.Position >= limit)
           {
            if(stream.Position == limit)
              break;
            else
              throw new System.InvalidOperationException("Read past max limit");
           }
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
            case 10:
              instance.cdkstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch(key.Field)
            {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
    	return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CG_CDKEY_APPLY instance)
    {
      // cdkstr is checked before any byte is written, so a null value throws and leaves the stream
      // untouched.
      if(instance.cdkstr == null)
        throw new System.ArgumentNullException("cdkstr", "Required by proto specification.");
      stream.WriteByte(0x0a);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.cdkstr));
    }

	public static byte[] SerializeToBytes(CG_CDKEY_APPLY instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			CG_CDKEY_APPLY.Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CDKEY_APPLY instance)
	{
		// The whole body is built in memory first because its varint length must be written ahead
		// of it.
		byte[] buffer = CG_CDKEY_APPLY.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        	stream.Write(buffer, 0, (int)length);
	}

    public bool has_cdkstr
    {
      get{ return m_isHave_cdkstr;}
    }
    public string cdkstr
    {
      get{ return m_cdkstr;}
      set{ m_cdkstr = value; m_isHave_cdkstr = true;}
    }
  }
}
