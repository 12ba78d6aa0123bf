/*
 * Converts a four-field message to and from protobuf bytes. Result, sceneId and helpTier are ints
 * and guid is an unsigned 64-bit value; they are fields 1 to 4 in that order, all varint-encoded.
 * Each Deserialize overload ends in one of three loops that share the same key switch and differ
 * only in where they stop: at the end of the stream, at a length read from a varint prefix, or at
 * a length the caller passes. Every decoded field goes through its property setter, which also
 * raises the matching has_ flag. Serialize writes all four fields, and the byte-array and
 * length-prefixed methods build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
  [global::System.Serializable]
  public class CG_TDBK_SEALHELP_RET {   
    public CG_TDBK_SEALHELP_RET() {
    
    }
    
    #region Deserialize
    public static CG_TDBK_SEALHELP_RET Deserialize(Stream stream)
    {
      CG_TDBK_SEALHELP_RET instance =new CG_TDBK_SEALHELP_RET();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TDBK_SEALHELP_RET DeserializeLengthDelimited(Stream stream){
      CG_TDBK_SEALHELP_RET instance =new CG_TDBK_SEALHELP_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_TDBK_SEALHELP_RET DeserializeLength(Stream stream, int length){
      CG_TDBK_SEALHELP_RET instance =new CG_TDBK_SEALHELP_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_TDBK_SEALHELP_RET Deserialize(byte[] buffer){
      CG_TDBK_SEALHELP_RET instance =new CG_TDBK_SEALHELP_RET();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into an existing instance, so fields missing from the buffer keep their earlier
    /// values and has_ flags.
    /// </summary>
    public static CG_TDBK_SEALHELP_RET Deserialize(byte[] buffer, CG_TDBK_SEALHELP_RET instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Fields may arrive in any order and are dispatched one key at a time. A stream with only
    /// field 3 sets sceneId and leaves the other three flags false on a new instance.
    /// </summary>
    public static CG_TDBK_SEALHELP_RET Deserialize(Stream stream, CG_TDBK_SEALHELP_RET instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        var key = keyByte;
        switch(key){
          case 8:{ 
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          // Key bytes 16, 24 and 32 are (field << 3) | 0 for fields 2, 3 and 4, all varints.
          case 16:{ 
              instance.guid = ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              // The 64-bit varint is truncated to int, which restores a negative sceneId that
              // Serialize sign-extended.
              instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 32:{ 
              instance.helpTier = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          default:{
            // Unrecognised keys, including those of fields above 15 whose keys take more than one
            // byte, are fully decoded here and skipped.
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
    
    public static CG_TDBK_SEALHELP_RET DeserializeLengthDelimited(Stream stream, CG_TDBK_SEALHELP_RET instance)
    {
      // The prefix is read as a varint and kept as a long before Position is added, giving the
      // absolute offset where this message must end.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Overshooting the limit means a value straddled the declared end, so it throws rather
        // than reading into data beyond it.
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
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 16:{ 
              instance.guid = ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 32:{ 
              instance.helpTier = (int)ProtocolParser.ReadUInt64(stream);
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
    
    public static CG_TDBK_SEALHELP_RET DeserializeLength(Stream stream, int length, CG_TDBK_SEALHELP_RET instance)
    {
      // The caller supplies the byte count, counted from the current Position; otherwise the loop
      // is the same as the length-delimited one.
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
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 16:{ 
              instance.guid = ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 24:{ 
              instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          }
          case 32:{ 
              instance.helpTier = (int)ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, CG_TDBK_SEALHELP_RET instance)
    {

      // All four fields are written in field order, whatever their has_ flags say. A new, unset
      // instance still yields eight bytes: 08 00 10 00 18 00 20 00.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Result);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.guid);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.sceneId);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.helpTier);
    }

    public static byte[] SerializeToBytes(CG_TDBK_SEALHELP_RET instance) {
      using(var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a temporary buffer first so the varint length can be written ahead of the
    /// payload; for the all-zero instance the prefix is 08.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_TDBK_SEALHELP_RET instance) {
      byte[] buffer = SerializeToBytes(instance);
      
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Members
    /// <summary>
    /// Each value has a paired flag that only its setter raises; nothing in this class clears it.
    /// </summary>
    private bool m_isHave_Result;
    private int m_Result;
    private bool m_isHave_guid;
    private ulong m_guid;
    private bool m_isHave_sceneId;
    private int m_sceneId;
    private bool m_isHave_helpTier;
    private int m_helpTier;

    public bool has_Result {
      get {
        return m_isHave_Result;
      }
    }
    public int Result
    {
      get
      {
        return m_Result;
      }
      set
      {
        m_Result = value;
        this.m_isHave_Result = true;
      }
    }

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

    public bool has_sceneId {
      get {
        return m_isHave_sceneId;
      }
    }
    public int sceneId
    {
      get
      {
        return m_sceneId;
      }
      set
      {
        m_sceneId = value;
        this.m_isHave_sceneId = true;
      }
    }

    public bool has_helpTier {
      get {
        return m_isHave_helpTier;
      }
    }
    public int helpTier
    {
      get
      {
        return m_helpTier;
      }
      set
      {
        m_helpTier = value;
        this.m_isHave_helpTier = true;
      }
    }
    #endregion

  }
}
