/*
 * Three client messages are encoded and decoded in protocol-buffers wire format through the
 * SilentOrbit ProtocolParser helpers. In each class, the byte-array overloads and the overloads
 * that take no instance only create an instance or wrap a stream. They then hand off to one of
 * three reader loops. The loops differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a length the caller gives. Every loop dispatches on the first tag byte,
 * stores known varint fields through the property setters and skips unknown fields. Each setter
 * raises a has_ flag for its field, but Serialize writes scalar fields whether or not that flag is
 * set.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Carries a single varint field, number 1, holding skillId. For skillId 5, Serialize emits the
  /// two bytes 08 05. For 300 it emits 08 AC 02, because the varint stores the low seven bits 0x2C
  /// with the continuation bit set (0xAC), followed by 300 &gt;&gt; 7 = 2.
  /// </summary>
  [System.Serializable]
  public class CG_SKILL_LEVEL_UP
  {
    /// <summary>
    /// Only the skillId setter sets this, including when a deserializer stores field 1. Nothing
    /// here clears it, so it stays true once any value has been assigned.
    /// </summary>
    private bool m_isHave_skillId;
    private int m_skillId;
    public CG_SKILL_LEVEL_UP()
    {
    }
    
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this message and nothing
    /// after it. The length-delimited and length-bounded readers are the ones to use when more data
    /// follows.
    /// </summary>
    public static CG_SKILL_LEVEL_UP Deserialize(System.IO.Stream stream)
    {
      CG_SKILL_LEVEL_UP instance = new CG_SKILL_LEVEL_UP();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, the same form that
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static CG_SKILL_LEVEL_UP DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_SKILL_LEVEL_UP instance = new CG_SKILL_LEVEL_UP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count instead of a prefix being read. With length 0 nothing is
    /// read and the instance comes back as constructed.
    /// </summary>
    public static CG_SKILL_LEVEL_UP DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_SKILL_LEVEL_UP instance = new CG_SKILL_LEVEL_UP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is taken as one message. An empty array yields a fresh instance with
    /// has_skillId still false.
    /// </summary>
    public static CG_SKILL_LEVEL_UP Deserialize(byte[] buffer)
    {
      CG_SKILL_LEVEL_UP instance = new CG_SKILL_LEVEL_UP();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance. If field 1 is present it overwrites skillId; if it is absent,
    /// the old value and flag are kept.
    /// </summary>
    public static CG_SKILL_LEVEL_UP Deserialize(byte[] buffer, CG_SKILL_LEVEL_UP instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each pass reads one tag byte, and ReadByte returning -1 at a tag boundary is the only normal
    /// exit from the loop.
    /// </summary>
    public static CG_SKILL_LEVEL_UP Deserialize(System.IO.Stream stream, CG_SKILL_LEVEL_UP instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 8 is field 1 with wire type 0, since (1 << 3) | 0 = 8. The varint is read as 64
          // bits and cast to int, which keeps the low 32 bits. A negative skillId, written as a
          // ten-byte varint, therefore comes back as the same negative value.
          case 8:
            
          {
            instance.skillId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Any other first byte is parsed as a full key, using num as its first byte. The field
          // and its payload are then skipped according to the wire type, so unknown fields are
          // ignored rather than rejected.
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            // Field number 0 cannot occur in valid protocol-buffers data and means reading has
            // lost alignment. The loop therefore stops with an exception instead of skipping.
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CG_SKILL_LEVEL_UP DeserializeLengthDelimited(System.IO.Stream stream, CG_SKILL_LEVEL_UP instance)
    {
      // The prefix is a varint byte count, and adding the current Position turns it into an
      // absolute end offset, so the stream must support Position. For example, if Position is 10
      // after reading a prefix of 2, the loop stops at 12.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on limit ends the message. Being past it means a field ran over the
        // boundary, and that is reported instead of accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Unlike the unbounded reader, reaching end of stream before limit is an error, because
        // the prefix promised more bytes.
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.skillId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CG_SKILL_LEVEL_UP DeserializeLength(System.IO.Stream stream, int length, CG_SKILL_LEVEL_UP instance)
    {
      // length counts from the current Position, so Position 40 and length 6 give limit 46. The
      // same boundary checks as the length-delimited reader then apply.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.skillId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Field 1 is written without checking has_skillId. An unset instance still produces 08 00, and
    /// reading that back sets has_skillId to true.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_SKILL_LEVEL_UP instance)
    {
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillId);
    }
    
    /// <summary>
    /// Encodes into a growing MemoryStream and copies its contents out with ToArray, so the
    /// returned array is exactly the encoded length.
    /// </summary>
    public static byte[] SerializeToBytes(CG_SKILL_LEVEL_UP instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Encodes into a temporary array first, because the length prefix must be known before the
    /// body is written. For skillId 5 the output is 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SKILL_LEVEL_UP instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// True after any assignment through the setter, whether from caller code or a deserializer. A
    /// default-constructed instance reports false.
    /// </summary>
    public bool has_skillId
    {
      get{ return m_isHave_skillId;}
    }
    
    public int skillId
    {
      get{ return m_skillId;}
      set
      {
        m_skillId = value;
        m_isHave_skillId = true;
      }
    }
  }
  
  /// <summary>
  /// Has the same layout and reader loops as the skill-level message, with field 1 holding
  /// washType.
  /// </summary>
  [System.Serializable]
  public class CG_SKILL_WASH
  {
    /// <summary>
    /// Names the values 0 and 1 for the two kinds. washType itself is a plain int, and the readers
    /// store whatever number arrives without checking it against these members.
    /// </summary>
    public enum WASHTYPE 
    {
      TYPE_FREE = 0,
      TYPE_ITEM = 1,
    }
    private bool m_isHave_washType;
    private int m_washType;
    public CG_SKILL_WASH()
    {
    }
    
    public static CG_SKILL_WASH Deserialize(System.IO.Stream stream)
    {
      CG_SKILL_WASH instance = new CG_SKILL_WASH();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SKILL_WASH DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_SKILL_WASH instance = new CG_SKILL_WASH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SKILL_WASH DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_SKILL_WASH instance = new CG_SKILL_WASH();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SKILL_WASH Deserialize(byte[] buffer)
    {
      CG_SKILL_WASH instance = new CG_SKILL_WASH();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SKILL_WASH Deserialize(byte[] buffer, CG_SKILL_WASH instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// As with the other unbounded readers, this consumes the rest of the stream, so a second
    /// message after this one would be read into the same instance.
    /// </summary>
    public static CG_SKILL_WASH Deserialize(System.IO.Stream stream, CG_SKILL_WASH instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            
          {
            // A value outside WASHTYPE, such as 7, is stored as read, and has_washType becomes
            // true just as for 0 or 1.
            instance.washType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// A prefix of 0 gives limit equal to Position, so the loop ends at once and washType stays
    /// unset.
    /// </summary>
    public static CG_SKILL_WASH DeserializeLengthDelimited(System.IO.Stream stream, CG_SKILL_WASH instance)
    {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.washType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// For example, with Position 0 and length 2 over the bytes 08 01, washType becomes 1
    /// (TYPE_ITEM) and the loop ends exactly at limit.
    /// </summary>
    public static CG_SKILL_WASH DeserializeLength(System.IO.Stream stream, int length, CG_SKILL_WASH instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.washType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CG_SKILL_WASH instance)
    {
      stream.WriteByte((byte)8);
      // TYPE_FREE is written as 08 00 and TYPE_ITEM as 08 01. The tag is written even when
      // washType was never assigned.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.washType);
    }
    
    public static byte[] SerializeToBytes(CG_SKILL_WASH instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SKILL_WASH instance)
    {
      // For washType 1 the output is 02 08 01, where the prefix 2 counts the tag byte and the
      // value byte.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// A default-constructed instance reports false, while any decoded message carrying field 1
    /// reports true.
    /// </summary>
    public bool has_washType
    {
      get{ return m_isHave_washType;}
    }
    
    public int washType
    {
      get{ return m_washType;}
      set
      {
        m_washType = value;
        m_isHave_washType = true;
      }
    }
  }
  
  /// <summary>
  /// Fields 1 to 3 are packtype and the two full 64-bit values mainguid and stufguid. Fields 4 and
  /// 5 are the repeated int lists mainpos and stufpos, and each list entry travels as its own
  /// tagged varint.
  /// </summary>
  [System.Serializable]
  public class CG_EQUIP_INHERIT
  {
    private bool m_isHave_packtype;
    private int m_packtype;
    private bool m_isHave_mainguid;
    private ulong m_mainguid;
    private bool m_isHave_stufguid;
    private ulong m_stufguid;
    private bool m_isHave_mainpos;
    /// <summary>
    /// The field initializer creates this list, not the setter. has_mainpos therefore stays false
    /// for a new instance even though the list exists, and it stays false after entries are
    /// deserialized into it.
    /// </summary>
    private System.Collections.Generic.List<int>  m_mainpos = new System.Collections.Generic.List<int> ();
    private bool m_isHave_stufpos;
    private System.Collections.Generic.List<int>  m_stufpos = new System.Collections.Generic.List<int> ();
    public CG_EQUIP_INHERIT()
    {
    }
    
    public static CG_EQUIP_INHERIT Deserialize(System.IO.Stream stream)
    {
      CG_EQUIP_INHERIT instance = new CG_EQUIP_INHERIT();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_EQUIP_INHERIT DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_EQUIP_INHERIT instance = new CG_EQUIP_INHERIT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_EQUIP_INHERIT DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_EQUIP_INHERIT instance = new CG_EQUIP_INHERIT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_EQUIP_INHERIT Deserialize(byte[] buffer)
    {
      CG_EQUIP_INHERIT instance = new CG_EQUIP_INHERIT();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Scalar fields present in the buffer overwrite old values. List entries, however, are
    /// appended to whatever mainpos and stufpos already hold, so reusing an instance accumulates
    /// positions unless the caller clears the lists first.
    /// </summary>
    public static CG_EQUIP_INHERIT Deserialize(byte[] buffer, CG_EQUIP_INHERIT instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_EQUIP_INHERIT Deserialize(System.IO.Stream stream, CG_EQUIP_INHERIT instance)
    {
      // The lists are null only if a caller assigned null through the setter. Replacing null goes
      // through the setter and so also sets the matching has_ flag.
      if (instance.mainpos == null)
        instance.mainpos = new System.Collections.Generic.List<int>();
      if (instance.stufpos == null)
        instance.stufpos = new System.Collections.Generic.List<int>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            
          {
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Tags 16 and 24 are fields 2 and 3 as varints. mainguid and stufguid keep all 64 bits
          // without any cast.
          case 16:
            
          {
            instance.mainguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
            
          {
            instance.stufguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Tag 32 is field 4 with wire type 0, and each occurrence appends one entry, so the list
          // follows stream order. Only this unpacked form is added. A field 4 key with another
          // wire type, such as 34, falls to the default branch and is skipped.
          case 32:
            
          {
            instance.mainpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          // Tag 40 is field 5. Entries for fields 4 and 5 may be interleaved in the stream, and
          // each list keeps its own order.
          case 40:
            
          {
            instance.stufpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CG_EQUIP_INHERIT DeserializeLengthDelimited(System.IO.Stream stream, CG_EQUIP_INHERIT instance)
    {
      // The lists are set up before the prefix is read, so even a zero-length message leaves both
      // lists non-null.
      if (instance.mainpos == null)
        instance.mainpos = new System.Collections.Generic.List<int>();
      if (instance.stufpos == null)
        instance.stufpos = new System.Collections.Generic.List<int>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
            
          {
            instance.mainguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
            
          {
            instance.stufguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
            
          {
            instance.mainpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 40:
            
          {
            instance.stufpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CG_EQUIP_INHERIT DeserializeLength(System.IO.Stream stream, int length, CG_EQUIP_INHERIT instance)
    {
      if (instance.mainpos == null)
        instance.mainpos = new System.Collections.Generic.List<int>();
      if (instance.stufpos == null)
        instance.stufpos = new System.Collections.Generic.List<int>();
      // For example, Position 0 and length 4 over the bytes 20 03 28 07 yield mainpos [3] and
      // stufpos [7], and the loop stops exactly at limit.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            
          {
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
            
          {
            instance.mainguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
            
          {
            instance.stufguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
            
          {
            instance.mainpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 40:
            
          {
            instance.stufpos.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// The three scalars are written even when unset, so a new instance encodes as 08 00 10 00 18
    /// 00. List entries follow in list order, first mainpos and then stufpos.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_EQUIP_INHERIT instance)
    {
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.mainguid);
      stream.WriteByte((byte)24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stufguid);
      // A null list is skipped here just like an empty one, and the readers later re-create it as
      // an empty list.
      if (instance.mainpos != null)
      {
        foreach (var instanceMainpos in instance.mainpos)
        {
          stream.WriteByte((byte)32);
          // Each entry gets its own tag, so mainpos [2, 5] is written as 20 02 20 05. A negative
          // entry is sign-extended by the ulong cast into a ten-byte varint, and the reader's int
          // cast restores it.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceMainpos);
        }
      }
      if (instance.stufpos != null)
      {
        foreach (var instanceStufpos in instance.stufpos)
        {
          stream.WriteByte((byte)40);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceStufpos);
        }
      }
    }
    
    public static byte[] SerializeToBytes(CG_EQUIP_INHERIT instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The prefix counts the whole body. For packtype 1, both guids 0 and empty lists, the body is
    /// 08 01 10 00 18 00 and the prefix is 06.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_EQUIP_INHERIT instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_packtype
    {
      get{ return m_isHave_packtype;}
    }
    
    public int packtype
    {
      get{ return m_packtype;}
      set
      {
        m_packtype = value;
        m_isHave_packtype = true;
      }
    }
    public bool has_mainguid
    {
      get{ return m_isHave_mainguid;}
    }
    
    public ulong mainguid
    {
      get{ return m_mainguid;}
      set
      {
        m_mainguid = value;
        m_isHave_mainguid = true;
      }
    }
    public bool has_stufguid
    {
      get{ return m_isHave_stufguid;}
    }
    
    public ulong stufguid
    {
      get{ return m_stufguid;}
      set
      {
        m_stufguid = value;
        m_isHave_stufguid = true;
      }
    }
    /// <summary>
    /// Reflects only assignments through the setter. Adding to the list, or deserializing entries
    /// into it, does not change this flag.
    /// </summary>
    public bool has_mainpos
    {
      get{ return m_isHave_mainpos;}
    }
    
    /// <summary>
    /// The getter returns the live list, so edits a caller makes to it appear in the next Serialize
    /// and in later deserialization into this instance.
    /// </summary>
    public System.Collections.Generic.List<int>  mainpos
    {
      get{ return m_mainpos;}
      set
      {
        m_mainpos = value;
        m_isHave_mainpos = true;
      }
    }
    /// <summary>
    /// Behaves like has_mainpos: appending stufpos entries leaves it false unless the list itself
    /// was assigned.
    /// </summary>
    public bool has_stufpos
    {
      get{ return m_isHave_stufpos;}
    }
    
    public System.Collections.Generic.List<int>  stufpos
    {
      get{ return m_stufpos;}
      set
      {
        m_stufpos = value;
        m_isHave_stufpos = true;
      }
    }
  }
}
