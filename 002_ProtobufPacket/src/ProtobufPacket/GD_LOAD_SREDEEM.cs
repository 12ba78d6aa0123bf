/*
 * Wraps a single required nested _GDGPacketCheckData as protobuf field 1 and moves it to and from
 * the wire format with SilentOrbit.ProtocolBuffers. The Deserialize overloads share one parse loop
 * shape, which stops at end of stream, at a read length prefix, or at a caller-given length.
 * Serialize refuses a null checkdata and otherwise writes it length-prefixed, and the wrapper
 * methods buffer that output.
 */
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// checkdata is the only field. has_checkdata becomes true once its setter runs, even with null.
  /// </summary>
  [global::System.Serializable]
  public class GD_LOAD_SREDEEM
  {
     
    private bool m_isHave_checkdata;     
    private _GDGPacketCheckData m_checkdata;
  
    public GD_LOAD_SREDEEM() {}

    /// <summary>
    /// Reads to end of stream; with nothing to read it returns an instance whose checkdata is null.
    /// </summary>
    public static GD_LOAD_SREDEEM Deserialize(global::System.IO.Stream stream)          {
      GD_LOAD_SREDEEM instance = new GD_LOAD_SREDEEM();
      Deserialize(stream, instance);
      return instance;
    }
    public static GD_LOAD_SREDEEM DeserializeLengthDelimited(global::System.IO.Stream stream)          {
      GD_LOAD_SREDEEM instance = new GD_LOAD_SREDEEM();    
      DeserializeLengthDelimited(stream, instance );
      return instance;
    }
    public static GD_LOAD_SREDEEM DeserializeLength(global::System.IO.Stream stream, int length)          {
      GD_LOAD_SREDEEM instance = new GD_LOAD_SREDEEM();    
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GD_LOAD_SREDEEM Deserialize(byte[] buffer)          {
      GD_LOAD_SREDEEM instance = new GD_LOAD_SREDEEM();
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Merges into the given instance, so an existing checkdata is updated in place rather than
    /// replaced.
    /// </summary>
    public static GD_LOAD_SREDEEM Deserialize(byte[] buffer, GD_LOAD_SREDEEM instance)          {
      using (MemoryStream stream = new MemoryStream(buffer))
         Deserialize(stream, instance);                    
      return instance;
    }
    /// <summary>
    /// Only tag 10, field 1 with wire type 2, is handled directly. Every other byte is decoded as a
    /// full key and skipped, and field number 0 is treated as corruption.
    /// </summary>
    public static GD_LOAD_SREDEEM Deserialize(global::System.IO.Stream stream, GD_LOAD_SREDEEM instance)          {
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
          
          case 10:
          {
            // The nested call consumes the field's own length prefix. A repeated field 1 is merged
            // into the existing checkdata, following protobuf merge rules for embedded messages.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
        }
      }
      
      return instance;
    }
    public static GD_LOAD_SREDEEM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_SREDEEM instance)          {
      // The varint prefix is relative, so adding Position makes it an absolute end offset; this
      // needs a stream with a usable Position.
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
          
          case 10:
          {
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
        }
      }
      
      // If the nested message ran over the end offset, Position is past it and the parse is
      // rejected.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GD_LOAD_SREDEEM DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_SREDEEM instance)          {
      // Example: Position 20 and length 5 give a limit of 25 that parsing must land on exactly.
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
        }
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, GD_LOAD_SREDEEM instance)          {
      // Thrown before anything is written, so the output stream stays unchanged when checkdata is
      // missing.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      
      // Buffered first because the nested length prefix has to precede the nested bytes.
      using (MemoryStream ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint pbNSizecheckdata = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pbNSizecheckdata);
        ms.WriteTo(stream);
      }
    }
    public static byte[] SerializeToBytes(GD_LOAD_SREDEEM instance)          {
      using (MemoryStream stream = new MemoryStream())          {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    /// <summary>
    /// Prefixes the whole serialized message with its byte count, the layout
    /// DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_SREDEEM instance)          {
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    public bool has_checkdata
    {
      get{ return m_isHave_checkdata; }
    }  
    
    /// <summary>
    /// Serialize still requires a non-null value even though the setter accepts null.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata; }
      set
      {
          m_checkdata = value;
          m_isHave_checkdata = true;
      }
    }  }
  
}
