/*
 * Converts four message types between objects and the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. Each type has three ways to read. It can read to the end of
 * the stream, read a varint length prefix and then exactly that many bytes, or read a byte count
 * the caller passes in. The byte-array and instance-creating overloads all end up in one of these
 * three. Writing goes through Serialize: SerializeToBytes buffers its output in memory, and
 * SerializeLengthDelimited puts that buffer's length in front of it. Each field is a private value
 * plus a has-flag that only its setter raises; readers assign through the setters, so the flags
 * record which fields arrived, while Serialize writes every field regardless of its flag.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Message with two varint fields: nChannel is field 1 and nType is field 2. The Serializable
  /// attribute only concerns .NET runtime serialization; the wire format written below is separate
  /// from it.
  /// </summary>
  [global::System.Serializable]
  public class CG_HONGBAO_FESTIVAL_SEND
  {
    /// <summary>
    /// Set true by the nChannel setter and never cleared, so it stays true through later
    /// Deserialize calls on the same instance.
    /// </summary>
    private bool m_isHave_nChannel = false;
    private int m_nChannel;
    private bool m_isHave_nType = false;
    private int m_nType;
    public CG_HONGBAO_FESTIVAL_SEND()
    {
    }
    
    /// <summary>
    /// Starts from a fresh instance, so every has-flag is false before reading begins.
    /// </summary>
    public static CG_HONGBAO_FESTIVAL_SEND Deserialize(global::System.IO.Stream stream)
    {
      CG_HONGBAO_FESTIVAL_SEND instance = new CG_HONGBAO_FESTIVAL_SEND();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects the varint length prefix that SerializeLengthDelimited writes in front of the body.
    /// </summary>
    public static CG_HONGBAO_FESTIVAL_SEND DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_HONGBAO_FESTIVAL_SEND instance = new CG_HONGBAO_FESTIVAL_SEND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, for callers whose own framing already
    /// gives the body size.
    /// </summary>
    public static CG_HONGBAO_FESTIVAL_SEND DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_HONGBAO_FESTIVAL_SEND instance = new CG_HONGBAO_FESTIVAL_SEND();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream and reads to its end; an empty array yields default values
    /// with every has-flag false.
    /// </summary>
    public static CG_HONGBAO_FESTIVAL_SEND Deserialize(byte[] buffer)
    {
      CG_HONGBAO_FESTIVAL_SEND instance = new CG_HONGBAO_FESTIVAL_SEND();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills a caller-supplied instance; nothing is reset first, so fields absent from the buffer
    /// keep the values and has-flags the instance already had.
    /// </summary>
    public static CG_HONGBAO_FESTIVAL_SEND Deserialize(byte[] buffer, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_HONGBAO_FESTIVAL_SEND Deserialize(global::System.IO.Stream stream, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      // End of stream is the only normal exit, so all remaining bytes are treated as one message,
      // and a second message following in the same stream would be merged into this one.
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Fast path on a one-byte key, which encodes (field number << 3) | wire type: 8 is field 1
        // as varint (1<<3|0) and 16 is field 2 as varint (2<<3|0).
        switch (keyByte)
        {
          case 8:
            // The varint is read as 64 bits and narrowed to int, so a negative nChannel that
            // Serialize wrote as a ten-byte varint comes back as the same int under the default
            // unchecked context.
            instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other first byte lands here: a multi-byte key, a known field number sent with
          // another wire type (for example 9, which is field 1 as fixed64), or an unknown field.
          default:
            // ReadKey takes the first byte, already consumed, reads any further key bytes, and
            // yields the field number and wire type.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                // No valid key has field number 0, so a zero here means the reader has lost its
                // place in the stream.
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                // SkipKey consumes the value according to its wire type, so unknown fields are
                // dropped and reading resumes at the next key.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_HONGBAO_FESTIVAL_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      // The prefix counts only body bytes; adding the position reached after reading it gives an
      // absolute end offset. For example, prefix 4 with Position then at 10 gives limit 14.
      // Stream.Position must be supported, which rules out non-seekable streams.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Stopping exactly on limit ends the message; being past it means the last value ran over
        // the declared length, and this is reported instead of accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Unlike the unbounded reader, reaching end of stream before limit is an error, because
        // the prefix promised more bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        // Same key dispatch as the unbounded reader; only the end-of-message test differs.
        switch (keyByte)
        {
          case 8:
            instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_HONGBAO_FESTIVAL_SEND DeserializeLength(global::System.IO.Stream stream, int length, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      // length is relative to the current position, and 0 returns the instance untouched. A
      // negative length puts limit behind Position, which the check below reports as a read past
      // the limit on the first pass.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes both fields without looking at the has-flags, so an unset field goes out as 0.
    /// Example: nChannel 3 and nType 1 produce the bytes 08 03 10 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF and
      // takes ten varint bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nChannel);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
    }
    
    /// <summary>
    /// Runs Serialize into a new MemoryStream and returns a copy of its contents; if Serialize
    /// throws, no array is produced.
    /// </summary>
    public static byte[] SerializeToBytes(CG_HONGBAO_FESTIVAL_SEND instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in memory first, because the prefix must come before it and its length is
    /// only known once it is written. Example: nChannel 3 and nType 1 make a 4-byte body, so 04 08
    /// 03 10 01 is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HONGBAO_FESTIVAL_SEND instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// True once nChannel has been assigned, by code or by a reader; value 0 with this flag false
    /// means the field never arrived.
    /// </summary>
    public bool has_nChannel
    {
      get{ return m_isHave_nChannel; }
    }
    
    /// <summary>
    /// The setter raises the flag on every assignment, including assigning 0 or the value already
    /// held.
    /// </summary>
    public int nChannel
    {
      get{ return m_nChannel; }
      set
      {
        m_nChannel = value;
        m_isHave_nChannel = true;
      }
    }
    
    public bool has_nType
    {
      get{ return m_isHave_nType; }
    }
    
    public int nType
    {
      get{ return m_nType; }
      set
      {
        m_nType = value;
        m_isHave_nType = true;
      }
    }
  }
  
  /// <summary>
  /// Message with one varint field, nType as field 1; its read and write paths follow the pattern
  /// of the type above, with a single key case.
  /// </summary>
  [global::System.Serializable]
  public class CG_BIGWORLD_DRAGON_ENTER
  {
    private bool m_isHave_nType = false;
    private int m_nType;
    public CG_BIGWORLD_DRAGON_ENTER()
    {
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER Deserialize(global::System.IO.Stream stream)
    {
      CG_BIGWORLD_DRAGON_ENTER instance = new CG_BIGWORLD_DRAGON_ENTER();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_BIGWORLD_DRAGON_ENTER instance = new CG_BIGWORLD_DRAGON_ENTER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_BIGWORLD_DRAGON_ENTER instance = new CG_BIGWORLD_DRAGON_ENTER();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER Deserialize(byte[] buffer)
    {
      CG_BIGWORLD_DRAGON_ENTER instance = new CG_BIGWORLD_DRAGON_ENTER();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reusing an instance across calls keeps has_nType true from an earlier read even when this
    /// buffer lacks field 1.
    /// </summary>
    public static CG_BIGWORLD_DRAGON_ENTER Deserialize(byte[] buffer, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER Deserialize(global::System.IO.Stream stream, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      // If several messages sit back to back in the stream, they merge, and the last nType seen
      // wins because each key 8 overwrites the field.
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 as varint; field 1 sent with any other wire type falls to the
          // default branch and is skipped.
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Position is taken after the prefix has been read, so limit covers only the body.
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Reached when the stream ends on a key boundary before limit, for example when the prefix
        // claims more bytes than the stream holds.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_BIGWORLD_DRAGON_ENTER DeserializeLength(global::System.IO.Stream stream, int length, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      // Position is a long, so the sum is computed in long and cannot overflow int.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Always writes field 1, even if nType was never set. For 0 &lt;= nType &lt;= 127 the output
    /// is exactly two bytes: nType 5 gives 08 05.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
    }
    
    public static byte[] SerializeToBytes(CG_BIGWORLD_DRAGON_ENTER instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BIGWORLD_DRAGON_ENTER instance)
    {
      // Example: nType 5 serializes to 08 05, so the stream receives 02 08 05.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Raised only by the nType setter; Serialize does not consult it.
    /// </summary>
    public bool has_nType
    {
      get{ return m_isHave_nType; }
    }
    
    public int nType
    {
      get{ return m_nType; }
      set
      {
        m_nType = value;
        m_isHave_nType = true;
      }
    }
  }
  
  /// <summary>
  /// Same wire layout as CG_BIGWORLD_DRAGON_ENTER (nType as field 1, key byte 8), so the bytes
  /// alone do not tell the two types apart.
  /// </summary>
  [global::System.Serializable]
  public class CG_BIGWORLD_ASK_DRAGON_LIST
  {
    private bool m_isHave_nType = false;
    private int m_nType;
    public CG_BIGWORLD_ASK_DRAGON_LIST()
    {
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST Deserialize(global::System.IO.Stream stream)
    {
      CG_BIGWORLD_ASK_DRAGON_LIST instance = new CG_BIGWORLD_ASK_DRAGON_LIST();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_BIGWORLD_ASK_DRAGON_LIST instance = new CG_BIGWORLD_ASK_DRAGON_LIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_BIGWORLD_ASK_DRAGON_LIST instance = new CG_BIGWORLD_ASK_DRAGON_LIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty buffer gives nType 0 with has_nType false. An explicit nType 0 (bytes 08 00) gives
    /// the same value with the flag true.
    /// </summary>
    public static CG_BIGWORLD_ASK_DRAGON_LIST Deserialize(byte[] buffer)
    {
      CG_BIGWORLD_ASK_DRAGON_LIST instance = new CG_BIGWORLD_ASK_DRAGON_LIST();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST Deserialize(byte[] buffer, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST Deserialize(global::System.IO.Stream stream, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      while(true)
      {
        // ReadByte returns -1 only at end of stream, which is the loop's only exit apart from
        // exceptions.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // Values outside int range are narrowed by the cast, which keeps only the low 32 bits.
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      // A zero prefix makes limit equal Position, so the loop exits at once and nType keeps
      // whatever the instance held.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_BIGWORLD_ASK_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      // Stream.Position is read on every pass, so the stream must report its position.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      // Field 1 key byte; the value follows as a varint, which needs no length of its own.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
    }
    
    public static byte[] SerializeToBytes(CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BIGWORLD_ASK_DRAGON_LIST instance)
    {
      // Serializing to a buffer first is what makes the length available for the prefix.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_nType
    {
      get{ return m_isHave_nType; }
    }
    
    /// <summary>
    /// Assigning raises the flag, and no member lowers it, so clearing it takes a new instance.
    /// </summary>
    public int nType
    {
      get{ return m_nType; }
      set
      {
        m_nType = value;
        m_isHave_nType = true;
      }
    }
  }
  
  /// <summary>
  /// Six-field message. nType and nPlace are int varints (fields 1 and 2). szGuildName and
  /// szGuildServerName are UTF-8 strings (fields 3 and 5). nGuildGuid and nDragonValue are ulong
  /// varints (fields 4 and 6).
  /// </summary>
  [global::System.Serializable]
  public class _BIGWORLD_DRAGON_LIST_ITEM
  {
    private bool m_isHave_nType = false;
    private int m_nType;
    private bool m_isHave_nPlace = false;
    private int m_nPlace;
    /// <summary>
    /// The string fields start null, and Serialize throws on a null string, so both names must be
    /// assigned before writing.
    /// </summary>
    private bool m_isHave_szGuildName = false;
    private string m_szGuildName;
    private bool m_isHave_nGuildGuid = false;
    private ulong m_nGuildGuid;
    private bool m_isHave_szGuildServerName = false;
    private string m_szGuildServerName;
    private bool m_isHave_nDragonValue = false;
    private ulong m_nDragonValue;
    public _BIGWORLD_DRAGON_LIST_ITEM()
    {
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM Deserialize(global::System.IO.Stream stream)
    {
      _BIGWORLD_DRAGON_LIST_ITEM instance = new _BIGWORLD_DRAGON_LIST_ITEM();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _BIGWORLD_DRAGON_LIST_ITEM instance = new _BIGWORLD_DRAGON_LIST_ITEM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _BIGWORLD_DRAGON_LIST_ITEM instance = new _BIGWORLD_DRAGON_LIST_ITEM();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM Deserialize(byte[] buffer)
    {
      _BIGWORLD_DRAGON_LIST_ITEM instance = new _BIGWORLD_DRAGON_LIST_ITEM();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM Deserialize(byte[] buffer, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM Deserialize(global::System.IO.Stream stream, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Fields 1, 2, 4 and 6 use varint keys (8, 16, 32, 48); fields 3 and 5 use wire type 2,
        // giving keys 26 (3<<3|2) and 42 (5<<3|2).
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nPlace = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            // Wire type 2 means a varint byte count followed by that many bytes, which ReadString
            // decodes as UTF-8.
            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            // Kept as the full 64 bits with no narrowing, unlike nType and nPlace.
            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.szGuildServerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.nDragonValue = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      // The prefix covers all six fields, including string bytes, so each string's own length must
      // end inside it or the limit check throws.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nPlace = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.szGuildServerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.nDragonValue = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static _BIGWORLD_DRAGON_LIST_ITEM DeserializeLength(global::System.IO.Stream stream, int length, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
      // instead of it being read from the stream.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.nPlace = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.szGuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.nGuildGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.szGuildServerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.nDragonValue = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      // Writes the six fields in field-number order, each one unconditionally; the int fields are
      // cast to ulong, so negatives take ten bytes.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nPlace);
      // This check runs after nType and nPlace are already written, so a throw here leaves those
      // bytes on the target stream; SerializeToBytes simply loses its MemoryStream in that case.
      if (instance.szGuildName == null)
        throw new global::System.ArgumentNullException("szGuildName", "Required by proto specification.");
      stream.WriteByte(26);
      // WriteBytes writes the byte count as a varint and then the bytes. The count is in UTF-8
      // bytes, not characters: "ab" gives 1A 02 61 62.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szGuildName));
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGuildGuid);
      // Checked only after fields 1 to 4 are written, so it leaves the same partial output as the
      // check above.
      if (instance.szGuildServerName == null)
        throw new global::System.ArgumentNullException("szGuildServerName", "Required by proto specification.");
      stream.WriteByte(42);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szGuildServerName));
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nDragonValue);
    }
    
    public static byte[] SerializeToBytes(_BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _BIGWORLD_DRAGON_LIST_ITEM instance)
    {
      // Example: nType 1, nPlace 2, two empty strings, nGuildGuid 0 and nDragonValue 0 give six
      // two-byte fields, a 12-byte body, so the prefix byte is 0C.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_nType
    {
      get{ return m_isHave_nType; }
    }
    
    public int nType
    {
      get{ return m_nType; }
      set
      {
        m_nType = value;
        m_isHave_nType = true;
      }
    }
    
    public bool has_nPlace
    {
      get{ return m_isHave_nPlace; }
    }
    
    public int nPlace
    {
      get{ return m_nPlace; }
      set
      {
        m_nPlace = value;
        m_isHave_nPlace = true;
      }
    }
    
    /// <summary>
    /// True once szGuildName is assigned, even to null; a null assignment still makes Serialize
    /// throw.
    /// </summary>
    public bool has_szGuildName
    {
      get{ return m_isHave_szGuildName; }
    }
    
    public string szGuildName
    {
      get{ return m_szGuildName; }
      set
      {
        m_szGuildName = value;
        m_isHave_szGuildName = true;
      }
    }
    
    public bool has_nGuildGuid
    {
      get{ return m_isHave_nGuildGuid; }
    }
    
    /// <summary>
    /// Stored as ulong from reader to writer, so all 64 bits survive a round trip.
    /// </summary>
    public ulong nGuildGuid
    {
      get{ return m_nGuildGuid; }
      set
      {
        m_nGuildGuid = value;
        m_isHave_nGuildGuid = true;
      }
    }
    
    public bool has_szGuildServerName
    {
      get{ return m_isHave_szGuildServerName; }
    }
    
    public string szGuildServerName
    {
      get{ return m_szGuildServerName; }
      set
      {
        m_szGuildServerName = value;
        m_isHave_szGuildServerName = true;
      }
    }
    
    public bool has_nDragonValue
    {
      get{ return m_isHave_nDragonValue; }
    }
    
    /// <summary>
    /// Like nGuildGuid, read and written as a full ulong varint; a value of 2^63 or more takes ten
    /// bytes.
    /// </summary>
    public ulong nDragonValue
    {
      get{ return m_nDragonValue; }
      set
      {
        m_nDragonValue = value;
        m_isHave_nDragonValue = true;
      }
    }
  }
}
