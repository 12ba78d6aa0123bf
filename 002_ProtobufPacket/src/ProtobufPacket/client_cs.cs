/*
 * Defines five message classes that convert between objects and the protocol buffers wire format,
 * reading and writing through the SilentOrbit.ProtocolBuffers ProtocolParser helpers. Each class
 * pairs private value fields with presence flags that its property setters raise, so the has_
 * properties report whether a field was ever assigned, either by caller code or by a decoded
 * field. Reading comes in three framings that share one key-byte switch: to end of stream, to a
 * length given by the caller, or to a varint length prefix read first. The byte-array overloads
 * wrap a MemoryStream and use the end-of-stream form. Writing emits every field and skips only a
 * null string, and the length-delimited writer serializes to a temporary array first so it can put
 * the exact byte count in front.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
/// <summary>
/// Message with one int field, TitleId, carried as protobuf field 1 with varint wire type. Nothing
/// resets the presence flag once it is set, so an instance reused across decodes keeps has_TitleId
/// true even if later input lacks the field.
/// </summary>
[Serializable]
public class CG_CHANGE_TITLE
{
        
      /// <summary>
      /// Raised by the TitleId setter and never cleared; a freshly built instance reports the field
      /// absent until a value is assigned or decoded.
      /// </summary>
      private bool m_isHave_TitleId = false;             
      private int _TitleId;
      public CG_CHANGE_TITLE()
      {
      }
      
      /// <summary>
      /// Reads until the stream reports end of data, so the stream must hold this message alone;
      /// any bytes after it would be parsed as more fields of this message.
      /// </summary>
      public static CG_CHANGE_TITLE Deserialize(global::System.IO.Stream stream)
      {
          CG_CHANGE_TITLE instance = new CG_CHANGE_TITLE();
          Deserialize(stream, instance);            
          return instance;
      }

      /// <summary>
      /// Expects a varint byte count before the message body, which is the form
      /// SerializeLengthDelimited writes.
      /// </summary>
      public static CG_CHANGE_TITLE DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
          CG_CHANGE_TITLE instance = new CG_CHANGE_TITLE();
          CG_CHANGE_TITLE.DeserializeLengthDelimited(stream, instance);
          return instance;
      }

      /// <summary>
      /// The caller supplies the body length instead of a prefix; the stream must allow reading
      /// Position, because the bound is computed from it.
      /// </summary>
      public static CG_CHANGE_TITLE DeserializeLength(global::System.IO.Stream stream, int length)
      {
          CG_CHANGE_TITLE instance = new CG_CHANGE_TITLE();
          CG_CHANGE_TITLE.DeserializeLength(stream, length, instance);
          return instance;
      }

      /// <summary>
      /// An empty array yields an instance with TitleId 0 and has_TitleId false, since the loop
      /// ends on the first ReadByte.
      /// </summary>
      public static CG_CHANGE_TITLE Deserialize(byte[] buffer)
      {
          CG_CHANGE_TITLE instance = new CG_CHANGE_TITLE();
          using (var ms = new global::System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }


      /// <summary>
      /// Decodes into an existing instance, so fields missing from buffer keep their earlier values
      /// and flags; the result is a merge, not a reset.
      /// </summary>
      public static CG_CHANGE_TITLE Deserialize(byte[] buffer, CG_CHANGE_TITLE instance)
      {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
      }

      /// <summary>
      /// Each pass reads one key byte and dispatches on it; a field that appears twice is assigned
      /// twice and the last value wins.
      /// </summary>
      public static CG_CHANGE_TITLE Deserialize(global::System.IO.Stream stream, CG_CHANGE_TITLE instance)
      {
          while (true)
          {
              // ReadByte returns -1 only at end of stream, which is the only normal exit of this
              // loop; a clean end has to fall between fields, not inside one.
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
                switch (keyByte)
                {
                    // Key byte 8 is (field 1 << 3) | wire type 0, i.e. TitleId as a varint. The
                    // value is read as 64 bits and the cast keeps its low 32 bits in the default
                    // unchecked context, so a negative number survives: -1 travels as
                    // 0xFFFFFFFFFFFFFFFF and the cast gives back -1.
                    case 8:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte, including the first byte of a multi-byte key for
                        // field numbers 16 and above, is passed to ReadKey, which reads the rest
                        // of the key from the stream; the byte cast loses nothing because -1 was
                        // already handled.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in protobuf, so a zero here means misaligned
                        // or corrupt input rather than a field that could be skipped.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped by their wire type instead of failing, so
                        // input carrying extra fields still decodes.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        
          return instance;
      }
      
      public static CG_CHANGE_TITLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CHANGE_TITLE instance)
      {
          // The varint prefix becomes an absolute end offset on the next line. Example: prefix 2
          // read from offset 0 leaves Position at 1, giving limit 3, which covers key byte 8 and a
          // one-byte value.
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          // Unlike the end-of-stream form, running out of data before limit is an error here and
          // throws EndOfStreamException.
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        // A value that runs past limit leaves Position beyond it; the loop then stops, and this
        // check rejects the message instead of accepting bytes that belong to whatever follows.
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      public static CG_CHANGE_TITLE DeserializeLength(global::System.IO.Stream stream, int length, CG_CHANGE_TITLE instance)
      {
          // A length of 0 makes limit equal Position, so the loop never runs and the instance
          // comes back unchanged.
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        // Example: length 2 with key 8 followed by the two-byte varint 80 01 ends three bytes in,
        // one past limit, so this throws.
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      /// <summary>
      /// Writes TitleId even when has_TitleId is false, so an unset field goes out as 0 and the
      /// reader then reports it present. A negative TitleId is sign-extended by the ulong cast and
      /// takes ten varint bytes.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_CHANGE_TITLE instance)
      {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleId);            
      }

      /// <summary>
      /// Collects the output in a MemoryStream; ToArray copies only the bytes written. For TitleId
      /// 5 the result is 08 05.
      /// </summary>
      public static byte[] SerializeToBytes(CG_CHANGE_TITLE instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
      }
      
      /// <summary>
      /// The body is built first because the varint prefix needs the byte count before the body
      /// goes out. For TitleId 5 the stream receives 02 08 05.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CHANGE_TITLE instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);            
      }
    /// <summary>
    /// Reports whether TitleId was assigned since construction; assigning 0 still sets it.
    /// </summary>
    public bool has_TitleId
    {
        get{ return m_isHave_TitleId;} 
    }  
    
    public int TitleId
    {
        get{ return _TitleId;} 
        // Every assignment, including one made by a decode method, marks the field present.
        set
        {
            _TitleId = value;
            m_isHave_TitleId = true; 
        }
    }      
}


/// <summary>
/// Message with three fields: PlayerGuid as field 1 varint, TitleId as field 2 varint and
/// TitleUserDef as field 3 UTF-8 string. Each field has its own presence flag, set only through its
/// property.
/// </summary>
[Serializable]
public class GC_BROADCAST_CURTITLE
{
        
      /// <summary>
      /// Each of the three flags starts false and is raised only by its own setter, so a partial
      /// decode can leave some fields flagged and others not.
      /// </summary>
      private bool m_isHave_PlayerGuid = false;             
      private ulong _PlayerGuid;      
      private bool m_isHave_TitleId = false;             
      private int _TitleId;      
      private bool m_isHave_TitleUserDef = false;             
      private string _TitleUserDef;
      public GC_BROADCAST_CURTITLE()
      {
      }
      
      /// <summary>
      /// Consumes the whole rest of the stream; fields may arrive in any order, since each is
      /// dispatched by its own key byte.
      /// </summary>
      public static GC_BROADCAST_CURTITLE Deserialize(global::System.IO.Stream stream)
      {
          GC_BROADCAST_CURTITLE instance = new GC_BROADCAST_CURTITLE();
          Deserialize(stream, instance);            
          return instance;
      }

      public static GC_BROADCAST_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
          GC_BROADCAST_CURTITLE instance = new GC_BROADCAST_CURTITLE();
          GC_BROADCAST_CURTITLE.DeserializeLengthDelimited(stream, instance);
          return instance;
      }

      public static GC_BROADCAST_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length)
      {
          GC_BROADCAST_CURTITLE instance = new GC_BROADCAST_CURTITLE();
          GC_BROADCAST_CURTITLE.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static GC_BROADCAST_CURTITLE Deserialize(byte[] buffer)
      {
          GC_BROADCAST_CURTITLE instance = new GC_BROADCAST_CURTITLE();
          using (var ms = new global::System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }


      /// <summary>
      /// Fills the given instance in place; fields absent from buffer, including a missing
      /// TitleUserDef, keep whatever the instance held.
      /// </summary>
      public static GC_BROADCAST_CURTITLE Deserialize(byte[] buffer, GC_BROADCAST_CURTITLE instance)
      {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
      }

      public static GC_BROADCAST_CURTITLE Deserialize(global::System.IO.Stream stream, GC_BROADCAST_CURTITLE instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
                switch (keyByte)
                {
                    // Key 8 is field 1 varint; PlayerGuid is a ulong, so the full 64-bit value is
                    // stored as read, with no cast.
                    case 8:
                        instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is (2 << 3) | 0, TitleId as a varint, narrowed to its low 32 bits by
                    // the cast.
                    case 16:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 26 is (3 << 3) | 2, a length-delimited field; ReadString reads the byte
                    // count and then that many bytes as UTF-8 text. Even a zero-length string goes
                    // through the setter and marks has_TitleUserDef.
                    case 26:
                        instance.TitleUserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
      
      public static GC_BROADCAST_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BROADCAST_CURTITLE instance)
      {
          // For PlayerGuid 1, TitleId 2 and TitleUserDef "ab" the body is 08 01 10 02 1A 02 61 62,
          // eight bytes, so the prefix is 08. Handing such a stream to the end-of-stream
          // Deserialize instead would treat that prefix as a key byte for field 1.
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.TitleUserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        // Catches a string whose declared length reaches past the end of the body.
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      public static GC_BROADCAST_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length, GC_BROADCAST_CURTITLE instance)
      {
          // limit is absolute, so length counts from the current Position, not from the start of
          // the stream.
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.TitleUserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      /// <summary>
      /// PlayerGuid and TitleId are always written, unset ones as 0. TitleUserDef is written only
      /// when it is not null, regardless of has_TitleUserDef, so a value set to null goes out
      /// absent and the receiving instance keeps has_TitleUserDef false.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, GC_BROADCAST_CURTITLE instance)
      {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);            
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleId);  
          // An empty string is not null, so it is still written as key 26 with length 0.
          if(instance.TitleUserDef != null)
          {
            stream.WriteByte(26);
            // WriteBytes puts the byte count before the bytes; the count is of UTF-8 bytes, not
            // characters, so a non-ASCII character adds more than one to it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.TitleUserDef));        
          }
      }

      public static byte[] SerializeToBytes(GC_BROADCAST_CURTITLE instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Output matches what DeserializeLengthDelimited on this class reads: varint body length,
      /// then the body.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BROADCAST_CURTITLE instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);            
      }
    public bool has_PlayerGuid
    {
        get{ return m_isHave_PlayerGuid;} 
    }  
    
    public ulong PlayerGuid
    {
        get{ return _PlayerGuid;} 
        set
        {
            _PlayerGuid = value;
            m_isHave_PlayerGuid = true; 
        }
    }      
    public bool has_TitleId
    {
        get{ return m_isHave_TitleId;} 
    }  
    
    public int TitleId
    {
        get{ return _TitleId;} 
        set
        {
            _TitleId = value;
            m_isHave_TitleId = true; 
        }
    }      
    /// <summary>
    /// True after any assignment to TitleUserDef, even of null, although Serialize omits a null
    /// value.
    /// </summary>
    public bool has_TitleUserDef
    {
        get{ return m_isHave_TitleUserDef;} 
    }  
    
    public string TitleUserDef
    {
        get{ return _TitleUserDef;} 
        // Assigning null still raises the flag; has_TitleUserDef and a null check can therefore
        // disagree.
        set
        {
            _TitleUserDef = value;
            m_isHave_TitleUserDef = true; 
        }
    }      
}


/// <summary>
/// Message with one int field, IsLock, as field 1 varint. IsLock is an int, not a bool, so any int
/// value, not just 0 and 1, is written and decoded unchanged.
/// </summary>
[Serializable]
public class CG_LOCK_CURTITLE
{
        
      /// <summary>
      /// A field 1 entry sent with a wire type other than varint has a different key byte, goes
      /// down the skip path and leaves this flag false.
      /// </summary>
      private bool m_isHave_IsLock = false;             
      private int _IsLock;
      public CG_LOCK_CURTITLE()
      {
      }
      
      public static CG_LOCK_CURTITLE Deserialize(global::System.IO.Stream stream)
      {
          CG_LOCK_CURTITLE instance = new CG_LOCK_CURTITLE();
          Deserialize(stream, instance);            
          return instance;
      }

      public static CG_LOCK_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
          CG_LOCK_CURTITLE instance = new CG_LOCK_CURTITLE();
          CG_LOCK_CURTITLE.DeserializeLengthDelimited(stream, instance);
          return instance;
      }

      public static CG_LOCK_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length)
      {
          CG_LOCK_CURTITLE instance = new CG_LOCK_CURTITLE();
          CG_LOCK_CURTITLE.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static CG_LOCK_CURTITLE Deserialize(byte[] buffer)
      {
          CG_LOCK_CURTITLE instance = new CG_LOCK_CURTITLE();
          using (var ms = new global::System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }


      public static CG_LOCK_CURTITLE Deserialize(byte[] buffer, CG_LOCK_CURTITLE instance)
      {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
      }

      public static CG_LOCK_CURTITLE Deserialize(global::System.IO.Stream stream, CG_LOCK_CURTITLE instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
                switch (keyByte)
                {
                    // Key byte 8 matches only field 1 with varint wire type; bytes 9 to 15 name
                    // field 1 with other wire types and are skipped rather than read into IsLock.
                    case 8:
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      
      public static CG_LOCK_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LOCK_CURTITLE instance)
      {
          // The prefix is a 32-bit varint held in a long, so adding Position to a prefix near the
          // uint maximum stays exact.
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      public static CG_LOCK_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length, CG_LOCK_CURTITLE instance)
      {
          // A negative length puts limit behind Position, so the loop is skipped and the final
          // check throws InvalidOperationException.
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      /// <summary>
      /// IsLock 1 gives 08 01 and IsLock 0 gives 08 00, so even a zero value costs two bytes on the
      /// wire.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_LOCK_CURTITLE instance)
      {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsLock);            
      }

      public static byte[] SerializeToBytes(CG_LOCK_CURTITLE instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Works on a stream that cannot seek, since only the decode side reads Position.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LOCK_CURTITLE instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);            
      }
    /// <summary>
    /// True once IsLock has been set by caller code or by any decode method on this instance.
    /// </summary>
    public bool has_IsLock
    {
        get{ return m_isHave_IsLock;} 
    }  
    
    public int IsLock
    {
        get{ return _IsLock;} 
        set
        {
            _IsLock = value;
            m_isHave_IsLock = true; 
        }
    }      
}


/// <summary>
/// Same one-field layout as CG_LOCK_CURTITLE, IsLock as field 1 varint. The two classes produce
/// identical bytes, so a buffer written by one decodes into the other; only the receiving code's
/// choice of class tells them apart.
/// </summary>
[Serializable]
public class GC_LOCK_CURTITLE
{
        
      /// <summary>
      /// Presence flag for IsLock, false until the setter runs.
      /// </summary>
      private bool m_isHave_IsLock = false;             
      private int _IsLock;
      public GC_LOCK_CURTITLE()
      {
      }
      
      /// <summary>
      /// Returns only when ReadByte reports end of data; on a stream that reports it only when
      /// closed, the call waits until then.
      /// </summary>
      public static GC_LOCK_CURTITLE Deserialize(global::System.IO.Stream stream)
      {
          GC_LOCK_CURTITLE instance = new GC_LOCK_CURTITLE();
          Deserialize(stream, instance);            
          return instance;
      }

      public static GC_LOCK_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
          GC_LOCK_CURTITLE instance = new GC_LOCK_CURTITLE();
          GC_LOCK_CURTITLE.DeserializeLengthDelimited(stream, instance);
          return instance;
      }

      public static GC_LOCK_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length)
      {
          GC_LOCK_CURTITLE instance = new GC_LOCK_CURTITLE();
          GC_LOCK_CURTITLE.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static GC_LOCK_CURTITLE Deserialize(byte[] buffer)
      {
          GC_LOCK_CURTITLE instance = new GC_LOCK_CURTITLE();
          using (var ms = new global::System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }


      /// <summary>
      /// Overwrites only the fields found in buffer; when buffer holds no key 8, IsLock and its
      /// flag stay as they were.
      /// </summary>
      public static GC_LOCK_CURTITLE Deserialize(byte[] buffer, GC_LOCK_CURTITLE instance)
      {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
      }

      public static GC_LOCK_CURTITLE Deserialize(global::System.IO.Stream stream, GC_LOCK_CURTITLE instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
                switch (keyByte)
                {
                    case 8:
                        // A varint wider than 32 bits is cut to its low 32 bits by the cast:
                        // 4294967297 (2^32 + 1) becomes 1.
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      
      public static GC_LOCK_CURTITLE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_LOCK_CURTITLE instance)
      {
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      public static GC_LOCK_CURTITLE DeserializeLength(global::System.IO.Stream stream, int length, GC_LOCK_CURTITLE instance)
      {
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsLock = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      /// <summary>
      /// has_IsLock is not consulted, so a receiver decoding this output always sees has_IsLock
      /// true.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, GC_LOCK_CURTITLE instance)
      {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsLock);            
      }

      public static byte[] SerializeToBytes(GC_LOCK_CURTITLE instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_LOCK_CURTITLE instance)
      {
          // The body is built in a temporary array first because its length has to be known before
          // the prefix is written.
          byte[] buffer = SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);            
      }
    /// <summary>
    /// Any assignment, even of the default 0, turns this on.
    /// </summary>
    public bool has_IsLock
    {
        get{ return m_isHave_IsLock;} 
    }  
    
    public int IsLock
    {
        get{ return _IsLock;} 
        set
        {
            _IsLock = value;
            m_isHave_IsLock = true; 
        }
    }      
}


/// <summary>
/// Message with one ulong field, requester, as field 1 varint. Being unsigned, it round-trips all
/// 64 bits without the narrowing cast used for the int fields; values from 2^63 up take the full
/// ten varint bytes.
/// </summary>
[Serializable]
public class CG_GUILD_REQ_LIST
{
        
      /// <summary>
      /// Presence flag for requester, raised only by its setter.
      /// </summary>
      private bool m_isHave_requester = false;             
      private ulong _requester;
      public CG_GUILD_REQ_LIST()
      {
      }
      
      public static CG_GUILD_REQ_LIST Deserialize(global::System.IO.Stream stream)
      {
          CG_GUILD_REQ_LIST instance = new CG_GUILD_REQ_LIST();
          Deserialize(stream, instance);            
          return instance;
      }

      public static CG_GUILD_REQ_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
          CG_GUILD_REQ_LIST instance = new CG_GUILD_REQ_LIST();
          CG_GUILD_REQ_LIST.DeserializeLengthDelimited(stream, instance);
          return instance;
      }

      public static CG_GUILD_REQ_LIST DeserializeLength(global::System.IO.Stream stream, int length)
      {
          CG_GUILD_REQ_LIST instance = new CG_GUILD_REQ_LIST();
          CG_GUILD_REQ_LIST.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static CG_GUILD_REQ_LIST Deserialize(byte[] buffer)
      {
          CG_GUILD_REQ_LIST instance = new CG_GUILD_REQ_LIST();
          using (var ms = new global::System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }


      public static CG_GUILD_REQ_LIST Deserialize(byte[] buffer, CG_GUILD_REQ_LIST instance)
      {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
      }

      /// <summary>
      /// Only key byte 8 is recognised; any other key is skipped by wire type, or rejected when its
      /// field number is 0.
      /// </summary>
      public static CG_GUILD_REQ_LIST Deserialize(global::System.IO.Stream stream, CG_GUILD_REQ_LIST instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
                switch (keyByte)
                {
                    case 8:
                        // No cast: the decoded 64-bit value is stored as read.
                        instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      
      public static CG_GUILD_REQ_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_REQ_LIST instance)
      {
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      public static CG_GUILD_REQ_LIST DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_REQ_LIST instance)
      {
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              
          }
          
        if(stream.Position != limit)
          throw new global::System.InvalidOperationException("Read past max limit");
        
          return instance;
      }
      
      /// <summary>
      /// requester 300 is written as 08 AC 02, because 300 needs two seven-bit varint groups: 0x2C
      /// with the continuation bit set, then 0x02.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_GUILD_REQ_LIST instance)
      {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);            
      }

      /// <summary>
      /// Returns a new array on each call; for requester 0 it holds 08 00.
      /// </summary>
      public static byte[] SerializeToBytes(CG_GUILD_REQ_LIST instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
      }
      
      /// <summary>
      /// For requester 300 the stream receives 03 08 AC 02, the prefix counting the three body
      /// bytes.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_REQ_LIST instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);            
      }
    public bool has_requester
    {
        get{ return m_isHave_requester;} 
    }  
    
    /// <summary>
    /// The only field of this message; it is marked present even when set to 0.
    /// </summary>
    public ulong requester
    {
        get{ return _requester;} 
        set
        {
            _requester = value;
            m_isHave_requester = true; 
        }
    }      
}

}
