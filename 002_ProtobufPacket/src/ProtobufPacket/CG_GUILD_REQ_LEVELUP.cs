/*
 * Represents a message with no fields, so the instance carries no data. Every deserializer only
 * validates and skips whatever keys arrive, and Serialize writes nothing. The three parse modes
 * differ only in where they stop: end of stream, a varint length prefix, or a caller-given length.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class CG_GUILD_REQ_LEVELUP{
    public CG_GUILD_REQ_LEVELUP() {
    }
    public static CG_GUILD_REQ_LEVELUP Deserialize(global::System.IO.Stream stream) {
      var instance = new CG_GUILD_REQ_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GUILD_REQ_LEVELUP instance = new CG_GUILD_REQ_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_GUILD_REQ_LEVELUP instance = new CG_GUILD_REQ_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP Deserialize(byte[] buffer) {
      var instance = new CG_GUILD_REQ_LEVELUP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP Deserialize(byte[] buffer, CG_GUILD_REQ_LEVELUP instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// With no known fields, every key goes to default. An empty stream returns immediately, and
    /// extra fields are skipped rather than rejected.
    /// </summary>
    public static CG_GUILD_REQ_LEVELUP Deserialize(global::System.IO.Stream stream, CG_GUILD_REQ_LEVELUP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each key is decoded from this byte onward and its value skipped. Only field number 0
          // causes an exception.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) 
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            else
            {
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_REQ_LEVELUP instance)
    {
      // An empty body carries prefix 0, so limit equals Position and the loop ends before reading
      // any byte.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Exact arrival at limit ends parsing. Skipping a field past limit throws
          // InvalidOperationException.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
// End of stream before limit throws, because the prefix claimed more bytes than arrived.
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            else
            {
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    public static CG_GUILD_REQ_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_REQ_LEVELUP instance)
    {
      // A length of 0 matches the empty body this type serializes to and returns at once. A
      // negative length throws on the first check.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            else
            {
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    /// <summary>
    /// The body is empty, so no bytes are written.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GUILD_REQ_LEVELUP instance) {
    }

    /// <summary>
    /// Returns a zero-length array, because Serialize writes nothing.
    /// </summary>
    public static byte[] SerializeToBytes(CG_GUILD_REQ_LEVELUP instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_REQ_LEVELUP instance)
  {
    // The output is the single byte 00, the varint for length 0.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  }
}
