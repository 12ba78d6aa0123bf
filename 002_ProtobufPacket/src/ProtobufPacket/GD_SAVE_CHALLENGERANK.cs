/*
 * Encodes and decodes a record in the protocol buffers wire format, using the SilentOrbit
 * ProtocolParser helpers. The record holds a nested _GDGPacketCheckData message, two integer
 * fields and a byte array. Decoding runs through one of three loops, chosen by how the message end
 * is found: the end of the stream, a varint length prefix, or a length the caller gives. Each loop
 * dispatches on the key byte and skips unknown fields. Serialize requires checkdata, always writes
 * the two integers, and writes chrankdata only when it is non-null.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_SAVE_CHALLENGERANK
  {
    public GD_SAVE_CHALLENGERANK() {}
    
    /// <summary>
    /// Each m_isHave_ flag is raised by its property setter even when the assigned value is null.
    /// So has_checkdata and has_chrankdata report that a value was assigned, not that it is
    /// non-null.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata = null;
    private bool m_isHave_chrankcount;
    private int m_chrankcount = default(int);
    private bool m_isHave_chrankdatasize;
    private int m_chrankdatasize = default(int);
    private bool m_isHave_chrankdata;
    private byte[] m_chrankdata = null;
    public static GD_SAVE_CHALLENGERANK Deserialize(global::System.IO.Stream stream)
    {
      GD_SAVE_CHALLENGERANK instance = new GD_SAVE_CHALLENGERANK();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GD_SAVE_CHALLENGERANK instance = new GD_SAVE_CHALLENGERANK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GD_SAVE_CHALLENGERANK instance = new GD_SAVE_CHALLENGERANK();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK Deserialize(byte[] buffer)
    {
      GD_SAVE_CHALLENGERANK instance = new GD_SAVE_CHALLENGERANK();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK Deserialize(byte[] buffer, GD_SAVE_CHALLENGERANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK Deserialize(global::System.IO.Stream stream, GD_SAVE_CHALLENGERANK instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 10 is field 1 with wire type 2 (length-delimited), 16 and 24 are fields 2 and 3 as
        // varints, and 34 is field 4, length-delimited.
        switch (keyByte)
        {
          case 10:
            
            // When checkdata already exists, that object is passed in to be filled instead of
            // creating a new one. A second occurrence of field 1 therefore lands in the same
            // object.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            // The varint is cast to int, which keeps its low 32 bits.
            instance.chrankcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.chrankdatasize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            // The length-prefixed payload is assigned whole, so a later occurrence replaces the
            // earlier array instead of appending to it.
            instance.chrankdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        
        // Other key bytes are decoded as a full key. Field 0 is never valid and is treated as a
        // corrupt stream. Anything else, including a known number with an unexpected wire type, is
        // skipped by its wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_CHALLENGERANK instance)
    {
      // The varint prefix is a byte count, made absolute by adding Position after the prefix, so
      // the stream must support Position. Example: a prefix of 12 read at offset 100 leaves
      // Position at 101, giving a limit of 113.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        // Reaching the end of the stream inside the limit means the message was truncated, so this
        // throws instead of returning a partial record.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.chrankcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.chrankdatasize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.chrankdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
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
      // A field that runs across the limit leaves Position beyond it. That is reported here
      // instead of letting the following message be misread.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GD_SAVE_CHALLENGERANK DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_CHALLENGERANK instance)
    {
      // The caller gives the byte count directly, so no prefix is read; a length of 0 leaves the
      // instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.chrankcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.chrankdatasize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.chrankdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, GD_SAVE_CHALLENGERANK instance)
    {
      // The check comes before any byte is written, so a missing checkdata leaves the stream
      // untouched.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      
      // The nested message is encoded into a scratch stream first, because its length prefix must
      // come before its bytes and is not known until encoding is done.
      using (var ms = new global::System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
        ms.WriteTo(stream);
      }
      // chrankcount and chrankdatasize are written even when never set, as zero, so a copy decoded
      // by these methods always reports them present.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.chrankcount);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.chrankdatasize);
      
      // The check is on null, not on has_chrankdata, so an assigned null is left out of the output
      // even though its flag is set.
      if (instance.chrankdata != null)
      {
        stream.WriteByte(34);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.chrankdata);
      }
    }
    
    public static byte[] SerializeToBytes(GD_SAVE_CHALLENGERANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is buffered to learn its length, which is written as a varint before the
    /// bytes. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_CHALLENGERANK instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_checkdata
    {
      get{ return m_isHave_checkdata;}
    }
    
    /// <summary>
    /// Assigning null here still raises has_checkdata, but Serialize will then throw
    /// ArgumentNullException.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata;}
      set
      {
        m_isHave_checkdata = true;
        m_checkdata = value;
      }
    }
    public bool has_chrankcount
    {
      get{ return m_isHave_chrankcount;}
    }
    
    public int chrankcount
    {
      get{ return m_chrankcount;}
      set
      {
        m_isHave_chrankcount = true;
        m_chrankcount = value;
      }
    }
    public bool has_chrankdatasize
    {
      get{ return m_isHave_chrankdatasize;}
    }
    
    public int chrankdatasize
    {
      get{ return m_chrankdatasize;}
      set
      {
        m_isHave_chrankdatasize = true;
        m_chrankdatasize = value;
      }
    }
    public bool has_chrankdata
    {
      get{ return m_isHave_chrankdata;}
    }
    
    public byte[] chrankdata
    {
      get{ return m_chrankdata;}
      set
      {
        m_isHave_chrankdata = true;
        m_chrankdata = value;
      }
    }
  }
  
}
