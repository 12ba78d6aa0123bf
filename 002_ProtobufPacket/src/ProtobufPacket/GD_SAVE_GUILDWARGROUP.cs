/*
 * Converts a save message to and from protobuf bytes. The message holds a required nested
 * check-data message, two integers and an optional byte array. Readers merge the nested message
 * into an existing object and replace the integers and bytes outright, so a value that appears
 * twice keeps its last occurrence. Unknown keys are skipped. Serialize refuses to write without
 * check data. It always writes both integers and writes the byte array only when it is not null.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_SAVE_GUILDWARGROUP
  {
    /// <summary>
    /// Each m_isHave_ flag becomes true once the matching setter runs, and deserialization goes
    /// through those setters.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_count;
    private int m_count;
    private bool m_isHave_datasize;
    private int m_datasize;
    private bool m_isHave_data;
    private byte[] m_data;
    public GD_SAVE_GUILDWARGROUP () {}
    public static GD_SAVE_GUILDWARGROUP Deserialize(Stream stream)
    {
      GD_SAVE_GUILDWARGROUP instance = new GD_SAVE_GUILDWARGROUP();
      GD_SAVE_GUILDWARGROUP.Deserialize(stream, instance);
      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP DeserializeLengthDelimited(Stream stream)
    {
      GD_SAVE_GUILDWARGROUP instance = new GD_SAVE_GUILDWARGROUP();
      GD_SAVE_GUILDWARGROUP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP DeserializeLength(Stream stream, int length)
    {
      GD_SAVE_GUILDWARGROUP instance = new GD_SAVE_GUILDWARGROUP();
      GD_SAVE_GUILDWARGROUP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP Deserialize(byte[] buffer)
    {
      GD_SAVE_GUILDWARGROUP instance = new GD_SAVE_GUILDWARGROUP();
      using (var ms = new MemoryStream(buffer))
        GD_SAVE_GUILDWARGROUP.Deserialize(ms, instance);
      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP Deserialize(byte[] buffer, GD_SAVE_GUILDWARGROUP instance)
    {
      using (var ms = new MemoryStream(buffer))
        GD_SAVE_GUILDWARGROUP.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream, so any bytes after this message would be parsed as further
    /// fields.
    /// </summary>
    public static GD_SAVE_GUILDWARGROUP Deserialize(Stream stream, GD_SAVE_GUILDWARGROUP instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
        // 10 is field 1 length-delimited (nested), 16 and 24 are fields 2 and 3 as varints cast to
        // int, and 34 is field 4 length-delimited (raw bytes).
        switch (rawKey)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.count = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            // ReadBytes reads a varint length and then that many bytes, replacing any earlier
            // array rather than appending to it.
            instance.data = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            // ReadKey completes keys longer than one byte. A key with field number 0 aborts
            // decoding, and any other unknown field is skipped according to its wire type.
            Key key = ProtocolParser.ReadKey((byte) rawKey, stream);
            uint field = key.Field;
            if ((int) field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP DeserializeLengthDelimited(Stream stream, GD_SAVE_GUILDWARGROUP instance)
    {
      // The prefix is a byte count for the body. The loop runs until Position reaches prefix plus
      // starting Position.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new EndOfStreamException();
        switch (rawKey)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.count = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.data = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) rawKey, stream);
            uint field = key.Field;
            if ((int) field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");

      return instance;
    }

    public static GD_SAVE_GUILDWARGROUP DeserializeLength(Stream stream, int length, GD_SAVE_GUILDWARGROUP instance)
    {
      // The caller states the body length, so this reader works on a message embedded in a larger
      // stream without a prefix.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new EndOfStreamException();
        switch (rawKey)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.count = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.data = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) rawKey, stream);
            uint field = key.Field;
            if ((int) field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field that crosses the stated end leaves Position past num, and that is reported here.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// Fields are written in ascending field order: 1, 2, 3, then 4 if present.
    /// </summary>
    public static void Serialize(Stream stream, GD_SAVE_GUILDWARGROUP instance)
    {
      // The null check runs before anything is written, so a missing checkdata leaves the output
      // stream untouched.
      if (instance.checkdata == null)
        throw new ArgumentNullException("checkdata", "Required by proto specification.");

      stream.WriteByte(10);
      using (var ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint num = (uint) ms.Length;
        ProtocolParser.WriteUInt32(stream, num);
        stream.Write(ms.GetBuffer(), 0, (int) num);
      }
      // count and datasize are written even when their has_ flags are false, so a new instance
      // writes 10 00 18 00 after the check data. datasize is written exactly as set and is not
      // taken from data.Length.
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.count);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.datasize);
      // A null array omits field 4. An empty array writes 22 00, which reads back as a zero-length
      // array rather than null.
      if (instance.data != null)
      {
        stream.WriteByte(34);
        ProtocolParser.WriteBytes(stream, instance.data);
      }

      return;
    }

    /// <summary>
    /// ToArray returns exactly the written bytes, unlike the GetBuffer calls used for nested
    /// fields.
    /// </summary>
    public static byte[] SerializeToBytes(GD_SAVE_GUILDWARGROUP instance)
    {
      using (var ms = new MemoryStream())
      {
        GD_SAVE_GUILDWARGROUP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized in full first because its length must come before it as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GD_SAVE_GUILDWARGROUP instance)
    {
      byte[] buffer = GD_SAVE_GUILDWARGROUP.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_checkdata
    {
      get
      {
        return this.m_isHave_checkdata;
      }
    }

    public _GDGPacketCheckData checkdata
    {
      get
      {
        return m_checkdata;
      }
      set
      {
        this.m_checkdata = value;
        this.m_isHave_checkdata = true;
      }
    }

    public bool has_count
    {
      get
      {
        return this.m_isHave_count;
      }
    }

    public int count
    {
      get
      {
        return m_count;
      }
      set
      {
        this.m_count = value;
        this.m_isHave_count = true;
      }
    }

    public bool has_datasize
    {
      get
      {
        return this.m_isHave_datasize;
      }
    }

    public int datasize
    {
      get
      {
        return m_datasize;
      }
      set
      {
        this.m_datasize = value;
        this.m_isHave_datasize = true;
      }
    }

    public bool has_data
    {
      get
      {
        return this.m_isHave_data;
      }
    }

    /// <summary>
    /// Assigning the array stores the same reference, so later changes to that array show up in the
    /// next Serialize.
    /// </summary>
    public byte[] data
    {
      get
      {
        return m_data;
      }
      set
      {
        this.m_data = value;
        this.m_isHave_data = true;
      }
    }
  }
}
