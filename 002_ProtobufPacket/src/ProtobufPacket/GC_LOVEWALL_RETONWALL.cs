using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
  /// <summary>
  /// Reply with one int field, isonwall (field 1). It is always written, so an instance that was
  /// never set serializes as 08 00.
  /// </summary>
  [Serializable]
  public class GC_LOVEWALL_RETONWALL
  {
    private bool m_isHave_isonwall;
    private int m_isonwall;
    public GC_LOVEWALL_RETONWALL()
    {
    }
    /// <summary>
    /// Deserialize (binary) data from stream into a new instance
    ///
    /// </summary>
    public static GC_LOVEWALL_RETONWALL Deserialize(Stream stream)
    {
      GC_LOVEWALL_RETONWALL instance = new GC_LOVEWALL_RETONWALL();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length specified in binary data starting at current stream position.
    ///
    /// </summary>
    public static GC_LOVEWALL_RETONWALL DeserializeLengthDelimited(Stream stream)
    {
      GC_LOVEWALL_RETONWALL instance = new GC_LOVEWALL_RETONWALL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length number of bytes from stream.
    /// 
    /// </summary>
    public static GC_LOVEWALL_RETONWALL DeserializeLength(Stream stream, int length)
    {
      GC_LOVEWALL_RETONWALL instance = new GC_LOVEWALL_RETONWALL();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_LOVEWALL_RETONWALL Deserialize(byte[] buffer)
    {
      GC_LOVEWALL_RETONWALL instance = new GC_LOVEWALL_RETONWALL();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Used when you don't want to re-allocate the objects each time
    /// Merge data from buffer into given instance
    /// 
    /// </summary>
    public static GC_LOVEWALL_RETONWALL Deserialize(byte[] buffer, GC_LOVEWALL_RETONWALL instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merge data from stream into given instance
    /// 
    /// </summary>
    public static GC_LOVEWALL_RETONWALL Deserialize(Stream stream, GC_LOVEWALL_RETONWALL instance)
    {
      // Reads to the end of the stream. An empty stream returns an instance with has_isonwall
      // false.
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          case 8:
            // The 64-bit varint is truncated to int. For example, 2^32 + 1 becomes 1, and 2^64 - 1
            // becomes -1.
            instance.isonwall = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              // Any byte other than 8 begins another key. Its field and wire type decide how much
              // SkipKey discards.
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
    public static GC_LOVEWALL_RETONWALL DeserializeLengthDelimited(Stream stream, GC_LOVEWALL_RETONWALL instance)
    {
      // The prefix gives the body length in bytes. The end offset is Position plus that length,
      // held in a long.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        // The end is checked only between fields, so a value that crosses it is reported after it
        // has been read.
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
            instance.isonwall = (int)ProtocolParser.ReadUInt64(stream);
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
    public static GC_LOVEWALL_RETONWALL DeserializeLength(Stream stream, int length, GC_LOVEWALL_RETONWALL instance)
    {
      // A length of 0 returns at once. A negative length throws on the first check.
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
            instance.isonwall = (int)ProtocolParser.ReadUInt64(stream);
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
    public static void Serialize(Stream stream, GC_LOVEWALL_RETONWALL instance)
    {
      // Written even when has_isonwall is false. After a round trip, has_isonwall is always true.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.isonwall);
    }
    /// <summary>
    /// Helper: Serialize to byte array
    /// 
    /// </summary>
    public static byte[] SerializeToBytes(GC_LOVEWALL_RETONWALL instance)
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
    public static void SerializeLengthDelimited(Stream stream, GC_LOVEWALL_RETONWALL instance)
    {
      // The body goes into a byte array first so its length can be written ahead of it. A 2-byte
      // body gets the prefix 02.
      var data = GC_LOVEWALL_RETONWALL.SerializeToBytes(instance);

      var len = (uint)data.Length;

      ProtocolParser.WriteUInt32(stream, len);
      stream.Write(data, 0, data.Length);
    }
    public bool has_isonwall
    {
      get
      {
        return m_isHave_isonwall;
      }
    }
    public int isonwall
    {
      get
      {
        return m_isonwall;
      }
      set
      {
        // Any assignment, including one of 0 and the one made while deserializing, marks the field
        // present.
        m_isonwall = value;
        m_isHave_isonwall = true;
      }
    }
  }
}
