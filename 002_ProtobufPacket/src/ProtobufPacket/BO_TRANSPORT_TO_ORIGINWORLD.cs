/*
 * Holds one message of ten numbered fields and converts it to and from the protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Each value sits in a private field paired
 * with a flag that its setter raises, so the has_ properties report which fields were assigned or
 * read from the wire. The static Deserialize family fills an instance by reading key bytes and
 * dispatching on them. The variants differ only in where a message ends: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. Serialize writes all ten fields in
 * field-number order, SerializeToBytes buffers that output, and SerializeLengthDelimited prefixes
 * it with its length so DeserializeLengthDelimited can read it back.
 */
namespace ProtobufPacket
{
  using System;
  using SilentOrbit.ProtocolBuffers;
  using System.IO;
  using System.Text;
  [global::System.Serializable]
  public class BO_TRANSPORT_TO_ORIGINWORLD
  {
  /// <summary>
  /// Each value field is paired with an m_isHave_ flag that starts false and is set only by the
  /// matching property setter, including when a reader assigns it; nothing in this class clears a
  /// flag once it is set.
  /// </summary>
  private bool m_isHave_Send = false;
  private int m_Send = default(int);
  private bool m_isHave_RoutineID = false;
  private int m_RoutineID = default(int);
  private bool m_isHave_PlayerGuid = false;
  private ulong m_PlayerGuid = default(ulong);
  private bool m_isHave_SceneClassID = false;
  private int m_SceneClassID = default(int);
  private bool m_isHave_SceneID_ClassID = false;
  private int m_SceneID_ClassID = default(int);
  private bool m_isHave_SceneID_InstID = false;
  private int m_SceneID_InstID = default(int);
  private bool m_isHave_MessageName = false;
  private string m_MessageName = default(string);
  private bool m_isHave_MessageBuf = false;
  private byte[] m_MessageBuf = default(byte[]);
  private bool m_isHave_IsMessageBufCompressed = false;
  private bool m_IsMessageBufCompressed = default(bool);
  private bool m_isHave_MessageBufCRC32 = false;
  private int m_MessageBufCRC32 = default(int);
  /// <summary>
  /// A new instance has every value at its type default and every flag false; Serialize still
  /// writes those defaults, and it throws while MessageName or MessageBuf is null.
  /// </summary>
  public BO_TRANSPORT_TO_ORIGINWORLD(){}

      /// <summary>
      /// The has_ properties are read-only, so the only way to raise a flag is to assign the value
      /// property, even with its default: setting Send = 0 makes has_Send true.
      /// </summary>
      public bool has_Send{
      
    get{ return m_isHave_Send; }
    
  }
  

  public int Send
  {
          get { return m_Send; }
          set { m_Send = value; m_isHave_Send = true;}
  }

      public bool has_RoutineID{
      
    get{ return m_isHave_RoutineID; }
    
  }
  

  public int RoutineID
  {
          get { return m_RoutineID; }
          set { m_RoutineID = value; m_isHave_RoutineID = true;}
  }

      public bool has_PlayerGuid{
      
    get{ return m_isHave_PlayerGuid; }
    
  }
  

  /// <summary>
  /// Stored and read as ulong with no cast, so the full 64-bit varint range round-trips, unlike the
  /// int fields.
  /// </summary>
  public ulong PlayerGuid
  {
          get { return m_PlayerGuid; }
          set { m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
  }

      public bool has_SceneClassID{
      
    get{ return m_isHave_SceneClassID; }
    
  }
  

  public int SceneClassID
  {
          get { return m_SceneClassID; }
          set { m_SceneClassID = value; m_isHave_SceneClassID = true;}
  }

      public bool has_SceneID_ClassID{
      
    get{ return m_isHave_SceneID_ClassID; }
    
  }
  

  public int SceneID_ClassID
  {
          get { return m_SceneID_ClassID; }
          set { m_SceneID_ClassID = value; m_isHave_SceneID_ClassID = true;}
  }

      public bool has_SceneID_InstID{
      
    get{ return m_isHave_SceneID_InstID; }
    
  }
  

  public int SceneID_InstID
  {
          get { return m_SceneID_InstID; }
          set { m_SceneID_InstID = value; m_isHave_SceneID_InstID = true;}
  }

      public bool has_MessageName{
      
    get{ return m_isHave_MessageName; }
    
  }
  

  public string MessageName
  {
          get { return m_MessageName; }
          set { m_MessageName = value; m_isHave_MessageName = true;}
  }

      public bool has_MessageBuf{
      
    get{ return m_isHave_MessageBuf; }
    
  }
  

  /// <summary>
  /// The setter stores the array reference it is given, so later changes the caller makes to that
  /// same array show through this property.
  /// </summary>
  public byte[] MessageBuf
  {
          get { return m_MessageBuf; }
          set { m_MessageBuf = value; m_isHave_MessageBuf = true;}
  }

      public bool has_IsMessageBufCompressed{
      
    get{ return m_isHave_IsMessageBufCompressed; }
    
  }
  

  public bool IsMessageBufCompressed
  {
          get { return m_IsMessageBufCompressed; }
          set { m_IsMessageBufCompressed = value; m_isHave_IsMessageBufCompressed = true;}
  }

      public bool has_MessageBufCRC32{
      
    get{ return m_isHave_MessageBufCRC32; }
    
  }
  

  public int MessageBufCRC32
  {
          get { return m_MessageBufCRC32; }
          set { m_MessageBufCRC32 = value; m_isHave_MessageBufCRC32 = true;}
  }

    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this one message and nothing
    /// after it; an empty stream yields an instance with every has_ flag false.
    /// </summary>
    public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD Deserialize(System.IO.Stream stream)
    {
      var instance = new global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Read a object length delimited
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

     public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD DeserializeLength(System.IO.Stream stream, int length)
     {
       var instance = new global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD();
       DeserializeLength(stream, length, instance);
       return instance;
     }

    /// <summary>
    /// The whole array is treated as one message; the MemoryStream wrapping it is disposed once the
    /// read finishes.
    /// </summary>
    public static BO_TRANSPORT_TO_ORIGINWORLD Deserialize(byte[] buffer)
    {
      var instance = new global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance: fields absent from the buffer keep their current values and
    /// flags, and fields present overwrite them.
    /// </summary>
    public static BO_TRANSPORT_TO_ORIGINWORLD Deserialize(byte[] buffer, BO_TRANSPORT_TO_ORIGINWORLD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD Deserialize(System.IO.Stream stream, global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Known fields use a single-byte key equal to field number times eight plus wire type: 58
        // = 7*8+2 is field 7 as a length-delimited string, and 80 = 10*8+0 is field 10 as a
        // varint. A field that appears more than once ends with its last value.
        switch (keyByte)
        {
          case 8:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits; a negative
            // value written by Serialize, such as -1 sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
            instance.Send = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RoutineID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.SceneClassID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.SceneID_ClassID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SceneID_InstID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.MessageName = ProtocolParser.ReadString(stream);
            continue;
          case 66:
            instance.MessageBuf = ProtocolParser.ReadBytes(stream);
            continue;
          case 72:
            instance.IsMessageBufCompressed = ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.MessageBufCRC32 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other byte starts a key that may span several bytes, which ReadKey decodes from
            // this byte and what follows. Field number 0 is never valid in protocol buffers, so it
            // means the reader has lost its place. Any other unknown field is skipped according to
            // its wire type, so parsing continues.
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
    /// Read fields for object BO_TRANSPORT_TO_ORIGINWORLD
    /// </summary>
    /// <param name="stream">Binary stream with wire data, stream.Position must be at start of objct </param>
    /// <param name="instance">Object to read data into</param>
    /// <returns></returns>
    public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD DeserializeLengthDelimited(System.IO.Stream stream, global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD instance)
    {
      // The varint prefix is turned into an absolute end position, which needs a stream that
      // supports Position; a one-byte prefix of 12 read at position 0 leaves Position at 1 and
      // sets the end to 13.
      long len = (long)ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        // Stopping exactly at the end is success; being past it means the last value ran over the
        // declared length, and this is reported instead of reading on into whatever follows.
        if (stream.Position >= len) {
          if (stream.Position == len) {
          	break;
           	
          }  else {
             throw new System.InvalidOperationException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        // Running out of data before the declared end is an error here, whereas the plain
        // Deserialize treats end of stream as a normal stop.
        if (keyByte == -1) throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Send = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RoutineID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.SceneClassID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.SceneID_ClassID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SceneID_InstID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.MessageName = ProtocolParser.ReadString(stream);
            continue;
          case 66:
            instance.MessageBuf = ProtocolParser.ReadBytes(stream);
            continue;
          case 72:
            instance.IsMessageBufCompressed = ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.MessageBufCRC32 = (int)ProtocolParser.ReadUInt64(stream);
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

     public static global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD DeserializeLength(System.IO.Stream stream, int length, global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD instance)
     {
       // No prefix is read: 长度max is the current position plus the caller's length, so a length of
       // 0 returns the instance untouched.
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
             instance.Send = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           case 16:
             instance.RoutineID = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           case 24:
             instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
             continue;
           case 32:
             instance.SceneClassID = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           case 40:
             instance.SceneID_ClassID = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           case 48:
             instance.SceneID_InstID = (int)ProtocolParser.ReadUInt64(stream);
             continue;
           case 58:
             instance.MessageName = ProtocolParser.ReadString(stream);
             continue;
           case 66:
             instance.MessageBuf = ProtocolParser.ReadBytes(stream);
             continue;
           case 72:
             instance.IsMessageBufCompressed = ProtocolParser.ReadBool(stream);
             continue;
           case 80:
             instance.MessageBufCRC32 = (int)ProtocolParser.ReadUInt64(stream);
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
    /// Writes all ten fields in field-number order whether or not their has_ flags are set, so
    /// unset values go out as their defaults; each key byte matches a case label in the readers.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, global::ProtobufPacket.BO_TRANSPORT_TO_ORIGINWORLD instance)
    {
          stream.WriteByte(8);
          // Casting a negative int to ulong sign-extends it, so Send = -1 takes ten varint bytes
          // rather than five, and the readers' int cast restores it.
          ProtocolParser.WriteUInt64(stream,(ulong)instance.Send);
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.RoutineID);
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.PlayerGuid);
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.SceneClassID);
          stream.WriteByte(40);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.SceneID_ClassID);
          stream.WriteByte(48);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.SceneID_InstID);
          // This check runs just before field 7's key, so six fields are already on the stream
          // when it throws; a caller writing to a shared stream is left with a partial message
          // there.
          if(instance.MessageName == null)
            throw new ArgumentNullException("MessageName", "Required by proto specification.");
          stream.WriteByte(58);
          // The string is encoded as UTF-8 and written with a length prefix, in the layout that
          // ProtocolParser.ReadString decodes in the readers.
          ProtocolParser.WriteBytes(stream,global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
          if(instance.MessageBuf == null)
            throw new ArgumentNullException("MessageBuf", "Required by proto specification.");
          stream.WriteByte(66);
          ProtocolParser.WriteBytes(stream,instance.MessageBuf);
          stream.WriteByte(72);
          ProtocolParser.WriteBool(stream,instance.IsMessageBufCompressed);
          stream.WriteByte(80);
          ProtocolParser.WriteUInt64(stream,(ulong)instance.MessageBufCRC32);
    }
    

    /// <summary>
    /// Serializes into a fresh MemoryStream and returns its contents as a new array through
    /// ToArray.
    /// </summary>
    public static byte[] SerializeToBytes(BO_TRANSPORT_TO_ORIGINWORLD instance)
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
    public static void SerializeLengthDelimited(System.IO.Stream stream, BO_TRANSPORT_TO_ORIGINWORLD instance)
    {
      // The message is serialized in full first because its byte length must be known before the
      // varint prefix can be written; the result is the layout DeserializeLengthDelimited reads.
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
