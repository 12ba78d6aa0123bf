/*
 * Encodes and decodes one protobuf message with five fields: a required nested _GDGPacketCheckData
 * as field 1, the varint integers loadresult, count and datasize as fields 2 to 4, and an optional
 * byte array data as field 5, using the SilentOrbit.ProtocolBuffers reader and writer. Each public
 * Deserialize overload either creates an instance or takes one, then hands off to one of three
 * parse loops. The loops differ only in where they stop: at end of stream, at a length prefix read
 * from the stream, or at a length the caller supplies. Serialize writes the fields in field order,
 * and SerializeToBytes and SerializeLengthDelimited buffer its output to give a plain or a
 * length-prefixed form.
 */
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Each field has a value and a presence flag. A flag starts false and only the matching property
  /// setter turns it on, so assigning null or 0 still marks the field as present.
  /// </summary>
  [global::System.Serializable]
  public class DG_LOAD_SREDEEM_RESULT
  {
     
    /// <summary>
    /// No shown code clears these flags. If an instance is reused for a second parse, any field
    /// missing from the new input keeps both its old value and its flag.
    /// </summary>
    private bool m_isHave_checkdata;     
    private _GDGPacketCheckData m_checkdata;     
    private bool m_isHave_loadresult;     
    private int m_loadresult;     
    private bool m_isHave_count;     
    private int m_count;     
    private bool m_isHave_datasize;     
    private int m_datasize;     
    private bool m_isHave_data;     
    private byte[] m_data;
  
    public DG_LOAD_SREDEEM_RESULT() {}

    /// <summary>
    /// Parses until the stream reports end of data, so the stream must hold this message and
    /// nothing after it.
    /// </summary>
    public static DG_LOAD_SREDEEM_RESULT Deserialize(global::System.IO.Stream stream)          {
      DG_LOAD_SREDEEM_RESULT instance = new DG_LOAD_SREDEEM_RESULT();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint length prefix before the message, in the layout SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static DG_LOAD_SREDEEM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)          {
      DG_LOAD_SREDEEM_RESULT instance = new DG_LOAD_SREDEEM_RESULT();    
      DeserializeLengthDelimited(stream, instance );
      return instance;
    }
    /// <summary>
    /// Reads exactly length bytes from the current position, with the caller supplying the size
    /// instead of the stream.
    /// </summary>
    public static DG_LOAD_SREDEEM_RESULT DeserializeLength(global::System.IO.Stream stream, int length)          {
      DG_LOAD_SREDEEM_RESULT instance = new DG_LOAD_SREDEEM_RESULT();    
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static DG_LOAD_SREDEEM_RESULT Deserialize(byte[] buffer)          {
      DG_LOAD_SREDEEM_RESULT instance = new DG_LOAD_SREDEEM_RESULT();
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Merges into an existing instance: fields absent from buffer keep their earlier values and
    /// has_ flags.
    /// </summary>
    public static DG_LOAD_SREDEEM_RESULT Deserialize(byte[] buffer, DG_LOAD_SREDEEM_RESULT instance)          {
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Each pass reads one tag byte. Known fields whose tags fit in one byte are matched directly.
    /// Any other byte goes to ReadKey, which decodes the full key, and the field is then skipped. A
    /// known field number with an unexpected wire type is skipped too: field 2 sent with tag 18
    /// would be ignored, because only 16 is matched.
    /// </summary>
    public static DG_LOAD_SREDEEM_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_SREDEEM_RESULT instance)          {
      while (true)
      {
        int i = stream.ReadByte();
        // ReadByte returning -1 is the only normal way out of this loop, so end of stream is what
        // ends the message.
        if (i == -1) break;
        switch(i)
        {
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch(key.Field)
            {
              // Field number 0 is not valid in protobuf, so reaching it means the reader is
              // misaligned or the data is corrupt.
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); break;
            }
            continue;
          }
          
          case 10:
          {
            // Tag 10 is field 1 with wire type 2 (length-delimited), and the nested call reads its
            // own length prefix. A second occurrence of field 1 is merged into the existing
            // checkdata instead of replacing it.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
          case 16:
          {
            // Tag 16 is field 2 as a varint. The cast to int keeps the low 32 bits, so a negative
            // value written as a sign-extended 64-bit varint reads back intact: -1 arrives as
            // 0xFFFFFFFFFFFFFFFF and becomes -1 again.
            instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 42:
          {
            // Tag 42 is field 5, length-delimited; each occurrence replaces the previous array.
            instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
          }
        }
      }
      
      return instance;
    }
    public static DG_LOAD_SREDEEM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_SREDEEM_RESULT instance)          {
      // The prefix is a varint byte count. Adding the current Position turns it into an absolute
      // end offset, which requires a stream that supports Position. Example: a prefix of 7 that
      // ends at Position 1 gives an end offset of 8.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int i = stream.ReadByte();
        // Running out of data before the end offset is an error here, unlike in the unbounded
        // loop.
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
          
          case 10:
          {
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
          case 16:
          {
            instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 42:
          {
            instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
          }
        }
      }
      
      // A field that runs over the end offset leaves Position beyond it. This check rejects that
      // case instead of accepting bytes that belong to whatever follows.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static DG_LOAD_SREDEEM_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_SREDEEM_RESULT instance)          {
      // Example: starting at Position 10 with length 4, parsing must stop at exactly 14.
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
          
          case 10:
          {
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
          case 16:
          {
            instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.datasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 42:
          {
            instance.data = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
          }
        }
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, DG_LOAD_SREDEEM_RESULT instance)          {
      // The check runs before any byte is written, so a missing checkdata leaves the stream
      // untouched.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      
      // The nested message goes into a scratch buffer first, because its length prefix has to be
      // written before its bytes.
      using (MemoryStream ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint pbNSizecheckdata = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pbNSizecheckdata);
        ms.WriteTo(stream);
      }
      // loadresult, count and datasize are written every time regardless of their has_ flags, so
      // an unset field goes out as 0. A negative value takes ten varint bytes because the cast to
      // ulong sign-extends it.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
      
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
      
      // Only data is optional on output. A null array writes nothing for field 5, while an empty
      // array writes tag 42 followed by a zero length.
      if (instance.data != null)
      {
        stream.WriteByte(42);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
      }
    }
    public static byte[] SerializeToBytes(DG_LOAD_SREDEEM_RESULT instance)          {
      using (MemoryStream stream = new MemoryStream())          {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    /// <summary>
    /// Writes a varint byte count ahead of the message so a reader can find where it ends;
    /// DeserializeLengthDelimited reads this layout.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_SREDEEM_RESULT instance)          {
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    public bool has_checkdata
    {
      get{ return m_isHave_checkdata; }
    }  
    
    /// <summary>
    /// The setter flags presence even for null. Serialize does not look at has_checkdata and still
    /// requires a non-null value.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata; }
      set
      {
          m_checkdata = value;
          m_isHave_checkdata = true;
      }
    }    
    public bool has_loadresult
    {
      get{ return m_isHave_loadresult; }
    }  
    
    public int loadresult
    {
      get{ return m_loadresult; }
      set
      {
          m_loadresult = value;
          m_isHave_loadresult = true;
      }
    }    
    public bool has_count
    {
      get{ return m_isHave_count; }
    }  
    
    public int count
    {
      get{ return m_count; }
      set
      {
          m_count = value;
          m_isHave_count = true;
      }
    }    
    public bool has_datasize
    {
      get{ return m_isHave_datasize; }
    }  
    
    public int datasize
    {
      get{ return m_datasize; }
      set
      {
          m_datasize = value;
          m_isHave_datasize = true;
      }
    }    
    public bool has_data
    {
      get{ return m_isHave_data; }
    }  
    
    public byte[] data
    {
      get{ return m_data; }
      set
      {
          m_data = value;
          m_isHave_data = true;
      }
    }  }
  
}
