/*
 * Carries a bool result and an int world id as protocol buffers fields 1 and 2, with the same flag
 * pattern, readers and writers as BO_TRANSPORT_TO_ORIGINWORLD. Setters raise the matching has_
 * flag. The three reader kinds differ only in how the message end is found: end of stream, a
 * varint length prefix, or a count the caller gives. Serialize always writes both fields, and
 * SerializeLengthDelimited buffers the message through SerializeToBytes so it can write the length
 * first.
 */
namespace ProtobufPacket
{
  using System;
  using SilentOrbit.ProtocolBuffers;
  using System.IO;
  [global::System.Serializable]
  public class OB_VALIDATE_RET
  {
  /// <summary>
  /// Flags start false and are raised only by the setters, so after a read has_ValidateRet shows
  /// whether field 1 was on the wire even when its value is false.
  /// </summary>
  private bool m_isHave_ValidateRet = false;
  private bool m_ValidateRet = default(bool);
  private bool m_isHave_WorldId = false;
  private int m_WorldId = default(int);
  public OB_VALIDATE_RET(){}

      public bool has_ValidateRet{
      
    get{ return m_isHave_ValidateRet; }
    
  }
  

  public bool ValidateRet
  {
          get { return m_ValidateRet; }
          set { m_ValidateRet = value; m_isHave_ValidateRet = true;}
  }

      public bool has_WorldId{
      
    get{ return m_isHave_WorldId; }
    
  }
  

  public int WorldId
  {
          get { return m_WorldId; }
          set { m_WorldId = value; m_isHave_WorldId = true;}
  }

    /// <summary>
    /// Consumes the stream to its end as a single message; an empty stream gives an instance with
    /// both flags false.
    /// </summary>
    public static global::ProtobufPacket.OB_VALIDATE_RET Deserialize(System.IO.Stream stream)
    {
      var instance = new global::ProtobufPacket.OB_VALIDATE_RET();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Read a object length delimited
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static global::ProtobufPacket.OB_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new global::ProtobufPacket.OB_VALIDATE_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

     public static global::ProtobufPacket.OB_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length)
     {
       var instance = new global::ProtobufPacket.OB_VALIDATE_RET();
       DeserializeLength(stream, length, instance);
       return instance;
     }

    /// <summary>
    /// Wraps the array in a MemoryStream, which is disposed after the read, and treats the whole
    /// array as one message.
    /// </summary>
    public static OB_VALIDATE_RET Deserialize(byte[] buffer)
    {
      var instance = new global::ProtobufPacket.OB_VALIDATE_RET();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance; fields missing from the buffer keep their previous values
    /// and flags.
    /// </summary>
    public static OB_VALIDATE_RET Deserialize(byte[] buffer, OB_VALIDATE_RET instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.OB_VALIDATE_RET Deserialize(System.IO.Stream stream, global::ProtobufPacket.OB_VALIDATE_RET instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Key 8 is field 1 as a varint read as bool; key 16 is field 2 as a varint cast down to
        // int, which keeps only its low 32 bits.
        switch (keyByte)
        {
          case 8:
            instance.ValidateRet = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other bytes begin a key that may span several bytes; field 0 means the reader is
            // misaligned and throws, and any other unknown field is skipped by its wire type.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Read fields for object OB_VALIDATE_RET
    /// </summary>
    /// <param name="stream">Binary stream with wire data, stream.Position must be at start of objct </param>
    /// <param name="instance">Object to read data into</param>
    /// <returns></returns>
    public static global::ProtobufPacket.OB_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream, global::ProtobufPacket.OB_VALIDATE_RET instance)
    {
      // The length prefix plus the position after it gives the absolute end: a one-byte prefix of
      // 4 read at position 0 puts the end at 5.
      long len = (long)ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        // Landing exactly on the end finishes the read; overshooting means a value crossed the
        // declared boundary and raises an error.
        if (stream.Position >= len) {
          if (stream.Position == len) {
          	break;
           	
          }  else {
             throw new System.InvalidOperationException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.ValidateRet = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }

     public static global::ProtobufPacket.OB_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length, global::ProtobufPacket.OB_VALIDATE_RET instance)
     {
       // No prefix is read: 长度max is the current position plus the caller's length, so a length of
       // 0 reads nothing.
       long 长度max = stream.Position + length;
       while (true)
       {
         if (stream.Position >= 长度max) {
           if (stream.Position == 长度max) {
          	break;
           	
           }  else {
              throw new System.InvalidOperationException("Read past max limit");
           }
         }
         int keyByte = stream.ReadByte();
         if (keyByte == -1) throw new System.IO.EndOfStreamException();
         
         switch (keyByte)
         {
           case 8:
             instance.ValidateRet = ProtocolParser.ReadBool(stream);
             continue;
           case 16:
             instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           default:
             Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
             switch (key.Field)
             {
               case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
               default:
                 ProtocolParser.SkipKey(stream, key);
                 continue;
             }
         }
       }
       
       return instance;
    }

    /// <summary>
    /// Both fields are written every time, whatever their has_ flags, so an output is at least four
    /// bytes: ValidateRet false and WorldId 0 give 08 00 10 00. A negative WorldId sign-extends to
    /// ten varint bytes.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, global::ProtobufPacket.OB_VALIDATE_RET instance)
    {
          stream.WriteByte(8);
          ProtocolParser.WriteBool(stream,instance.ValidateRet);
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.WorldId);
    }
    

    public static byte[] SerializeToBytes(OB_VALIDATE_RET instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes a length delimited object with the inner buffer length, followed by all of its data.
    /// </summary>
    /// <param name="stream"></param>
    /// <param name="instance">Object to write</param>
    public static void SerializeLengthDelimited(System.IO.Stream stream, OB_VALIDATE_RET instance)
    {
      // Buffering first yields the byte count for the varint prefix that
      // DeserializeLengthDelimited reads back.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
}
}
#region Generated by ProtocolBuffers

#pragma warning disable 1591, 0612
#region Designer generated code


#endregion
#pragma warning restore 1591, 0612
#endregion
