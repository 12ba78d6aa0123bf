/*
 * Encodes and decodes a ten-field protobuf message. It carries two 64-bit ids, two UTF-8 strings,
 * five ints, and a nested _ROBBERDATA message as field 10. Each reader loops over tags, assigns
 * through setters that raise has-flags, and hands tag 82 to _ROBBERDATA's length-delimited reader,
 * merging into an existing nested object when one is present. Serialize writes every field in
 * field order and throws ArgumentNullException when either string or RobberData is null. Because
 * it writes straight to the caller's stream, earlier fields are already emitted when it throws;
 * SerializeToBytes and SerializeLengthDelimited go through a private MemoryStream.
 */
using System.Text;
namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_HONGBAO_ROB
  {
    /// <summary>
    /// Every has-flag here is raised only by its property's setter and is never cleared.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    private bool m_isHave_SenderGuid;
    private ulong m_SenderGuid;
    private bool m_isHave_strSenderName;
    private string m_strSenderName;
    private bool m_isHave_strDesc;
    private string m_strDesc;
    private bool m_isHave_nType;
    private int m_nType;
    private bool m_isHave_nChannel;
    private int m_nChannel;
    private bool m_isHave_nMaxCount;
    private int m_nMaxCount;
    private bool m_isHave_nMoneyType;
    private int m_nMoneyType;
    private bool m_isHave_nMoney;
    private int m_nMoney;
    /// <summary>
    /// Assigning null through RobberData's setter still raises this flag, so has_RobberData can be
    /// true while RobberData is null, and Serialize then throws.
    /// </summary>
    private bool m_isHave_RobberData;
    private _ROBBERDATA m_RobberData;
  
    public GC_HONGBAO_ROB()
    {
    }
  
    public static GC_HONGBAO_ROB Deserialize(System.IO.Stream stream)
    {
      GC_HONGBAO_ROB instance = new GC_HONGBAO_ROB();
      GC_HONGBAO_ROB.Deserialize(stream, instance);
      return instance;
    }
  
    public static GC_HONGBAO_ROB DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_HONGBAO_ROB instance = new GC_HONGBAO_ROB();
      GC_HONGBAO_ROB.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static GC_HONGBAO_ROB DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_HONGBAO_ROB instance = new GC_HONGBAO_ROB();
      GC_HONGBAO_ROB.DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static GC_HONGBAO_ROB Deserialize(byte[] buffer)
    {
      GC_HONGBAO_ROB instance = new GC_HONGBAO_ROB();
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_HONGBAO_ROB.Deserialize(ms, instance);
      return instance;
    }
  
    public static GC_HONGBAO_ROB Deserialize(byte[] buffer, GC_HONGBAO_ROB instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_HONGBAO_ROB.Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Reads to end of stream, so the buffer or stream must hold exactly one message.
    /// </summary>
    public static GC_HONGBAO_ROB Deserialize(System.IO.Stream stream, GC_HONGBAO_ROB instance)
    {
      for (int b = stream.ReadByte(); b != -1; b = stream.ReadByte())
      {
        switch (b)
        {
          // Tags are field << 3 | wire type: 8 and 16 are varint fields 1 and 2; 26 and 34 are
          // fields 3 and 4 with wire type 2, length-prefixed bytes; 40 to 72 are varint fields 5
          // to 9; 82 is field 10 with wire type 2.
          case 8:
            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // ReadString takes a varint length and then that many bytes, so an empty name (bytes 1A
          // 00) yields an empty string, not null.
          case 26:
            instance.strSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // The unchecked cast keeps the low 32 bits of the varint, so negative ints written by
          // Serialize read back unchanged.
          case 40:
            instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.nMaxCount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.nMoney = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 82:
            // The nested reader reads its own length prefix and stops at that bound, so the outer
            // loop resumes at the next outer tag. A second field 10 merges into the object already
            // present.
            if (instance.RobberData == null)
              instance.RobberData = _ROBBERDATA.DeserializeLengthDelimited(stream);
            else
              _ROBBERDATA.DeserializeLengthDelimited(stream, instance.RobberData);
            continue;
          default:
            // Other keys are decoded by ReadKey and skipped by wire type. Field number 0 is never
            // valid and throws.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) b, stream);
            uint num = key.Field;
            if ((int) num != 0)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
            else
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }
  
    public static GC_HONGBAO_ROB DeserializeLengthDelimited(System.IO.Stream stream, GC_HONGBAO_ROB instance)
    {
      // Bounds the message with a leading varint byte count. The nested RobberData read consumes
      // its own prefixed bytes inside this range, so the outer Position check still sees a
      // consistent offset afterward.
      long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long limit = position + num;
      while (true)
      {
        // Overshooting the limit means a field, possibly the nested one, ran past the declared
        // length. Hitting end of stream first throws EndOfStreamException.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.strSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 34:
              instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 40:
              instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.nMaxCount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 64:
              instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 72:
              instance.nMoney = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 82:
              // Creates the nested object on first sight; later occurrences merge into it.
              if (instance.RobberData == null)
              {
                instance.RobberData = _ROBBERDATA.DeserializeLengthDelimited(stream);
                continue;
              }
              else
              {
                _ROBBERDATA.DeserializeLengthDelimited(stream, instance.RobberData);
                continue;
              }
            default:
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint num3 = key.Field;
              if ((int) num3 != 0)
              {
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              }
              else
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }
  
    public static GC_HONGBAO_ROB DeserializeLength(System.IO.Stream stream, int length, GC_HONGBAO_ROB instance)
    {
      // Uses the same loop as the length-delimited reader, with the caller supplying the length
      // instead of a prefix.
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num1)
        {
          if (stream.Position == num1)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.strSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 34:
              instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 40:
              instance.nType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.nChannel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.nMaxCount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 64:
              instance.nMoneyType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 72:
              instance.nMoney = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 82:
              if (instance.RobberData == null)
              {
                instance.RobberData = _ROBBERDATA.DeserializeLengthDelimited(stream);
                continue;
              }
              else
              {
                _ROBBERDATA.DeserializeLengthDelimited(stream, instance.RobberData);
                continue;
              }
            default:
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint num3 = key.Field;
              if ((int) num3 != 0)
              {
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              }
              else
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }
  
    public static void Serialize(System.IO.Stream stream, GC_HONGBAO_ROB instance)
    {
      // Writes fields in field order regardless of the has-flags. An unset Guid or int still goes
      // out as a 0 varint, for example 08 00.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      stream.WriteByte((byte) 16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
      // This check runs after fields 1 and 2 are already on the stream. The same holds for the
      // later checks on strDesc and RobberData.
      if (instance.strSenderName == null)
        throw new System.ArgumentNullException("strSenderName", "Required by proto specification.");
      stream.WriteByte((byte) 26);
      // Writes the string's UTF-8 bytes after tag 26 as a length-delimited value; "ab" becomes 1A
      // 02 61 62 and an empty string becomes 1A 00.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.strSenderName));
      if (instance.strDesc == null)
        throw new System.ArgumentNullException("strDesc", "Required by proto specification.");
      stream.WriteByte((byte) 34);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.strDesc));
      stream.WriteByte((byte) 40);
      // Casting a negative int to ulong sign-extends it to 64 bits, so the varint reaches its
      // longest form; the readers' int cast undoes this.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nType);
      stream.WriteByte((byte) 48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nChannel);
      stream.WriteByte((byte) 56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nMaxCount);
      stream.WriteByte((byte) 64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nMoneyType);
      stream.WriteByte((byte) 72);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nMoney);
      if (instance.RobberData == null)
        throw new System.ArgumentNullException("RobberData", "Required by proto specification.");
      stream.WriteByte((byte) 82);
      // The nested message is encoded into its own MemoryStream first, because its byte count must
      // be written before its bytes. A 4-byte body is sent as 52 04 followed by those 4 bytes.
      using (var msRobberData = new System.IO.MemoryStream())
      {
        _ROBBERDATA.Serialize(msRobberData, instance.RobberData);
        uint length = (uint) msRobberData.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the stream's internal array, which can be longer than what was
        // written, so the count is limited to length.
        stream.Write(msRobberData.GetBuffer(), 0, (int) length);
      }
    }
  
    public static byte[] SerializeToBytes(GC_HONGBAO_ROB instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        GC_HONGBAO_ROB.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
  
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_HONGBAO_ROB instance)
    {
      // Builds the whole body in memory first, so a null required field throws before anything
      // reaches the caller's stream. The body's size is then written as a varint ahead of it.
      byte[] bytes = GC_HONGBAO_ROB.SerializeToBytes(instance);
      uint length = (uint) bytes.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(bytes, 0, bytes.Length);
    }
  
    public bool has_Guid
    {
      get
      {
        return this.m_isHave_Guid;
      }
    }
  
    public ulong Guid
    {
      get
      {
        return this.m_Guid;
      }
      set
      {
        this.m_Guid = value;
        this.m_isHave_Guid = true;
      }
    }
  
    public bool has_SenderGuid
    {
      get
      {
        return this.m_isHave_SenderGuid;
      }
    }
  
    public ulong SenderGuid
    {
      get
      {
        return this.m_SenderGuid;
      }
      set
      {
        this.m_SenderGuid = value;
        this.m_isHave_SenderGuid = true;
      }
    }
  
    public bool has_strSenderName
    {
      get
      {
        return this.m_isHave_strSenderName;
      }
    }
  
    public string strSenderName
    {
      get
      {
        return this.m_strSenderName;
      }
      set
      {
        // A null assignment is stored as is and still raises the flag; Serialize rejects it later.
        this.m_strSenderName = value;
        this.m_isHave_strSenderName = true;
      }
    }
  
    public bool has_strDesc
    {
      get
      {
        return this.m_isHave_strDesc;
      }
    }
  
    public string strDesc
    {
      get
      {
        return this.m_strDesc;
      }
      set
      {
        this.m_strDesc = value;
        this.m_isHave_strDesc = true;
      }
    }
  
    public bool has_nType
    {
      get
      {
        return this.m_isHave_nType;
      }
    }
  
    public int nType
    {
      get
      {
        return this.m_nType;
      }
      set
      {
        this.m_nType = value;
        this.m_isHave_nType = true;
      }
    }

    public bool has_nChannel
    {
      get
      {
        return this.m_isHave_nChannel;
      }
    }
  
    public int nChannel
    {
      get
      {
        return this.m_nChannel;
      }
      set
      {
        this.m_nChannel = value;
        this.m_isHave_nChannel = true;
      }
    }

    public bool has_nMaxCount
    {
      get
      {
        return this.m_isHave_nMaxCount;
      }
    }
  
    public int nMaxCount
    {
      get
      {
        return this.m_nMaxCount;
      }
      set
      {
        this.m_nMaxCount = value;
        this.m_isHave_nMaxCount = true;
      }
    }
  
    public bool has_nMoneyType
    {
      get
      {
        return this.m_isHave_nMoneyType;
      }
    }
  
    public int nMoneyType
    {
      get
      {
        return this.m_nMoneyType;
      }
      set
      {
        this.m_nMoneyType = value;
        this.m_isHave_nMoneyType = true;
      }
    }

    public bool has_nMoney
    {
      get
      {
        return this.m_isHave_nMoney;
      }
    }
  
    public int nMoney
    {
      get
      {
        return this.m_nMoney;
      }
      set
      {
        this.m_nMoney = value;
        this.m_isHave_nMoney = true;
      }
    }
  
    public bool has_RobberData
    {
      get
      {
        return this.m_isHave_RobberData;
      }
    }
  
    /// <summary>
    /// Readers either assign a freshly read object here or reuse the existing one and fill it in
    /// place. Code holding a reference to the old object therefore sees it change when another
    /// message is read into this instance.
    /// </summary>
    public _ROBBERDATA RobberData
    {
      get
      {
        return this.m_RobberData;
      }
      set
      {
        this.m_RobberData = value;
        this.m_isHave_RobberData = true;
      }
    }
  }
}
