using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
  /// <summary>
  /// Message with one optional int field, id, sent as field 1. Only a set id is written, so an
  /// instance whose id was never assigned serializes to zero bytes.
  /// </summary>
  [Serializable]
  public class CG_LOVEWALL_CANCEL
  {
    private bool m_isHave_id;
    private int m_id;
    public CG_LOVEWALL_CANCEL()
    {
    }
    /// <summary>
    /// Deserialize (binary) data from stream into a new instance
    ///
    /// </summary>
    public static CG_LOVEWALL_CANCEL Deserialize(Stream stream)
    {
      CG_LOVEWALL_CANCEL instance = new CG_LOVEWALL_CANCEL();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length specified in binary data starting at current stream position.
    ///
    /// </summary>
    public static CG_LOVEWALL_CANCEL DeserializeLengthDelimited(Stream stream)
    {
      CG_LOVEWALL_CANCEL instance = new CG_LOVEWALL_CANCEL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length number of bytes from stream.
    /// 
    /// </summary>
    public static CG_LOVEWALL_CANCEL DeserializeLength(Stream stream, int length)
    {
      CG_LOVEWALL_CANCEL instance = new CG_LOVEWALL_CANCEL();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_LOVEWALL_CANCEL Deserialize(byte[] buffer)
    {
      CG_LOVEWALL_CANCEL instance = new CG_LOVEWALL_CANCEL();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Used when you don't want to re-allocate the objects each time
    /// Merge data from buffer into given instance
    /// 
    /// </summary>
    public static CG_LOVEWALL_CANCEL Deserialize(byte[] buffer, CG_LOVEWALL_CANCEL instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merge data from stream into given instance
    /// 
    /// </summary>
    public static CG_LOVEWALL_CANCEL Deserialize(Stream stream, CG_LOVEWALL_CANCEL instance)
    {
      // Reads until the stream ends, so the stream must hold this one message and nothing after
      // it. An empty stream yields an instance with has_id false.
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          // Tag byte 8 is (field 1 << 3) | wire type 0, a varint.
          case 8:
            // Read as 64 bits, then truncated to int. A negative id was sent sign-extended: -1
            // goes out as 2^64 - 1, and truncating that gives -1 again.
            instance.id = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              // Any other byte starts the key of a field this class does not know. ReadKey reads
              // the rest of a multi-byte key, and SkipKey discards its value.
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
    public static CG_LOVEWALL_CANCEL DeserializeLengthDelimited(Stream stream, CG_LOVEWALL_CANCEL instance)
    {
      // The prefix is a varint byte count. It is widened to long before Position is added, so the
      // end offset cannot overflow. The stream must support Position.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        // A value can be read past the end, and that is caught only here, after the read. Landing
        // exactly on the end is the only normal exit.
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
            instance.id = (int)ProtocolParser.ReadUInt64(stream);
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
    public static CG_LOVEWALL_CANCEL DeserializeLength(Stream stream, int length, CG_LOVEWALL_CANCEL instance)
    {
      // A length of 0 returns the instance unchanged. A negative length puts the end behind the
      // current position and throws on the first check.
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
            instance.id = (int)ProtocolParser.ReadUInt64(stream);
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
    public static void Serialize(Stream stream, CG_LOVEWALL_CANCEL instance)
    {
      if (instance.has_id)
      {
        // Example: id 5 is written as the two bytes 08 05.
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
      }
    }
    /// <summary>
    /// Helper: Serialize to byte array
    /// 
    /// </summary>
    public static byte[] SerializeToBytes(CG_LOVEWALL_CANCEL instance)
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
    public static void SerializeLengthDelimited(Stream stream, CG_LOVEWALL_CANCEL instance)
    {
      // The body is built first because its byte count has to go in front of it as a varint. A
      // 2-byte body is written as 02 followed by those two bytes.
      var data = CG_LOVEWALL_CANCEL.SerializeToBytes(instance);

      var len = (uint)data.Length;

      ProtocolParser.WriteUInt32(stream, len);
      stream.Write(data, 0, data.Length);
    }
    public bool has_id
    {
      get
      {
        return m_isHave_id;
      }
    }
    public int id
    {
      get
      {
        return m_id;
      }
      set
      {
        // Setting id marks it present even when the value is 0, and deserializing does the same.
        // has_id therefore tells a value sent as 0 apart from one never sent.
        m_id = value;
        m_isHave_id = true;
      }
    }
  }
}
