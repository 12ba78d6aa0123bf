/*
 * Reads and writes a message whose only field, number 1, is an unsigned 64-bit value, in the
 * Protocol Buffers wire format through SilentOrbit's ProtocolParser. The byte-array and stream
 * overloads all lead to three loops over the same key switch: one unbounded, one bounded by a
 * varint length prefix, and one bounded by a length from the caller. Serialize produces the
 * payload, and SerializeToBytes and SerializeLengthDelimited wrap it as an array or as a prefixed
 * record. The read loops assign through the fellowguid setter, which also raises the presence
 * flag.
 */
namespace ProtobufPacket
{ 
  [global::System.Serializable]
  public class CG_RELEASE_FELLOW
  {
  
    /// <summary>
    /// Becomes true on the first assignment to fellowguid and is never reset by this class.
    /// </summary>
    private bool m_isHave_fellowguid;
    private ulong m_fellowguid;
    public CG_RELEASE_FELLOW() {}
  
    public static CG_RELEASE_FELLOW Deserialize(global::System.IO.Stream stream)
    {
      CG_RELEASE_FELLOW instance = new CG_RELEASE_FELLOW();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects the varint length in front of the body, in the layout SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static CG_RELEASE_FELLOW DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_RELEASE_FELLOW instance = new CG_RELEASE_FELLOW();
      DeserializeLengthDelimited(stream, instance);
      return instance;      
    }
    
    public static CG_RELEASE_FELLOW DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_RELEASE_FELLOW instance = new CG_RELEASE_FELLOW();
      DeserializeLength(stream, length, instance);
      return instance;      
    }
    
    /// <summary>
    /// The MemoryStream spans the whole buffer, so the entire array is read as one message.
    /// </summary>
    public static CG_RELEASE_FELLOW Deserialize(byte[] buffer)
    {
      CG_RELEASE_FELLOW instance = new CG_RELEASE_FELLOW();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the given instance. Fields that are missing from the buffer keep their earlier
    /// values.
    /// </summary>
    public static CG_RELEASE_FELLOW Deserialize(byte[] buffer, CG_RELEASE_FELLOW instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_RELEASE_FELLOW Deserialize(global::System.IO.Stream stream, CG_RELEASE_FELLOW instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream is the only way this loop finishes without an exception.
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          // Key 8 is field 1 as a varint. The value is stored as ulong without a cast, so the full
          // 64-bit range round-trips; for example, 18446744073709551615 reads back unchanged.
          case 8:
            instance.fellowguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey finishes decoding keys that need more than this first byte, such as those
            // for large field numbers.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A decoded field number of 0 cannot occur in valid data, so parsing stops here.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Skipping by wire type lets the message tolerate fields this class does not know.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static CG_RELEASE_FELLOW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_RELEASE_FELLOW instance)
    {
      // The limit is a long, so a prefix as large as 4294967295 plus the current Position cannot
      // overflow.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Stopping exactly at the limit is success. Going past it means the last field crossed the
        // boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else 
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data before the declared length is reached is an error here, unlike in
        // the unbounded loop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.fellowguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static CG_RELEASE_FELLOW DeserializeLength(global::System.IO.Stream stream, int length, CG_RELEASE_FELLOW instance)
    {
      // Works like the prefixed loop, but the caller supplies the length. Zero returns an empty
      // instance, and a negative value throws on the first check.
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
            instance.fellowguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Always writes the key and value, even if fellowguid was never set, in which case it writes
    /// 0. Example: 300 goes out as 0x08 0xAC 0x02, the varint carrying seven bits per byte with the
    /// high bit marking continuation.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_RELEASE_FELLOW instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.fellowguid);
    }

    /// <summary>
    /// The MemoryStream grows as needed, and ToArray copies out exactly the bytes that were
    /// written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_RELEASE_FELLOW instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
         Serialize(ms, instance);
         return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the byte count as a varint and then the payload, which is the layout
    /// DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_RELEASE_FELLOW instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    public bool has_fellowguid
    {
      get{ return m_isHave_fellowguid;}
    }
    public ulong fellowguid
    {
      get{ return m_fellowguid;}
      set{ m_fellowguid = value; m_isHave_fellowguid = true;}
    }
  }
}
