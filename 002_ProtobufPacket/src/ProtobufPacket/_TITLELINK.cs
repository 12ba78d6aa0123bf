/*
 * Holds an integer TitleId and an optional string UserDef as protobuf fields 1 and 2, and converts
 * them to and from the wire format with SilentOrbit.ProtocolBuffers. Each Deserialize overload
 * feeds one of three loops, which stop at end of stream, at a length prefix read from the stream,
 * or at a length the caller supplies. Serialize always writes TitleId, writes UserDef only when it
 * is non-null, and the wrappers buffer the result into a byte array or a length-prefixed form.
 */
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Each field has a presence flag that only its setter raises, so the flags report which fields a
  /// parse found or which setters ran.
  /// </summary>
  [global::System.Serializable]
  public class _TITLELINK
  {
     
    private bool m_isHave_TitleId;     
    private int m_TitleId;     
    private bool m_isHave_UserDef;     
    private string m_UserDef;
  
    public _TITLELINK() {}

    /// <summary>
    /// Reads until the stream ends; the stream must contain only this message.
    /// </summary>
    public static _TITLELINK Deserialize(global::System.IO.Stream stream)          {
      _TITLELINK instance = new _TITLELINK();
      Deserialize(stream, instance);
      return instance;
    }
    public static _TITLELINK DeserializeLengthDelimited(global::System.IO.Stream stream)          {
      _TITLELINK instance = new _TITLELINK();    
      DeserializeLengthDelimited(stream, instance );
      return instance;
    }
    public static _TITLELINK DeserializeLength(global::System.IO.Stream stream, int length)          {
      _TITLELINK instance = new _TITLELINK();    
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static _TITLELINK Deserialize(byte[] buffer)          {
      _TITLELINK instance = new _TITLELINK();
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Merges into the passed instance, so fields the buffer lacks keep their earlier values.
    /// </summary>
    public static _TITLELINK Deserialize(byte[] buffer, _TITLELINK instance)          {
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Tag 8 is field 1 as a varint, and tag 18 is field 2 length-delimited. Other bytes are
    /// decoded by ReadKey and skipped, and field 0 aborts the parse.
    /// </summary>
    public static _TITLELINK Deserialize(global::System.IO.Stream stream, _TITLELINK instance)          {
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1) break;
        switch(i)
        {
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch(key.Field)
            {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); break;
            }
            continue;
          }
          
          case 8:
          {
            // The cast keeps the low 32 bits, so a negative TitleId that was written sign-extended
            // to 64 bits reads back unchanged.
            instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            // Reads a length-prefixed string; a later occurrence of field 2 replaces an earlier
            // one.
            instance.UserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
        }
      }
      
      return instance;
    }
    public static _TITLELINK DeserializeLengthDelimited(global::System.IO.Stream stream, _TITLELINK instance)          {
      // Prefix plus current Position is the absolute end offset, so the stream must support
      // Position.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int i = stream.ReadByte();
        if (i == -1) throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch(key.Field)
            {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); break;
            }
            continue;
          }
          
          case 8:
          {
            instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            instance.UserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
        }
      }
      
      // A field that ran past the end offset leaves Position beyond it, and the message is
      // rejected.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static _TITLELINK DeserializeLength(global::System.IO.Stream stream, int length, _TITLELINK instance)          {
      // Example: Position 3 and length 6 give a limit of 9.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1) throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch(key.Field)
            {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); break;
            }
            continue;
          }
          
          case 8:
          {
            instance.TitleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            instance.UserDef = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
        }
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, _TITLELINK instance)          {
      // TitleId is written even if never set, so it then goes out as 0. Example: TitleId 5 encodes
      // as 08 05.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TitleId);
      
      // A null UserDef writes nothing, so a reader leaves it null with has_UserDef false. An empty
      // string still writes 12 00. "ab" becomes 12 02 61 62: tag, byte count, then the UTF-8
      // bytes.
      if (instance.UserDef != null)
      {
        stream.WriteByte(18);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.UserDef));
      }
    }
    public static byte[] SerializeToBytes(_TITLELINK instance)          {
      using (MemoryStream stream = new MemoryStream())          {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    /// <summary>
    /// Writes the message's byte count as a varint before the message itself, for
    /// DeserializeLengthDelimited to read back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TITLELINK instance)          {
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    public bool has_TitleId
    {
      get{ return m_isHave_TitleId; }
    }  
    
    public int TitleId
    {
      get{ return m_TitleId; }
      set
      {
          m_TitleId = value;
          m_isHave_TitleId = true;
      }
    }    
    public bool has_UserDef
    {
      get{ return m_isHave_UserDef; }
    }  
    
    public string UserDef
    {
      get{ return m_UserDef; }
      // Assigning null still sets has_UserDef, even though Serialize will then omit field 2.
      set
      {
          m_UserDef = value;
          m_isHave_UserDef = true;
      }
    }  }
  
}
