/*
 * Encodes and decodes a protocol buffers message with one varint integer, categoryType, as field
 * 1. The three stream readers run the same tag loop and differ only in how the end is found: end
 * of stream, a varint length prefix, or a byte count from the caller. The byte-array overloads
 * wrap the buffer in a MemoryStream and call the first reader. Serialize always emits the field,
 * and SerializeLengthDelimited builds the body in memory so its length can be written first.
 * Setting categoryType also sets has_categoryType.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_EXAM_SELECTCATEGORY
  {
    
    private int m_categoryType;
    /// <summary>
    /// Becomes true only through the categoryType setter. Parsing also uses that setter, so the
    /// flag is true after any read that met field 1.
    /// </summary>
    private bool m_isHave_categoryType = false;

    public CG_EXAM_SELECTCATEGORY()
    {
    }
  
    public static CG_EXAM_SELECTCATEGORY Deserialize(global::System.IO.Stream stream)
    {
      CG_EXAM_SELECTCATEGORY instance = new CG_EXAM_SELECTCATEGORY();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_EXAM_SELECTCATEGORY DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_EXAM_SELECTCATEGORY instance = new CG_EXAM_SELECTCATEGORY();
      CG_EXAM_SELECTCATEGORY.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_EXAM_SELECTCATEGORY DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_EXAM_SELECTCATEGORY instance = new CG_EXAM_SELECTCATEGORY();
      CG_EXAM_SELECTCATEGORY.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_EXAM_SELECTCATEGORY Deserialize(byte[] buffer)
    {
      CG_EXAM_SELECTCATEGORY instance = new CG_EXAM_SELECTCATEGORY();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_EXAM_SELECTCATEGORY Deserialize(byte[] buffer, CG_EXAM_SELECTCATEGORY instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream; if field 1 appears more than once, the last value wins.
    /// </summary>
    public static CG_EXAM_SELECTCATEGORY Deserialize(global::System.IO.Stream stream, CG_EXAM_SELECTCATEGORY instance)
    {
      while (true)
      {
        int num;
        switch(num = stream.ReadByte())
        {
          // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
          case 8:
          {
            // The varint is read as 64 bits and cast down, so a negative value written
            // sign-extended comes back as the same int.
            instance.categoryType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case -1:
            return instance;
          default:
          {
            // Other keys are decoded in full and skipped by wire type. A field number of 0 means
            // the stream is out of step, and the read is aborted.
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

    public static CG_EXAM_SELECTCATEGORY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_SELECTCATEGORY instance)
    {
      // Example: a prefix of 2 read at position 0 leaves Position at 1, so the loop stops at 3.
      long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = num1 + stream.Position;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3;
          switch(num3 = stream.ReadByte())
          {
            case 8:
            {
              instance.categoryType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            case -1:
              // Running out of data inside the declared length is an error in the bounded readers,
              // unlike in Deserialize.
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
      // Catches a value that straddled the end: a Position past the end throws instead of
      // returning.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static CG_EXAM_SELECTCATEGORY DeserializeLength(global::System.IO.Stream stream, int length, CG_EXAM_SELECTCATEGORY instance)
    {
      // No prefix is read; the caller's length sets the end.
      long num = stream.Position + length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2;
          switch(num2 = stream.ReadByte())
          {
            case 8:
            {
              instance.categoryType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, CG_EXAM_SELECTCATEGORY instance)
    {
      // Written even when has_categoryType is false, so an unset value goes out as 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.categoryType);
    }

    public static byte[] SerializeToBytes(CG_EXAM_SELECTCATEGORY instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        CG_EXAM_SELECTCATEGORY.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_SELECTCATEGORY instance)
    {
      // Example: categoryType 3 serializes to 08 03, so the stream receives 02 08 03.
      byte[] buffer = CG_EXAM_SELECTCATEGORY.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_categoryType
    {
      get
      {
        return this.m_isHave_categoryType;
      }
    }
    public int categoryType
    {
      get
      {
        return this.m_categoryType;
      }
      set
      {
        this.m_categoryType = value;
        this.m_isHave_categoryType = true;
      }
    }
  }
}
