/*
 * Moves an unsigned 64-bit approver and an int jobID to and from the protocol buffer wire format
 * as fields 1 and 2, both varints. Setters raise has_ flags that let a reader tell received fields
 * from defaults, while Serialize writes both fields unconditionally. The three deserializers share
 * one key switch and differ only in where they stop reading: at end of stream, at a varint length
 * prefix, or at a caller-given length. The byte-array and length-delimited writers both go through
 * Serialize.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class CG_GUILD_JOB_CHANGE{
     /// <summary>
     /// Set by the approver setter and never cleared, so it only reports that field 1 has been seen
     /// at some point on this instance.
     /// </summary>
     private bool m_isHave_approver;
     private ulong m_approver;
     public bool has_approver { get { return m_isHave_approver; } }
     public ulong approver{
       get { return m_approver; }
       set { m_approver = value;m_isHave_approver = true; }
     }
     private bool m_isHave_jobID;
     private int m_jobID;
     public bool has_jobID { get { return m_isHave_jobID; } }
     /// <summary>
     /// jobID travels as a 64-bit varint. The setter is fed the low 32 bits of whatever was read.
     /// </summary>
     public int jobID{
       get { return m_jobID; }
       set { m_jobID = value;m_isHave_jobID = true; }
     }
    public CG_GUILD_JOB_CHANGE() {
    }
    public static CG_GUILD_JOB_CHANGE Deserialize(global::System.IO.Stream stream) {
      var instance = new CG_GUILD_JOB_CHANGE();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_GUILD_JOB_CHANGE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GUILD_JOB_CHANGE instance = new CG_GUILD_JOB_CHANGE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_GUILD_JOB_CHANGE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_GUILD_JOB_CHANGE instance = new CG_GUILD_JOB_CHANGE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_GUILD_JOB_CHANGE Deserialize(byte[] buffer) {
      var instance = new CG_GUILD_JOB_CHANGE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merges into the supplied instance, so values already present remain unless the buffer
    /// overrides them.
    /// </summary>
    public static CG_GUILD_JOB_CHANGE Deserialize(byte[] buffer, CG_GUILD_JOB_CHANGE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Stops only when ReadByte returns -1. Running out of data in the middle of a varint is left
    /// to ReadUInt64 or SkipKey.
    /// </summary>
    public static CG_GUILD_JOB_CHANGE Deserialize(global::System.IO.Stream stream, CG_GUILD_JOB_CHANGE instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.approver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 16 is field 2 with varint wire type (2 << 3 | 0).
          case 16:
            // Truncating cast: a negative jobID, written sign-extended to 64 bits, comes back as
            // the same negative int.
            instance.jobID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unrecognized keys, or fields 1 and 2 with another wire type, are decoded in full and
            // skipped. A field number of 0 throws.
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
    public static CG_GUILD_JOB_CHANGE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_JOB_CHANGE instance)
    {
      // The prefix value plus Position after the prefix gives the absolute end. Example: prefix 4
      // read at Position 0 gives limit 5.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on limit is the only clean exit. Overshooting throws
          // InvalidOperationException.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
int keyByte = stream.ReadByte();
// Hitting end of stream before limit throws, since the promised body is incomplete.
if (keyByte == -1)
  throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.approver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.jobID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    public static CG_GUILD_JOB_CHANGE DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_JOB_CHANGE instance)
    {
      // length counts from the current Position. A length of 0 returns at once, and a negative one
      // throws before any read.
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
            instance.jobID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Always writes both keys, so an unset field goes out as 0. Example: approver 1 and jobID 3
    /// give 08 01 10 03.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GUILD_JOB_CHANGE instance) {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.approver);
      stream.WriteByte(16);
      // A negative jobID is sign-extended by the cast in an unchecked context and becomes a
      // ten-byte varint.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.jobID);
    }

    public static byte[] SerializeToBytes(CG_GUILD_JOB_CHANGE instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_JOB_CHANGE instance)
  {
    // The size must be known before writing, hence the intermediate array. The example above
    // yields 04 08 01 10 03.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  }
}
