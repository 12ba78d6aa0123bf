/*
 * Encodes and decodes a message with one integer field, number 1, in the Protocol Buffers wire
 * format, using the SilentOrbit ProtocolParser helpers. Each Deserialize overload creates or takes
 * an instance and hands it to one of three reading loops: one reads to the end of the stream, one
 * first reads a varint length prefix, and one uses a length the caller passes in. Serialize writes
 * the key and value, SerializeToBytes runs it over a MemoryStream, and SerializeLengthDelimited
 * puts the byte count in front so DeserializeLengthDelimited can read it back.
 */
namespace ProtobufPacket
{ 
  [global::System.Serializable]
  public class CG_CATCH_NPC
  {
  
    /// <summary>
    /// False until the npcobjid setter runs. It records that a value was assigned, not that the
    /// value differs from zero.
    /// </summary>
    private bool m_isHave_npcobjid;
    private int m_npcobjid;
    public CG_CATCH_NPC() {}
  
    /// <summary>
    /// Treats everything from the current position to the end of the stream as one message, so any
    /// bytes after this message would be parsed as part of it.
    /// </summary>
    public static CG_CATCH_NPC Deserialize(global::System.IO.Stream stream)
    {
      CG_CATCH_NPC instance = new CG_CATCH_NPC();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_CATCH_NPC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_CATCH_NPC instance = new CG_CATCH_NPC();
      DeserializeLengthDelimited(stream, instance);
      return instance;      
    }
    
    public static CG_CATCH_NPC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_CATCH_NPC instance = new CG_CATCH_NPC();
      DeserializeLength(stream, length, instance);
      return instance;      
    }
    
    public static CG_CATCH_NPC Deserialize(byte[] buffer)
    {
      CG_CATCH_NPC instance = new CG_CATCH_NPC();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance rather than a new one. A field that is absent from the buffer
    /// keeps the value and has_ flag the instance already had.
    /// </summary>
    public static CG_CATCH_NPC Deserialize(byte[] buffer, CG_CATCH_NPC instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_CATCH_NPC Deserialize(global::System.IO.Stream stream, CG_CATCH_NPC instance)
    {
      while (true)
      {
        // ReadByte returns -1 only at end of stream, which is the normal exit for this unbounded
        // loop rather than an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          // Key byte 8 is field 1 with wire type 0 (varint), because a key is the field number
          // shifted left three bits and ORed with the wire type. The 64-bit varint is cast to int,
          // which keeps its low 32 bits, so a value written from -1 reads back as -1.
          case 8:
            instance.npcobjid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key byte, including the first byte of a multi-byte key, is decoded by
            // ReadKey, which continues from the byte already consumed.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is never valid in the wire format, so a zero here means the reader
            // has lost its place in the stream.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are skipped according to their wire type, so messages that carry
            // extra fields still parse.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static CG_CATCH_NPC DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CATCH_NPC instance)
    {
      // Turns the varint prefix into an absolute end position, which needs a stream that reports
      // Position. Example: a prefix of 2 read at offset 0 leaves Position at 1, so limit is 3, and
      // the bytes 0x08 0x05 set npcobjid to 5 and stop exactly at 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Landing exactly on the limit ends the message. Landing past it means a field ran over
        // the declared boundary.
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
            instance.npcobjid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static CG_CATCH_NPC DeserializeLength(global::System.IO.Stream stream, int length, CG_CATCH_NPC instance)
    {
      // A length of 0 returns at once with nothing set. A negative length puts limit behind
      // Position, so the first check throws.
      long limit = stream.Position + length;
      while (true)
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
            instance.npcobjid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    /// <summary>
    /// Writes field 1 even when has_npcobjid is false, so an instance that was never assigned still
    /// encodes npcobjid as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_CATCH_NPC instance)
    {
      stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends, so -1 becomes 18446744073709551615 and goes
      // out as a ten-byte varint. The (int) cast on reading restores -1.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.npcobjid);
    }

    public static byte[] SerializeToBytes(CG_CATCH_NPC instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
         Serialize(ms, instance);
         return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a temporary array first, because the length prefix has to be known before any
    /// payload byte is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CATCH_NPC instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    public bool has_npcobjid
    {
      get{ return m_isHave_npcobjid;}
    }
    public int npcobjid
    {
      get{ return m_npcobjid;}
      set{ m_npcobjid = value; m_isHave_npcobjid = true;}
    }
  }
}
