/*
 * Carries a single unsigned 64-bit value as protocol buffers field 1, and has the same set of
 * readers and writers as CG_DELRECENTCONTACTLIST, working the same way. Readers either run to the
 * end of the stream or stop at a length that is prefixed or passed in. Each reader assigns fields
 * through the property setter, so has_Guid reports whether field 1 was seen. Writers emit the
 * single field, optionally preceded by its byte length.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_DELRECENTCONTACTLIST {
    public GC_DELRECENTCONTACTLIST() {}
    
    /// <summary>
    /// Becomes true on the first assignment, including one made during decoding, and stays true for
    /// the object's lifetime.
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

    public static GC_DELRECENTCONTACTLIST Deserialize(global::System.IO.Stream stream)
    {
      GC_DELRECENTCONTACTLIST instance = new GC_DELRECENTCONTACTLIST();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_DELRECENTCONTACTLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_DELRECENTCONTACTLIST instance = new GC_DELRECENTCONTACTLIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_DELRECENTCONTACTLIST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_DELRECENTCONTACTLIST instance = new GC_DELRECENTCONTACTLIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The buffer must hold exactly one message with no length prefix, because decoding continues
    /// until the MemoryStream is exhausted.
    /// </summary>
    public static GC_DELRECENTCONTACTLIST Deserialize(byte[] buffer)
    {
      GC_DELRECENTCONTACTLIST instance = new GC_DELRECENTCONTACTLIST();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_DELRECENTCONTACTLIST Deserialize(byte[] buffer, GC_DELRECENTCONTACTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static GC_DELRECENTCONTACTLIST Deserialize(global::System.IO.Stream stream, GC_DELRECENTCONTACTLIST instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // ReadUInt64 consumes a varint of up to ten bytes. The cast to ulong leaves the value
            // unchanged.
            instance.Guid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                // No valid key has field number 0, so seeing it means the input is corrupt or the
                // read position is out of step.
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static GC_DELRECENTCONTACTLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DELRECENTCONTACTLIST instance)
    {
      // ReadUInt32 consumes the length varint first, so Position already points at the body when
      // the limit is computed. With an empty body, prefix 00, the loop ends at once with has_Guid
      // false.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit) if (stream.Position == limit) break; else throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Inside a bounded read, the stream ending before the limit means the prefix promised more
        // bytes than exist, which is an error here rather than a normal stop.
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

    public static GC_DELRECENTCONTACTLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_DELRECENTCONTACTLIST instance)
    {
      // Works like the length-delimited loop, but no prefix is read and the caller's length sets
      // the end. A length of 0 returns the instance unchanged.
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

    public static void Serialize(global::System.IO.Stream stream, GC_DELRECENTCONTACTLIST instance)
    {
      // Writes the key and the value without checking has_Guid, so a default instance produces 08
      // 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  (ulong)instance.Guid);
    }
    
    public static byte[] SerializeToBytes(GC_DELRECENTCONTACTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray returns only the bytes written, which gives SerializeLengthDelimited the exact
        // body length for its prefix.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DELRECENTCONTACTLIST instance)
    {
      // The whole body is built in memory first because the length prefix must come before it, and
      // its size is unknown until encoding is done.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
