/*
 * Converts a three-int message, with objId, pos_x and pos_z as protobuf fields 1 to 3, to and from
 * varint-encoded bytes. Deserialize wrappers create or take an instance and pass it to one of
 * three loops. These stop at the end of the stream, at a varint length prefix, or at a
 * caller-given length, setting each decoded field through its property. Serialize always writes
 * objId but writes pos_x and pos_z only when their has_ flags are set, so a receiver can tell
 * which coordinates were sent.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
  [global::System.Serializable]
  public class GC_UPDATE_POS {   
    public GC_UPDATE_POS() {
    
    }
    
    #region Deserialize
    public static GC_UPDATE_POS Deserialize(Stream stream)
    {
      GC_UPDATE_POS instance =new GC_UPDATE_POS();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_UPDATE_POS DeserializeLengthDelimited(Stream stream){
      GC_UPDATE_POS instance =new GC_UPDATE_POS();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_UPDATE_POS DeserializeLength(Stream stream, int length){
      GC_UPDATE_POS instance =new GC_UPDATE_POS();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Reads the whole array as one message, so any trailing bytes would be parsed as more fields.
    /// </summary>
    public static GC_UPDATE_POS Deserialize(byte[] buffer){
      GC_UPDATE_POS instance =new GC_UPDATE_POS();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_UPDATE_POS Deserialize(byte[] buffer, GC_UPDATE_POS instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Stops when no key byte remains; a repeated field keeps the last value read, and unknown
    /// fields are skipped.
    /// </summary>
    public static GC_UPDATE_POS Deserialize(Stream stream, GC_UPDATE_POS instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              instance.objId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 16:{ 
              // Coordinates may be negative: the int cast keeps the low 32 bits of the 64-bit
              // varint, so -3 sent as a ten-byte varint reads back as -3.
              instance.pos_x = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              instance.pos_z = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            Key _key_ = ProtocolParser.ReadKey((byte)key, stream);
            uint _field_ = _key_.Field; 
            // A field number of 0 cannot occur in valid protobuf, so it signals a corrupt stream
            // and throws.
            if (_field_ == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, _key_);
            continue;}
        }
      }

      
      return instance;
    }
    
    public static GC_UPDATE_POS DeserializeLengthDelimited(Stream stream, GC_UPDATE_POS instance)
    {
      // The varint length plus the current Position gives the end offset, so reading stops at the
      // prefix's count rather than at the end of the stream.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit){
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }

        // A stream that ends before the limit is truncated, so this throws instead of returning a
        // partial message.
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException ();
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              instance.objId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 16:{ 
              instance.pos_x = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              instance.pos_z = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            Key _key_ = ProtocolParser.ReadKey((byte)key, stream);
            uint _field_ = _key_.Field; 
            if (_field_ == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, _key_);
            continue;}
        }
      }

      
      return instance;
    }
    
    public static GC_UPDATE_POS DeserializeLength(Stream stream, int length, GC_UPDATE_POS instance)
    {
      // length counts bytes from the current Position; for example, Position 0 and length 4 read
      // exactly 08 05 18 07.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit){
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }

        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException ();
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              instance.objId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 16:{ 
              instance.pos_x = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              instance.pos_z = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            Key _key_ = ProtocolParser.ReadKey((byte)key, stream);
            uint _field_ = _key_.Field; 
            if (_field_ == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, _key_);
            continue;}
        }
      }

      
      return instance;
    }
    #endregion
    
    
    #region Serialize

    public static void Serialize(Stream stream, GC_UPDATE_POS instance)
    {

      // objId goes out even if has_objId is false, so it is always present in the output, as 0
      // when it was never set.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.objId);
      // Example: objId 5, pos_z 7 and pos_x never set give 08 05 18 07; reading that back leaves
      // has_pos_x false.
      if(instance.has_pos_x)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.pos_x);
      }
      if(instance.has_pos_z)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.pos_z);
      }
    }

    public static byte[] SerializeToBytes(GC_UPDATE_POS instance) {
      using(var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the payload first so its varint length can lead, giving 04 08 05 18 07 for the
    /// example above.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_POS instance) {
      byte[] buffer = SerializeToBytes(instance);
      
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Members
    private bool m_isHave_objId;
    private int m_objId;
    /// <summary>
    /// These flags decide whether Serialize emits pos_x and pos_z, and only the setters raise them.
    /// </summary>
    private bool m_isHave_pos_x;
    private int m_pos_x;
    private bool m_isHave_pos_z;
    private int m_pos_z;

    public bool has_objId {
      get {
        return m_isHave_objId;
      }
    }
    public int objId
    {
      get
      {
        return m_objId;
      }
      set
      {
        m_objId = value;
        this.m_isHave_objId = true;
      }
    }

    public bool has_pos_x {
      get {
        return m_isHave_pos_x;
      }
    }
    public int pos_x
    {
      get
      {
        return m_pos_x;
      }
      set
      {
        m_pos_x = value;
        this.m_isHave_pos_x = true;
      }
    }

    public bool has_pos_z {
      get {
        return m_isHave_pos_z;
      }
    }
    public int pos_z
    {
      get
      {
        return m_pos_z;
      }
      set
      {
        m_pos_z = value;
        this.m_isHave_pos_z = true;
      }
    }
    #endregion

  }
}
