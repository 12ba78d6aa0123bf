/*
 * Holds a three-field message and converts it to and from the protobuf wire format through the
 * SilentOrbit ProtocolParser. Each property setter stores its value and raises a matching presence
 * flag. Serialize writes PsychicGuid and TargetDataId every time, and writes UseYuanBao only when
 * its flag is set. The Deserialize overloads either create an instance or take one, then hand off
 * to one of two key loops: one runs until the stream ends, the other stops at a given byte count.
 * The length-delimited pair puts a varint byte count in front of the body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_PSYCHIC_LEVELUP {
    
    public CG_PSYCHIC_LEVELUP() {
    }
    
    /// <summary>
    /// Each value field is paired with a presence flag. Only the property setters raise a flag and
    /// nothing lowers it, so an instance that is read into again keeps flags from earlier reads.
    /// </summary>
    private bool m_isHave_PsychicGuid ;    
    private ulong m_PsychicGuid ;    
    private bool m_isHave_TargetDataId ;    
    private int m_TargetDataId ;    
    private bool m_isHave_UseYuanBao ;    
    private bool m_UseYuanBao ;    
    static public CG_PSYCHIC_LEVELUP Deserialize(global::System.IO.Stream stream)
    {
      CG_PSYCHIC_LEVELUP instance = new CG_PSYCHIC_LEVELUP();
      CG_PSYCHIC_LEVELUP.Deserialize(stream, instance);
      return instance;
    }
    static public CG_PSYCHIC_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_PSYCHIC_LEVELUP instance = new CG_PSYCHIC_LEVELUP();
      CG_PSYCHIC_LEVELUP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    static public CG_PSYCHIC_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_PSYCHIC_LEVELUP instance = new CG_PSYCHIC_LEVELUP();
      CG_PSYCHIC_LEVELUP.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    static public CG_PSYCHIC_LEVELUP Deserialize(byte[] buffer)
    {
      CG_PSYCHIC_LEVELUP instance = new CG_PSYCHIC_LEVELUP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    static public CG_PSYCHIC_LEVELUP Deserialize(byte[] buffer, CG_PSYCHIC_LEVELUP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Reads keys until ReadByte reports end of stream, so it consumes the whole stream. A field
    /// that appears twice keeps its last value. Fields absent from the stream keep whatever the
    /// passed instance already held.
    /// </summary>
    static public CG_PSYCHIC_LEVELUP Deserialize(global::System.IO.Stream stream, CG_PSYCHIC_LEVELUP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // A key byte is the field number shifted left by three, plus wire type 0 (varint), so 8,
          // 16 and 24 are fields 1, 2 and 3.
          case 8:
            instance.PsychicGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The varint is read as 64 bits and truncated to int. A negative id that Serialize
            // wrote as a sign-extended ten-byte varint round-trips: -1 is written as
            // 0xFFFFFFFFFFFFFFFF and casts back to -1.
            instance.TargetDataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UseYuanBao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Any other key is decoded starting from this first byte and its value is skipped
            // according to its wire type. This includes a known field sent with another wire type
            // and a field number too large for a one-byte key.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    static public CG_PSYCHIC_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PSYCHIC_LEVELUP instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CG_PSYCHIC_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, CG_PSYCHIC_LEVELUP instance)
    {
      // Needs a stream whose Position can be read. A zero length returns at once with the instance
      // untouched. If a value ends past endPosition, the loop stops with an exception, and running
      // out of bytes before endPosition raises EndOfStreamException.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.PsychicGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TargetDataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UseYuanBao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    
    /// <summary>
    /// Example: PsychicGuid 1, TargetDataId 300 and UseYuanBao unset give 08 01 10 AC 02.
    /// PsychicGuid and TargetDataId are written even if never set, as 0.
    /// </summary>
    static public void Serialize(global::System.IO.Stream stream, CG_PSYCHIC_LEVELUP instance)
    {
      
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
      
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetDataId);
      // UseYuanBao is the only field whose presence flag decides whether it is written at all.
      if (instance.has_UseYuanBao)
      {
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.UseYuanBao);
      }
    }
    
    static public byte[] SerializeToBytes(CG_PSYCHIC_LEVELUP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in memory first because its byte count has to be written ahead of it; the
    /// example body above goes out as 05 08 01 10 AC 02.
    /// </summary>
    static public void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PSYCHIC_LEVELUP instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_PsychicGuid
    {
      get{ return m_isHave_PsychicGuid;}
    }
    public ulong PsychicGuid
    {

      get{
        return m_PsychicGuid;
      }
      set{
        m_PsychicGuid = value;
        m_isHave_PsychicGuid = true;
      }
    }
    public bool has_TargetDataId
    {
      get{ return m_isHave_TargetDataId;}
    }
    public int TargetDataId
    {

      get{
        return m_TargetDataId;
      }
      set{
        m_TargetDataId = value;
        m_isHave_TargetDataId = true;
      }
    }
    public bool has_UseYuanBao
    {
      get{ return m_isHave_UseYuanBao;}
    }
    public bool UseYuanBao
    {

      get{
        return m_UseYuanBao;
      }
      set{
        m_UseYuanBao = value;
        m_isHave_UseYuanBao = true;
      }
    }
  }
  
  #endregion
  
}

#endregion
