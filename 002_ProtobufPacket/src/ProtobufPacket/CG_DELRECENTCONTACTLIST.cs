/*
 * Holds one unsigned 64-bit value, field 1, and converts it to and from protocol buffers bytes.
 * The reading entry points all feed one of three decode loops, which differ only in where they
 * stop: at the end of the stream, at a length taken from a varint prefix, or at a length the
 * caller gives. Each loop matches the one-byte key 8 directly and passes any other key to
 * ProtocolParser to decode and skip. Writing runs the other way: Serialize emits the key and the
 * value, SerializeToBytes buffers that output, and SerializeLengthDelimited puts the buffer's
 * length in front of it.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_DELRECENTCONTACTLIST {
    public CG_DELRECENTCONTACTLIST() {}
    
    /// <summary>
    /// Set only by the Guid setter, so has_Guid becomes true once a value is assigned or decoded,
    /// even if that value is 0, and nothing here resets it.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    public ulong Guid {
      get {
        return m_Guid;
      }
      set {
        m_Guid = value;
        m_isHave_Guid = true;
      }
    }
    public bool has_Guid {
      get {
        return m_isHave_Guid; 
      }
    }

    public static CG_DELRECENTCONTACTLIST Deserialize(global::System.IO.Stream stream)
    {
      CG_DELRECENTCONTACTLIST instance = new CG_DELRECENTCONTACTLIST();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_DELRECENTCONTACTLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DELRECENTCONTACTLIST instance = new CG_DELRECENTCONTACTLIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_DELRECENTCONTACTLIST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DELRECENTCONTACTLIST instance = new CG_DELRECENTCONTACTLIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_DELRECENTCONTACTLIST Deserialize(byte[] buffer)
    {
      CG_DELRECENTCONTACTLIST instance = new CG_DELRECENTCONTACTLIST();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an existing instance, so a field missing from the buffer keeps the value and
    /// has flag it had before.
    /// </summary>
    public static CG_DELRECENTCONTACTLIST Deserialize(byte[] buffer, CG_DELRECENTCONTACTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until ReadByte returns -1, so the message must run to the end of the stream. Any bytes
    /// after it in the same stream would be parsed as more fields.
    /// </summary>
    public static CG_DELRECENTCONTACTLIST Deserialize(global::System.IO.Stream stream, CG_DELRECENTCONTACTLIST instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is (1 << 3) | 0, which is field 1 with varint wire type 0. If field 1 appears
          // twice, the later value overwrites the earlier one.
          case 8:
            instance.Guid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            // Any other first byte is an unknown key, or field 1 with another wire type. ReadKey
            // finishes decoding the key, possibly from more bytes, and SkipKey steps over its
            // payload so the next key is read at the right offset.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    
    public static CG_DELRECENTCONTACTLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DELRECENTCONTACTLIST instance)
    {
      // The varint prefix gives the body length, and adding Position turns it into an absolute end
      // offset, so the stream must support Position. Example: prefix 03 read at offset 0 leaves
      // Position at 1, so the limit is 4.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Going past it means the last field
        // crossed the declared length, and that throws instead of being accepted.
        if (stream.Position >= limit) if (stream.Position == limit) break; else throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Guid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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

    public static CG_DELRECENTCONTACTLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_DELRECENTCONTACTLIST instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit) if (stream.Position == limit) break; else throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Guid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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

    public static void Serialize(global::System.IO.Stream stream, CG_DELRECENTCONTACTLIST instance)
    {
      // Field 1 is written even when has_Guid is false, so an unset Guid is sent as 0 and reads
      // back with has_Guid true.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  (ulong)instance.Guid);
    }
    
    public static byte[] SerializeToBytes(CG_DELRECENTCONTACTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DELRECENTCONTACTLIST instance)
    {
      // Example: Guid 300 encodes as 08 AC 02, so the stream receives the varint length 03
      // followed by those three bytes.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
