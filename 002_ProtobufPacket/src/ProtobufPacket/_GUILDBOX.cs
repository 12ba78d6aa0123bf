/*
 * Encodes one guild box record as a protobuf message with eight fields: two unsigned 64-bit ids,
 * two UTF-8 strings and four int values sent as varints. Reading follows the same scheme as the
 * other message classes. The Deserialize overloads either read to end of stream or call ReadUntil
 * with a byte limit, and ReadField maps each known single-byte key to a property setter and skips
 * the rest. Serialize writes all eight fields in field-number order and needs both strings to be
 * non-null. Every setter also sets a has_ flag, so the flags show which fields were assigned by
 * code or read from the stream.
 */
namespace ProtobufPacket
{
  [global::System.Serializable()]
  public class _GUILDBOX
  {
    public _GUILDBOX() {}

    public static _GUILDBOX Deserialize(global::System.IO.Stream stream)
    {
      _GUILDBOX instance = new _GUILDBOX();
      Deserialize(stream, instance);
      return instance;
    }

    public static _GUILDBOX DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _GUILDBOX instance = new _GUILDBOX();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _GUILDBOX DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _GUILDBOX instance = new _GUILDBOX();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _GUILDBOX Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new _GUILDBOX());
    }

    public static _GUILDBOX Deserialize(byte[] buffer, _GUILDBOX instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads every remaining byte of the stream as this message. Fields that aren't present keep
    /// whatever value the instance already had, and a field seen twice keeps its last value.
    /// </summary>
    public static _GUILDBOX Deserialize(global::System.IO.Stream stream, _GUILDBOX instance)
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

    public static _GUILDBOX DeserializeLengthDelimited(global::System.IO.Stream stream, _GUILDBOX instance)
    {
      // The varint length prefix plus the current position gives the absolute end offset.
      // GC_GUILDBOX_SYNC reads each of its list entries this way.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static _GUILDBOX DeserializeLength(global::System.IO.Stream stream, int length, _GUILDBOX instance)
    {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    private static _GUILDBOX ReadUntil(global::System.IO.Stream stream, long limit, _GUILDBOX instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly on the limit is the normal end; going past it means a field ran over
          // the declared size.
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

    private static void ReadField(int keyByte, global::System.IO.Stream stream, _GUILDBOX instance)
    {
      // Each case is a key byte, (field number << 3) | wire type. Bytes 8, 16, 32, 40, 48 and 56
      // are fields 1, 2, 4, 5, 6 and 7 as varints; 26 and 66 are fields 3 and 8 with the
      // length-delimited type used for strings.
      switch (keyByte)
      {
        case 8:
          instance.BoxGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 16:
          instance.SenderGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 26:
          instance.SenderName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return;
        case 32:
          // The int fields are read as 64-bit varints and cast down, which keeps the low 32 bits.
          // A negative value written by Serialize as a sign-extended ulong comes back intact: -1
          // is sent as 0xFFFFFFFFFFFFFFFF and casts back to -1.
          instance.OriginMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 40:
          instance.CostMoney = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 48:
          instance.OpenCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 56:
          instance.StartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 66:
          instance.OpenerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return;
      }
      // Keys with other field numbers or wire types fall through to a full key parse; field 0 is
      // rejected and anything else is skipped by its wire type.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes every field without checking the has_ flags, so unset numeric fields go out as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _GUILDBOX instance)
    {
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BoxGuid);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
      // This null check runs after both ids have already been written, so an exception here leaves
      // those bytes in the stream.
      if (instance.SenderName == null)
        throw new global::System.ArgumentNullException("SenderName", "Required by proto specification.");
      stream.WriteByte((byte)26);
      // WriteBytes writes the varint byte count of the UTF-8 encoding and then the bytes, so the
      // count is in bytes, not characters.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
      stream.WriteByte((byte)32);
      // Casting a negative int to ulong sign-extends it, so negative values take the full ten-byte
      // varint. Non-negative values take one byte per seven bits; for example, 300 takes two
      // bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OriginMoney);
      stream.WriteByte((byte)40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CostMoney);
      stream.WriteByte((byte)48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenCount);
      stream.WriteByte((byte)56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
      // Checked after seven fields are already written, so a null here leaves a partial message in
      // the stream.
      if (instance.OpenerName == null)
        throw new global::System.ArgumentNullException("OpenerName", "Required by proto specification.");
      stream.WriteByte((byte)66);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpenerName));
    }

    public static byte[] SerializeToBytes(_GUILDBOX instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GUILDBOX instance)
    {
      // Serialized to an array first so the byte length is known for the varint prefix.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Each field pairs its value with a flag that the setter sets and nothing here clears.
    /// ReadField assigns through the setters, so has_ reports fields read from the stream as well
    /// as ones set by code.
    /// </summary>
    private bool m_isHave_BoxGuid;
    private ulong m_BoxGuid;
    public bool has_BoxGuid{ get { return m_isHave_BoxGuid; } }
    public ulong BoxGuid
    {
      get { return m_BoxGuid; }
      set {
        m_BoxGuid = value;
        m_isHave_BoxGuid = true;
      }
    }
    
    private bool m_isHave_SenderGuid;
    private ulong m_SenderGuid;
    public bool has_SenderGuid{ get { return m_isHave_SenderGuid; } }
    public ulong SenderGuid
    {
      get { return m_SenderGuid; }
      set {
        m_SenderGuid = value;
        m_isHave_SenderGuid = true;
      }
    }
    
    private bool m_isHave_SenderName;
    private string m_SenderName;
    public bool has_SenderName{ get { return m_isHave_SenderName; } }
    public string SenderName
    {
      get { return m_SenderName; }
      set {
        m_SenderName = value;
        m_isHave_SenderName = true;
      }
    }
    
    private bool m_isHave_OriginMoney;
    private int m_OriginMoney;
    public bool has_OriginMoney{ get { return m_isHave_OriginMoney; } }
    public int OriginMoney
    {
      get { return m_OriginMoney; }
      set {
        m_OriginMoney = value;
        m_isHave_OriginMoney = true;
      }
    }
    
    private bool m_isHave_CostMoney;
    private int m_CostMoney;
    public bool has_CostMoney{ get { return m_isHave_CostMoney; } }
    public int CostMoney
    {
      get { return m_CostMoney; }
      set {
        m_CostMoney = value;
        m_isHave_CostMoney = true;
      }
    }
    
    private bool m_isHave_OpenCount;
    private int m_OpenCount;
    public bool has_OpenCount{ get { return m_isHave_OpenCount; } }
    public int OpenCount
    {
      get { return m_OpenCount; }
      set {
        m_OpenCount = value;
        m_isHave_OpenCount = true;
      }
    }
    
    private bool m_isHave_StartTime;
    private int m_StartTime;
    public bool has_StartTime{ get { return m_isHave_StartTime; } }
    public int StartTime
    {
      get { return m_StartTime; }
      set {
        m_StartTime = value;
        m_isHave_StartTime = true;
      }
    }
    
    private bool m_isHave_OpenerName;
    private string m_OpenerName;
    public bool has_OpenerName{ get { return m_isHave_OpenerName; } }
    public string OpenerName
    {
      get { return m_OpenerName; }
      set {
        m_OpenerName = value;
        m_isHave_OpenerName = true;
      }
    }
  
  }
  
}
