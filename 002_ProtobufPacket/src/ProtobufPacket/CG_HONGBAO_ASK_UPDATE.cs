/*
 * Encodes and decodes a one-field protobuf message whose only field is an int channel number, sent
 * as field 1 in varint form. Every reader fills an instance through the nChannel setter, which
 * also raises the has_nChannel flag. Serialize writes the field unconditionally, so an unset
 * channel goes out as 0. The Deserialize overloads differ only in where reading stops: the plain
 * stream reader runs to end of stream, DeserializeLengthDelimited first reads a varint byte count,
 * and DeserializeLength takes the count from the caller.
 */
namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_HONGBAO_ASK_UPDATE
  {
    /// <summary>
    /// Becomes true on the first assignment through the nChannel setter, including an assignment of
    /// 0, and is never set back to false.
    /// </summary>
    private bool m_isHave_nChannel;
    private int m_nChannel;
  
    public CG_HONGBAO_ASK_UPDATE()
    {
    }
  
    /// <summary>
    /// Reads tags until ReadByte returns -1, so it consumes everything left in the stream; when
    /// more data follows the message, use the length-limited readers instead.
    /// </summary>
    public static CG_HONGBAO_ASK_UPDATE Deserialize(System.IO.Stream stream)
    {
      CG_HONGBAO_ASK_UPDATE instance = new CG_HONGBAO_ASK_UPDATE();
      CG_HONGBAO_ASK_UPDATE.Deserialize(stream, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ASK_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_HONGBAO_ASK_UPDATE instance = new CG_HONGBAO_ASK_UPDATE();
      CG_HONGBAO_ASK_UPDATE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ASK_UPDATE DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_HONGBAO_ASK_UPDATE instance = new CG_HONGBAO_ASK_UPDATE();
      CG_HONGBAO_ASK_UPDATE.DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ASK_UPDATE Deserialize(byte[] buffer)
    {
      CG_HONGBAO_ASK_UPDATE instance = new CG_HONGBAO_ASK_UPDATE();
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_HONGBAO_ASK_UPDATE.Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Fills a caller-supplied instance without clearing it first, so if the buffer lacks field 1,
    /// the old nChannel and its has-flag remain.
    /// </summary>
    public static CG_HONGBAO_ASK_UPDATE Deserialize(byte[] buffer, CG_HONGBAO_ASK_UPDATE instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_HONGBAO_ASK_UPDATE.Deserialize(ms, instance);
      return instance;
    }
  
    public static CG_HONGBAO_ASK_UPDATE Deserialize(System.IO.Stream stream, CG_HONGBAO_ASK_UPDATE instance)
    {
      for (int b = stream.ReadByte(); b != -1; b = stream.ReadByte())
      {
        switch (b)
        {
          // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The 64-bit value is cast
          // unchecked to int, keeping only the low 32 bits, so a negative channel written by
          // Serialize as a 64-bit varint reads back as the same negative int.
          case 8:
            instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte goes to ReadKey, which decodes the full key. A nonzero field
            // number is skipped according to its wire type, so unknown fields are tolerated. Field
            // number 0 is never valid in protobuf and aborts the read.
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
  
    public static CG_HONGBAO_ASK_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, CG_HONGBAO_ASK_UPDATE instance)
    {
      // The message begins with its own byte count as a varint. With prefix 2 and bytes 08 05, the
      // limit lies two bytes past the position after the prefix, nChannel becomes 5, and the loop
      // stops exactly at the limit. The stream must support reading Position.
      long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long limit = position + num;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing past the limit means the last field ran across the message boundary. Ending
          // the stream before the limit throws EndOfStreamException instead.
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
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
  
    public static CG_HONGBAO_ASK_UPDATE DeserializeLength(System.IO.Stream stream, int length, CG_HONGBAO_ASK_UPDATE instance)
    {
      // Uses the same bounded loop, but the end is the current position plus the caller's length,
      // and no prefix is read.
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
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
  
    public static void Serialize(System.IO.Stream stream, CG_HONGBAO_ASK_UPDATE instance)
    {
      // Field 1 is written whether or not has_nChannel is set; nChannel 150 gives the bytes 08 96
      // 01.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nChannel);
    }
  
    public static byte[] SerializeToBytes(CG_HONGBAO_ASK_UPDATE instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        CG_HONGBAO_ASK_UPDATE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
  
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_HONGBAO_ASK_UPDATE instance)
    {
      // Encodes the body first so its size is known, then writes that size as a varint ahead of
      // it; nChannel 150 produces 03 08 96 01.
      byte[] bytes = CG_HONGBAO_ASK_UPDATE.SerializeToBytes(instance);
      uint length = (uint) bytes.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(bytes, 0, bytes.Length);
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
  }
}
