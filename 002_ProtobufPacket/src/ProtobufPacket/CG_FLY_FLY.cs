/*
 * Encodes and decodes a protocol buffers message of three floats, each carried as a fixed 32-bit
 * field. Keys are read and written directly on the stream, while a BinaryReader or BinaryWriter on
 * the same stream handles the four float bytes. The two stay aligned because ReadSingle takes
 * exactly four bytes and Write(float) sends its bytes straight to the stream. Serialize writes
 * every field whether set or not, so a body is 15 bytes: three one-byte keys, each followed by
 * four float bytes.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Each float sits beside a presence flag that its setter sets and nothing here clears.
  /// </summary>
  [global::System.Serializable]
  public class CG_FLY_FLY {
    public CG_FLY_FLY() {}
    
    private bool m_isHave_posx;
    private float m_posx;
    private bool m_isHave_posz;
    private float m_posz;
    private bool m_isHave_height;
    private float m_height;
    /// <summary>
    /// Decodes a message that runs to the end of the stream into a new instance.
    /// </summary>
    public static CG_FLY_FLY Deserialize(global::System.IO.Stream stream) {
      CG_FLY_FLY instance = new CG_FLY_FLY();
      CG_FLY_FLY.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_FLY_FLY DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_FLY_FLY instance = new CG_FLY_FLY();
      CG_FLY_FLY.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_FLY_FLY DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_FLY_FLY instance = new CG_FLY_FLY();
      CG_FLY_FLY.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats the whole array as one message.
    /// </summary>
    public static CG_FLY_FLY Deserialize(byte[] buffer) {
      CG_FLY_FLY instance = new CG_FLY_FLY();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_FLY_FLY.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Returns the instance passed in; fields missing from the buffer keep that instance's earlier
    /// values and flags.
    /// </summary>
    public static CG_FLY_FLY Deserialize(byte[] buffer, CG_FLY_FLY instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_FLY_FLY.Deserialize(ms, instance);
    }
    
    public static CG_FLY_FLY Deserialize(global::System.IO.Stream stream, CG_FLY_FLY instance) {
      // The reader is never disposed: disposing a BinaryReader by default closes the stream it
      // wraps, and that stream belongs to the caller.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 13 is field 1 with wire type 5 (1*8+5), a little-endian 32-bit value, which is
          // what ReadSingle reads. Keys 21 and 29 are fields 2 and 3 of the same type.
          case 13:
            instance.posx = br.ReadSingle();
            continue;
          case 21:
            instance.posz = br.ReadSingle();
            continue;
          case 29:
            instance.height = br.ReadSingle();
            continue;
        }
        // Keys other than 13, 21 and 29 are decoded in full and their values skipped, so extra
        // fields from a sender do not stop decoding. Field number 0 is rejected as a corrupt key.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_FLY_FLY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FLY_FLY instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The limit is the prefix plus the position just after it. With the prefix byte at position
      // 0 and a 15-byte body, Position is 1 and the limit is 16.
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
          case 29:
            instance.height = br.ReadSingle();
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // A skipped field that ran past the limit leaves Position beyond it, and the mismatch is
      // reported here.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_FLY_FLY DeserializeLength(global::System.IO.Stream stream, int length, CG_FLY_FLY instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // A length of 0 decodes nothing, and a negative length skips the loop and then fails the
      // check below.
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
          case 29:
            instance.height = br.ReadSingle();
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
    /// Unset fields go out as 0.0 and come back marked present, so has_ flags do not survive a
    /// round trip.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_FLY_FLY instance) {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(13);
      bw.Write(instance.posx);
      stream.WriteByte(21);
      bw.Write(instance.posz);
      stream.WriteByte(29);
      bw.Write(instance.height);
    }
    
    public static byte[] SerializeToBytes(CG_FLY_FLY instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_FLY_FLY.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is 15 bytes in every case, so the prefix is the single byte 15 and 16 bytes are
    /// written in total.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FLY_FLY instance) {
      byte[] buffer = CG_FLY_FLY.SerializeToBytes(instance);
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
    
    public bool has_height {
      get {
        return this.m_isHave_height;
      }
    }
    public float height {
      get {
        return this.m_height;
      }
      set {
        this.m_height = value;
        this.m_isHave_height = true;
      }
    }
  }
}
