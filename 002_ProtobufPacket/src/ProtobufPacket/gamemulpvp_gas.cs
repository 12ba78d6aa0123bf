/*
 * Defines two protobuf messages: a request with no fields, and a fight-state message with an int
 * state and a leader flag. Both read in the same way as the other message classes, taking key
 * bytes either to end of stream or, in ReadUntil, up to a byte limit. That limit comes from a
 * varint prefix or from a length the caller passes in. The request class parses each key only to
 * skip it, so any input made of well-formed fields gives the same empty instance, and its
 * Serialize writes nothing. The fight-state class maps key bytes 8 and 16 to its two properties
 * and always writes both.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Has no fields, so its encoded body is always empty.
  /// </summary>
  [global::System.Serializable()]
  public class CG_GUILDBOX_REQINFO
  {
    public CG_GUILDBOX_REQINFO() {}

    public static CG_GUILDBOX_REQINFO Deserialize(global::System.IO.Stream stream)
    {
      CG_GUILDBOX_REQINFO instance = new CG_GUILDBOX_REQINFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_GUILDBOX_REQINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_GUILDBOX_REQINFO instance = new CG_GUILDBOX_REQINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_GUILDBOX_REQINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_GUILDBOX_REQINFO instance = new CG_GUILDBOX_REQINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_GUILDBOX_REQINFO Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new CG_GUILDBOX_REQINFO());
    }

    public static CG_GUILDBOX_REQINFO Deserialize(byte[] buffer, CG_GUILDBOX_REQINFO instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Still walks every byte, so a malformed key such as field 0 throws even though no field is
    /// kept.
    /// </summary>
    public static CG_GUILDBOX_REQINFO Deserialize(global::System.IO.Stream stream, CG_GUILDBOX_REQINFO instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        SkipField(keyByte, stream);
      }
      return instance;
    }

    public static CG_GUILDBOX_REQINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOX_REQINFO instance)
    {
      // For example, a prefix of 0 gives a limit equal to the current position, so ReadUntil
      // returns at once without reading.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static CG_GUILDBOX_REQINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILDBOX_REQINFO instance)
    {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    private static CG_GUILDBOX_REQINFO ReadUntil(global::System.IO.Stream stream, long limit, CG_GUILDBOX_REQINFO instance)
    {
      while (true)
      {
        // Stopping exactly on the limit is the normal end; overshooting means a skipped field ran
        // past the declared size.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SkipField(keyByte, stream);
      }
      return instance;
    }

    /// <summary>
    /// Reads the rest of the key if it spans several bytes, rejects field 0, then skips the value
    /// by its wire type, leaving the stream at the next key.
    /// </summary>
    private static void SkipField(int keyByte, global::System.IO.Stream stream)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes no bytes, so SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GUILDBOX_REQINFO instance)
    {
    }

    public static byte[] SerializeToBytes(CG_GUILDBOX_REQINFO instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOX_REQINFO instance)
    {
      // With an empty body the prefix is the single byte 0, so the whole length-delimited form is
      // one byte long.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
  /// <summary>
  /// Carries a state number and a leader flag as protobuf fields 1 and 2.
  /// </summary>
  [global::System.Serializable()]
  public class GC_MULPVP_FIGHTSTATE
  {
    public GC_MULPVP_FIGHTSTATE() {}
    
    /// <summary>
    /// Numbered from 1, with no member for 0. stateType is stored as a plain int, so reading
    /// accepts any number, and casting it to STATE can give a value outside these three.
    /// </summary>
    public enum STATE
    {
      STATE_WIN = 1,
            
      STATE_FAIL = 2,
            
      STATE_START = 3
    }

    public static GC_MULPVP_FIGHTSTATE Deserialize(global::System.IO.Stream stream)
    {
      GC_MULPVP_FIGHTSTATE instance = new GC_MULPVP_FIGHTSTATE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_MULPVP_FIGHTSTATE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_MULPVP_FIGHTSTATE instance = new GC_MULPVP_FIGHTSTATE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_MULPVP_FIGHTSTATE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_MULPVP_FIGHTSTATE instance = new GC_MULPVP_FIGHTSTATE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_MULPVP_FIGHTSTATE Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new GC_MULPVP_FIGHTSTATE());
    }

    public static GC_MULPVP_FIGHTSTATE Deserialize(byte[] buffer, GC_MULPVP_FIGHTSTATE instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    public static GC_MULPVP_FIGHTSTATE Deserialize(global::System.IO.Stream stream, GC_MULPVP_FIGHTSTATE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static GC_MULPVP_FIGHTSTATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_FIGHTSTATE instance)
    {
      // The varint length plus the current position gives the absolute offset where this message
      // must end.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GC_MULPVP_FIGHTSTATE DeserializeLength(global::System.IO.Stream stream, int length, GC_MULPVP_FIGHTSTATE instance)
    {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    private static GC_MULPVP_FIGHTSTATE ReadUntil(global::System.IO.Stream stream, long limit, GC_MULPVP_FIGHTSTATE instance)
    {
      while (true)
      {
        // Stopping exactly on the limit is the normal end; going past it throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    private static void ReadField(int keyByte, global::System.IO.Stream stream, GC_MULPVP_FIGHTSTATE instance)
    {
      // 8 is field 1 and 16 is field 2, both as varints. Any other key byte, including these
      // fields sent with a different wire type, goes to the full key parse and is skipped.
      switch (keyByte)
      {
        case 8:
          // Read as a 64-bit varint and cast to int, which keeps the low 32 bits.
          instance.stateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 16:
          instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          return;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, GC_MULPVP_FIGHTSTATE instance)
    {
      // Both fields are always written, whatever the has_ flags say. For example, stateType 3 with
      // isLeader true encodes as the four bytes 8, 3, 16, 1.
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stateType);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLeader);
    }

    public static byte[] SerializeToBytes(GC_MULPVP_FIGHTSTATE instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_FIGHTSTATE instance)
    {
      // Serializing to an array first gives the byte count for the varint prefix.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Set by the setter, including when ReadField assigns a value from the stream, and never
    /// cleared.
    /// </summary>
    private bool m_isHave_stateType;
    private int m_stateType;
    public bool has_stateType{ get { return m_isHave_stateType; } }
    public int stateType
    {
      get { return m_stateType; }
      set {
        m_stateType = value;
        m_isHave_stateType = true;
      }
    }
    
    private bool m_isHave_isLeader;
    private bool m_isLeader;
    public bool has_isLeader{ get { return m_isHave_isLeader; } }
    public bool isLeader
    {
      get { return m_isLeader; }
      set {
        m_isLeader = value;
        m_isHave_isLeader = true;
      }
    }
  
  }
  
}
