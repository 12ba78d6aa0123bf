/*
 * Reads and writes a protobuf message with a single int in field 1, stored in teamID. Plain
 * Deserialize consumes every byte up to the end of the stream. The length-based overloads compute
 * an end position and let ReadUntil stop there. In both, key byte 8 fills teamID and every other
 * key is skipped through SkipUnknown. Serialize writes the field every time, and
 * SerializeLengthDelimited writes the body size as a varint before the body.
 */
namespace ProtobufPacket
{
  
  [global::System.Serializable]
  public class GC_TEAM_LEAVE
  {
    public GC_TEAM_LEAVE()
    {
    }

    public static GC_TEAM_LEAVE Deserialize(global::System.IO.Stream stream)
    {
      GC_TEAM_LEAVE instance = new GC_TEAM_LEAVE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_TEAM_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_TEAM_LEAVE instance = new GC_TEAM_LEAVE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_TEAM_LEAVE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_TEAM_LEAVE instance = new GC_TEAM_LEAVE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_TEAM_LEAVE Deserialize(byte[] buffer)
    {
      GC_TEAM_LEAVE instance = new GC_TEAM_LEAVE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_TEAM_LEAVE Deserialize(byte[] buffer, GC_TEAM_LEAVE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only suitable when the stream holds this one message; a duplicate field overwrites the
    /// earlier value.
    /// </summary>
    public static GC_TEAM_LEAVE Deserialize(global::System.IO.Stream stream, GC_TEAM_LEAVE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Byte 8 is the key for field 1, varint. Casting the ulong to int restores negative ids
        // that were written as ten-byte varints.
        if (keyByte == 8)
        {
          instance.teamID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    public static GC_TEAM_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TEAM_LEAVE instance)
    {
      // For bytes 01 08 00 the prefix leaves position 1, the limit becomes 2 and teamID is set to
      // 0.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GC_TEAM_LEAVE DeserializeLength(global::System.IO.Stream stream, int length, GC_TEAM_LEAVE instance)
    {
      // With position 10 and length 3, reading must finish exactly at 13.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Relies on Position, so the stream must support it. It throws if a value carries the position
    /// past limit, or if input ends before limit.
    /// </summary>
    private static GC_TEAM_LEAVE ReadUntil(global::System.IO.Stream stream, long limit, GC_TEAM_LEAVE instance)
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
          instance.teamID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Field number 0 is never legal, so it signals a misaligned or corrupt stream; other keys are
    /// consumed whole by SkipKey.
    /// </summary>
    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, GC_TEAM_LEAVE instance)
    {
      // teamID 5 encodes as 08 05, and teamID 300 as 08 AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.teamID);
    }

    public static byte[] SerializeToBytes(GC_TEAM_LEAVE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TEAM_LEAVE instance)
    {
      // The size must be known before anything is written, hence the temporary array.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 队伍id
    /// </summary>
    public int teamID
    {
      get { return m_teamID; }
      set { m_teamID = value; m_isHave_teamID = true;  }
    }
    private bool m_isHave_teamID;
    private int m_teamID;
    public bool has_teamID
    {
      get { return m_isHave_teamID; }
    }
    
  }
  
}
