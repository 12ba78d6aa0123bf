/*
 * Message types here are encoded to and decoded from the protocol buffers wire format using the
 * SilentOrbit parser: a list entry carrying a name, several integer fields and a 64-bit
 * identifier, plus a request carrying a type and a page number. Each type exposes one static
 * reader loop in three variants (read to end of stream, read a varint length prefix then that many
 * bytes, or read a caller-given length) and thin wrappers that create an instance or wrap a byte
 * array in a MemoryStream before calling the loop. Decoding assigns through the public setters,
 * which set a per-field presence flag. Writing goes Serialize, then SerializeToBytes, then
 * SerializeLengthDelimited.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
/// <summary>
/// One list entry; every property setter records presence in a paired flag, so the has_ getters
/// report which fields were assigned, whether by decoding or by caller code.
/// </summary>
[global::System.Serializable]
  public class BIGWORLDPVP_PRE_LIST_ITEM {
    public BIGWORLDPVP_PRE_LIST_ITEM() {}
    /// <summary>
    /// Each m_isHave_ flag turns true once its setter runs, even when the value assigned is zero,
    /// and nothing here clears it again.
    /// </summary>
    private bool m_isHave_name = false;
    private string m_name;
    private bool m_isHave_place = false;
    private int m_place;
    private bool m_isHave_group = false;
    private int m_group;
    private bool m_isHave_score = false;
    private int m_score;
    private bool m_isHave_lastGroup = false;
    private int m_lastGroup;
    private bool m_isHave_guid = false;
    private ulong m_guid;
    private bool m_isHave_placeForGroup = false;
    private int m_placeForGroup;
    /// <summary>
    /// Decodes until the stream reports end, so the stream must hold exactly one message with
    /// nothing after it.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM Deserialize(Stream stream)
    {
      BIGWORLDPVP_PRE_LIST_ITEM instance = new BIGWORLDPVP_PRE_LIST_ITEM();
      BIGWORLDPVP_PRE_LIST_ITEM.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body and stops at that boundary, which lets
    /// several messages share one stream.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM DeserializeLengthDelimited(Stream stream)
    {
      BIGWORLDPVP_PRE_LIST_ITEM instance = new BIGWORLDPVP_PRE_LIST_ITEM();
      BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the body length instead of reading a prefix; the stream must support
    /// Position.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM DeserializeLength(Stream stream, int length)
    {
      BIGWORLDPVP_PRE_LIST_ITEM instance = new BIGWORLDPVP_PRE_LIST_ITEM();
      BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The MemoryStream is disposed when decoding finishes; the returned instance holds only the
    /// decoded values.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM Deserialize(byte[] buffer)
    {
      BIGWORLDPVP_PRE_LIST_ITEM instance = new BIGWORLDPVP_PRE_LIST_ITEM();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so fields absent from the buffer keep their earlier
    /// values and presence flags, which merges the buffer over the old state.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM Deserialize(byte[] buffer, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each loop pass reads one key byte and its value; a repeated field simply overwrites the
    /// earlier value through the setter.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM Deserialize(Stream stream, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      while (true)
      {
        // A return of -1 from ReadByte marks a clean end of input, and it is only accepted here at
        // a field boundary.
        int num = stream.ReadByte();
        if (num == -1)
          break;

        switch (num) {
          // Single-byte keys are (field number << 3) | wire type: 10 is field 1 with wire type 2
          // (length-delimited string), and 16 through 56 are fields 2 through 7 with wire type 0
          // (varint).
          case 10:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            // Narrowing the 64-bit varint to int restores negative values: -1 is written as the
            // 10-byte varint of 0xFFFFFFFFFFFFFFFF, and the cast back gives -1.
            instance.place = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.group = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.lastGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            // guid keeps the full unsigned 64-bit value, with no narrowing.
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.placeForGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other byte starts a key the switch does not know, for example a multi-byte key or
          // a different wire type; ReadKey completes the key starting from that byte and SkipKey
          // discards its value, so unknown fields are tolerated.
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            // Field number 0 is not valid in protocol buffers, so a zero here means the reader is
            // out of step with the data.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static BIGWORLDPVP_PRE_LIST_ITEM DeserializeLengthDelimited(Stream stream, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      // The prefix is the body length in bytes; adding the Position after the prefix turns it into
      // an absolute end offset, for example prefix 4 read by the first byte gives end offset 5.
      long pos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      pos += stream.Position;
      while (stream.Position < pos)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();

        switch (num) {
          case 10:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.place = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.group = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.lastGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.placeForGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A field whose value crosses the declared end leaves Position beyond pos; this check turns
      // that into an exception instead of a silently accepted message.
      if (stream.Position != pos)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// Same loop and end checks as the prefixed variant, with the end offset taken from the length
    /// argument.
    /// </summary>
    public static BIGWORLDPVP_PRE_LIST_ITEM DeserializeLength(Stream stream, int length, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      long pos = stream.Position + length;
      while (stream.Position < pos)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();

        switch (num) {
          case 10:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.place = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.group = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.lastGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.placeForGroup = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != pos)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// Writes all seven fields in field-number order whatever the presence flags say, so fields
    /// never assigned go out as zero.
    /// </summary>
    public static void Serialize(Stream stream, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      // name is the only field checked; a null name throws before any byte is written, so the
      // stream is left untouched.
      if(instance.name == null)
        throw new ArgumentNullException("name", "Required by proto specification.");

      stream.WriteByte(0x0a);
      // The string goes out as a varint byte count followed by its UTF-8 bytes, for example "ab"
      // becomes 0A 02 61 62 with the key byte.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));

      // Casting a negative int to ulong sign-extends it, so each negative value costs ten bytes on
      // the wire.
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.place);

      stream.WriteByte(0x18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.group);

      stream.WriteByte(0x20);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.score);

      stream.WriteByte(0x28);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastGroup);

      stream.WriteByte(0x30);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);

      stream.WriteByte(0x38);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.placeForGroup);
    }

    /// <summary>
    /// Encodes into a fresh MemoryStream and returns a copy of its contents.
    /// </summary>
    public static byte[] SerializeToBytes(BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        BIGWORLDPVP_PRE_LIST_ITEM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is encoded to a buffer first because its length must be written as the prefix
    /// before the body bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, BIGWORLDPVP_PRE_LIST_ITEM instance)
    {
      byte[] buffer = BIGWORLDPVP_PRE_LIST_ITEM.SerializeToBytes(instance);
      // The length prefix is a varint, which matches the ReadUInt32 in DeserializeLengthDelimited.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True after decoding only if field 1 appeared in the input, or if the caller assigned name.
    /// </summary>
    public bool has_name { get { return m_isHave_name; } }
    public string name {
      get { return m_name; }
      set {
        m_name = value;
        m_isHave_name = true;
      }
    }

    public bool has_place { get { return m_isHave_place; } }
    public int place {
      get { return m_place; }
      set {
        m_place = value;
        m_isHave_place = true;
      }
    }

    public bool has_group { get { return m_isHave_group; } }
    public int group {
      get { return m_group; }
      set {
        m_group = value;
        m_isHave_group = true;
      }
    }

    public bool has_score { get { return m_isHave_score; } }
    public int score {
      get { return m_score; }
      set {
        m_score = value;
        m_isHave_score = true;
      }
    }

    public bool has_lastGroup { get { return m_isHave_lastGroup; } }
    public int lastGroup {
      get { return m_lastGroup; }
      set {
        m_lastGroup = value;
        m_isHave_lastGroup = true;
      }
    }

    public bool has_guid { get { return m_isHave_guid; } }
    public ulong guid {
      get { return m_guid; }
      set {
        m_guid = value;
        m_isHave_guid = true;
      }
    }

    public bool has_placeForGroup { get { return m_isHave_placeForGroup; } }
    public int placeForGroup {
      get { return m_placeForGroup; }
      set {
        m_placeForGroup = value;
        m_isHave_placeForGroup = true;
      }
    }
  }
  
  /// <summary>
  /// Request message with two integer fields, using the same presence-flag scheme and reader
  /// variants as the list entry.
  /// </summary>
  [global::System.Serializable]
  public class CG_BIGWORLDPVP_PRE_REQ_LIST {
    public CG_BIGWORLDPVP_PRE_REQ_LIST() {}
    /// <summary>
    /// These flags decide nothing for type on output, but has_page controls whether page is
    /// written.
    /// </summary>
    private bool m_isHave_type = false;
    private int m_type;
    private bool m_isHave_page = false;
    private int m_page;
    public static CG_BIGWORLDPVP_PRE_REQ_LIST Deserialize(Stream stream)
    {
      CG_BIGWORLDPVP_PRE_REQ_LIST instance = new CG_BIGWORLDPVP_PRE_REQ_LIST();
      CG_BIGWORLDPVP_PRE_REQ_LIST.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLDPVP_PRE_REQ_LIST DeserializeLengthDelimited(Stream stream)
    {
      CG_BIGWORLDPVP_PRE_REQ_LIST instance = new CG_BIGWORLDPVP_PRE_REQ_LIST();
      CG_BIGWORLDPVP_PRE_REQ_LIST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLDPVP_PRE_REQ_LIST DeserializeLength(Stream stream, int length)
    {
      CG_BIGWORLDPVP_PRE_REQ_LIST instance = new CG_BIGWORLDPVP_PRE_REQ_LIST();
      CG_BIGWORLDPVP_PRE_REQ_LIST.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_BIGWORLDPVP_PRE_REQ_LIST Deserialize(byte[] buffer)
    {
      CG_BIGWORLDPVP_PRE_REQ_LIST instance = new CG_BIGWORLDPVP_PRE_REQ_LIST();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_BIGWORLDPVP_PRE_REQ_LIST Deserialize(byte[] buffer, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 8 is field 1 as a varint and key 16 is field 2 as a varint; everything else goes through
    /// the skip path.
    /// </summary>
    public static CG_BIGWORLDPVP_PRE_REQ_LIST Deserialize(Stream stream, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;

        switch (num) {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.page = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_BIGWORLDPVP_PRE_REQ_LIST DeserializeLengthDelimited(Stream stream, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      long pos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      pos += stream.Position;
      while (stream.Position < pos)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();

        switch (num) {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.page = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != pos)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static CG_BIGWORLDPVP_PRE_REQ_LIST DeserializeLength(Stream stream, int length, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      long pos = stream.Position + length;
      while (stream.Position < pos)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();

        switch (num) {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.page = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != pos)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static void Serialize(Stream stream, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      // type is written unconditionally, so an unset type goes out as 0.
      stream.WriteByte(0x08);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);

      // page is optional on the wire: with type 3 and page 2 the output is 08 03 10 02, and
      // without an assigned page it is just 08 03.
      if (instance.has_page) {
        stream.WriteByte(0x10);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.page);
      }
    }

    public static byte[] SerializeToBytes(CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        CG_BIGWORLDPVP_PRE_REQ_LIST.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Same buffer-then-prefix order as the list entry; the four-byte body above would get the
    /// prefix byte 04.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_BIGWORLDPVP_PRE_REQ_LIST instance)
    {
      byte[] buffer = CG_BIGWORLDPVP_PRE_REQ_LIST.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Set by decoding when key 8 is seen or by any assignment to type.
    /// </summary>
    public bool has_type { get { return m_isHave_type; } }
    public int type {
      get { return m_type; }
      set {
        m_type = value;
        m_isHave_type = true;
      }
    }

    /// <summary>
    /// Serialize checks this flag, so assigning page, even to 0, makes it appear in the output.
    /// </summary>
    public bool has_page { get { return m_isHave_page; } }
    public int page {
      get { return m_page; }
      set {
        m_page = value;
        m_isHave_page = true;
      }
    }
  }
}
