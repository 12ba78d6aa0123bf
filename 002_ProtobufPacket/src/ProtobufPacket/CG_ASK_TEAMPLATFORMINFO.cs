/*
 * Reads and writes a protobuf message with one int in field 1, using ProtocolParser for varints
 * and for skipping keys. The Deserialize overloads either read to the end of the stream, or they
 * hand a byte limit to ReadUntil through DeserializeLength and DeserializeLengthDelimited. Both
 * paths set targetID on key byte 8 and pass any other key to SkipUnknown. Serialize writes the
 * field whether or not has_targetID is set. SerializeLengthDelimited puts the byte count of that
 * output in front of it.
 */
namespace ProtobufPacket
{
  
  [global::System.Serializable]
  public class CG_ASK_TEAMPLATFORMINFO
  {
    public CG_ASK_TEAMPLATFORMINFO()
    {
    }

    public static CG_ASK_TEAMPLATFORMINFO Deserialize(global::System.IO.Stream stream)
    {
      CG_ASK_TEAMPLATFORMINFO instance = new CG_ASK_TEAMPLATFORMINFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ASK_TEAMPLATFORMINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ASK_TEAMPLATFORMINFO instance = new CG_ASK_TEAMPLATFORMINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ASK_TEAMPLATFORMINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ASK_TEAMPLATFORMINFO instance = new CG_ASK_TEAMPLATFORMINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ASK_TEAMPLATFORMINFO Deserialize(byte[] buffer)
    {
      CG_ASK_TEAMPLATFORMINFO instance = new CG_ASK_TEAMPLATFORMINFO();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ASK_TEAMPLATFORMINFO Deserialize(byte[] buffer, CG_ASK_TEAMPLATFORMINFO instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold nothing but this message. If a
    /// field appears twice, the last value wins, and a reused instance keeps any value the bytes
    /// leave out.
    /// </summary>
    public static CG_ASK_TEAMPLATFORMINFO Deserialize(global::System.IO.Stream stream, CG_ASK_TEAMPLATFORMINFO instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key byte 8 is field 1 with varint wire type, (1 << 3) | 0. The (int) cast keeps the low
        // 32 bits, so a negative value written as ten bytes reads back unchanged.
        if (keyByte == 8)
        {
          instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    public static CG_ASK_TEAMPLATFORMINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_TEAMPLATFORMINFO instance)
    {
      // The varint prefix counts bytes from the position after it. For bytes 02 08 05 the prefix
      // ends at position 1, the limit is 3, and targetID becomes 5.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static CG_ASK_TEAMPLATFORMINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_TEAMPLATFORMINFO instance)
    {
      // A length of 0 returns the instance untouched, and a negative length makes ReadUntil throw
      // at once.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Needs a stream that reports Position. It stops exactly at limit and throws if a value runs
    /// past it, or EndOfStreamException if the stream ends first.
    /// </summary>
    private static CG_ASK_TEAMPLATFORMINFO ReadUntil(global::System.IO.Stream stream, long limit, CG_ASK_TEAMPLATFORMINFO instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8)
        {
          instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// ReadKey reads more bytes when the key is longer than one byte. Field 0 is never valid
    /// protobuf, so it is treated as corrupt input, and SkipKey consumes the value by its wire
    /// type.
    /// </summary>
    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, CG_ASK_TEAMPLATFORMINFO instance)
    {
      // For targetID 300 this writes 08 AC 02; a negative value widens to ulong and takes ten
      // varint bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
    }

    public static byte[] SerializeToBytes(CG_ASK_TEAMPLATFORMINFO instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_TEAMPLATFORMINFO instance)
    {
      // The body is built in memory first because its length must be written before it.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 数据项
    /// </summary>
    public int targetID
    {
      get { return m_targetID; }
      set { m_targetID = value; m_isHave_targetID = true;  }
    }
    private bool m_isHave_targetID;
    private int m_targetID;
    public bool has_targetID
    {
      get { return m_isHave_targetID; }
    }
    
  }
  
}
