/*
 * Encodes and decodes a three-field protobuf message: a 64-bit Guid as field 1, and the ints
 * nChannel and nMoneyType as fields 2 and 3, all varints. Readers assign through the property
 * setters, which raise the matching has-flag, and unknown fields with a nonzero number are
 * skipped. The plain stream reader runs to end of stream, while the length-delimited and
 * fixed-length readers stop at a computed position and throw if a field overshoots it. Serialize
 * always writes all three fields in field order, whether or not they were set.
 */
namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_HONGBAO_ROB
  {
    /// <summary>
    /// Each has-flag is raised only by its property's setter and is never cleared, so it tells
    /// whether a value was ever assigned, even a 0.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    private bool m_isHave_nChannel;
    private int m_nChannel;
    private bool m_isHave_nMoneyType;
    private int m_nMoneyType;
  
    public CG_HONGBAO_ROB()
    {
    }
  
    public static CG_HONGBAO_ROB Deserialize(System.IO.Stream stream)
    {
      CG_HONGBAO_ROB instance = new CG_HONGBAO_ROB();
      CG_HONGBAO_ROB.Deserialize(stream, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ROB DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_HONGBAO_ROB instance = new CG_HONGBAO_ROB();
      CG_HONGBAO_ROB.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ROB DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_HONGBAO_ROB instance = new CG_HONGBAO_ROB();
      CG_HONGBAO_ROB.DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ROB Deserialize(byte[] buffer)
    {
      CG_HONGBAO_ROB instance = new CG_HONGBAO_ROB();
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_HONGBAO_ROB.Deserialize(ms, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ROB Deserialize(byte[] buffer, CG_HONGBAO_ROB instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_HONGBAO_ROB.Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Consumes bytes until ReadByte returns -1. If a field appears twice, the later value replaces
    /// the earlier one.
    /// </summary>
    public static CG_HONGBAO_ROB Deserialize(System.IO.Stream stream, CG_HONGBAO_ROB instance)
    {
      for (int b = stream.ReadByte(); b != -1; b = stream.ReadByte())
      {
        switch (b)
        {
          // The tags are field << 3 with wire type 0: 8, 16 and 24 are fields 1, 2 and 3.
          case 8:
            // Guid keeps the full 64-bit varint, unlike the int fields below.
            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The unchecked cast keeps the low 32 bits, so a negative int written by Serialize as
            // a 64-bit varint reads back unchanged.
            instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey decodes the key that starts with this byte, possibly over several bytes.
            // Field 0 is invalid in protobuf and throws; any other field is skipped by its wire
            // type.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) b, stream);
            uint num = key.Field;
            if ((int) num != 0)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
            else
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }
  
    public static CG_HONGBAO_ROB DeserializeLengthDelimited(System.IO.Stream stream, CG_HONGBAO_ROB instance)
    {
      // A varint byte count comes first, and the loop ends once Position reaches position + count.
      // For prefix 6 followed by 08 01 10 02 18 03, it sets Guid 1, nChannel 2 and nMoneyType 3.
      // The stream must report Position.
      long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long limit = position + num;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Going past the limit means a field crossed the message boundary. Running out of bytes
          // before it throws EndOfStreamException.
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint num3 = key.Field;
              if ((int) num3 != 0)
              {
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              }
              else
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }
  
    public static CG_HONGBAO_ROB DeserializeLength(System.IO.Stream stream, int length, CG_HONGBAO_ROB instance)
    {
      // Uses the same bounded loop as above, but the caller gives the length and no prefix is
      // read.
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num1)
        {
          if (stream.Position == num1)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint num3 = key.Field;
              if ((int) num3 != 0)
              {
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              }
              else
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }
  
    public static void Serialize(System.IO.Stream stream, CG_HONGBAO_ROB instance)
    {
      // Writes all three fields in field order regardless of the has-flags; Guid 1, nChannel 2 and
      // nMoneyType 3 give 08 01 10 02 18 03.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      stream.WriteByte((byte) 16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nChannel);
      stream.WriteByte((byte) 24);
      // A negative int cast to ulong becomes a large 64-bit value, so it takes the longest varint
      // form.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nMoneyType);
    }
  
    public static byte[] SerializeToBytes(CG_HONGBAO_ROB instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        CG_HONGBAO_ROB.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
  
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_HONGBAO_ROB instance)
    {
      // Builds the whole body first so its byte count can precede it; the example above becomes 06
      // 08 01 10 02 18 03.
      byte[] bytes = CG_HONGBAO_ROB.SerializeToBytes(instance);
      uint length = (uint) bytes.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(bytes, 0, bytes.Length);
    }
  
    public bool has_Guid
    {
      get
      {
        return this.m_isHave_Guid;
      }
    }
  
    public ulong Guid
    {
      get
      {
        return this.m_Guid;
      }
      set
      {
        // The flag is raised on every assignment, even when the value equals the default.
        this.m_Guid = value;
        this.m_isHave_Guid = true;
      }
    }
  
    public bool has_nChannel
    {
      get
      {
        return this.m_isHave_nChannel;
      }
    }
  
    public int nChannel
    {
      get
      {
        return this.m_nChannel;
      }
      set
      {
        this.m_nChannel = value;
        this.m_isHave_nChannel = true;
      }
    }
  
    public bool has_nMoneyType
    {
      get
      {
        return this.m_isHave_nMoneyType;
      }
    }
  
    public int nMoneyType
    {
      get
      {
        return this.m_nMoneyType;
      }
      set
      {
        this.m_nMoneyType = value;
        this.m_isHave_nMoneyType = true;
      }
    }
  }
}
