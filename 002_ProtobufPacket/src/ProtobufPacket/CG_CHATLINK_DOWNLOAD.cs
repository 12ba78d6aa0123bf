/*
 * Converts a three-integer message to and from the protobuf wire format and tracks which fields
 * have been set. Every reader uses the same loop: it reads one key byte and stores the varint for
 * field 1, 2 or 3 through the property setters, so each stored field also gets its presence flag.
 * Any other key is decoded in full and skipped. The three readers differ only in where they stop:
 * at end of stream, at a varint length prefix, or at a length the caller passes in. Serialize
 * always writes all three fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CHATLINK_DOWNLOAD
  {
    /// <summary>
    /// Each m_isHave_ flag is set only by the matching property setter. On a new instance it stays
    /// false until a value is assigned or read from the stream.
    /// </summary>
    private bool m_isHave_LinkType;
    private int m_LinkType;
    private bool m_isHave_DownloadIndex;
    private int m_DownloadIndex;
    private bool m_isHave_Channel;
    private int m_Channel;
    public CG_CHATLINK_DOWNLOAD () {}
    /// <summary>
    /// Reads until the stream reports end, so the stream must hold this message and nothing after
    /// it.
    /// </summary>
    public static CG_CHATLINK_DOWNLOAD Deserialize(Stream stream)
    {
      CG_CHATLINK_DOWNLOAD instance = new CG_CHATLINK_DOWNLOAD();
      CG_CHATLINK_DOWNLOAD.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
    /// </summary>
    public static CG_CHATLINK_DOWNLOAD DeserializeLengthDelimited(Stream stream)
    {
      CG_CHATLINK_DOWNLOAD instance = new CG_CHATLINK_DOWNLOAD();
      CG_CHATLINK_DOWNLOAD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller already knows the body size, so no prefix is read and decoding stops after length
    /// bytes.
    /// </summary>
    public static CG_CHATLINK_DOWNLOAD DeserializeLength(Stream stream, int length)
    {
      CG_CHATLINK_DOWNLOAD instance = new CG_CHATLINK_DOWNLOAD();
      CG_CHATLINK_DOWNLOAD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_CHATLINK_DOWNLOAD Deserialize(byte[] buffer)
    {
      CG_CHATLINK_DOWNLOAD instance = new CG_CHATLINK_DOWNLOAD();
      using (var ms = new MemoryStream(buffer))
        CG_CHATLINK_DOWNLOAD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields present in buffer overwrite those already on instance, and absent fields keep their
    /// earlier values, so this can merge into an existing object.
    /// </summary>
    public static CG_CHATLINK_DOWNLOAD Deserialize(byte[] buffer, CG_CHATLINK_DOWNLOAD instance)
    {
      using (var ms = new MemoryStream(buffer))
        CG_CHATLINK_DOWNLOAD.Deserialize(ms, instance);
      return instance;
    }

    public static CG_CHATLINK_DOWNLOAD Deserialize(Stream stream, CG_CHATLINK_DOWNLOAD instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          // Key bytes are (field << 3) | wire type. 8, 16 and 24 are fields 1 to 3 as varints.
          // Each varint is read as 64 bits and cast to int, which keeps the low 32 bits.
          if (num != 8)
          {
            if (num != 16)
            {
              if (num != 24)
              {
                // Any other byte may be only the first byte of a multi-byte key, so ReadKey
                // finishes decoding it. SkipKey then uses the wire type to step over the unknown
                // value.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if ((int) field == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
              }
              else
                instance.Channel = (int) ProtocolParser.ReadUInt64(stream);
            }
            else
              instance.DownloadIndex = (int) ProtocolParser.ReadUInt64(stream);
          }
          else
            instance.LinkType = (int) ProtocolParser.ReadUInt64(stream);
        }
        else
          break;
      }
      return instance;
    }

    public static CG_CHATLINK_DOWNLOAD DeserializeLengthDelimited(Stream stream, CG_CHATLINK_DOWNLOAD instance)
    {
      // The end offset is absolute (prefix value plus current Position), so the stream must
      // support Position.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        if (num2 != 8)
        {
          if (num2 != 16)
          {
            if (num2 != 24)
            {
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if ((int) field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
            }
            else
              instance.Channel = (int) ProtocolParser.ReadUInt64(stream);
          }
          else
            instance.DownloadIndex = (int) ProtocolParser.ReadUInt64(stream);
        }
        else
          instance.LinkType = (int) ProtocolParser.ReadUInt64(stream);
      }
      // A value that runs across the end boundary leaves Position beyond num, and this check turns
      // that into an error.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_CHATLINK_DOWNLOAD DeserializeLength(Stream stream, int length, CG_CHATLINK_DOWNLOAD instance)
    {
      // Example: at Position 10 with length 7, bytes 10 through 16 are decoded.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        if (num2 != 8)
        {
          if (num2 != 16)
          {
            if (num2 != 24)
            {
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if ((int) field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
            }
            else
              instance.Channel = (int) ProtocolParser.ReadUInt64(stream);
          }
          else
            instance.DownloadIndex = (int) ProtocolParser.ReadUInt64(stream);
        }
        else
          instance.LinkType = (int) ProtocolParser.ReadUInt64(stream);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, CG_CHATLINK_DOWNLOAD instance)
    {
      // Fields are written whatever their has_ flags say, so a new instance encodes as 08 00 10 00
      // 18 00. With LinkType 1, DownloadIndex 300 and Channel 2 the output is 08 01 10 AC 02 18
      // 02.
      stream.WriteByte((byte)8);
      // A negative int becomes a large ulong, so -1 takes ten varint bytes, and reading it back
      // and casting to int gives -1 again.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.LinkType);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.DownloadIndex);
      stream.WriteByte((byte)24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Channel);
      return;
    }

    public static byte[] SerializeToBytes(CG_CHATLINK_DOWNLOAD instance)
    {
      using (var ms = new MemoryStream())
      {
        CG_CHATLINK_DOWNLOAD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_CHATLINK_DOWNLOAD instance)
    {
      // The body is built first so that its exact length can be written as the prefix.
      byte[] buffer = CG_CHATLINK_DOWNLOAD.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_LinkType
    {
      get
      {
        return this.m_isHave_LinkType;
      }
    }

    /// <summary>
    /// Assigning any value, including 0, marks the field as present.
    /// </summary>
    public int LinkType
    {
      get
      {
        return m_LinkType;
      }
      set
      {
        this.m_LinkType = value;
        this.m_isHave_LinkType = true;
      }
    }

    public bool has_DownloadIndex
    {
      get
      {
        return this.m_isHave_DownloadIndex;
      }
    }

    public int DownloadIndex
    {
      get
      {
        return m_DownloadIndex;
      }
      set
      {
        this.m_DownloadIndex = value;
        this.m_isHave_DownloadIndex = true;
      }
    }

    public bool has_Channel
    {
      get
      {
        return this.m_isHave_Channel;
      }
    }

    public int Channel
    {
      get
      {
        return m_Channel;
      }
      set
      {
        this.m_Channel = value;
        this.m_isHave_Channel = true;
      }
    }
  }
}
