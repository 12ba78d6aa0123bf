/*
 * Encodes and decodes a request of eight optional integer fields in the protocol buffers wire
 * format, using the SilentOrbit ProtocolParser helpers. Each field is held as a value plus a
 * presence flag, and the property setter raises the flag. Serialize checks the flags for six
 * fields but always writes page and type. The decode entry points differ only in how they find the
 * end of the message: the end of the stream, a varint length prefix, or a length the caller gives.
 * All of them lead into one of three loops that share the same key dispatch and overwrite fields
 * in place.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_LOVEWALL_ASKINFO
  {
    public CG_LOVEWALL_ASKINFO() {}
    
    /// <summary>
    /// Each m_isHave_ flag pairs with the value field after it. It turns true only through the
    /// matching property setter and nothing here clears it, so a reused instance keeps the flags
    /// from earlier decodes.
    /// </summary>
    private bool m_isHave_minlevel;
    private int m_minlevel = default(int);
    private bool m_isHave_maxlevel;
    private int m_maxlevel = default(int);
    private bool m_isHave_minage;
    private int m_minage = default(int);
    private bool m_isHave_maxage;
    private int m_maxage = default(int);
    private bool m_isHave_profession;
    private int m_profession = default(int);
    private bool m_isHave_page;
    private int m_page = default(int);
    private bool m_isHave_sex;
    private int m_sex = default(int);
    private bool m_isHave_type;
    private int m_type = default(int);
        public enum ASKTYPE
    {
            
      MALE = 1,
            
      FEMALE = 2,
            
      SEARCH = 3,
            
      BOTH = 4,
          }
  
    /// <summary>
    /// Reads until the stream ends, so the stream must hold this message and nothing after it; use
    /// DeserializeLengthDelimited or DeserializeLength when more data follows.
    /// </summary>
    public static CG_LOVEWALL_ASKINFO Deserialize(global::System.IO.Stream stream)
    {
      CG_LOVEWALL_ASKINFO instance = new CG_LOVEWALL_ASKINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_LOVEWALL_ASKINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_LOVEWALL_ASKINFO instance = new CG_LOVEWALL_ASKINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_LOVEWALL_ASKINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_LOVEWALL_ASKINFO instance = new CG_LOVEWALL_ASKINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole buffer is treated as one message, and the wrapping MemoryStream is disposed once
    /// decoding finishes.
    /// </summary>
    public static CG_LOVEWALL_ASKINFO Deserialize(byte[] buffer)
    {
      CG_LOVEWALL_ASKINFO instance = new CG_LOVEWALL_ASKINFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance, so fields absent from the buffer keep their earlier values and
    /// presence flags.
    /// </summary>
    public static CG_LOVEWALL_ASKINFO Deserialize(byte[] buffer, CG_LOVEWALL_ASKINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_LOVEWALL_ASKINFO Deserialize(global::System.IO.Stream stream, CG_LOVEWALL_ASKINFO instance)
    {
      // Decodes one field per pass. Here a -1 from ReadByte at a key boundary is the normal end of
      // the message, while the bounded variants treat it as truncation.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // This is the fast path for single-byte keys, which encode (field number << 3) | wire
        // type: 8 is field 1 as a varint, 16 is field 2, and so on up to 64 for field 8. For
        // example, 40 = 5 << 3 | 0 selects profession. A field that appears twice overwrites the
        // earlier value.
        switch (keyByte)
        {
          case 8:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. A
            // negative int that Serialize wrote through the ulong cast therefore comes back as the
            // same value.
            instance.minlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.maxlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.minage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.maxage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.profession = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.page = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.sex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Any other key byte starts a full key, possibly several bytes long, which ReadKey
        // decodes. Field number 0 is never valid in the format, so it is reported as a corrupt
        // stream.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        }
        // Unknown fields, and known field numbers arriving with an unexpected wire type, are
        // skipped according to their wire type, so later fields still decode.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_LOVEWALL_ASKINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LOVEWALL_ASKINFO instance)
    {
      // The prefix is a varint byte count. Adding Position, read after the prefix, turns it into
      // an absolute end offset, so the stream must support Position. Example: a prefix of 5 read
      // from offset 0 leaves Position at 1, giving a limit of 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of data inside the limit means the message was cut short, so this throws
        // instead of returning a partial result.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.minlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.maxlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.minage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.maxage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.profession = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.page = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.sex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A field whose value crosses the limit leaves Position beyond it. This check turns that
      // into an error instead of quietly consuming bytes of the next message.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_LOVEWALL_ASKINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_LOVEWALL_ASKINFO instance)
    {
      // Works like DeserializeLengthDelimited, except the caller supplies the byte count and no
      // prefix is read. A length of 0 returns the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.minlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.maxlevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.minage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.maxage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.profession = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.page = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.sex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes fields in ascending field order, each as a one-byte key followed by a varint, and
    /// leaves out unset fields except page and type. A fresh instance therefore encodes to the four
    /// bytes 48, 0, 64, 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_LOVEWALL_ASKINFO instance)
    {
      if (instance.has_minlevel)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.minlevel);
      }
      if (instance.has_maxlevel)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.maxlevel);
      }
      if (instance.has_minage)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.minage);
      }
      if (instance.has_maxage)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.maxage);
      }
      if (instance.has_profession)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.profession);
      }
      // page is written whether or not it was set, so when this output is decoded by these
      // methods, has_page is true on the receiving side.
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.page);
      if (instance.has_sex)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.sex);
      }
      // type is likewise written unconditionally, even at its default of zero.
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
    }
    
    /// <summary>
    /// Buffers the encoding in memory; SerializeLengthDelimited relies on this to learn the length
    /// before writing the prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CG_LOVEWALL_ASKINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LOVEWALL_ASKINFO instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The byte count is written first as a varint, matching what DeserializeLengthDelimited
      // reads back.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reports whether a value was assigned or decoded, not whether it differs from zero; setting
    /// minlevel = 0 still raises it.
    /// </summary>
    public bool has_minlevel
    {
      get{ return m_isHave_minlevel;}
    }
    
    public int minlevel
    {
      get{ return m_minlevel;}
      set
      {
        m_isHave_minlevel = true;
        m_minlevel = value;
      }
    }
    public bool has_maxlevel
    {
      get{ return m_isHave_maxlevel;}
    }
    
    public int maxlevel
    {
      get{ return m_maxlevel;}
      set
      {
        m_isHave_maxlevel = true;
        m_maxlevel = value;
      }
    }
    public bool has_minage
    {
      get{ return m_isHave_minage;}
    }
    
    public int minage
    {
      get{ return m_minage;}
      set
      {
        m_isHave_minage = true;
        m_minage = value;
      }
    }
    public bool has_maxage
    {
      get{ return m_isHave_maxage;}
    }
    
    public int maxage
    {
      get{ return m_maxage;}
      set
      {
        m_isHave_maxage = true;
        m_maxage = value;
      }
    }
    public bool has_profession
    {
      get{ return m_isHave_profession;}
    }
    
    public int profession
    {
      get{ return m_profession;}
      set
      {
        m_isHave_profession = true;
        m_profession = value;
      }
    }
    public bool has_page
    {
      get{ return m_isHave_page;}
    }
    
    public int page
    {
      get{ return m_page;}
      set
      {
        m_isHave_page = true;
        m_page = value;
      }
    }
    public bool has_sex
    {
      get{ return m_isHave_sex;}
    }
    
    public int sex
    {
      get{ return m_sex;}
      set
      {
        m_isHave_sex = true;
        m_sex = value;
      }
    }
    public bool has_type
    {
      get{ return m_isHave_type;}
    }
    
    public int type
    {
      get{ return m_type;}
      set
      {
        m_isHave_type = true;
        m_type = value;
      }
    }
  }
  
}
