/*
 * Converts a message with a single unsigned 64-bit field, guid, to and from protobuf wire bytes,
 * using SilentOrbit's ProtocolParser for varints and keys. The Deserialize overloads either build
 * a new instance or fill a supplied one. They then run one of three field loops: read to the end
 * of the stream, read after a varint length prefix, or read a byte count the caller gives. Any
 * assignment to guid also raises has_guid. Serialize writes the key and the value, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
  [global::System.Serializable]
  public class CG_ADDRECENTCONTACTLIST {   
    public CG_ADDRECENTCONTACTLIST() {
    
    }
    
    #region Deserialize
    public static CG_ADDRECENTCONTACTLIST Deserialize(Stream stream)
    {
      CG_ADDRECENTCONTACTLIST instance =new CG_ADDRECENTCONTACTLIST();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ADDRECENTCONTACTLIST DeserializeLengthDelimited(Stream stream){
      CG_ADDRECENTCONTACTLIST instance =new CG_ADDRECENTCONTACTLIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ADDRECENTCONTACTLIST DeserializeLength(Stream stream, int length){
      CG_ADDRECENTCONTACTLIST instance =new CG_ADDRECENTCONTACTLIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The array must hold exactly one message, because the stream reader below consumes everything
    /// up to the end of the array.
    /// </summary>
    public static CG_ADDRECENTCONTACTLIST Deserialize(byte[] buffer){
      CG_ADDRECENTCONTACTLIST instance =new CG_ADDRECENTCONTACTLIST();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_ADDRECENTCONTACTLIST Deserialize(byte[] buffer, CG_ADDRECENTCONTACTLIST instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Stops only when ReadByte returns -1, so it takes the rest of the stream; an empty stream
    /// returns the instance untouched. A repeated guid keeps the last value read.
    /// </summary>
    public static CG_ADDRECENTCONTACTLIST Deserialize(Stream stream, CG_ADDRECENTCONTACTLIST instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        var key = keyByte;
        switch(key){
          // Key byte 8 is (field 1 << 3) | wire type 0, a varint; matching the raw byte works
          // because the keys of fields 1 to 15 fit in one byte.
          case 8:{ 
              instance.guid = ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            // Any other byte starts a key that ReadKey finishes decoding, and SkipKey reads past
            // its value by wire type, so unknown fields are dropped rather than kept.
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
    
    public static CG_ADDRECENTCONTACTLIST DeserializeLengthDelimited(Stream stream, CG_ADDRECENTCONTACTLIST instance)
    {
      // The varint prefix is a byte count; adding Position turns it into an absolute end offset,
      // so the stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit ends the message; overshooting means a value ran past the
        // declared count, which throws.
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
              instance.guid = ProtocolParser.ReadUInt64(stream);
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
    
    public static CG_ADDRECENTCONTACTLIST DeserializeLength(Stream stream, int length, CG_ADDRECENTCONTACTLIST instance)
    {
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
              instance.guid = ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, CG_ADDRECENTCONTACTLIST instance)
    {

      // guid is written even when has_guid is false, so an untouched instance still sends field 1
      // as 0. For example, guid 300 becomes the bytes 08 AC 02.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.guid);
    }

    public static byte[] SerializeToBytes(CG_ADDRECENTCONTACTLIST instance) {
      using(var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The payload is built first because its length must come before it; guid 300 gives 03 08 AC
    /// 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ADDRECENTCONTACTLIST instance) {
      byte[] buffer = SerializeToBytes(instance);
      
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Members
    private bool m_isHave_guid;
    private ulong m_guid;

    public bool has_guid {
      get {
        return m_isHave_guid;
      }
    }
    public ulong guid
    {
      get
      {
        return m_guid;
      }
      set
      {
        m_guid = value;
        this.m_isHave_guid = true;
      }
    }
    #endregion

  }
}
