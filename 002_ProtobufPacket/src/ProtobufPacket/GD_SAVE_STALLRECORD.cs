/*
 * Carries a four-field message and converts it to and from protobuf wire bytes: a nested
 * _GDGPacketCheckData at field 1, recordcount and recordsize as varints at fields 2 and 3, and
 * recorddata as bytes at field 4. It has the same record fields as DG_LOAD_STALLRECORD_RESULT but
 * without loadresult and finalretmsg, so the field numbers differ; for example, recorddata uses
 * key 34 here instead of 50. The Deserialize overloads lead into three loops, which stop at end of
 * stream, at a varint length prefix, or at a length given by the caller. Serialize requires
 * checkdata and writes recorddata only when it is not null.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_SAVE_STALLRECORD
  {
    public GD_SAVE_STALLRECORD() {}

    /// <summary>
    /// Each m_isHave_ flag is set by its setter and never cleared; Serialize ignores them, so unset
    /// ints are written as 0.
    /// </summary>
    private bool m_isHave_checkdata = false;
    private _GDGPacketCheckData m_checkdata = default(_GDGPacketCheckData);
    private bool m_isHave_recordcount = false;
    private int m_recordcount = default(int);
    private bool m_isHave_recordsize = false;
    private int m_recordsize = default(int);
    private bool m_isHave_recorddata = false;
    private byte[] m_recorddata = default(byte[]);
    public static GD_SAVE_STALLRECORD Deserialize(System.IO.Stream stream)
    {
    	GD_SAVE_STALLRECORD ret = new GD_SAVE_STALLRECORD();
    	GD_SAVE_STALLRECORD.Deserialize(stream, ret);
    	return ret;
    }
    public static GD_SAVE_STALLRECORD DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	GD_SAVE_STALLRECORD ret = new GD_SAVE_STALLRECORD();
    	GD_SAVE_STALLRECORD.DeserializeLengthDelimited(stream, ret);
    	return ret;
    }

    public static GD_SAVE_STALLRECORD DeserializeLength(System.IO.Stream stream, int length)
    {
    	GD_SAVE_STALLRECORD ret = new GD_SAVE_STALLRECORD();
    	GD_SAVE_STALLRECORD.DeserializeLength(stream, length, ret);
    	return ret;
    }

    public static GD_SAVE_STALLRECORD Deserialize(byte[] buffer)
    {
    	GD_SAVE_STALLRECORD ret = new GD_SAVE_STALLRECORD();
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    GD_SAVE_STALLRECORD.Deserialize(ms, ret);
    	return ret;
    }
    public static GD_SAVE_STALLRECORD Deserialize(byte[] buffer, GD_SAVE_STALLRECORD instance)
    {
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Reads until end of stream, so the stream must hold only this message; absent fields keep the
    /// values instance already had.
    /// </summary>
    public static GD_SAVE_STALLRECORD Deserialize(System.IO.Stream stream, GD_SAVE_STALLRECORD instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        switch(keyByte)
        {
            // 10 is field 1 as length-delimited; an existing checkdata is merged into rather than
            // replaced.
            case 10:
              if(instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            case 16:
              // 16 is field 2 as a varint; casting the 64-bit value to int keeps the low 32 bits,
              // so a negative recordcount written with sign extension comes back unchanged.
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              // 24 is field 3 as a varint, read the same way as recordcount.
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              // 34 is (4 << 3) | 2, meaning field 4 as length-delimited; if it appears more than
              // once, the last array wins.
              instance.recorddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
              continue;
          default:
            // Other keys are decoded in full and skipped if unknown, so newer fields do not break
            // parsing; field number 0 throws.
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
    public static GD_SAVE_STALLRECORD DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLRECORD instance)
    {
    	long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	// For example, with Position 4 after a prefix of 12, the loop stops once Position reaches
    	// 16; this needs a stream that reports Position.
    	long limit = stream.Position + length;
    	while(true)
    	{ 
           // Ending exactly on limit is the normal exit; going past it means a field overran the
           // declared length.
           if(stream.Position >= limit)
           {
            if(stream.Position == limit)
              break;
            else
              throw new System.InvalidOperationException("Read past max limit");
           }
        int keyByte = stream.ReadByte();
        // Running out of stream before limit means the message was cut short.
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
            case 10:
              if(instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            case 16:
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              instance.recorddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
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
    public static GD_SAVE_STALLRECORD DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_STALLRECORD instance)
    {
    	// The caller gives the byte count instead of a prefix; a length of 0 returns at once, and
    	// a negative one throws on the first check.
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
              if(instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            case 16:
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              instance.recorddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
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
    
    public static void Serialize(System.IO.Stream stream, GD_SAVE_STALLRECORD instance)
    {
      // checkdata is required and is checked before any byte is written, so a failure leaves the
      // stream unchanged.
      if(instance.checkdata == null)
        throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(0x0a);
      using(var ms = new System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        // The scratch stream gives the nested message's length for its varint prefix, and
        // GetBuffer may be longer than the data, so only length bytes are copied.
        uint length = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(ms.GetBuffer(), 0, (int)length);
      }
      stream.WriteByte(0x10);
      // A negative int is sign-extended to ulong and takes ten varint bytes, for example -1
      // becomes 0xFFFFFFFFFFFFFFFF.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recordcount);
      stream.WriteByte(0x18);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recordsize);
      // A null array leaves out both key 0x22 and its data, while an empty array is still written
      // with length 0.
      if(instance.recorddata != null)
      {
        stream.WriteByte(0x22);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.recorddata);
      }
    }

	public static byte[] SerializeToBytes(GD_SAVE_STALLRECORD instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			GD_SAVE_STALLRECORD.Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLRECORD instance)
	{
		// The body is built into an array first because its varint length must come ahead of it.
		byte[] buffer = GD_SAVE_STALLRECORD.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        	stream.Write(buffer, 0, (int)length);
	}

    public bool has_checkdata
    {
      get{ return m_isHave_checkdata;}
    }
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata;}
      set{ m_checkdata = value; m_isHave_checkdata = true;}
    }

    public bool has_recordcount
    {
      get{ return m_isHave_recordcount;}
    }
    public int recordcount
    {
      get{ return m_recordcount;}
      set{ m_recordcount = value; m_isHave_recordcount = true;}
    }

    public bool has_recordsize
    {
      get{ return m_isHave_recordsize;}
    }
    public int recordsize
    {
      get{ return m_recordsize;}
      set{ m_recordsize = value; m_isHave_recordsize = true;}
    }

    public bool has_recorddata
    {
      get{ return m_isHave_recorddata;}
    }
    public byte[] recorddata
    {
      get{ return m_recorddata;}
      set{ m_recorddata = value; m_isHave_recorddata = true;}
    }
  }
}
