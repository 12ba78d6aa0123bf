/*
 * Carries seven scalar values about a stall entry and converts them to and from the protocol
 * buffer wire format through the SilentOrbit.ProtocolBuffers parser. The fields are 1 to 7 in
 * declaration order, all varint-encoded: one ulong and six ints. Each value has a private presence
 * flag that only its setter raises, and the readers assign through the setters, so after a read
 * the flags show which fields arrived. All reading overloads share one of three key-reading loops
 * that stop at end of stream, at a varint length prefix, or at a caller-given length. Serialize
 * emits all seven fields every time, regardless of the flags.
 */
namespace ProtobufPacket {
	[global::System.Serializable]
  public class GC_STALL_REVIEW_ADD
  {
    public GC_STALL_REVIEW_ADD() {
    }
    
    /// <summary>
    /// Each field in this class pairs a private value with a private flag. Nothing but the matching
    /// setter sets the flag, and nothing clears it, so the flag means "assigned at least once".
    /// </summary>
    private bool m_isHave_StallGuid;
    private ulong m_StallGuid;
    public bool has_StallGuid {
      get {
        return m_isHave_StallGuid;
      }
    }
    public ulong StallGuid {
      get {
        return m_StallGuid;
      }
      set {
        m_StallGuid = value;
        m_isHave_StallGuid = true;
      }
    }
    private bool m_isHave_StallState;
    private int m_StallState;
    public bool has_StallState {
      get {
        return m_isHave_StallState;
      }
    }
    public int StallState {
      get {
        return m_StallState;
      }
      set {
        m_StallState = value;
        m_isHave_StallState = true;
      }
    }
    private bool m_isHave_SellItemId;
    private int m_SellItemId;
    public bool has_SellItemId {
      get {
        return m_isHave_SellItemId;
      }
    }
    public int SellItemId {
      get {
        return m_SellItemId;
      }
      set {
        m_SellItemId = value;
        m_isHave_SellItemId = true;
      }
    }
    private bool m_isHave_SellFellowId;
    private int m_SellFellowId;
    public bool has_SellFellowId {
      get {
        return m_isHave_SellFellowId;
      }
    }
    public int SellFellowId {
      get {
        return m_SellFellowId;
      }
      set {
        m_SellFellowId = value;
        m_isHave_SellFellowId = true;
      }
    }
    private bool m_isHave_SellCount;
    private int m_SellCount;
    public bool has_SellCount {
      get {
        return m_isHave_SellCount;
      }
    }
    public int SellCount {
      get {
        return m_SellCount;
      }
      set {
        m_SellCount = value;
        m_isHave_SellCount = true;
      }
    }
    private bool m_isHave_ReviewMoney;
    private int m_ReviewMoney;
    public bool has_ReviewMoney {
      get {
        return m_isHave_ReviewMoney;
      }
    }
    public int ReviewMoney {
      get {
        return m_ReviewMoney;
      }
      set {
        m_ReviewMoney = value;
        m_isHave_ReviewMoney = true;
      }
    }
    private bool m_isHave_StallTime;
    private int m_StallTime;
    public bool has_StallTime {
      get {
        return m_isHave_StallTime;
      }
    }
    public int StallTime {
      get {
        return m_StallTime;
      }
      set {
        m_StallTime = value;
        m_isHave_StallTime = true;
      }
    }
    
    
    public static GC_STALL_REVIEW_ADD Deserialize(global::System.IO.Stream stream)
    {
      GC_STALL_REVIEW_ADD instance = new GC_STALL_REVIEW_ADD();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_STALL_REVIEW_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_STALL_REVIEW_ADD instance = new GC_STALL_REVIEW_ADD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_STALL_REVIEW_ADD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_STALL_REVIEW_ADD instance = new GC_STALL_REVIEW_ADD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps buffer in a MemoryStream and reads to its end. An empty array gives an instance with
    /// every has_ flag false and every value 0.
    /// </summary>
    public static GC_STALL_REVIEW_ADD Deserialize(byte[] buffer)
    {
      GC_STALL_REVIEW_ADD instance = new GC_STALL_REVIEW_ADD();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Only fields present in buffer are replaced. The others keep the instance's earlier values
    /// and flags.
    /// </summary>
    public static GC_STALL_REVIEW_ADD Deserialize(byte[] buffer, GC_STALL_REVIEW_ADD instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_STALL_REVIEW_ADD Deserialize(global::System.IO.Stream stream, GC_STALL_REVIEW_ADD instance)
    {
      // Ends only when ReadByte returns -1. Fields may arrive in any order, and a repeated field
      // overwrites the earlier value.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // StallGuid is field 1, read as a full ulong without narrowing.
          case 8:
            instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Each case byte is the field number shifted left by 3 with wire type 0 (varint). 16 is
          // field 2, 24 field 3, and so on up to 56 for field 7. Each int is read as 64 bits and
          // cast, keeping the low 32 bits, so negative values written sign-extended read back
          // intact.
          case 16:
            instance.StallState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SellItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.SellFellowId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.SellCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.ReviewMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.StallTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Keys that match no case, including a known field number with an unexpected wire type,
          // are decoded by ReadKey and skipped. Field number 0 throws instead.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_STALL_REVIEW_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_ADD instance)
    {
      // The varint prefix gives the body size. Adding the position reached after the prefix turns
      // it into the absolute end, so the stream must support Position.
      long limit =global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Reaching end of stream before limit means the prefix claimed more bytes than were sent.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StallState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SellItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.SellFellowId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.SellCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.ReviewMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.StallTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose varint crosses the end of the message leaves Position past limit, and this
      // throws.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_STALL_REVIEW_ADD DeserializeLength(global::System.IO.Stream stream, int length, GC_STALL_REVIEW_ADD instance)
    {
      // With no prefix to read, the caller's length sets the end. A negative length puts limit
      // behind Position, so the loop is skipped and the final check throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.StallGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StallState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SellItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.SellFellowId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.SellCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.ReviewMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.StallTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes fields 1 to 7 in order, each as a one-byte key plus a varint, even when its has_ flag
    /// is false. With StallGuid = 1 and the rest 0, the output is 08 01 10 00 18 00 20 00 28 00 30
    /// 00 38 00, which is 14 bytes, the minimum.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_STALL_REVIEW_ADD instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
      stream.WriteByte(16);
      // The int-to-ulong casts sign-extend, so a negative value takes ten varint bytes. With every
      // field at its largest encoded size the body reaches 77 bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.StallState));
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.SellItemId));
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.SellFellowId));
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.SellCount));
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.ReviewMoney));
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.StallTime));
    }
    
    public static byte[] SerializeToBytes(GC_STALL_REVIEW_ADD instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_ADD instance)
    {
      // The whole body is built in memory so its length can be written as the prefix ahead of it.
      // For the 14-byte example above, the prefix is the single byte 0E.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
  }
	
}
