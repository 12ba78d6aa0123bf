/*
 * Holds PsychicGuid and TotalSlot and converts them to and from the protobuf wire format through
 * the SilentOrbit ProtocolParser. Setters store a value and raise its presence flag. Serialize
 * writes both fields in order whether or not they were set. Every Deserialize overload ends in
 * either the end-of-stream loop or the byte-count loop. The length-delimited pair adds a varint
 * length in front of the message so it can share a stream with other data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_PSYCHIC_EQUIP {
    
    public GC_PSYCHIC_EQUIP() {
    }
    
    private bool m_isHave_PsychicGuid ;    
    private ulong m_PsychicGuid ;    
    /// <summary>
    /// As with PsychicGuid, the TotalSlot flag records only that the setter ran. It cannot be
    /// cleared, and a TotalSlot of 0 that arrives on the wire still sets it.
    /// </summary>
    private bool m_isHave_TotalSlot ;    
    private int m_TotalSlot ;    
    static public GC_PSYCHIC_EQUIP Deserialize(global::System.IO.Stream stream)
    {
      GC_PSYCHIC_EQUIP instance = new GC_PSYCHIC_EQUIP();
      GC_PSYCHIC_EQUIP.Deserialize(stream, instance);
      return instance;
    }
    static public GC_PSYCHIC_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_PSYCHIC_EQUIP instance = new GC_PSYCHIC_EQUIP();
      GC_PSYCHIC_EQUIP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    static public GC_PSYCHIC_EQUIP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_PSYCHIC_EQUIP instance = new GC_PSYCHIC_EQUIP();
      GC_PSYCHIC_EQUIP.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed once parsing returns, so the whole
    /// array is read as one message.
    /// </summary>
    static public GC_PSYCHIC_EQUIP Deserialize(byte[] buffer)
    {
      GC_PSYCHIC_EQUIP instance = new GC_PSYCHIC_EQUIP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance instead of a new one; fields missing from the buffer keep their
    /// earlier values.
    /// </summary>
    static public GC_PSYCHIC_EQUIP Deserialize(byte[] buffer, GC_PSYCHIC_EQUIP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// The loop ends only at end of stream. Repeated fields overwrite earlier values, and any key
    /// other than 8 or 16 is skipped by wire type.
    /// </summary>
    static public GC_PSYCHIC_EQUIP Deserialize(global::System.IO.Stream stream, GC_PSYCHIC_EQUIP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.PsychicGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 as a varint. The 64-bit value is truncated to int, so a negative
            // TotalSlot written sign-extended by Serialize reads back unchanged, while larger
            // positive values keep only their low 32 bits.
            instance.TotalSlot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// The length prefix is read as a varint uint32 and then bounds the read that follows.
    /// </summary>
    static public GC_PSYCHIC_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PSYCHIC_EQUIP instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public GC_PSYCHIC_EQUIP DeserializeLength(global::System.IO.Stream stream, int length, GC_PSYCHIC_EQUIP instance)
    {
      // endPosition is taken from the stream's current Position, which the stream must be able to
      // report. A length of 0 leaves the instance unchanged.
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
            instance.TotalSlot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Example: PsychicGuid 2 and TotalSlot 6 give 08 02 10 06. Fields that were never set are
    /// still written, as 0.
    /// </summary>
    static public void Serialize(global::System.IO.Stream stream, GC_PSYCHIC_EQUIP instance)
    {
      
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
      
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalSlot);
    }
    
    static public byte[] SerializeToBytes(GC_PSYCHIC_EQUIP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to bytes first so the varint length can go ahead of the body; the example above
    /// becomes 04 08 02 10 06.
    /// </summary>
    static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PSYCHIC_EQUIP instance)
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
    public bool has_TotalSlot
    {
      get{ return m_isHave_TotalSlot;}
    }
    public int TotalSlot
    {

      get{
        return m_TotalSlot;
      }
      set{
        m_TotalSlot = value;
        m_isHave_TotalSlot = true;
      }
    }
  }
  
  #endregion
  
}

#endregion
