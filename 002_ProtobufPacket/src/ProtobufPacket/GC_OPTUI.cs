/*
 * Encodes and decodes a message of three int fields in protocol buffer wire format, using the
 * SilentOrbit ProtocolParser for varints and keys. The stream and byte array entry points each
 * create or reuse an instance and pass it to one of three read loops. The loops differ only in
 * where they stop: at end of stream, at a varint length prefix, or at a byte count the caller
 * gives. Serialize writes the three fields as varints in field order, and SerializeLengthDelimited
 * puts the body's length in front of that output. The property setters raise the has_ flags, so
 * decoding marks exactly the fields it read.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_OPTUI {
    public GC_OPTUI() {}

    #region Streaming serialization
    public static GC_OPTUI Deserialize(global::System.IO.Stream stream) {
      GC_OPTUI instance = new GC_OPTUI();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_OPTUI DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_OPTUI instance = new GC_OPTUI();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_OPTUI DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_OPTUI instance = new GC_OPTUI();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_OPTUI Deserialize(byte[] buffer) {
      GC_OPTUI instance = new GC_OPTUI();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so fields missing from the buffer keep their earlier
    /// values and has_ flags.
    /// </summary>
    public static GC_OPTUI Deserialize(byte[] buffer, GC_OPTUI instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_OPTUI Deserialize(global::System.IO.Stream stream, GC_OPTUI instance) {
      while (true)
      {
        // Reads until end of stream, so the stream must hold this one message and nothing after
        // it.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // A key byte is the field number shifted left three bits, with wire type 0 (varint) in
          // the low bits: 8 is field 1, 16 is field 2 and 24 is field 3. The cast to int keeps the
          // low 32 bits, so a negative value written as a sign-extended varint reads back
          // unchanged.
          case 8:
            instance.nIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.optType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.param = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte is read as a full key, which can take more bytes for large
            // field numbers. Its value is then skipped by wire type, so unknown fields do not stop
            // the loop.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GC_OPTUI DeserializeLengthDelimited(global::System.IO.Stream stream, GC_OPTUI instance) {
      // The length prefix is a varint byte count. It is turned into an absolute position, so the
      // stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Landing exactly on the limit ends the message. Passing it means a field ran across the
        // boundary, and that is treated as corrupt.
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the prefix claimed more bytes than the stream
        // holds.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.optType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.param = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GC_OPTUI DeserializeLength(global::System.IO.Stream stream, int length, GC_OPTUI instance) {
      // Same loop as the length-delimited reader, but the byte count comes from the caller instead
      // of from the stream.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.nIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.optType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.param = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    

    /// <summary>
    /// Writes all three fields even when their has_ flags are false, so an unset field goes out as
    /// 0. For example, nIndex = 5 becomes the bytes 8, 5, and nIndex = -1 becomes 8 followed by ten
    /// varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_OPTUI instance) {
      
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nIndex);
        
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.optType);
        
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.param);
        }
    
    /// <summary>
    /// The body is built in a memory stream so the caller gets it as one array, and its length is
    /// known for the prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_OPTUI instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_OPTUI instance)
    {
      // The body is serialized first because the prefix needs its length: a 3-byte body gets the
      // prefix byte 3.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    
    #region Properties

    /// <summary>
    /// Only the nIndex setter sets this flag, and nothing clears it, so reusing an instance keeps
    /// flags from earlier decodes.
    /// </summary>
    private bool m_isHave_nIndex = false;
    public bool has_nIndex
    {
      get{ return m_isHave_nIndex;}
    }
    private int m_nIndex;
    public int nIndex
    {
      get { return m_nIndex; }
      set { m_nIndex = value;
        m_isHave_nIndex = true;
      }
    }

    private bool m_isHave_optType = false;
    public bool has_optType
    {
      get{ return m_isHave_optType;}
    }
    private int m_optType;
    public int optType
    {
      get { return m_optType; }
      set { m_optType = value;
        m_isHave_optType = true;
      }
    }

    private bool m_isHave_param = false;
    public bool has_param
    {
      get{ return m_isHave_param;}
    }
    private int m_param;
    public int param
    {
      get { return m_param; }
      set { m_param = value;
        m_isHave_param = true;
      }
    }
    #endregion
  }  
}
