/*
 * Converts one three-field record (two strings and an integer) to and from protobuf wire format
 * using the SilentOrbit ProtocolParser helpers. Every read entry point ends in one of two parse
 * loops. Deserialize(stream, instance) reads until the stream ends, while DeserializeLength stops
 * at a byte limit; DeserializeLengthDelimited first reads a varint length prefix and then uses the
 * bounded loop. Each parsed field goes through a property setter, which also raises the matching
 * has_ flag. Serialize writes fields in tag order, and SerializeToBytes and
 * SerializeLengthDelimited wrap it for byte arrays and prefixed output.
 */
namespace ProtobufPacket {
  using System;
  using SilentOrbit.ProtocolBuffers;
  
  [System.Serializable]
  public class CG_PK_DIE_HELP_FOR_GUILD {
    public CG_PK_DIE_HELP_FOR_GUILD() {}
    
    /// <summary>
    /// Each m_isHave_ flag becomes true on the first setter call and nothing resets it, so has_
    /// means "ever assigned", even if the value assigned was null or zero.
    /// </summary>
    private bool m_isHave_targetName = false;
    private string m_targetName;
    private bool m_isHave_targetGuildName = false;
    private string m_targetGuildName;
    private bool m_isHave_helpType = false;
    private int m_helpType;
    public static CG_PK_DIE_HELP_FOR_GUILD Deserialize(System.IO.Stream stream) {
      CG_PK_DIE_HELP_FOR_GUILD instance = new CG_PK_DIE_HELP_FOR_GUILD();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_PK_DIE_HELP_FOR_GUILD DeserializeLengthDelimited(System.IO.Stream stream) {
      CG_PK_DIE_HELP_FOR_GUILD instance = new CG_PK_DIE_HELP_FOR_GUILD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_PK_DIE_HELP_FOR_GUILD DeserializeLength(System.IO.Stream stream, int length) {
      CG_PK_DIE_HELP_FOR_GUILD instance = new CG_PK_DIE_HELP_FOR_GUILD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_PK_DIE_HELP_FOR_GUILD Deserialize(byte[] buffer) {
      CG_PK_DIE_HELP_FOR_GUILD instance = new CG_PK_DIE_HELP_FOR_GUILD();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance, so fields absent from buffer keep their earlier values and has_
    /// flags.
    /// </summary>
    public static CG_PK_DIE_HELP_FOR_GUILD Deserialize(byte[] buffer, CG_PK_DIE_HELP_FOR_GUILD instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each tag byte is (field number &lt;&lt; 3) | wire type: 10 is field 1 length-delimited, 18
    /// is field 2 length-delimited, and 24 is field 3 varint. Parsing ends only when ReadByte
    /// returns -1, so the whole stream is consumed, and a field that appears twice overwrites the
    /// earlier value.
    /// </summary>
    public static CG_PK_DIE_HELP_FOR_GUILD Deserialize(System.IO.Stream stream, CG_PK_DIE_HELP_FOR_GUILD instance) {
      while (true)  {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 10:
            instance.targetName = ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.targetGuildName = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            // helpType is read as a 64-bit varint and truncated to int, so a negative value
            // round-trips: -1 is written as 0xFFFFFFFFFFFFFFFF in ten bytes and read back as -1.
            instance.helpType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Tags not matched above, including multi-byte keys for field numbers over 15, are
            // decoded as a full key and their payload is skipped; field 0 is never valid.
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CG_PK_DIE_HELP_FOR_GUILD DeserializeLengthDelimited(System.IO.Stream stream, CG_PK_DIE_HELP_FOR_GUILD instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static CG_PK_DIE_HELP_FOR_GUILD DeserializeLength(System.IO.Stream stream, int length, CG_PK_DIE_HELP_FOR_GUILD instance) {
      // Needs a stream with a usable Position. limit marks where this message ends: EOF before
      // limit throws, and finishing beyond it means a field straddled the boundary, which the
      // check below catches.
      long limit = stream.Position + length;
      while (stream.Position < limit)  {
        int i = stream.ReadByte();
        if (i == -1)
          throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.targetName = ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.targetGuildName = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.helpType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Both strings are required and throw when null. The checks sit between writes, so a null
    /// targetGuildName throws after targetName's bytes are already in stream. helpType is optional
    /// and written only when its flag is set.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_PK_DIE_HELP_FOR_GUILD instance) {
      if (instance.targetName == null)
        throw new ArgumentNullException("targetName", "Required by proto specification.");
      stream.WriteByte(10);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetName));
      if (instance.targetGuildName == null)
        throw new ArgumentNullException("targetGuildName", "Required by proto specification.");
      stream.WriteByte(18);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetGuildName));
      if (instance.has_helpType)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.helpType);
      }
    }
    
    public static byte[] SerializeToBytes(CG_PK_DIE_HELP_FOR_GUILD instance) {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a temporary array first so its length can be written as a varint prefix, which
    /// is what DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_PK_DIE_HELP_FOR_GUILD instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_targetName {
      get {
        return m_isHave_targetName;
      }
    }
    public string targetName {
      get {
        return m_targetName;
      }
      set {
        m_targetName = value;
        m_isHave_targetName = true;
      }
    }
    public bool has_targetGuildName {
      get {
        return m_isHave_targetGuildName;
      }
    }
    public string targetGuildName {
      get {
        return m_targetGuildName;
      }
      set {
        m_targetGuildName = value;
        m_isHave_targetGuildName = true;
      }
    }
    public bool has_helpType {
      get {
        return m_isHave_helpType;
      }
    }
    public int helpType {
      get {
        return m_helpType;
      }
      set {
        m_helpType = value;
        m_isHave_helpType = true;
      }
    }
  }
}
