/*
 * Encodes and decodes a protocol buffers message of two floats, each sent as a fixed 32-bit field.
 * Keys go directly through the stream, while a BinaryReader or BinaryWriter over the same stream
 * moves the four float bytes, so both work from one shared position. The three decoders share one
 * loop shape and differ only in where they stop. Serialize writes both fields whether set or not,
 * so a body is 10 bytes.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Each float is paired with a presence flag that turns true on assignment and is never cleared
  /// here.
  /// </summary>
  [global::System.Serializable]
  public class CG_FLY_LAND {
    public CG_FLY_LAND() {}
    
    private bool m_isHave_posx;
    private float m_posx;
    private bool m_isHave_posz;
    private float m_posz;
    /// <summary>
    /// Decodes a message that runs to the end of the stream into a new instance.
    /// </summary>
    public static CG_FLY_LAND Deserialize(global::System.IO.Stream stream) {
      CG_FLY_LAND instance = new CG_FLY_LAND();
      CG_FLY_LAND.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_FLY_LAND DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_FLY_LAND instance = new CG_FLY_LAND();
      CG_FLY_LAND.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_FLY_LAND DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_FLY_LAND instance = new CG_FLY_LAND();
      CG_FLY_LAND.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats the whole array as one message.
    /// </summary>
    public static CG_FLY_LAND Deserialize(byte[] buffer) {
      CG_FLY_LAND instance = new CG_FLY_LAND();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_FLY_LAND.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Returns the instance it was given, with fields absent from the buffer left as they were.
    /// </summary>
    public static CG_FLY_LAND Deserialize(byte[] buffer, CG_FLY_LAND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_FLY_LAND.Deserialize(ms, instance);
    }
    
    public static CG_FLY_LAND Deserialize(global::System.IO.Stream stream, CG_FLY_LAND instance) {
      // Left undisposed because disposing a BinaryReader by default also closes the wrapped
      // stream, which the caller owns.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 13 is field 1 with wire type 5 (1*8+5), and 21 is field 2 (2*8+5). Both carry four
          // little-endian bytes, read here by ReadSingle.
          case 13:
            instance.posx = br.ReadSingle();
            continue;
          case 21:
            instance.posz = br.ReadSingle();
            continue;
        }
        // Any other key is decoded in full and its value skipped, and field number 0 means the
        // stream is corrupt.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_FLY_LAND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FLY_LAND instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The limit is the prefix plus the position after it. A prefix of 10 ending at position 1
      // gives a limit of 11.
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 13:
            instance.posx = br.ReadSingle();
            continue;
          case 21:
            instance.posz = br.ReadSingle();
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // Reached with Position beyond the limit when a field's value crossed the end given by the
      // prefix.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_FLY_LAND DeserializeLength(global::System.IO.Stream stream, int length, CG_FLY_LAND instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The limit is measured from the current position. A length of 0 changes nothing, and a
      // negative one fails the check below.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 13:
            instance.posx = br.ReadSingle();
            continue;
          case 21:
            instance.posz = br.ReadSingle();
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes 0.0 for unset fields, so the decoder marks both fields present even when the sender
    /// never set them.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_FLY_LAND instance) {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(13);
      bw.Write(instance.posx);
      stream.WriteByte(21);
      bw.Write(instance.posz);
    }
    
    public static byte[] SerializeToBytes(CG_FLY_LAND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_FLY_LAND.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is 10 bytes in every case, so the prefix is the single byte 10 and 11 bytes are
    /// written in total.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FLY_LAND instance) {
      byte[] buffer = CG_FLY_LAND.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_posx {
      get {
        return this.m_isHave_posx;
      }
    }
    public float posx {
      get {
        return this.m_posx;
      }
      set {
        this.m_posx = value;
        this.m_isHave_posx = true;
      }
    }
    
    public bool has_posz {
      get {
        return this.m_isHave_posz;
      }
    }
    public float posz {
      get {
        return this.m_posz;
      }
      set {
        this.m_posz = value;
        this.m_isHave_posz = true;
      }
    }
  }
}
