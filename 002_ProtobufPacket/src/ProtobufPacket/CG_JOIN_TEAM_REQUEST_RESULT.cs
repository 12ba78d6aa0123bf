/*
 * Reads and writes a protobuf message with two varint fields: a ulong in field 1 and an int in
 * field 2. Deserialize reads to the end of the stream. DeserializeLength and
 * DeserializeLengthDelimited turn a byte count into an absolute limit for ReadUntil. Both loops
 * hand each key byte to ReadField first and fall back to SkipUnknown only when ReadField returns
 * false. Serialize always writes both fields in field order, ignoring the has_ flags, and
 * SerializeLengthDelimited prefixes that output with its size.
 */
namespace ProtobufPacket
{
  
  [global::System.Serializable]
  public class CG_JOIN_TEAM_REQUEST_RESULT
  {
    public CG_JOIN_TEAM_REQUEST_RESULT()
    {
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT Deserialize(global::System.IO.Stream stream)
    {
      CG_JOIN_TEAM_REQUEST_RESULT instance = new CG_JOIN_TEAM_REQUEST_RESULT();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_JOIN_TEAM_REQUEST_RESULT instance = new CG_JOIN_TEAM_REQUEST_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_JOIN_TEAM_REQUEST_RESULT instance = new CG_JOIN_TEAM_REQUEST_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT Deserialize(byte[] buffer)
    {
      CG_JOIN_TEAM_REQUEST_RESULT instance = new CG_JOIN_TEAM_REQUEST_RESULT();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT Deserialize(byte[] buffer, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The stream must end where the message ends. Repeated fields keep their last value, and a
    /// reused instance keeps fields the bytes lack.
    /// </summary>
    public static CG_JOIN_TEAM_REQUEST_RESULT Deserialize(global::System.IO.Stream stream, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (ReadField(stream, keyByte, instance))
          continue;
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      // The limit is measured from just past the prefix. For bytes 04 08 07 10 01 the limit is 5,
      // requesterGuid becomes 7 and result becomes 1.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static CG_JOIN_TEAM_REQUEST_RESULT DeserializeLength(global::System.IO.Stream stream, int length, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      // The length is not checked against the stream. A length that runs past the end surfaces as
      // EndOfStreamException inside ReadUntil.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Needs a stream that reports Position. The loop ends only when the position lands exactly on
    /// limit; overshooting throws InvalidOperationException, and running out of bytes first throws
    /// EndOfStreamException.
    /// </summary>
    private static CG_JOIN_TEAM_REQUEST_RESULT ReadUntil(global::System.IO.Stream stream, long limit, CG_JOIN_TEAM_REQUEST_RESULT instance)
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
        if (ReadField(stream, keyByte, instance))
          continue;
        SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Returns true only when it matched a known one-byte key and consumed the value; otherwise the
    /// stream is left at the value, ready for SkipUnknown.
    /// </summary>
    private static bool ReadField(global::System.IO.Stream stream, int keyByte, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      switch (keyByte)
      {
        case 8:
          instance.requesterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
        // Key byte 16 is field 2 with varint wire type, (2 << 3) | 0. The (int) cast keeps the low
        // 32 bits, so negative results round-trip.
        case 16:
          instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
      }
      return false;
    }

    /// <summary>
    /// ReadKey takes the first key byte and reads any further ones. Field 0 cannot occur in valid
    /// protobuf and is rejected, and SkipKey moves past the value according to its wire type.
    /// </summary>
    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      // With requesterGuid 7 and result 1 the output is 08 07 10 01. A negative result is widened
      // to ulong and costs ten bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requesterGuid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
    }

    public static byte[] SerializeToBytes(CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_JOIN_TEAM_REQUEST_RESULT instance)
    {
      // Serializing to an array first gives the length that has to precede the body.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 申请人id
    /// </summary>
    public ulong requesterGuid
    {
      get { return m_requesterGuid; }
      set { m_requesterGuid = value; m_isHave_requesterGuid = true; }
    }
    /// <summary>
    /// 结果RELATIONSHIP
    /// </summary>
    public int result
    {
      get { return m_result; }
      set { m_result = value; m_isHave_result = true;  }
    }
    private bool m_isHave_requesterGuid;
    private ulong m_requesterGuid;
    public bool has_requesterGuid
    {
      get { return m_isHave_requesterGuid; }
    }
    private bool m_isHave_result;
    private int m_result;
    public bool has_result
    {
      get { return m_isHave_result; }
    }
    
  }
  
}
