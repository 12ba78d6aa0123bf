/*
 * Encodes and decodes a protocol buffers message whose only known field is a nested
 * _GDGPacketCheckData, field 1, length-delimited. The three stream readers run one tag loop and
 * differ only in how the end is found: end of stream, a varint length prefix, or a byte count the
 * caller gives. The byte-array overloads wrap the buffer in a MemoryStream and call the first
 * reader. Reading hands each field 1 body to _GDGPacketCheckData.DeserializeLengthDelimited.
 * Writing serializes checkdata into a scratch stream to measure it before emitting tag, length and
 * bytes. Serialize throws when checkdata is null, and setting checkdata also sets has_checkdata.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_REQ_RANDOMNAMES
  {
    
    /// <summary>
    /// Starts null; has_checkdata becomes true only through the setter.
    /// </summary>
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_checkdata = false;

    public GD_REQ_RANDOMNAMES()
    {
    }
  
    public static GD_REQ_RANDOMNAMES Deserialize(global::System.IO.Stream stream)
    {
      GD_REQ_RANDOMNAMES instance = new GD_REQ_RANDOMNAMES();
      Deserialize(stream, instance);
      return instance;
    }

    public static GD_REQ_RANDOMNAMES DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GD_REQ_RANDOMNAMES instance = new GD_REQ_RANDOMNAMES();
      GD_REQ_RANDOMNAMES.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GD_REQ_RANDOMNAMES DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GD_REQ_RANDOMNAMES instance = new GD_REQ_RANDOMNAMES();
      GD_REQ_RANDOMNAMES.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GD_REQ_RANDOMNAMES Deserialize(byte[] buffer)
    {
      GD_REQ_RANDOMNAMES instance = new GD_REQ_RANDOMNAMES();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GD_REQ_RANDOMNAMES Deserialize(byte[] buffer, GD_REQ_RANDOMNAMES instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the stream to its end. Any other fields are skipped, so only checkdata is kept.
    /// </summary>
    public static GD_REQ_RANDOMNAMES Deserialize(global::System.IO.Stream stream, GD_REQ_RANDOMNAMES instance)
    {
      while (true)
      {
        int num;
        switch(num = stream.ReadByte())
        {
          // Tag 10 is field 1 with wire type 2: (1 << 3) | 2.
          case 10:
          {
            // A second field 1 is parsed into the object created by the first rather than
            // replacing it.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
          // End of stream ends the message normally in this reader.
          case -1:
            return instance;
          default:
          {
            // Unknown keys are decoded in full and skipped, and field number 0 aborts the read.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static GD_REQ_RANDOMNAMES DeserializeLengthDelimited(global::System.IO.Stream stream, GD_REQ_RANDOMNAMES instance)
    {
      // Example: a prefix of 8 read from position 0 leaves Position at 1, so reading stops at 9.
      long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = num1 + stream.Position;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3;
          switch(num3 = stream.ReadByte())
          {
            case 10:
            {
              if (instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            }
            case -1:
              // Running out of data within the declared length is an error.
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      // Rejects a nested body that ran past the declared end.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static GD_REQ_RANDOMNAMES DeserializeLength(global::System.IO.Stream stream, int length, GD_REQ_RANDOMNAMES instance)
    {
      // The caller's length takes the place of the prefix, so nothing is read before the loop.
      long num = stream.Position + length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2;
          switch(num2 = stream.ReadByte())
          {
            case 10:
            {
              if (instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            }
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      if (stream.Position != num)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GD_REQ_RANDOMNAMES instance)
    {
      // Throws before writing, so the output stream receives nothing when checkdata is missing.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message is measured in a scratch stream because its length must come before it
      // on the wire.
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
        uint index = (uint) memoryStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, index);
        // Only the written length is copied, since GetBuffer may expose unused capacity.
        stream.Write(memoryStream.GetBuffer(), 0, (int) index);
      }
    }

    public static byte[] SerializeToBytes(GD_REQ_RANDOMNAMES instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        GD_REQ_RANDOMNAMES.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_REQ_RANDOMNAMES instance)
    {
      // Builds the whole message in memory first so the outer length prefix is known.
      byte[] buffer = GD_REQ_RANDOMNAMES.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_checkdata
    {
      get
      {
        return this.m_isHave_checkdata;
      }
    }
    /// <summary>
    /// Parsing assigns through this setter on the first field 1, which sets has_checkdata.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get
      {
        return this.m_checkdata;
      }
      set
      {
        this.m_checkdata = value;
        this.m_isHave_checkdata = true;
      }
    }
  }
}
