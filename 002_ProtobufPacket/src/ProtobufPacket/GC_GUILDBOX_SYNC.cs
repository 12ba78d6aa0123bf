/*
 * Reads and writes, in protobuf wire format, a message that holds a repeated list of _GUILDBOX
 * entries as field 1. Every public Deserialize overload ends up in one of two loops: a loop that
 * reads to end of stream, or ReadUntil, which stops at a byte limit. Both loops hand each key byte
 * to ReadField, which reads a nested _GUILDBOX or skips an unknown field. EnsureList runs before
 * either loop so that ReadField always has a list to append to. Serialize writes each entry with
 * its own length prefix, and SerializeLengthDelimited puts the size of the whole message in front
 * of it.
 */
namespace ProtobufPacket
{
  [global::System.Serializable()]
  public class GC_GUILDBOX_SYNC
  {
    public GC_GUILDBOX_SYNC() {}

    public static GC_GUILDBOX_SYNC Deserialize(global::System.IO.Stream stream)
    {
      GC_GUILDBOX_SYNC instance = new GC_GUILDBOX_SYNC();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_GUILDBOX_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_GUILDBOX_SYNC instance = new GC_GUILDBOX_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_GUILDBOX_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_GUILDBOX_SYNC instance = new GC_GUILDBOX_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_GUILDBOX_SYNC Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new GC_GUILDBOX_SYNC());
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream that is disposed after reading; the loop runs to the end
    /// of the array, so the buffer must hold exactly one message.
    /// </summary>
    public static GC_GUILDBOX_SYNC Deserialize(byte[] buffer, GC_GUILDBOX_SYNC instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so it consumes the whole rest of the stream.
    /// Entries are appended to the instance's current list, so reusing an instance keeps its
    /// earlier entries.
    /// </summary>
    public static GC_GUILDBOX_SYNC Deserialize(global::System.IO.Stream stream, GC_GUILDBOX_SYNC instance)
    {
      EnsureList(instance);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static GC_GUILDBOX_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOX_SYNC instance)
    {
      EnsureList(instance);
      // The prefix is a varint byte count, and adding the position after it turns the count into
      // an absolute end offset. For example, a prefix of 12 read with Position left at 5 gives a
      // limit of 17.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GC_GUILDBOX_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILDBOX_SYNC instance)
    {
      EnsureList(instance);
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Only replaces a list that was set to null, and does so through the setter, which sets
    /// has_GuildBoxInfo; the list made by the field initializer leaves the flag false.
    /// </summary>
    private static void EnsureList(GC_GUILDBOX_SYNC instance)
    {
      if (instance.GuildBoxInfo == null)
        instance.GuildBoxInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._GUILDBOX>();
    }

    private static GC_GUILDBOX_SYNC ReadUntil(global::System.IO.Stream stream, long limit, GC_GUILDBOX_SYNC instance)
    {
      while (true)
      {
        // Landing exactly on the limit ends the message; going past it means a field ran over the
        // declared size, and that throws rather than starting the next message.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the message was cut short.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    private static void ReadField(int keyByte, global::System.IO.Stream stream, GC_GUILDBOX_SYNC instance)
    {
      // 10 is the single-byte key for field 1 with the length-delimited wire type, (1 << 3) | 2.
      // The nested _GUILDBOX reads its own length prefix and stops at its end.
      if (keyByte == 10)
      {
        instance.GuildBoxInfo.Add(global::ProtobufPacket._GUILDBOX.DeserializeLengthDelimited(stream));
        return;
      }
      // Any other byte is parsed as a full key, which may read further bytes for larger field
      // numbers. Field 0 is rejected, and every other field is skipped according to its wire type.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, GC_GUILDBOX_SYNC instance)
    {
      // A null list writes nothing, and so does an empty one, so both give a zero-length message.
      if (instance.GuildBoxInfo == null)
        return;
      foreach (global::ProtobufPacket._GUILDBOX box in instance.GuildBoxInfo)
      {
        stream.WriteByte((byte)10);
        // Each entry is serialized into a scratch stream first, because its byte count must be
        // written before its contents.
        using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._GUILDBOX.Serialize(memory, box);
          uint size = (uint)memory.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the backing array, which may be longer than the data, so only size
          // bytes are copied.
          stream.Write(memory.GetBuffer(), 0, (int)size);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_GUILDBOX_SYNC instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOX_SYNC instance)
    {
      // Serializing to an array first gives the length needed for the varint prefix.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    private bool m_isHave_GuildBoxInfo;
    private global::System.Collections.Generic.List<global::ProtobufPacket._GUILDBOX> m_GuildBoxInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._GUILDBOX>();
    /// <summary>
    /// True only after the GuildBoxInfo setter runs; adding entries through the getter's list
    /// doesn't change it.
    /// </summary>
    public bool has_GuildBoxInfo{ get { return m_isHave_GuildBoxInfo; } }
    public global::System.Collections.Generic.List<global::ProtobufPacket._GUILDBOX> GuildBoxInfo
    {
      get { return m_GuildBoxInfo; }
      set {
        m_GuildBoxInfo = value;
        m_isHave_GuildBoxInfo = true;
      }
    }
  
  }
  
}
