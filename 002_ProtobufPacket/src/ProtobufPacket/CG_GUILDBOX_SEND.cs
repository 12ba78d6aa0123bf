/*
 * Carries one integer, BoxMoney, as protobuf field 1 encoded as a varint, and converts it to and
 * from bytes with the SilentOrbit ProtocolParser helpers. Each static factory overload creates a
 * fresh instance and hands it to the matching instance-taking reader, which merges stream data
 * into it; the byte-array forms wrap the buffer in a MemoryStream first. Serialize writes the
 * field whether or not it was set, so a round trip turns an unset value into a set 0.
 * SerializeLengthDelimited frames the Serialize output with a varint byte count, which
 * DeserializeLengthDelimited reads back to find where the message stops.
 */
namespace ProtobufPacket {
[global::System.Serializable]
public class CG_GUILDBOX_SEND
{
  /// <summary>
  /// Becomes true through the BoxMoney setter, including when a reader assigns the value; nothing
  /// here sets it back to false.
  /// </summary>
  private bool m_isHave_BoxMoney;
  private int m_BoxMoney;
  public CG_GUILDBOX_SEND()
  {
  }
  
  public static CG_GUILDBOX_SEND Deserialize(global::System.IO.Stream stream)
  {
    CG_GUILDBOX_SEND instance = new CG_GUILDBOX_SEND();
    Deserialize(stream, instance);
    return instance;
  }

  public static CG_GUILDBOX_SEND DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    CG_GUILDBOX_SEND instance = new CG_GUILDBOX_SEND();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static CG_GUILDBOX_SEND DeserializeLength(global::System.IO.Stream stream, int length)
  {
    CG_GUILDBOX_SEND instance = new CG_GUILDBOX_SEND();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static CG_GUILDBOX_SEND Deserialize(byte[] buffer)
  {
    CG_GUILDBOX_SEND instance = new CG_GUILDBOX_SEND();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static CG_GUILDBOX_SEND Deserialize(byte[] buffer, CG_GUILDBOX_SEND instance)
  {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Reads until the stream ends, so the stream must hold nothing after this message. Key byte 8 is
  /// field 1 with the varint wire type ((1 &lt;&lt; 3) | 0). If field 1 appears more than once, the
  /// last value wins. In the default unchecked context the (int) cast keeps the low 32 bits, so a
  /// negative value written through Serialize's (ulong) cast comes back unchanged.
  /// </summary>
  public static CG_GUILDBOX_SEND Deserialize(global::System.IO.Stream stream, CG_GUILDBOX_SEND instance)
  {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
        case 8:
          instance.BoxMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          // Any other key is decoded in full from this first byte and skipped by its wire type.
          // This includes field 1 sent with a different wire type and any multi-byte key. Protobuf
          // field numbers start at 1, so field 0 is treated as corrupt input.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  public static CG_GUILDBOX_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOX_SEND instance)
  {
    // The varint prefix counts only the bytes after itself, so adding Position once the prefix is
    // read gives the absolute end; the stream's Position must be readable. Landing exactly on the
    // limit ends the message. Going past it means a field ran beyond the frame. Unlike in
    // Deserialize, reaching end of stream before the limit is an error.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true)
    {
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new global::System.InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.BoxMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  public static CG_GUILDBOX_SEND DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILDBOX_SEND instance)
  {
    // Uses the same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
    // count instead of a prefix: for example, length 3 at Position 10 stops at 13.
    long limit = stream.Position + length;
    while (true)
    {
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new global::System.InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.BoxMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  public static void Serialize(global::System.IO.Stream stream, CG_GUILDBOX_SEND instance)
  {
    // For BoxMoney 150 this writes 08 96 01: the key byte, then 150 as a varint. The first varint
    // byte is the low seven bits, 0x16, plus the continuation bit; the second is the remaining 1.
    stream.WriteByte(8);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BoxMoney);
  }

  public static byte[] SerializeToBytes(CG_GUILDBOX_SEND instance)
  {
    using (var ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOX_SEND instance)
  {
    // The message is buffered first so its length is known for the prefix; for BoxMoney 150 the
    // output is 03 08 96 01.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

  public bool has_BoxMoney
  {
    get{ return this.m_isHave_BoxMoney;}
  }

  public int BoxMoney
  {
    get{ return this.m_BoxMoney;}
    set{
       this.m_BoxMoney = value;
       this.m_isHave_BoxMoney = true;}
  }
}
}
