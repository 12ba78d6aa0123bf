/*
 * Converts a message carrying one int, type, as protobuf field 1 to and from varint-encoded bytes.
 * Wrapper overloads create or accept an instance and hand it to one of three field loops. These
 * differ only in where reading stops: at the end of the stream, at a varint length prefix, or at a
 * length the caller supplies. Serialize writes the single field, and the other serialize methods
 * turn that into a byte array or a length-prefixed block.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
  [global::System.Serializable]
  public class CG_CHANGE_MAJORCITY {   
    public CG_CHANGE_MAJORCITY() {
    
    }
    
    #region Deserialize
    public static CG_CHANGE_MAJORCITY Deserialize(Stream stream)
    {
      CG_CHANGE_MAJORCITY instance =new CG_CHANGE_MAJORCITY();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_CHANGE_MAJORCITY DeserializeLengthDelimited(Stream stream){
      CG_CHANGE_MAJORCITY instance =new CG_CHANGE_MAJORCITY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_CHANGE_MAJORCITY DeserializeLength(Stream stream, int length){
      CG_CHANGE_MAJORCITY instance =new CG_CHANGE_MAJORCITY();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// A null buffer fails in the MemoryStream constructor before any bytes are read.
    /// </summary>
    public static CG_CHANGE_MAJORCITY Deserialize(byte[] buffer){
      CG_CHANGE_MAJORCITY instance =new CG_CHANGE_MAJORCITY();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_CHANGE_MAJORCITY Deserialize(byte[] buffer, CG_CHANGE_MAJORCITY instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Ends cleanly only when no key byte is left; on empty input a new instance keeps type 0 with
    /// has_type false.
    /// </summary>
    public static CG_CHANGE_MAJORCITY Deserialize(Stream stream, CG_CHANGE_MAJORCITY instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              // The varint is read as 64 bits and cast to int, keeping the low 32 bits. A negative
              // type sent sign-extended, such as -1 as 0xFFFFFFFFFFFFFFFF, therefore comes back as
              // -1.
              instance.type = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            // Field number 0 is never valid in protobuf, so it is treated as a corrupt stream and
            // throws instead of being skipped.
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
    
    public static CG_CHANGE_MAJORCITY DeserializeLengthDelimited(Stream stream, CG_CHANGE_MAJORCITY instance)
    {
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

        // Running out of bytes before the limit throws here, since the prefix promised more data.
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException ();
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              instance.type = (int)ProtocolParser.ReadUInt64(stream);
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
    
    public static CG_CHANGE_MAJORCITY DeserializeLength(Stream stream, int length, CG_CHANGE_MAJORCITY instance)
    {
      // The limit is relative to the current Position: at Position 10 with length 4, reading stops
      // at 14. A length of 0 returns at once, and a negative length throws before reading.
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
              instance.type = (int)ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, CG_CHANGE_MAJORCITY instance)
    {

      // The (ulong) cast sign-extends, so type 2 writes 08 02 while type -1 writes 08 followed by
      // ten varint bytes. The field is written even if has_type is false.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
    }

    public static byte[] SerializeToBytes(CG_CHANGE_MAJORCITY instance) {
      using(var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_MAJORCITY instance) {
      byte[] buffer = SerializeToBytes(instance);
      
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Members
    /// <summary>
    /// Raised by the setter, including when a reader decodes 0, so on a fresh instance it tells a
    /// sent 0 apart from an absent field.
    /// </summary>
    private bool m_isHave_type;
    private int m_type;

    public bool has_type {
      get {
        return m_isHave_type;
      }
    }
    public int type
    {
      get
      {
        return m_type;
      }
      set
      {
        m_type = value;
        this.m_isHave_type = true;
      }
    }
    #endregion

  }
}
