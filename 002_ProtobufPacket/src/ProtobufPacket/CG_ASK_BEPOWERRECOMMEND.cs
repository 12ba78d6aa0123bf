/*
 * Message with no fields. Every reader consumes keys only to skip their values, and Serialize
 * writes nothing. A serialized instance is therefore zero bytes long, and its length-delimited
 * form is the single length byte 0. The three readers differ only in where the message ends: at
 * end of stream, at a varint length prefix read from the stream, or at a length the caller passes.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_ASK_BEPOWERRECOMMEND
  {
    public CG_ASK_BEPOWERRECOMMEND() {}
    /// <summary>
    /// This overload and the other single-result overloads create a fresh instance and hand it to
    /// the matching method that takes an instance, which does all the reading.
    /// </summary>
    public static CG_ASK_BEPOWERRECOMMEND Deserialize(global::System.IO.Stream stream)
    {
      CG_ASK_BEPOWERRECOMMEND instance = new  CG_ASK_BEPOWERRECOMMEND();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_ASK_BEPOWERRECOMMEND DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ASK_BEPOWERRECOMMEND instance = new  CG_ASK_BEPOWERRECOMMEND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ASK_BEPOWERRECOMMEND DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ASK_BEPOWERRECOMMEND instance = new  CG_ASK_BEPOWERRECOMMEND();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed when parsing ends. The whole buffer
    /// is treated as one message because end of stream marks its end.
    /// </summary>
    public static CG_ASK_BEPOWERRECOMMEND Deserialize(byte[] buffer)
    {
      CG_ASK_BEPOWERRECOMMEND instance = new CG_ASK_BEPOWERRECOMMEND();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ASK_BEPOWERRECOMMEND Deserialize(byte[] buffer, CG_ASK_BEPOWERRECOMMEND instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte reports end of data (-1), so the stream must hold exactly this message.
    /// The instance comes back unchanged because no key matches a field.
    /// </summary>
    public static CG_ASK_BEPOWERRECOMMEND Deserialize(global::System.IO.Stream stream, CG_ASK_BEPOWERRECOMMEND instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          default:
          {
            
            // ReadKey combines the byte already read with any further varint bytes into a field
            // number and wire type. SkipKey then consumes that field's value, so the next pass
            // starts on a key.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not valid in the protobuf wire format, so a zero means the stream
            // is misaligned or corrupt.
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // This break leaves only the switch, so the loop goes on to the next key.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    
    public static CG_ASK_BEPOWERRECOMMEND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BEPOWERRECOMMEND instance)
    {
      // The prefix becomes an absolute end position. For example, a one-byte prefix 3 read at
      // Position 0 leaves Position at 1, so limit is 4. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          // Landing exactly on limit ends the message. Being past it means a skipped value overran
          // the declared length.
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, end of stream before limit is an error, because the prefix
        // promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          default:
          {
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    public static CG_ASK_BEPOWERRECOMMEND DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BEPOWERRECOMMEND instance)
    {
      // The length comes from the caller instead of a prefix. A length of 0 returns at once
      // without reading.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          default:
          {
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Empty because the message has no fields. The instance is never touched, so a null instance
    /// gives no error here.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ASK_BEPOWERRECOMMEND instance)
    {
      
    }

    public static byte[] SerializeToBytes(CG_ASK_BEPOWERRECOMMEND instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the byte count as a varint and then the bytes. For this message that is one 0 byte
    /// and nothing after it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BEPOWERRECOMMEND instance)
    {
      byte[] buffer = CG_ASK_BEPOWERRECOMMEND.SerializeToBytes(instance);
      uint instanceLength = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceLength);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}

#pragma warning restore CS1591, CS0612, CS3021
