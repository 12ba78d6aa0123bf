/*
 * Carries an object id, target X and Z coordinates, a face-change flag value, an animation id and
 * a height as protocol buffers fields 1 to 6, and converts them to and from streams. Integers use
 * varint wire type 0, and floats use fixed32 wire type 5, read and written through a BinaryReader
 * or BinaryWriter over the same stream. Each decode loop checks single-byte keys directly and
 * sends unknown keys to ProtocolParser to skip. The loops stop at the end of the stream, at a
 * prefixed length, or at a given length. Serialize always writes fields 1 to 4, but writes fields
 * 5 and 6 only when their has flags are set, so those flags decide what reaches the wire.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_TELEMOVE {
    public GC_TELEMOVE() {}
    
    /// <summary>
    /// Each has flag is set only by its property setter, whether the caller assigns it or a decode
    /// loop does. For animaId and height, the flag decides whether Serialize emits the field.
    /// </summary>
    private bool m_isHave_objId;
    private int m_objId;
    public int objId {
      get {
        return m_objId;
      }
      set {
        m_objId = value;
        m_isHave_objId = true;
      }
    }
    public bool has_objId {
      get {
        return m_isHave_objId; 
      }
    }
  
  
    private bool m_isHave_targetPosX;
    private float m_targetPosX;
    public float targetPosX {
      get {
        return m_targetPosX;
      }
      set {
        m_targetPosX = value;
        m_isHave_targetPosX = true;
      }
    }
    public bool has_targetPosX {
      get {
        return m_isHave_targetPosX; 
      }
    }
  
  
    private bool m_isHave_targetPosZ;
    private float m_targetPosZ;
    public float targetPosZ {
      get {
        return m_targetPosZ;
      }
      set {
        m_targetPosZ = value;
        m_isHave_targetPosZ = true;
      }
    }
    public bool has_targetPosZ {
      get {
        return m_isHave_targetPosZ; 
      }
    }
  
  
    private bool m_isHave_needChangeFaceto;
    private int m_needChangeFaceto;
    public int needChangeFaceto {
      get {
        return m_needChangeFaceto;
      }
      set {
        m_needChangeFaceto = value;
        m_isHave_needChangeFaceto = true;
      }
    }
    public bool has_needChangeFaceto {
      get {
        return m_isHave_needChangeFaceto; 
      }
    }
  
  
    private bool m_isHave_animaId;
    private int m_animaId;
    public int animaId {
      get {
        return m_animaId;
      }
      set {
        m_animaId = value;
        m_isHave_animaId = true;
      }
    }
    public bool has_animaId {
      get {
        return m_isHave_animaId; 
      }
    }
  
  
    private bool m_isHave_height;
    private float m_height;
    public float height {
      get {
        return m_height;
      }
      set {
        m_height = value;
        m_isHave_height = true;
      }
    }
    public bool has_height {
      get {
        return m_isHave_height; 
      }
    }

    public static GC_TELEMOVE Deserialize(global::System.IO.Stream stream)
    {
      GC_TELEMOVE instance = new GC_TELEMOVE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_TELEMOVE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_TELEMOVE instance = new GC_TELEMOVE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_TELEMOVE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_TELEMOVE instance = new GC_TELEMOVE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_TELEMOVE Deserialize(byte[] buffer)
    {
      GC_TELEMOVE instance = new GC_TELEMOVE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TELEMOVE Deserialize(byte[] buffer, GC_TELEMOVE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static GC_TELEMOVE Deserialize(global::System.IO.Stream stream, GC_TELEMOVE instance)
    {
      // The reader wraps the same stream the loop reads keys from, so its float reads continue
      // from the current position. It is not disposed, since disposing a BinaryReader also closes
      // the stream it wraps.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 as a varint. Casting the 64-bit result to int keeps the low 32 bits,
          // so a negative id written as ten varint bytes, for example -1 as 0xFFFFFFFFFFFFFFFF,
          // reads back as -1.
          case 8:
            instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 21 is (2 << 3) | 5, field 2 as fixed32. ReadSingle takes four little-endian bytes,
          // which matches that wire layout. Key 29 is field 3 in the same form.
          case 21:
            instance.targetPosX = br.ReadSingle();
            continue;
          case 29:
            instance.targetPosZ = br.ReadSingle();
            continue;
          // Keys 32 and 40 are (4 << 3) | 0 and (5 << 3) | 0, the varint fields needChangeFaceto
          // and animaId.
          case 32:
            instance.needChangeFaceto = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.animaId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 53 is (6 << 3) | 5, the fixed32 height field.
          case 53:
            instance.height = br.ReadSingle();
            continue;
          default:
            
            // A known field sent with an unexpected wire type does not match any case above, so it
            // reaches this branch and is skipped rather than stored.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }
    
    public static GC_TELEMOVE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TELEMOVE instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The length prefix makes the limit absolute, so the stream must support Position. Example:
      // prefix 0F read at offset 10 leaves Position at 11, so the loop stops at 26.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit is the normal exit. A fixed32 or varint that crosses the
        // limit throws after it has been read.
        if (stream.Position >= limit) if (stream.Position == limit) break; else throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            instance.targetPosX = br.ReadSingle();
            continue;
          case 29:
            instance.targetPosZ = br.ReadSingle();
            continue;
          case 32:
            instance.needChangeFaceto = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.animaId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 53:
            instance.height = br.ReadSingle();
            continue;
          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }

    public static GC_TELEMOVE DeserializeLength(global::System.IO.Stream stream, int length, GC_TELEMOVE instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The caller gives the body length and no prefix is consumed. With a length of 0, the loop
      // exits before reading anything.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit) if (stream.Position == limit) break; else throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            instance.targetPosX = br.ReadSingle();
            continue;
          case 29:
            instance.targetPosZ = br.ReadSingle();
            continue;
          case 32:
            instance.needChangeFaceto = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.animaId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 53:
            instance.height = br.ReadSingle();
            continue;
          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if (key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_TELEMOVE instance)
    {
      // BinaryWriter writes floats as four little-endian bytes straight after the key byte that
      // the stream itself wrote, so the output order follows the call order.
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(8);
      // Negative ints are widened to ulong with sign extension, so objId -1 takes ten varint bytes
      // instead of one.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  (ulong)instance.objId);
      stream.WriteByte(21);
      // Example: targetPosX 1.0f produces key 15 (hex for 21) followed by 00 00 80 3F.
      bw.Write((float)instance.targetPosX);
      stream.WriteByte(29);
      bw.Write((float)instance.targetPosZ);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  (ulong)instance.needChangeFaceto);
      // Fields 5 and 6 are optional on output. A new instance that sets only the first four
      // properties serializes without animaId or height, and decoding that output leaves
      // has_animaId and has_height false.
      if (instance.has_animaId)
      {
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  (ulong)instance.animaId);
      }
      if (instance.has_height)
      {
        stream.WriteByte(53);
        bw.Write((float)instance.height);
      }
    }
    
    public static byte[] SerializeToBytes(GC_TELEMOVE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TELEMOVE instance)
    {
      // Encodes into memory first so the body length is known before the varint prefix is written.
      // The prefix and the body together are what DeserializeLengthDelimited expects.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
