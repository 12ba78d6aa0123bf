/*
 * Defines a message with no fields: Serialize writes no bytes, and every reader only walks the
 * input, skipping each field it meets by wire type. The static overloads follow the same pattern
 * as the other packet classes. The convenience forms create an instance, or wrap a byte array in a
 * MemoryStream, and pass it to the instance-taking readers, which differ only in where they stop.
 * An empty body is a valid encoding, so SerializeToBytes returns a zero-length array and
 * SerializeLengthDelimited writes the single byte 00.
 */
namespace ProtobufPacket {
[global::System.Serializable]
public class GC_GUILDBOX_SEND
{
  public GC_GUILDBOX_SEND()
  {
  }
  
  public static GC_GUILDBOX_SEND Deserialize(global::System.IO.Stream stream)
  {
    GC_GUILDBOX_SEND instance = new GC_GUILDBOX_SEND();
    Deserialize(stream, instance);
    return instance;
  }

  public static GC_GUILDBOX_SEND DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    GC_GUILDBOX_SEND instance = new GC_GUILDBOX_SEND();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GC_GUILDBOX_SEND DeserializeLength(global::System.IO.Stream stream, int length)
  {
    GC_GUILDBOX_SEND instance = new GC_GUILDBOX_SEND();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GC_GUILDBOX_SEND Deserialize(byte[] buffer)
  {
    GC_GUILDBOX_SEND instance = new GC_GUILDBOX_SEND();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GC_GUILDBOX_SEND Deserialize(byte[] buffer, GC_GUILDBOX_SEND instance)
  {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// With no known fields, every key reaches the default branch. Reading stops quietly at end of
  /// stream. A field number of 0 throws, because protobuf field numbers start at 1.
  /// </summary>
  public static GC_GUILDBOX_SEND Deserialize(global::System.IO.Stream stream, GC_GUILDBOX_SEND instance)
  {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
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


  public static GC_GUILDBOX_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOX_SEND instance)
  {
    // A prefix of 0 makes limit equal to the position after the prefix, so the loop exits on its
    // first check without reading a key. If a skipped value extends past the limit, Position ends
    // up beyond it and the method throws. An early end of stream throws EndOfStreamException.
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


  public static GC_GUILDBOX_SEND DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILDBOX_SEND instance)
  {
    // The caller gives the byte count; the instance comes back unchanged whatever the content,
    // since no field is stored.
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


  /// <summary>
  /// Writes nothing, so only the framing added by SerializeLengthDelimited ever reaches a stream.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, GC_GUILDBOX_SEND instance)
  {
  }

  public static byte[] SerializeToBytes(GC_GUILDBOX_SEND instance)
  {
    using (var ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOX_SEND instance)
  {
    byte[] buffer = SerializeToBytes(instance);
    // buffer.Length is always 0 here, which is encoded as the one-byte varint 00.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
}
}
