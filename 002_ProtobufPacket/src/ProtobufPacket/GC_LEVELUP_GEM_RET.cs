using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
  /// <summary>
  /// Reply with two int fields, equipslot (field 1) and gemindex (field 2). Both are always
  /// written.
  /// </summary>
  [Serializable]
  public class GC_LEVELUP_GEM_RET
  {
    private bool m_isHave_equipslot;
    private int m_equipslot;
    private bool m_isHave_gemindex;
    private int m_gemindex;
    public GC_LEVELUP_GEM_RET()
    {
    }
    /// <summary>
    /// Deserialize (binary) data from stream into a new instance
    ///
    /// </summary>
    public static GC_LEVELUP_GEM_RET Deserialize(Stream stream)
    {
      GC_LEVELUP_GEM_RET instance = new GC_LEVELUP_GEM_RET();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length specified in binary data starting at current stream position.
    ///
    /// </summary>
    public static GC_LEVELUP_GEM_RET DeserializeLengthDelimited(Stream stream)
    {
      GC_LEVELUP_GEM_RET instance = new GC_LEVELUP_GEM_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length number of bytes from stream.
    /// 
    /// </summary>
    public static GC_LEVELUP_GEM_RET DeserializeLength(Stream stream, int length)
    {
      GC_LEVELUP_GEM_RET instance = new GC_LEVELUP_GEM_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_LEVELUP_GEM_RET Deserialize(byte[] buffer)
    {
      GC_LEVELUP_GEM_RET instance = new GC_LEVELUP_GEM_RET();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Used when you don't want to re-allocate the objects each time
    /// Merge data from buffer into given instance
    /// 
    /// </summary>
    public static GC_LEVELUP_GEM_RET Deserialize(byte[] buffer, GC_LEVELUP_GEM_RET instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merge data from stream into given instance
    /// 
    /// </summary>
    public static GC_LEVELUP_GEM_RET Deserialize(Stream stream, GC_LEVELUP_GEM_RET instance)
    {
      // Reads until the stream ends, so the stream must hold only this message. A field missing
      // from the stream leaves its has_ flag false.
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          case 8:
            // A varint longer than 32 bits is truncated to its low 32 bits. A field that appears
            // twice keeps the last value read.
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              // Field number 0 is never valid in the protocol buffers format, so a key with field
              // 0 means the stream is corrupt. Any other unknown key is skipped.
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
      return instance;
    }
    /// <summary>
    /// Reads the length specified in binary data starting at current stream position.
    /// Merges data from stream into given instance
    /// 
    /// </summary>
    public static GC_LEVELUP_GEM_RET DeserializeLengthDelimited(Stream stream, GC_LEVELUP_GEM_RET instance)
    {
      // The byte count comes from a varint prefix and is added to Position as a long, so the
      // stream must be able to report its position.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        // A value can be read past the end offset, and that is caught only here. Ending exactly on
        // the offset returns the instance.
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            return instance;
          throw new InvalidOperationException("Read past max limit");
        }
        int n = stream.ReadByte();
        if (n == -1)
          throw new EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
    }
    /// <summary>
    /// Reads length number of bytes from stream.
    /// Merges data from stream into given instance
    /// 
    /// </summary>
    public static GC_LEVELUP_GEM_RET DeserializeLength(Stream stream, int length, GC_LEVELUP_GEM_RET instance)
    {
      // A length of 0 returns the instance unchanged. A negative length throws "Read past max
      // limit" before anything is read.
      long num = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            return instance;
          throw new InvalidOperationException("Read past max limit");
        }
        int n = stream.ReadByte();
        if (n == -1)
          throw new EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
    }
    /// <summary>
    /// Serialize instance into given stream
    /// 
    /// </summary>
    public static void Serialize(Stream stream, GC_LEVELUP_GEM_RET instance)
    {
      // Both fields are written regardless of their has_ flags, so an unset field goes out as 0
      // and reads back as present. Example: equipslot 3 and gemindex 1 give 08 03 10 01.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.gemindex);
    }
    /// <summary>
    /// Helper: Serialize to byte array
    /// 
    /// </summary>
    public static byte[] SerializeToBytes(GC_LEVELUP_GEM_RET instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serialize instance with a varint length prefix
    /// 
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_LEVELUP_GEM_RET instance)
    {
      // The varint length must be known before the body is written, so the body is built in memory
      // first.
      var data = GC_LEVELUP_GEM_RET.SerializeToBytes(instance);

      var len = (uint)data.Length;

      ProtocolParser.WriteUInt32(stream, len);
      stream.Write(data, 0, data.Length);
    }
    public bool has_equipslot
    {
      get
      {
        return m_isHave_equipslot;
      }
    }
    public int equipslot
    {
      get
      {
        return m_equipslot;
      }
      set
      {
        // Deserializing calls this setter too, so a field read from the stream has its has_ flag
        // set even when its value is 0.
        m_equipslot = value;
        m_isHave_equipslot = true;
      }
    }
    public bool has_gemindex
    {
      get
      {
        return m_isHave_gemindex;
      }
    }
    public int gemindex
    {
      get
      {
        return m_gemindex;
      }
      set
      {
        m_gemindex = value;
        m_isHave_gemindex = true;
      }
    }
  }
}
