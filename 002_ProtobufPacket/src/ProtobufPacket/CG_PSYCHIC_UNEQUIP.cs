/*
 * Carries a single ulong, PsychicGuid, and converts it to and from the protobuf wire format
 * through the SilentOrbit ProtocolParser. The setter stores the value and raises a presence flag,
 * while Serialize writes the field whether or not that flag is set. Reading goes through
 * Deserialize, which runs until the stream ends, or through DeserializeLength, which stops at an
 * exact byte count. The other overloads create an instance, wrap a byte array in a MemoryStream,
 * or read a varint length prefix before calling one of those two.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_PSYCHIC_UNEQUIP {
    
    public CG_PSYCHIC_UNEQUIP() {
    }
    
    /// <summary>
    /// The presence flag is raised only by the PsychicGuid setter and is never cleared, so after a
    /// read it stays true even if a later read into the same instance lacks the field.
    /// </summary>
    private bool m_isHave_PsychicGuid ;    
    private ulong m_PsychicGuid ;    
    static public CG_PSYCHIC_UNEQUIP Deserialize(global::System.IO.Stream stream)
    {
      CG_PSYCHIC_UNEQUIP instance = new CG_PSYCHIC_UNEQUIP();
      CG_PSYCHIC_UNEQUIP.Deserialize(stream, instance);
      return instance;
    }
    static public CG_PSYCHIC_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_PSYCHIC_UNEQUIP instance = new CG_PSYCHIC_UNEQUIP();
      CG_PSYCHIC_UNEQUIP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    static public CG_PSYCHIC_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_PSYCHIC_UNEQUIP instance = new CG_PSYCHIC_UNEQUIP();
      CG_PSYCHIC_UNEQUIP.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    static public CG_PSYCHIC_UNEQUIP Deserialize(byte[] buffer)
    {
      CG_PSYCHIC_UNEQUIP instance = new CG_PSYCHIC_UNEQUIP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    static public CG_PSYCHIC_UNEQUIP Deserialize(byte[] buffer, CG_PSYCHIC_UNEQUIP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Stops only when ReadByte returns -1, so a caller that needs to stop before the stream ends
    /// must use DeserializeLength or the length-delimited form instead. Fields the stream does not
    /// contain keep the values already in the passed instance.
    /// </summary>
    static public CG_PSYCHIC_UNEQUIP Deserialize(global::System.IO.Stream stream, CG_PSYCHIC_UNEQUIP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 with the varint wire type. If field 1 arrives twice, the second value
          // overwrites the first.
          case 8:
            instance.PsychicGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unrecognised keys are decoded and their values skipped by wire type, so a message
            // that carries extra fields still parses.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not valid in protobuf, so a key that decodes to it means the
            // reader has lost its place in the stream and parsing stops with an exception.
            if(field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    static public CG_PSYCHIC_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PSYCHIC_UNEQUIP instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CG_PSYCHIC_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length, CG_PSYCHIC_UNEQUIP instance)
    {
      // The byte budget starts at the current Position. Landing exactly on endPosition ends the
      // read; overshooting it means a value crossed the boundary, and the method throws.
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

    
    static public void Serialize(global::System.IO.Stream stream, CG_PSYCHIC_UNEQUIP instance)
    {
      
      // Example: PsychicGuid 5 produces 08 05, and a guid that was never set still goes out as 08
      // 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
    }
    
    static public byte[] SerializeToBytes(CG_PSYCHIC_UNEQUIP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PSYCHIC_UNEQUIP instance)
    {
      // The varint length goes before the body, so the 08 05 body above is written as 02 08 05.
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
  }
  
  #endregion
  
}

#endregion
