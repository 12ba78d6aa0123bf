/*
 * Carries two optional ints, index and value, as protobuf varint fields 1 and 2. Decoding routes
 * each field through its setter, which also sets the presence flag behind has_index or has_value.
 * The Stream overloads that take an instance hold the key loop, and the other overloads construct
 * an instance or wrap a byte array and delegate to them. Serialize emits both fields in field
 * order regardless of presence, and SerializeLengthDelimited prefixes that output with its length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_GUILD_NEW_TISHI
  {
    /// <summary>
    /// Presence flags are set only by the setters, so on a freshly decoded instance a flag is on
    /// only for fields whose key appeared.
    /// </summary>
    private bool m_isHave_index;
    private int m_index;
    private bool m_isHave_value;
    private int m_value;
    public GC_GUILD_NEW_TISHI()
    {
    }

    public bool has_index
    {
      get
      { return m_isHave_index; }
    }
    
    public int index
    {
      get
      { return m_index; }
      set
      {
        m_index = value;
        m_isHave_index = true;
      }
    }

    public bool has_value
    {
      get
      { return m_isHave_value; }
    }
    
    public int value
    {
      get
      { return m_value; }
      // Inside this setter, the contextual keyword value is the assigned argument, not the
      // property, so m_value receives the new number.
      set
      {
        m_value = value;
        m_isHave_value = true;
      }
    }

    
    public static GC_GUILD_NEW_TISHI Deserialize(Stream stream)
    {
      GC_GUILD_NEW_TISHI instance = new GC_GUILD_NEW_TISHI();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_GUILD_NEW_TISHI DeserializeLengthDelimited(Stream stream)
    {
      GC_GUILD_NEW_TISHI instance = new GC_GUILD_NEW_TISHI();
      GC_GUILD_NEW_TISHI.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_GUILD_NEW_TISHI DeserializeLength(Stream stream, int length)
    {
      GC_GUILD_NEW_TISHI instance = new GC_GUILD_NEW_TISHI();
      GC_GUILD_NEW_TISHI.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_GUILD_NEW_TISHI Deserialize(byte[] buffer)
    {
      GC_GUILD_NEW_TISHI instance = new GC_GUILD_NEW_TISHI();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_GUILD_NEW_TISHI Deserialize(byte[] buffer, GC_GUILD_NEW_TISHI instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream, so the stream must hold nothing after this message.
    /// </summary>
    public static GC_GUILD_NEW_TISHI Deserialize(Stream stream, GC_GUILD_NEW_TISHI instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          // Key 8 is field 1 as a varint. The 64-bit read is truncated to int, so a value of -5
          // that was written as a ten-byte varint reads back as -5.
          case 8:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // Key 16 is field 2 as a varint, decoded the same way.
          case 16:
            instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static GC_GUILD_NEW_TISHI DeserializeLengthDelimited(Stream stream, GC_GUILD_NEW_TISHI instance)
    {
      // For example, with index 3 and value 7 the body is 8, 3, 16, 7, so the prefix is 4. Read at
      // Position 0, it gives a limit of 5.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on the limit is success. A skipped unknown field that runs past it
          // throws.
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          case 8:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static GC_GUILD_NEW_TISHI DeserializeLength(Stream stream, int length, GC_GUILD_NEW_TISHI instance)
    {
      // The limit counts from the current Position, so the stream must already sit at the first
      // key byte.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          case 8:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, GC_GUILD_NEW_TISHI instance)
    {
      // Both fields are written even when unset, as zeros, so decoding this output with this class
      // sets both has_ flags.
      stream.WriteByte(8);
      // A negative int is sign-extended to ulong and takes ten varint bytes, which the (int) cast
      // in the readers reverses.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
    }
    
    public static byte[] SerializeToBytes(GC_GUILD_NEW_TISHI instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_GUILD_NEW_TISHI instance)
    {
      // The body is buffered to learn its length for the varint prefix. With index 3 and value 7,
      // the output is 4, 8, 3, 16, 7.
      byte[] data = GC_GUILD_NEW_TISHI.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
