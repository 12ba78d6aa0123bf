/*
 * Encodes and decodes a message with two integer fields, one nested message and one boolean, in
 * the protocol buffers wire format via the SilentOrbit ProtocolParser. The nested value is read
 * and written as a length-prefixed block, and its own parsing and encoding are delegated to the
 * _ITEM type's static methods. Decoding has the same three boundary forms as the other message
 * classes. It also merges into an existing nested object when one is already present. Encoding
 * writes all four fields in every case and refuses a missing nested object.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{

  /// <summary>
  /// Fields: 1 and 2 are varint integers, 3 is a nested length-delimited message, and 4 is a varint
  /// boolean.
  /// </summary>
  [global::System.Serializable]
  public class GC_UPDATEITEM
  {
    private bool m_isHave_packtype;
    private int m_packtype;

    private bool m_isHave_packindex;
    private int m_packindex;

    /// <summary>
    /// Holds the nested message object. When decoding into an instance that already has one, later
    /// data updates this same object instead of replacing it.
    /// </summary>
    private bool m_isHave_item;
    private _ITEM m_item;

    private bool m_isHave_packdirty;
    private bool m_packdirty;

    public GC_UPDATEITEM() {}

    public static  GC_UPDATEITEM Deserialize(global::System.IO.Stream stream)
    {
      GC_UPDATEITEM instance = new GC_UPDATEITEM();
      GC_UPDATEITEM.Deserialize(stream, instance);
      return instance;
    }
    
    public static  GC_UPDATEITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_UPDATEITEM instance = new GC_UPDATEITEM();
      GC_UPDATEITEM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_UPDATEITEM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_UPDATEITEM instance = new GC_UPDATEITEM();
      GC_UPDATEITEM.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_UPDATEITEM Deserialize(byte[] buffer)
    {
      GC_UPDATEITEM instance = new GC_UPDATEITEM();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_UPDATEITEM Deserialize(byte[] buffer, GC_UPDATEITEM instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Unbounded decode: reads key bytes until end of stream, reads known fields in place, and
    /// skips any others by wire type.
    /// </summary>
    public static GC_UPDATEITEM Deserialize(global::System.IO.Stream stream, GC_UPDATEITEM instance)
    {
      while (true)
      {
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          break;
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.packindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 26 = field 3 length-delimited. When item is null a new object is created; otherwise
          // the nested bytes are merged into the existing one, so fields the data omits keep their
          // earlier values.
          case 26:
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          // 32 = field 4 varint, read as a boolean.
          case 32:
            instance.packdirty = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GC_UPDATEITEM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATEITEM instance)
    {
      // The absolute end position is the prefix value plus the position after the prefix. The
      // nested item read inside the loop must finish at or before it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.packindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          case 32:
            instance.packdirty = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, and the absolute limit is computed from the current
    /// position, with no prefix read.
    /// </summary>
    public static GC_UPDATEITEM DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATEITEM instance)
    {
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
        
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.packindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          case 32:
            instance.packdirty = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Unlike the mount messages, nothing here checks a has_ flag. Fields 1, 2 and 4 are written
    /// from their current values, defaulting to 0 or false, and field 3 must exist.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_UPDATEITEM instance)
    {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.packindex);
      // This check runs after fields 1 and 2 are already in the stream, so a direct caller's
      // stream holds those bytes when the exception is thrown. SerializeToBytes discards them
      // along with its MemoryStream.
      if(instance.item == null)
        throw new global::System.ArgumentNullException("item", "Required by proto specification.");
      stream.WriteByte(26);
      // The nested message is encoded into a scratch stream first, because its byte length has to
      // be written as a varint before its content.
      using(var ms = new global::System.IO.MemoryStream())
      {
        _ITEM.Serialize(ms, instance.item);
        uint itemLength = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, itemLength);
        // GetBuffer returns the stream's whole internal array, which can be longer than the data.
        // Only itemLength bytes are copied, which avoids an extra array copy.
        stream.Write(ms.GetBuffer(), 0, (int)itemLength);
      }
      // packdirty is always written, so an instance whose flag was never set goes out as false.
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.packdirty);
    }
    
    public static byte[] SerializeToBytes(GC_UPDATEITEM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_UPDATEITEM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATEITEM instance)
    {
      byte[] buffer = GC_UPDATEITEM.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_packtype
    {
      get{ return m_isHave_packtype; }
    }

    public int packtype
    {
      get { return m_packtype; }
      set
      {
        m_packtype = value;
        m_isHave_packtype = true;
      }
    }
    
    public bool has_packindex
    {
      get{ return m_isHave_packindex; }
    }

    public int packindex
    {
      get { return m_packindex; }
      set
      {
        m_packindex = value;
        m_isHave_packindex = true;
      }
    }
    
    /// <summary>
    /// Set by the item setter even when null is assigned. Serialize checks the object for null, not
    /// this flag.
    /// </summary>
    public bool has_item
    {
      get{ return m_isHave_item; }
    }
    
    public _ITEM item
    {
      get{ return m_item; }
      set
      {
        m_item = value;
        m_isHave_item = true;
      }
    }
    
    public bool has_packdirty
    {
      get{ return m_isHave_packdirty; }
    }
    
    public bool packdirty
    {
      get{ return m_packdirty; }
      set
      {
        m_packdirty = value;
        m_isHave_packdirty = true;
      }
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
