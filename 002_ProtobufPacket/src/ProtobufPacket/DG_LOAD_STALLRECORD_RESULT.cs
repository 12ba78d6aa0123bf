/*
 * Carries a six-field message and converts it to and from protobuf wire bytes: a nested
 * _GDGPacketCheckData at field 1, four varint fields (loadresult, finalretmsg, recordcount,
 * recordsize) at fields 2 to 5, and a byte array at field 6. Each Deserialize overload creates or
 * takes an instance and runs one of three field loops, which stop at end of stream, at a varint
 * length prefix read first, or at a length given by the caller. The nested checkdata is always
 * read through _GDGPacketCheckData.DeserializeLengthDelimited, which merges into an existing
 * object when there is one. Serialize requires checkdata, always writes the four varint fields,
 * and writes recorddata only when it is not null.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class DG_LOAD_STALLRECORD_RESULT
  {
    public DG_LOAD_STALLRECORD_RESULT() {}

    /// <summary>
    /// Each m_isHave_ flag is set by its property setter and never cleared. Serialize reads none of
    /// them, so a field that was never set is still written as 0 or false.
    /// </summary>
    private bool m_isHave_checkdata = false;
    private _GDGPacketCheckData m_checkdata = default(_GDGPacketCheckData);
    private bool m_isHave_loadresult = false;
    private int m_loadresult = default(int);
    private bool m_isHave_finalretmsg = false;
    private bool m_finalretmsg = default(bool);
    private bool m_isHave_recordcount = false;
    private int m_recordcount = default(int);
    private bool m_isHave_recordsize = false;
    private int m_recordsize = default(int);
    private bool m_isHave_recorddata = false;
    /// <summary>
    /// This stays null until it is set, and Serialize leaves out field 6 while it is null.
    /// </summary>
    private byte[] m_recorddata = default(byte[]);
    public static DG_LOAD_STALLRECORD_RESULT Deserialize(System.IO.Stream stream)
    {
    	DG_LOAD_STALLRECORD_RESULT ret = new DG_LOAD_STALLRECORD_RESULT();
    	DG_LOAD_STALLRECORD_RESULT.Deserialize(stream, ret);
    	return ret;
    }
    public static DG_LOAD_STALLRECORD_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	DG_LOAD_STALLRECORD_RESULT ret = new DG_LOAD_STALLRECORD_RESULT();
    	DG_LOAD_STALLRECORD_RESULT.DeserializeLengthDelimited(stream, ret);
    	return ret;
    }

    public static DG_LOAD_STALLRECORD_RESULT DeserializeLength(System.IO.Stream stream, int length)
    {
    	DG_LOAD_STALLRECORD_RESULT ret = new DG_LOAD_STALLRECORD_RESULT();
    	DG_LOAD_STALLRECORD_RESULT.DeserializeLength(stream, length, ret);
    	return ret;
    }

    public static DG_LOAD_STALLRECORD_RESULT Deserialize(byte[] buffer)
    {
    	DG_LOAD_STALLRECORD_RESULT ret = new DG_LOAD_STALLRECORD_RESULT();
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    DG_LOAD_STALLRECORD_RESULT.Deserialize(ms, ret);
    	return ret;
    }
    public static DG_LOAD_STALLRECORD_RESULT Deserialize(byte[] buffer, DG_LOAD_STALLRECORD_RESULT instance)
    {
    	using(var ms = new System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must end where the message ends; fields
    /// missing from the input keep whatever instance already held.
    /// </summary>
    public static DG_LOAD_STALLRECORD_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_STALLRECORD_RESULT instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        switch(keyByte)
        {
            // 10 is (1 << 3) | 2, meaning field 1 as length-delimited; the nested message carries
            // its own varint length, which limits how far its parse reads.
            case 10:
              // If checkdata already exists, the nested reader merges into it rather than
              // replacing it, so a second field-1 entry updates the same object.
              if(instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            case 16:
              // 16 is field 2 as a varint; the 64-bit value is cut down to the low 32 bits, which
              // restores a negative loadresult written with sign extension.
              instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              // 24 is field 3 as a varint, decoded as a bool.
              instance.finalretmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 32:
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 50:
              // 50 is (6 << 3) | 2, meaning field 6 as length-delimited; a repeated field 6
              // replaces the earlier array.
              instance.recorddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
              continue;
          default:
            // Keys other than the single-byte values above are decoded in full; unknown fields are
            // skipped, and field number 0, which protobuf forbids, throws.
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
    public static DG_LOAD_STALLRECORD_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLRECORD_RESULT instance)
    {
    	long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	// For example, if Position is 20 after reading a prefix of 8, fields are read while
    	// Position is below 28; this needs a stream that reports Position.
    	long limit = stream.Position + length;
    	while(true)
    	{ 
           // Landing exactly on limit is the normal exit; being past it means the last field ran
           // over the declared length, and that throws.
           if(stream.Position >= limit)
           {
            if(stream.Position == limit)
              break;
            else
              throw new System.InvalidOperationException("Read past max limit");
           }
        int keyByte = stream.ReadByte();
        // Reaching end of stream before limit means the message was truncated.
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
              instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.finalretmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 32:
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 50:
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
    public static DG_LOAD_STALLRECORD_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_STALLRECORD_RESULT instance)
    {
    	// The loop matches the length-delimited form, but the byte count comes from the caller; a
    	// negative length puts limit behind Position, so the first check throws.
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
              instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.finalretmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 32:
              instance.recordcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.recordsize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 50:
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
    
    public static void Serialize(System.IO.Stream stream, DG_LOAD_STALLRECORD_RESULT instance)
    {
      // checkdata is the only field checked, and the check runs before any byte is written.
      if(instance.checkdata == null)
        throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(0x0a);
      // The nested message is written to a scratch stream first so that its length can go out as
      // the varint prefix before it.
      using(var ms = new System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint length = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the scratch stream's whole internal array, which can be longer than
        // the data, so only length bytes are copied.
        stream.Write(ms.GetBuffer(), 0, (int)length);
      }
      stream.WriteByte(0x10);
      // The int is sign-extended to ulong, so -1 becomes 0xFFFFFFFFFFFFFFFF and is written as ten
      // varint bytes; the int cast on decode turns it back into -1.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      stream.WriteByte(0x18);
      // This is written even when has_finalretmsg is false, in which case it carries false.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.finalretmsg);
      stream.WriteByte(0x20);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recordcount);
      stream.WriteByte(0x28);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recordsize);
      // recorddata is the only field that may be left out on output; a null array drops both key
      // 0x32 and the data, while an empty array is still written with length 0.
      if(instance.recorddata != null)
      {
        stream.WriteByte(0x32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.recorddata);
      }
    }

	public static byte[] SerializeToBytes(DG_LOAD_STALLRECORD_RESULT instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			DG_LOAD_STALLRECORD_RESULT.Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLRECORD_RESULT instance)
	{
		// The body is built into an array first because its varint length must be written ahead of
		// it.
		byte[] buffer = DG_LOAD_STALLRECORD_RESULT.SerializeToBytes(instance);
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

    public bool has_loadresult
    {
      get{ return m_isHave_loadresult;}
    }
    public int loadresult
    {
      get{ return m_loadresult;}
      set{ m_loadresult = value; m_isHave_loadresult = true;}
    }

    public bool has_finalretmsg
    {
      get{ return m_isHave_finalretmsg;}
    }
    public bool finalretmsg
    {
      get{ return m_finalretmsg;}
      set{ m_finalretmsg = value; m_isHave_finalretmsg = true;}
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
