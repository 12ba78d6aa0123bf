/*
 * Encodes and decodes a five-field protocol buffers message: an int and a bool as varints, then
 * three floats as fixed 32-bit values. Keys come straight from the stream, while a BinaryReader or
 * BinaryWriter on that same stream handles the floats, so both share one position. Serialize
 * writes all five fields in field order regardless of the presence flags. The three decoders
 * differ only in where they stop: at end of stream, at a varint length prefix, or at a length the
 * caller gives.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Each value sits beside a presence flag that its setter sets to true and nothing in the class
  /// resets.
  /// </summary>
  [global::System.Serializable]
  public class GC_FLY_DATA {
    public GC_FLY_DATA() {}
    
    private bool m_isHave_serverid;
    private int m_serverid;
    private bool m_isHave_flystat;
    private bool m_flystat;
    private bool m_isHave_posx;
    private float m_posx;
    private bool m_isHave_poxz;
    private float m_poxz;
    private bool m_isHave_height;
    private float m_height;
    /// <summary>
    /// Decodes a message that runs to the end of the stream into a new instance.
    /// </summary>
    public static GC_FLY_DATA Deserialize(global::System.IO.Stream stream) {
      GC_FLY_DATA instance = new GC_FLY_DATA();
      GC_FLY_DATA.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_FLY_DATA DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_FLY_DATA instance = new GC_FLY_DATA();
      GC_FLY_DATA.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_FLY_DATA DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_FLY_DATA instance = new GC_FLY_DATA();
      GC_FLY_DATA.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats the whole array as one message; a null array makes the MemoryStream constructor
    /// throw.
    /// </summary>
    public static GC_FLY_DATA Deserialize(byte[] buffer) {
      GC_FLY_DATA instance = new GC_FLY_DATA();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_FLY_DATA.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into the instance given and returns it, so fields not in the buffer keep their
    /// earlier values and flags.
    /// </summary>
    public static GC_FLY_DATA Deserialize(byte[] buffer, GC_FLY_DATA instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_FLY_DATA.Deserialize(ms, instance);
    }
    
    public static GC_FLY_DATA Deserialize(global::System.IO.Stream stream, GC_FLY_DATA instance) {
      // Not disposed, because disposing a BinaryReader by default closes the caller's stream along
      // with it.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      while (true)
      {
        // End of stream at a key boundary ends the message normally here.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            // Key 8 is field 1 as a varint. Casting the 64-bit result to int keeps the low 32
            // bits, so a negative serverid written as a ten-byte varint reads back unchanged.
            instance.serverid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 as a varint, decoded as a bool.
            instance.flystat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Keys 29, 37 and 45 are fields 3, 4 and 5 with wire type 5 (3*8+5 and so on), each four
          // little-endian bytes, which ReadSingle consumes exactly.
          case 29:
            instance.posx = br.ReadSingle();
            continue;
          case 37:
            instance.poxz = br.ReadSingle();
            continue;
          case 45:
            instance.height = br.ReadSingle();
            continue;
        }
        // Any other key is read in full and its value skipped, and field number 0 means the stream
        // is corrupt.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_FLY_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FLY_DATA instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The limit is the prefix plus the position just after it, so the stream must support
      // Position.
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the body was cut short.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.serverid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.flystat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 29:
            instance.posx = br.ReadSingle();
            continue;
          case 37:
            instance.poxz = br.ReadSingle();
            continue;
          case 45:
            instance.height = br.ReadSingle();
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // A value that ran past the limit leaves Position beyond it, and that is reported here
      // instead of being returned as a normal result.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_FLY_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_FLY_DATA instance) {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // The limit is counted from the current position. A length of 0 leaves the instance
      // unchanged, and a negative length fails the check below.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.serverid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.flystat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 29:
            instance.posx = br.ReadSingle();
            continue;
          case 37:
            instance.poxz = br.ReadSingle();
            continue;
          case 45:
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
    /// All five fields are written even when unset, so the decoder marks every one present after a
    /// round trip.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_FLY_DATA instance) {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(8);
      // serverid 5 takes one varint byte, two with its key, while a negative serverid is widened
      // to 64 bits and takes ten.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.serverid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.flystat);
      // The three floats always add 15 bytes: a one-byte key plus four bytes each.
      stream.WriteByte(29);
      bw.Write(instance.posx);
      stream.WriteByte(37);
      bw.Write(instance.poxz);
      stream.WriteByte(45);
      bw.Write(instance.height);
    }
    
    public static byte[] SerializeToBytes(GC_FLY_DATA instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_FLY_DATA.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body size changes with serverid, so the message is built in memory first to learn the
    /// length for the prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FLY_DATA instance) {
      byte[] buffer = GC_FLY_DATA.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_serverid {
      get {
        return this.m_isHave_serverid;
      }
    }
    public int serverid {
      get {
        return this.m_serverid;
      }
      set {
        this.m_serverid = value;
        this.m_isHave_serverid = true;
      }
    }
    
    public bool has_flystat {
      get {
        return this.m_isHave_flystat;
      }
    }
    public bool flystat {
      get {
        return this.m_flystat;
      }
      set {
        this.m_flystat = value;
        this.m_isHave_flystat = true;
      }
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
    
    public bool has_poxz {
      get {
        return this.m_isHave_poxz;
      }
    }
    public float poxz {
      get {
        return this.m_poxz;
      }
      set {
        this.m_poxz = value;
        this.m_isHave_poxz = true;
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
