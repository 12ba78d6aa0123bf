/*
 * Moves one unsigned 64-bit invitedGuid to and from the protocol buffer wire format as field 1, a
 * varint. The setter marks has_invitedGuid, but Serialize writes the field regardless of that
 * flag. The deserializers stop at end of stream, at a varint length prefix, or at a caller-given
 * length, and each fills an instance through the same key switch. The length-delimited writer
 * serializes to a byte array first so it can learn the body size.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class CG_GUILD_INVITE{
     /// <summary>
     /// Becomes true on the first set and is never reset, including across repeated Deserialize
     /// calls on one instance.
     /// </summary>
     private bool m_isHave_invitedGuid;
     private ulong m_invitedGuid;
     public bool has_invitedGuid { get { return m_isHave_invitedGuid; } }
     public ulong invitedGuid{
       get { return m_invitedGuid; }
       set { m_invitedGuid = value;m_isHave_invitedGuid = true; }
     }
    public CG_GUILD_INVITE() {
    }
    public static CG_GUILD_INVITE Deserialize(global::System.IO.Stream stream) {
      var instance = new CG_GUILD_INVITE();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_GUILD_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GUILD_INVITE instance = new CG_GUILD_INVITE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_GUILD_INVITE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_GUILD_INVITE instance = new CG_GUILD_INVITE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_GUILD_INVITE Deserialize(byte[] buffer) {
      var instance = new CG_GUILD_INVITE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Parses into an existing instance. If buffer has no field 1, invitedGuid and its flag keep
    /// their earlier values.
    /// </summary>
    public static CG_GUILD_INVITE Deserialize(byte[] buffer, CG_GUILD_INVITE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Consumes the stream to its end, so bytes of any following message would be parsed as part of
    /// this one.
    /// </summary>
    public static CG_GUILD_INVITE Deserialize(global::System.IO.Stream stream, CG_GUILD_INVITE instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 means field 1 with varint wire type. ReadUInt64 then reads the varint that
          // follows.
          case 8:
            instance.invitedGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key is decoded from this byte onward and its value is skipped, unless the
            // field number is 0.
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
    public static CG_GUILD_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_INVITE instance)
    {
      // End offset = Position after the prefix + prefix value. Example: a one-byte prefix of 2
      // starting at Position 10 leaves Position 11 and gives limit 13.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Only an exact stop at limit succeeds. A varint running past it throws.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
// A truncated stream throws instead of returning a partly filled instance.
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.invitedGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    public static CG_GUILD_INVITE DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_INVITE instance)
    {
      // Same bounded loop as the length-delimited form, but no prefix is read because the caller
      // supplies length. A length of 0 returns at once.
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
            instance.invitedGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Always emits field 1, so an instance whose guid was never set serializes as 08 00. Example:
    /// invitedGuid 1 gives 08 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GUILD_INVITE instance) {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.invitedGuid);
    }

    public static byte[] SerializeToBytes(CG_GUILD_INVITE instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_INVITE instance)
  {
    // Buffered so the varint length can come before the body. A guid of 1 writes 02 08 01.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  }
}
