/*
 * Moves one int, level, to and from the protocol buffer wire format as field 1, a varint. The
 * setter records presence in has_level, while Serialize writes the field regardless.
 * Deserialization reads to end of stream, to a varint length prefix, or to a caller-given length,
 * each through the same key switch that assigns field 1 and skips everything else. The
 * length-delimited writer serializes to an array first so the length can go in front.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class GC_GUILD_RET_LEVELUP{
     /// <summary>
     /// Set by the level setter, including during deserialization, and never cleared.
     /// </summary>
     private bool m_isHave_level;
     private int m_level;
     public bool has_level { get { return m_isHave_level; } }
     public int level{
       get { return m_level; }
       set { m_level = value;m_isHave_level = true; }
     }
    public GC_GUILD_RET_LEVELUP() {
    }
    public static GC_GUILD_RET_LEVELUP Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_GUILD_RET_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_GUILD_RET_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_GUILD_RET_LEVELUP instance = new GC_GUILD_RET_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_GUILD_RET_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_GUILD_RET_LEVELUP instance = new GC_GUILD_RET_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_GUILD_RET_LEVELUP Deserialize(byte[] buffer) {
      var instance = new GC_GUILD_RET_LEVELUP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Parses into an existing instance, so level and has_level keep their earlier values if the
    /// buffer has no field 1.
    /// </summary>
    public static GC_GUILD_RET_LEVELUP Deserialize(byte[] buffer, GC_GUILD_RET_LEVELUP instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until ReadByte returns -1. The whole remaining stream is treated as this message, and
    /// a repeated field 1 keeps the last value.
    /// </summary>
    public static GC_GUILD_RET_LEVELUP Deserialize(global::System.IO.Stream stream, GC_GUILD_RET_LEVELUP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type.
          case 8:
            // The (int) cast keeps the low 32 bits, so a negative level written sign-extended
            // reads back unchanged.
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys are decoded from this byte and their values skipped. Field number 0
            // throws.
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
    public static GC_GUILD_RET_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_LEVELUP instance)
    {
      // Turns the length prefix into an absolute end offset. Example: a one-byte prefix of 2 at
      // Position 0 leaves Position 1 and gives limit 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Only an exact stop on limit succeeds. Reading past it throws.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
// A stream that ends before limit throws EndOfStreamException.
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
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
    public static GC_GUILD_RET_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_RET_LEVELUP instance)
    {
      // The bound is Position plus the caller's length. A length of 0 returns at once, and a
      // negative length throws immediately.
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
          case 8:
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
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
    /// Always emits field 1. Example: level 5 gives 08 05, and an unset level writes 08 00, which
    /// reads back with has_level true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_GUILD_RET_LEVELUP instance) {
      stream.WriteByte(8);
      // A negative level is sign-extended by the cast in an unchecked context and takes ten varint
      // bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
    }

    public static byte[] SerializeToBytes(GC_GUILD_RET_LEVELUP instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_LEVELUP instance)
  {
    // The body is buffered so its length can be written first. Level 5 gives 02 08 05.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  }
}
