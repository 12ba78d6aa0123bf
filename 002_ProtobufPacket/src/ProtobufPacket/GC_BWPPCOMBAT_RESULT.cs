/*
 * Reads and writes one combat-result message in the protocol buffer wire format through the
 * SilentOrbit ProtocolParser helpers. Each Deserialize overload creates or takes an instance and
 * ends in ReadField. It either loops to end of stream or goes through ReadToLimit when a length is
 * known. ReadField matches one-byte keys for fields 1 to 6 and skips any other field. Serialize
 * writes all six fields unconditionally, and each property setter marks its field present through
 * the matching has_ flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

  /// <summary>
  ///* 战斗结果*/
  /// </summary>
  [global::System.Serializable]
  public class GC_BWPPCOMBAT_RESULT {
    /// <summary>
    /// Each value field is paired with a presence flag that only its property setter sets, so a
    /// freshly constructed instance reports every field as absent.
    /// </summary>
    private bool m_isHave_isWin;
    private bool m_isWin;
    private bool m_isHave_nScore;
    private int m_nScore;
    private bool m_isHave_nAdd;
    private int m_nAdd;
    private bool m_isHave_nExp;
    private int m_nExp;
    private bool m_isHave_nHonour;
    private int m_nHonour;
    private bool m_isHave_nSilver;
    private int m_nSilver;

    public GC_BWPPCOMBAT_RESULT() {
    }

    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly this one
    /// message; any bytes after it are read as further fields.
    /// </summary>
    public static GC_BWPPCOMBAT_RESULT Deserialize(global::System.IO.Stream stream) {
      GC_BWPPCOMBAT_RESULT instance = new GC_BWPPCOMBAT_RESULT();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_BWPPCOMBAT_RESULT instance = new GC_BWPPCOMBAT_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_BWPPCOMBAT_RESULT instance = new GC_BWPPCOMBAT_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT Deserialize(byte[] buffer) {
      GC_BWPPCOMBAT_RESULT instance = new GC_BWPPCOMBAT_RESULT();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills an existing instance: fields found in the buffer overwrite their values, while fields
    /// absent from it keep whatever the instance held before.
    /// </summary>
    public static GC_BWPPCOMBAT_RESULT Deserialize(byte[] buffer, GC_BWPPCOMBAT_RESULT instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT Deserialize(global::System.IO.Stream stream, GC_BWPPCOMBAT_RESULT instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BWPPCOMBAT_RESULT instance) {
      // The prefix counts the bytes after itself, so it is turned into an absolute end position;
      // for example, prefix 12 read with the stream left at position 1 gives a limit of 13. This
      // needs a stream that reports Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadToLimit(stream, limit, instance);
      return instance;
    }

    public static GC_BWPPCOMBAT_RESULT DeserializeLength(global::System.IO.Stream stream, int length, GC_BWPPCOMBAT_RESULT instance) {
      long limit = stream.Position + length;
      ReadToLimit(stream, limit, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when the position lands exactly on the limit; a field whose value runs past the
    /// limit throws, and so does end of stream before the limit.
    /// </summary>
    private static void ReadToLimit(global::System.IO.Stream stream, long limit, GC_BWPPCOMBAT_RESULT instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_BWPPCOMBAT_RESULT instance) {
      // Each case value is a whole one-byte key, field number times 8 plus wire type 0 (varint): 8
      // is field 1, 16 field 2, and so on up to 48 for field 6.
      switch (keyByte) {
        case 8:
          instance.isWin = ProtocolParser.ReadBool(stream);
          return;
        case 16:
          // The value is read as a 64-bit varint and truncated to int, which reverses the
          // sign-extending cast in Serialize, so negative numbers survive the round trip.
          instance.nScore = (int)ProtocolParser.ReadUInt64(stream);
          return;
        case 24:
          instance.nAdd = (int)ProtocolParser.ReadUInt64(stream);
          return;
        case 32:
          instance.nExp = (int)ProtocolParser.ReadUInt64(stream);
          return;
        case 40:
          instance.nHonour = (int)ProtocolParser.ReadUInt64(stream);
          return;
        case 48:
          instance.nSilver = (int)ProtocolParser.ReadUInt64(stream);
          return;
      }
      // Any other key, including multi-byte ones, is decoded fully and its value skipped so that
      // unmatched fields do not stop parsing; field 0 cannot occur in valid data and signals a
      // misaligned read.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes all six fields whatever their has_ flags say, so unset fields go out as false or 0. A
    /// negative int is sign-extended to ulong and becomes a ten-byte varint; -1 takes ten bytes
    /// after its key.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BWPPCOMBAT_RESULT instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteBool(stream, instance.isWin);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.nScore);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.nAdd);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.nExp);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.nHonour);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.nSilver);
    }

    public static byte[] SerializeToBytes(GC_BWPPCOMBAT_RESULT instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized into a buffer first because its byte length has to be written as a
    /// varint before it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BWPPCOMBAT_RESULT instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 是否胜利 
    /// </summary>
    public bool has_isWin {
      get { return m_isHave_isWin; }
    }
    /// <summary>
    /// Setting any value, even the default false or 0, marks the field present; nothing clears the
    /// flag again.
    /// </summary>
    public bool isWin {
      get { return m_isWin; }
      set {
        m_isWin = value;
        m_isHave_isWin = true;
      }
    }

    public bool has_nScore {
      get { return m_isHave_nScore; }
    }
    public int nScore {
      get { return m_nScore; }
      set {
        m_nScore = value;
        m_isHave_nScore = true;
      }
    }

    public bool has_nAdd {
      get { return m_isHave_nAdd; }
    }
    public int nAdd {
      get { return m_nAdd; }
      set {
        m_nAdd = value;
        m_isHave_nAdd = true;
      }
    }

    public bool has_nExp {
      get { return m_isHave_nExp; }
    }
    public int nExp {
      get { return m_nExp; }
      set {
        m_nExp = value;
        m_isHave_nExp = true;
      }
    }

    public bool has_nHonour {
      get { return m_isHave_nHonour; }
    }
    public int nHonour {
      get { return m_nHonour; }
      set {
        m_nHonour = value;
        m_isHave_nHonour = true;
      }
    }

    public bool has_nSilver {
      get { return m_isHave_nSilver; }
    }
    public int nSilver {
      get { return m_nSilver; }
      set {
        m_nSilver = value;
        m_isHave_nSilver = true;
      }
    }
  }

}

#endregion Designer generated code
