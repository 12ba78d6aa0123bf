/*
 * Carries one ulong, PsychicGuid, and converts it to and from the protobuf wire format through the
 * SilentOrbit ProtocolParser. The setter stores the value and raises a presence flag. Serialize
 * ignores that flag and always writes the field. The creating and byte-array overloads, and the
 * one that reads a length prefix, all pass their work to one of two loops: one runs until the
 * stream ends, the other is bounded by a byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_PSYCHIC_UNEQUIP {
    
    public GC_PSYCHIC_UNEQUIP() {
    }
    
    /// <summary>
    /// The flag is set only through the PsychicGuid setter and no member resets it.
    /// </summary>
    private bool m_isHave_PsychicGuid ;    
    private ulong m_PsychicGuid ;    
    /// <summary>
    /// Creates a fresh instance, so every field that is not in the stream is left at its default
    /// value.
    /// </summary>
    static public GC_PSYCHIC_UNEQUIP Deserialize(global::System.IO.Stream stream)
    {
      GC_PSYCHIC_UNEQUIP instance = new GC_PSYCHIC_UNEQUIP();
      GC_PSYCHIC_UNEQUIP.Deserialize(stream, instance);
      return instance;
    }
    static public GC_PSYCHIC_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_PSYCHIC_UNEQUIP instance = new GC_PSYCHIC_UNEQUIP();
      GC_PSYCHIC_UNEQUIP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    static public GC_PSYCHIC_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_PSYCHIC_UNEQUIP instance = new GC_PSYCHIC_UNEQUIP();
      GC_PSYCHIC_UNEQUIP.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    static public GC_PSYCHIC_UNEQUIP Deserialize(byte[] buffer)
    {
      GC_PSYCHIC_UNEQUIP instance = new GC_PSYCHIC_UNEQUIP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    static public GC_PSYCHIC_UNEQUIP Deserialize(byte[] buffer, GC_PSYCHIC_UNEQUIP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Consumes the stream until ReadByte returns -1. Anything after the message in the same stream
    /// would be parsed as more fields, which is why framed reads go through DeserializeLength.
    /// </summary>
    static public GC_PSYCHIC_UNEQUIP Deserialize(global::System.IO.Stream stream, GC_PSYCHIC_UNEQUIP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1, varint wire type. A later occurrence of the same key replaces the
          // earlier value.
          case 8:
            instance.PsychicGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // The first byte is passed to ReadKey so keys wider than one byte can be decoded
            // before their value is skipped.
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
    
    static public GC_PSYCHIC_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PSYCHIC_UNEQUIP instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public GC_PSYCHIC_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length, GC_PSYCHIC_UNEQUIP instance)
    {
      // A zero length returns immediately. Reaching exactly endPosition finishes the read, and
      // passing it throws.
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
        // Here end of stream is an error because the length promised more bytes than the stream
        // held.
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

    
    /// <summary>
    /// Example: PsychicGuid 300 produces 08 AC 02, and an unset guid still produces 08 00.
    /// </summary>
    static public void Serialize(global::System.IO.Stream stream, GC_PSYCHIC_UNEQUIP instance)
    {
      
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
    }
    
    static public byte[] SerializeToBytes(GC_PSYCHIC_UNEQUIP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is measured before anything is written, so the 08 AC 02 body above goes out as 03
    /// 08 AC 02.
    /// </summary>
    static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PSYCHIC_UNEQUIP instance)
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
  }
  
  #endregion
  
}

#endregion
