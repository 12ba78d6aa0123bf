/*
 * Holds four booleans and one integer as protobuf fields 1 to 5. Each field has a has_ flag that
 * its setter raises, and the class converts them to and from bytes with the SilentOrbit
 * ProtocolBuffers parser. Three read loops share one key dispatch and differ only in where they
 * stop: the end of the stream, a varint length prefix, or a length the caller gives. The other
 * Deserialize overloads only create an instance or wrap a byte array first. Serialize always
 * writes field 1 and writes fields 2 to 5 only when their has_ flags are set.
 * SerializeLengthDelimited puts the size of the buffered body in front of it.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_GENE_INCEXP {
    /// <summary>
    /// Each m_isHave_ field is raised by the matching setter and never lowered; Serialize reads the
    /// flags for fields 2 to 5 to decide what to emit.
    /// </summary>
    private bool m_isHave_UseSilver;
    private bool m_UseSilver;
    private bool m_isHave_ChoosePoint;
    private int m_ChoosePoint;
    private bool m_isHave_IsSerialTen;
    private bool m_IsSerialTen;
    private bool m_isHave_ItemFill;
    private bool m_ItemFill;
    private bool m_isHave_IncStage;
    private bool m_IncStage;
    public CG_GENE_INCEXP() {
    }

    public static CG_GENE_INCEXP Deserialize(global::System.IO.Stream stream) {
      CG_GENE_INCEXP instance = new CG_GENE_INCEXP();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_GENE_INCEXP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GENE_INCEXP instance = new CG_GENE_INCEXP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_GENE_INCEXP DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_GENE_INCEXP instance = new CG_GENE_INCEXP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_GENE_INCEXP Deserialize(byte[] buffer) {
      CG_GENE_INCEXP instance = new CG_GENE_INCEXP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an instance the caller supplies, so fields absent from the buffer keep their earlier
    /// values and has_ flags.
    /// </summary>
    public static CG_GENE_INCEXP Deserialize(byte[] buffer, CG_GENE_INCEXP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Runs until ReadByte returns -1, so the message must end where the stream ends; any following
    /// bytes are merged in as more fields.
    /// </summary>
    public static CG_GENE_INCEXP Deserialize(global::System.IO.Stream stream, CG_GENE_INCEXP instance) {
      while (true) {
        int num = stream.ReadByte();
        if (num == -1)
        break;
        // Each case is a one-byte key, (field << 3) | 0 for varint: 8, 16, 24, 32 and 40 are
        // fields 1 to 5. A repeated key overwrites the earlier value, so the last one wins.
        switch (num) {
          case 8:
            instance.UseSilver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            // Only the low 32 bits survive the int cast: 4294967297 (2^32 + 1) becomes 1, and the
            // ten-byte encoding of -1 reads back as -1.
            instance.ChoosePoint = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsSerialTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.ItemFill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.IncStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Unknown fields arrive here, as do known field numbers sent with another wire type,
            // such as key 10 for field 1 length-delimited. All are skipped by wire type.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Field 0 is never valid in protobuf, so a key byte such as 0x00 means the stream is
            // misaligned or corrupt.
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static CG_GENE_INCEXP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GENE_INCEXP instance) {
      // The prefix is a varint, and the limit is counted from the position just after it, so the
      // stream must support reading Position.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit = stream.Position + limit;
      while (true) {
        // Stopping exactly on the limit is normal. Overshooting means the final field ran past the
        // declared length, and its value was already assigned before the throw.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // In the bounded loops, reaching the end of the stream before the limit is an error,
        // unlike the unbounded Deserialize.
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8:
            instance.UseSilver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.ChoosePoint = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsSerialTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.ItemFill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.IncStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static CG_GENE_INCEXP DeserializeLength(global::System.IO.Stream stream, int length, CG_GENE_INCEXP instance) {
      // The caller supplies the body length with no prefix; a length of 0 returns at once and
      // leaves the instance unchanged.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8:
            instance.UseSilver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.ChoosePoint = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsSerialTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.ItemFill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.IncStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// UseSilver is written even when it was never set, so the receiver always ends up with
    /// has_UseSilver true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GENE_INCEXP instance) {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.UseSilver);
      // The ulong cast sign-extends negative values to a ten-byte varint; ChoosePoint 3 is written
      // as 10 03.
      if (instance.has_ChoosePoint) {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ChoosePoint);
      }
      if (instance.has_IsSerialTen) {
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSerialTen);
      }
      if (instance.has_ItemFill) {
        stream.WriteByte(32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.ItemFill);
      }
      if (instance.has_IncStage) {
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IncStage);
      }
    }

    public static byte[] SerializeToBytes(CG_GENE_INCEXP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized into a buffer first because its length must precede it; a body under
    /// 128 bytes gets a one-byte varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GENE_INCEXP instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_UseSilver {
      get {
        return this.m_isHave_UseSilver;
      }
    }
    public bool UseSilver {
      get {
        return this.m_UseSilver;
      }
      // Assigning false still marks the field present, and no member clears a has_ flag.
      set {
        this.m_UseSilver = value;
        this.m_isHave_UseSilver = true;
      }
    }
    public bool has_ChoosePoint {
      get {
        return this.m_isHave_ChoosePoint;
      }
    }
    public int ChoosePoint {
      get {
        return this.m_ChoosePoint;
      }
      set {
        this.m_ChoosePoint = value;
        this.m_isHave_ChoosePoint = true;
      }
    }
    public bool has_IsSerialTen {
      get {
        return this.m_isHave_IsSerialTen;
      }
    }
    public bool IsSerialTen {
      get {
        return this.m_IsSerialTen;
      }
      set {
        this.m_IsSerialTen = value;
        this.m_isHave_IsSerialTen = true;
      }
    }
    public bool has_ItemFill {
      get {
        return this.m_isHave_ItemFill;
      }
    }
    public bool ItemFill {
      get {
        return this.m_ItemFill;
      }
      set {
        this.m_ItemFill = value;
        this.m_isHave_ItemFill = true;
      }
    }
    public bool has_IncStage {
      get {
        return this.m_isHave_IncStage;
      }
    }
    public bool IncStage {
      get {
        return this.m_IncStage;
      }
      set {
        this.m_IncStage = value;
        this.m_isHave_IncStage = true;
      }
    }
  }

}
