/*
 * Moves two values, an unsigned 64-bit approver and an int isAgree, to and from the protocol
 * buffer wire format as fields 1 and 2, both encoded as varints. Each setter also raises a has_
 * flag, but Serialize ignores those flags and writes both fields every time. The Deserialize
 * overloads differ only in where they stop: at end of stream, at a varint length prefix read from
 * the stream, or at a length the caller gives. All of them fill an instance through the same key
 * switch, and SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class CG_GUILD_APPROVE_RESERVE{
     /// <summary>
     /// Only the approver setter sets this flag and nothing clears it, so on a reused instance it
     /// stays true even when the new input had no field 1.
     /// </summary>
     private bool m_isHave_approver;
     private ulong m_approver;
     public bool has_approver { get { return m_isHave_approver; } }
     public ulong approver{
       get { return m_approver; }
       set { m_approver = value;m_isHave_approver = true; }
     }
     private bool m_isHave_isAgree;
     private int m_isAgree;
     public bool has_isAgree { get { return m_isHave_isAgree; } }
     /// <summary>
     /// Read back as the low 32 bits of a 64-bit varint, so a negative value written by Serialize
     /// survives a round trip.
     /// </summary>
     public int isAgree{
       get { return m_isAgree; }
       set { m_isAgree = value;m_isHave_isAgree = true; }
     }
    public CG_GUILD_APPROVE_RESERVE() {
    }
    public static CG_GUILD_APPROVE_RESERVE Deserialize(global::System.IO.Stream stream) {
      var instance = new CG_GUILD_APPROVE_RESERVE();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_GUILD_APPROVE_RESERVE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GUILD_APPROVE_RESERVE instance = new CG_GUILD_APPROVE_RESERVE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_GUILD_APPROVE_RESERVE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_GUILD_APPROVE_RESERVE instance = new CG_GUILD_APPROVE_RESERVE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_GUILD_APPROVE_RESERVE Deserialize(byte[] buffer) {
      var instance = new CG_GUILD_APPROVE_RESERVE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the given instance, so any field the buffer lacks keeps its earlier value and has_
    /// flag.
    /// </summary>
    public static CG_GUILD_APPROVE_RESERVE Deserialize(byte[] buffer, CG_GUILD_APPROVE_RESERVE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so everything left in the stream is taken as one
    /// message. If a field appears twice, the later value overwrites the earlier one.
    /// </summary>
    public static CG_GUILD_APPROVE_RESERVE Deserialize(global::System.IO.Stream stream, CG_GUILD_APPROVE_RESERVE instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 is field 1 with wire type 0 (1 << 3 | 0) as one key byte. Field 1 sent with any
          // other wire type falls to default and is skipped.
          case 8:
            instance.approver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The (int) cast keeps the low 32 bits, so -1, written as a ten-byte varint, reads
            // back as -1.
            instance.isAgree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys are decoded starting from this byte and their values skipped. This
            // includes multi-byte keys for field numbers above 15. Field number 0 is invalid in
            // protobuf and is rejected.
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
    public static CG_GUILD_APPROVE_RESERVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_APPROVE_RESERVE instance)
    {
      // The prefix is the body length in bytes. Adding Position after reading it gives an absolute
      // end offset, so the stream must support Position. Example: a one-byte prefix of 5 at offset
      // 0 leaves Position 1 and gives limit 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly on limit ends the message. Going past it means a value crossed the
          // boundary, and that throws.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
// Here end of stream before limit is an error, because the prefix promised more bytes.
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.approver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAgree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    public static CG_GUILD_APPROVE_RESERVE DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_APPROVE_RESERVE instance)
    {
      // A length of 0 returns the instance unchanged at once. A negative length puts limit behind
      // Position and throws on the first check.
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
            instance.approver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAgree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Both fields are written whether or not their has_ flags are set, so an unset approver goes
    /// out as 0 and comes back with has_approver true. Example: approver 300 and isAgree 1 give 08
    /// AC 02 10 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GUILD_APPROVE_RESERVE instance) {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.approver);
      stream.WriteByte(16);
      // In an unchecked context the int-to-ulong cast sign-extends, so a negative isAgree takes
      // ten varint bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isAgree);
    }

    public static byte[] SerializeToBytes(CG_GUILD_APPROVE_RESERVE instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_APPROVE_RESERVE instance)
  {
    // The body is buffered first because its length has to be written ahead of it. For the example
    // above the output is 05 08 AC 02 10 01.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  }
}
