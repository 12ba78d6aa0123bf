/*
 * Converts a message with up to three nested messages to and from protobuf bytes, each nested
 * message carried as a length-prefixed field. Readers dispatch on the key byte. They merge into a
 * nested object that already exists, create one when it is null, and skip unknown keys. Serialize
 * writes only the nested fields that are not null. It encodes each one into a scratch stream first
 * so that it can put the length ahead of the bytes. The three readers differ only in how they find
 * the end of the message.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_CHATLINK_DOWNLOAD
  {
    /// <summary>
    /// The presence flags are set by the property setters, either directly or during
    /// deserialization, and nothing here clears them.
    /// </summary>
    private bool m_isHave_LinkItem;
    private _ITEM m_LinkItem;
    private bool m_isHave_LinkFellow;
    private _FELLOW m_LinkFellow;
    private bool m_isHave_LinkTitle;
    private _TITLELINK m_LinkTitle;
    public GC_CHATLINK_DOWNLOAD () {}
    public static GC_CHATLINK_DOWNLOAD Deserialize(Stream stream)
    {
      GC_CHATLINK_DOWNLOAD instance = new GC_CHATLINK_DOWNLOAD();
      GC_CHATLINK_DOWNLOAD.Deserialize(stream, instance);
      return instance;
    }

    public static GC_CHATLINK_DOWNLOAD DeserializeLengthDelimited(Stream stream)
    {
      GC_CHATLINK_DOWNLOAD instance = new GC_CHATLINK_DOWNLOAD();
      GC_CHATLINK_DOWNLOAD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_CHATLINK_DOWNLOAD DeserializeLength(Stream stream, int length)
    {
      GC_CHATLINK_DOWNLOAD instance = new GC_CHATLINK_DOWNLOAD();
      GC_CHATLINK_DOWNLOAD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_CHATLINK_DOWNLOAD Deserialize(byte[] buffer)
    {
      GC_CHATLINK_DOWNLOAD instance = new GC_CHATLINK_DOWNLOAD();
      using (var ms = new MemoryStream(buffer))
        GC_CHATLINK_DOWNLOAD.Deserialize(ms, instance);
      return instance;
    }

    public static GC_CHATLINK_DOWNLOAD Deserialize(byte[] buffer, GC_CHATLINK_DOWNLOAD instance)
    {
      using (var ms = new MemoryStream(buffer))
        GC_CHATLINK_DOWNLOAD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Loops until ReadByte returns -1, so the whole remaining stream is taken as this message.
    /// </summary>
    public static GC_CHATLINK_DOWNLOAD Deserialize(Stream stream, GC_CHATLINK_DOWNLOAD instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
        // 10, 18 and 26 are fields 1, 2 and 3 with wire type 2 (length-delimited). The nested
        // readers consume their own length prefix.
        switch (rawKey)
        {
          case 10:
            // When LinkItem already exists, the incoming bytes are merged into that same object
            // rather than replacing it. A repeated field 1 therefore accumulates into one _ITEM.
            if (instance.LinkItem == null)
              instance.LinkItem = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.LinkItem);
            continue;
          case 18:
            if (instance.LinkFellow == null)
              instance.LinkFellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.LinkFellow);
            continue;
          case 26:
            if (instance.LinkTitle == null)
              instance.LinkTitle = _TITLELINK.DeserializeLengthDelimited(stream);
            else
              _TITLELINK.DeserializeLengthDelimited(stream, instance.LinkTitle);
            continue;
          default:
            // The key byte is handed to ReadKey so that multi-byte keys decode correctly. Field 0
            // is invalid in protobuf and stops decoding. Other unknown fields are skipped by wire
            // type.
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

    public static GC_CHATLINK_DOWNLOAD DeserializeLengthDelimited(Stream stream, GC_CHATLINK_DOWNLOAD instance)
    {
      // The varint prefix gives the body size. Adding Position turns it into the absolute offset
      // where the loop stops.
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
            if (instance.LinkItem == null)
              instance.LinkItem = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.LinkItem);
            continue;
          case 18:
            if (instance.LinkFellow == null)
              instance.LinkFellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.LinkFellow);
            continue;
          case 26:
            if (instance.LinkTitle == null)
              instance.LinkTitle = _TITLELINK.DeserializeLengthDelimited(stream);
            else
              _TITLELINK.DeserializeLengthDelimited(stream, instance.LinkTitle);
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
      // A nested message whose bytes run past the declared end leaves Position beyond num. The
      // loop then exits and this check throws.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// Same as the prefixed reader, but the caller supplies the body length and no prefix is
    /// consumed.
    /// </summary>
    public static GC_CHATLINK_DOWNLOAD DeserializeLength(Stream stream, int length, GC_CHATLINK_DOWNLOAD instance)
    {
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new EndOfStreamException();
        switch (rawKey)
        {
          case 10:
            if (instance.LinkItem == null)
              instance.LinkItem = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.LinkItem);
            continue;
          case 18:
            if (instance.LinkFellow == null)
              instance.LinkFellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.LinkFellow);
            continue;
          case 26:
            if (instance.LinkTitle == null)
              instance.LinkTitle = _TITLELINK.DeserializeLengthDelimited(stream);
            else
              _TITLELINK.DeserializeLengthDelimited(stream, instance.LinkTitle);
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

    /// <summary>
    /// Fields are emitted in order 1, 2, 3, and a null field is left out entirely. An instance with
    /// all three null therefore serializes to zero bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_CHATLINK_DOWNLOAD instance)
    {
      if (instance.LinkItem != null)
      {
        stream.WriteByte(10);
        // The nested message goes to a temporary stream first because its varint length must be
        // written before its bytes.
        using (var ms = new MemoryStream())
        {
          _ITEM.Serialize(ms, instance.LinkItem);
          uint num = (uint) ms.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // GetBuffer can return an array longer than the data, so only the first num bytes are
          // copied. For example, a 5-byte _ITEM body is written as 0A 05 followed by those five
          // bytes.
          stream.Write(ms.GetBuffer(), 0, (int) num);
        }
      }
      if (instance.LinkFellow != null)
      {
        stream.WriteByte(18);
        using (var ms = new MemoryStream())
        {
          _FELLOW.Serialize(ms, instance.LinkFellow);
          uint num = (uint) ms.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(ms.GetBuffer(), 0, (int) num);
        }
      }
      if (instance.LinkTitle != null)
      {
        stream.WriteByte(26);
        using (var ms = new MemoryStream())
        {
          _TITLELINK.Serialize(ms, instance.LinkTitle);
          uint num = (uint) ms.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(ms.GetBuffer(), 0, (int) num);
        }
      }

      return;
    }

    public static byte[] SerializeToBytes(GC_CHATLINK_DOWNLOAD instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_CHATLINK_DOWNLOAD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is materialized so that its byte count can precede it, matching what
    /// DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_CHATLINK_DOWNLOAD instance)
    {
      byte[] buffer = GC_CHATLINK_DOWNLOAD.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_LinkItem
    {
      get
      {
        return this.m_isHave_LinkItem;
      }
    }

    /// <summary>
    /// The setter raises has_LinkItem even when the value is null, while Serialize tests only for
    /// null and ignores the flag.
    /// </summary>
    public _ITEM LinkItem
    {
      get
      {
        return m_LinkItem;
      }
      set
      {
        this.m_LinkItem = value;
        this.m_isHave_LinkItem = true;
      }
    }

    public bool has_LinkFellow
    {
      get
      {
        return this.m_isHave_LinkFellow;
      }
    }

    public _FELLOW LinkFellow
    {
      get
      {
        return m_LinkFellow;
      }
      set
      {
        this.m_LinkFellow = value;
        this.m_isHave_LinkFellow = true;
      }
    }

    public bool has_LinkTitle
    {
      get
      {
        return this.m_isHave_LinkTitle;
      }
    }

    public _TITLELINK LinkTitle
    {
      get
      {
        return m_LinkTitle;
      }
      set
      {
        this.m_LinkTitle = value;
        this.m_isHave_LinkTitle = true;
      }
    }
  }
}
