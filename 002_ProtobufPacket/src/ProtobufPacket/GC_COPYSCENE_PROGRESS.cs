/*
 * Carries two integers, curvalue and maxvalue, as protobuf varint fields 1 and 2, and converts
 * them to and from the wire format with SilentOrbit.ProtocolBuffers. Each Deserialize overload
 * ends in one of three loops, which stop at end of stream, at a length prefix read from the
 * stream, or at a length the caller gives. Serialize always writes both fields, and the byte-array
 * and length-delimited wrappers buffer its output before returning or prefixing it.
 */
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Each value is paired with a presence flag that only its setter raises. After a parse,
  /// has_curvalue and has_maxvalue show whether those fields were on the wire; absent fields stay
  /// 0.
  /// </summary>
  [global::System.Serializable]
  public class GC_COPYSCENE_PROGRESS
  {
     
    private bool m_isHave_curvalue;     
    private int m_curvalue;     
    private bool m_isHave_maxvalue;     
    private int m_maxvalue;
  
    public GC_COPYSCENE_PROGRESS() {}

    /// <summary>
    /// Reads until the stream ends, so any bytes after this message would be parsed as part of it.
    /// </summary>
    public static GC_COPYSCENE_PROGRESS Deserialize(global::System.IO.Stream stream)          {
      GC_COPYSCENE_PROGRESS instance = new GC_COPYSCENE_PROGRESS();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_COPYSCENE_PROGRESS DeserializeLengthDelimited(global::System.IO.Stream stream)          {
      GC_COPYSCENE_PROGRESS instance = new GC_COPYSCENE_PROGRESS();    
      DeserializeLengthDelimited(stream, instance );
      return instance;
    }
    public static GC_COPYSCENE_PROGRESS DeserializeLength(global::System.IO.Stream stream, int length)          {
      GC_COPYSCENE_PROGRESS instance = new GC_COPYSCENE_PROGRESS();    
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_COPYSCENE_PROGRESS Deserialize(byte[] buffer)          {
      GC_COPYSCENE_PROGRESS instance = new GC_COPYSCENE_PROGRESS();
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Fields absent from buffer keep whatever the passed instance already held, flags included.
    /// </summary>
    public static GC_COPYSCENE_PROGRESS Deserialize(byte[] buffer, GC_COPYSCENE_PROGRESS instance)          {
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with wire type 0. Any other byte, including these field
    /// numbers with a different wire type, is decoded by ReadKey and skipped. End of stream is the
    /// normal exit.
    /// </summary>
    public static GC_COPYSCENE_PROGRESS Deserialize(global::System.IO.Stream stream, GC_COPYSCENE_PROGRESS instance)          {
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
            // The cast keeps the low 32 bits, so a negative int that was sign-extended to 64 bits
            // when written comes back unchanged.
            instance.curvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.maxvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
      }
      
      return instance;
    }
    public static GC_COPYSCENE_PROGRESS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_COPYSCENE_PROGRESS instance)          {
      // The varint prefix plus the current Position gives the absolute offset where the message
      // ends; the stream must support Position.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int i = stream.ReadByte();
        // Hitting end of stream before that offset means the prefix promised more bytes than
        // exist.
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
            instance.curvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.maxvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
      }
      
      // Rejects a last field that ran past the end offset instead of silently consuming the next
      // message's bytes.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_COPYSCENE_PROGRESS DeserializeLength(global::System.IO.Stream stream, int length, GC_COPYSCENE_PROGRESS instance)          {
      // limit is absolute: starting at Position 6 with length 4 means parsing must stop at exactly
      // 10.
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
            instance.curvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.maxvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Both fields are written whether or not they were set, so a fresh instance encodes as 08 00
    /// 10 00. Example: curvalue 3 and maxvalue 10 give the four bytes 08 03 10 0A.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_COPYSCENE_PROGRESS instance)          {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curvalue);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxvalue);
    }
    public static byte[] SerializeToBytes(GC_COPYSCENE_PROGRESS instance)          {
      using (MemoryStream stream = new MemoryStream())          {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    /// <summary>
    /// With the same values this emits 04 08 03 10 0A, where the leading 04 counts the four message
    /// bytes that follow.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_COPYSCENE_PROGRESS instance)          {
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    public bool has_curvalue
    {
      get{ return m_isHave_curvalue; }
    }  
    
    /// <summary>
    /// Setting any value, including 0, marks curvalue as present.
    /// </summary>
    public int curvalue
    {
      get{ return m_curvalue; }
      set
      {
          m_curvalue = value;
          m_isHave_curvalue = true;
      }
    }    
    public bool has_maxvalue
    {
      get{ return m_isHave_maxvalue; }
    }  
    
    public int maxvalue
    {
      get{ return m_maxvalue; }
      set
      {
          m_maxvalue = value;
          m_isHave_maxvalue = true;
      }
    }  }
  
}
