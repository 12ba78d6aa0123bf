/*
 * Defines three protocol-buffer message classes and converts them to and from bytes with the
 * SilentOrbit ProtocolParser helpers. The classes are _RECHARGEORDER and two wrappers,
 * HG_ONESDK_RECHARGE_ORDER and GH_ONESDK_RECHARGE_ORDER_RET, each of which embeds one
 * _RECHARGEORDER as a length-prefixed sub-message. Every field has a has_ flag that its property
 * setter raises, so after reading, the flags show which tags appeared on the wire. Each class can
 * read in three ways: to the end of the stream, up to a varint length prefix, or up to a length
 * the caller gives, and in all three unknown tags are skipped. Writing emits every field whatever
 * its flag and throws when a required string or sub-message is null, while the wrappers' readers
 * call _RECHARGEORDER.DeserializeLengthDelimited to create or merge the nested order.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Message with eleven fields, tags 1 to 11: the five strings use wire type 2 (length-delimited)
  /// and the six numbers use wire type 0 (varint).
  /// </summary>
  [global::System.Serializable]
  public class _RECHARGEORDER {

    /// <summary>
    /// Each m_isHave_ flag is set only by its property setter and is never cleared, so it means
    /// "assigned at least once", even if the value assigned was null or zero.
    /// </summary>
    private bool m_isHave_userIdentity;
    private string m_userIdentity;
    private bool m_isHave_playerGuid;
    private ulong m_playerGuid;
    private bool m_isHave_goodType;
    private int m_goodType;
    private bool m_isHave_generalOrder;
    private long m_generalOrder;
    private bool m_isHave_time;
    private long m_time;
    private bool m_isHave_appOrder;
    private string m_appOrder;
    private bool m_isHave_amount;
    private int m_amount;
    private bool m_isHave_bookAmount;
    private int m_bookAmount;
    private bool m_isHave_agent;
    private string m_agent;
    private bool m_isHave_agentId;
    private string m_agentId;
    private bool m_isHave_agentOrder;
    private string m_agentOrder;

    /// <summary>
    /// All values start at their defaults with every flag false; Serialize would still write the
    /// zero numbers but throws on the first null required string.
    /// </summary>
    public _RECHARGEORDER() {}


    /// <summary>
    /// Parses from the current position to the end of the stream into a new instance, so any bytes
    /// after the message would be read as more fields.
    /// </summary>
    public static _RECHARGEORDER Deserialize(global::System.IO.Stream stream)
    {
      _RECHARGEORDER instance = new _RECHARGEORDER();
      Deserialize(stream, instance);
      return instance;
    }


    /// <summary>
    /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it, and
    /// leaves the stream just past the message so other data can follow.
    /// </summary>
    public static _RECHARGEORDER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _RECHARGEORDER instance = new _RECHARGEORDER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }


    /// <summary>
    /// Bounded like the length-delimited form, but the byte count comes from the caller and no
    /// prefix is read from the stream.
    /// </summary>
    public static _RECHARGEORDER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _RECHARGEORDER instance = new _RECHARGEORDER();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    /// <summary>
    /// The whole array is treated as one message, parsed to its end.
    /// </summary>
    public static _RECHARGEORDER Deserialize(byte[] buffer)
    {
      _RECHARGEORDER instance = new _RECHARGEORDER();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields absent from the buffer keep their values and flags,
    /// and fields present overwrite them.
    /// </summary>
    public static _RECHARGEORDER Deserialize(byte[] buffer, _RECHARGEORDER instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded reader: each pass reads one key byte, and reaching end of stream exactly at a key
    /// boundary ends the message normally.
    /// </summary>
    public static _RECHARGEORDER Deserialize(global::System.IO.Stream stream, _RECHARGEORDER instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        // Single-byte keys are matched directly, where key = (field << 3) | wire type; for example
        // 10 = (1 << 3) | 2 is field 1 length-delimited, and 16 = (2 << 3) | 0 is field 2 varint.
        // A tag that appears twice overwrites the earlier value, so the last one wins.
        switch (n)
        {
          case 10:
            instance.userIdentity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // The varint is read as ulong and then cast to int, which keeps the low 32 bits in an
            // unchecked context; a -1 written as (ulong)-1 = 18446744073709551615 comes back as
            // -1.
            instance.goodType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // The long cast keeps all 64 bits, so negative values written by Serialize come back
            // unchanged.
            instance.generalOrder = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.appOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.amount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.bookAmount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.agent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.agentId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 90:
            instance.agentOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Any other first byte is either a key for a field this class does not know or the
            // start of a multi-byte key; ReadKey finishes decoding it from that byte.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            // Field number 0 is not valid in protobuf, so it points to misaligned or corrupt input
            // rather than an unknown field.
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // SkipKey consumes the value according to its wire type, leaving the stream on the
            // next key, so extra fields in the input do not stop parsing.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static _RECHARGEORDER DeserializeLengthDelimited(global::System.IO.Stream stream, _RECHARGEORDER instance)
    {
      // The prefix is relative, so adding Position after reading it gives an absolute end offset;
      // for example, a prefix of 20 that leaves Position at 101 gives limit 121. The stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Landing exactly on the limit ends the message. Being past it means the last value ran
        // over the declared length, and that throws.
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        // Unlike the unbounded reader, end of stream before the limit is an error, because the
        // prefix promised more bytes.
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        // This tag table repeats the one in Deserialize(Stream, instance) and DeserializeLength,
        // so any change to a field must be made in all three readers.
        switch (n)
        {
          case 10:
            instance.userIdentity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.goodType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.generalOrder = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.appOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.amount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.bookAmount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.agent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.agentId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 90:
            instance.agentOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static _RECHARGEORDER DeserializeLength(global::System.IO.Stream stream, int length, _RECHARGEORDER instance)
    {
      // The limit is absolute from the current position. A length of 0 returns at once with
      // nothing read, and a negative length throws "Read past max limit" on the first check.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        // End of stream inside the given length is treated as an error, just as in the prefixed
        // reader.
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (n)
        {
          case 10:
            instance.userIdentity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.goodType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.generalOrder = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.appOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.amount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.bookAmount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.agent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.agentId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 90:
            instance.agentOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    

    /// <summary>
    /// Writes all eleven fields in tag order without checking the has_ flags, so unset numbers go
    /// out as 0. A null string throws, but the fields before it have already reached the stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _RECHARGEORDER instance)
    {
        if (instance.userIdentity == null)
            throw new global::System.ArgumentNullException("userIdentity", "Required by proto specification.");

        stream.WriteByte((byte)10);
        // The string is UTF-8 encoded and written as a length-delimited value, so the length
        // counts bytes, not chars; for example, "é" is 2 bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userIdentity));

        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);

        stream.WriteByte((byte)24);
        // The (ulong) cast sign-extends negative ints, so they take ten varint bytes; for example,
        // goodType -1 becomes 2^64 - 1.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goodType);

        stream.WriteByte((byte)32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.generalOrder);

        stream.WriteByte((byte)40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);

        // Tags 1 to 5 are already written by the time this check can throw.
        if (instance.appOrder == null)
            throw new global::System.ArgumentNullException("appOrder", "Required by proto specification.");

        stream.WriteByte((byte)50);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.appOrder));

        stream.WriteByte((byte)56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.amount);

        stream.WriteByte((byte)64);
        // bookAmount, like amount, goes through the same sign-extending cast, so a negative value
        // also costs ten bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bookAmount);

        if (instance.agent == null)
            throw new global::System.ArgumentNullException("agent", "Required by proto specification.");

        stream.WriteByte((byte)74);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.agent));

        if (instance.agentId == null)
            throw new global::System.ArgumentNullException("agentId", "Required by proto specification.");

        stream.WriteByte((byte)82);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.agentId));

        // This is the last required string, and it is checked only after tags 1 to 10 are written.
        if (instance.agentOrder == null)
            throw new global::System.ArgumentNullException("agentOrder", "Required by proto specification.");

        stream.WriteByte((byte)90);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.agentOrder));
    }

    /// <summary>
    /// Buffers the message in its own MemoryStream, so if Serialize throws, no caller stream is
    /// touched; ToArray returns a copy of exactly the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(_RECHARGEORDER instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Frames the message with a varint byte count, which DeserializeLengthDelimited reads back; a
    /// 30-byte body is written as byte 30 followed by the 30 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _RECHARGEORDER instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Becomes true once userIdentity is assigned, whether by a caller or by a reader finding tag
    /// 1.
    /// </summary>
    public bool has_userIdentity
    {
      get{ return this.m_isHave_userIdentity;}
    } 
    
    public string userIdentity
    {
      get{ return this.m_userIdentity;}
      // The setter raises the flag even for null, so has_userIdentity can be true while Serialize
      // still throws for this field.
      set{this.m_userIdentity = value;
      this.m_isHave_userIdentity = true;}
    }

    public bool has_playerGuid
    {
      get{ return this.m_isHave_playerGuid;}
    } 
    
    /// <summary>
    /// Read and written as an unsigned varint with no cast, so the full 64-bit range round-trips.
    /// </summary>
    public ulong playerGuid
    {
      get{ return this.m_playerGuid;}
      set{this.m_playerGuid = value;
      this.m_isHave_playerGuid = true;}
    }

    public bool has_goodType
    {
      get{ return this.m_isHave_goodType;}
    } 
    
    public int goodType
    {
      get{ return this.m_goodType;}
      set{this.m_goodType = value;
      this.m_isHave_goodType = true;}
    }

    public bool has_generalOrder
    {
      get{ return this.m_isHave_generalOrder;}
    } 
    
    /// <summary>
    /// Cast to ulong on write and back to long on read, so negative values round-trip as ten-byte
    /// varints.
    /// </summary>
    public long generalOrder
    {
      get{ return this.m_generalOrder;}
      set{this.m_generalOrder = value;
      this.m_isHave_generalOrder = true;}
    }

    public bool has_time
    {
      get{ return this.m_isHave_time;}
    } 
    
    public long time
    {
      get{ return this.m_time;}
      set{this.m_time = value;
      this.m_isHave_time = true;}
    }

    public bool has_appOrder
    {
      get{ return this.m_isHave_appOrder;}
    } 
    
    public string appOrder
    {
      get{ return this.m_appOrder;}
      set{this.m_appOrder = value;
      this.m_isHave_appOrder = true;}
    }

    public bool has_amount
    {
      get{ return this.m_isHave_amount;}
    } 
    
    /// <summary>
    /// Read back by truncating a ulong, so a varint above the int range from another writer wraps
    /// to its low 32 bits.
    /// </summary>
    public int amount
    {
      get{ return this.m_amount;}
      set{this.m_amount = value;
      this.m_isHave_amount = true;}
    }

    public bool has_bookAmount
    {
      get{ return this.m_isHave_bookAmount;}
    } 
    
    public int bookAmount
    {
      get{ return this.m_bookAmount;}
      set{this.m_bookAmount = value;
      this.m_isHave_bookAmount = true;}
    }

    public bool has_agent
    {
      get{ return this.m_isHave_agent;}
    } 
    
    public string agent
    {
      get{ return this.m_agent;}
      set{this.m_agent = value;
      this.m_isHave_agent = true;}
    }

    public bool has_agentId
    {
      get{ return this.m_isHave_agentId;}
    } 
    
    public string agentId
    {
      get{ return this.m_agentId;}
      set{this.m_agentId = value;
      this.m_isHave_agentId = true;}
    }

    public bool has_agentOrder
    {
      get{ return this.m_isHave_agentOrder;}
    } 
    
    /// <summary>
    /// The last tag, 11; assigning it raises has_agentOrder even when the value is null.
    /// </summary>
    public string agentOrder
    {
      get{ return this.m_agentOrder;}
      set{this.m_agentOrder = value;
      this.m_isHave_agentOrder = true;}
    }
  }
}
namespace ProtobufPacket
{
  /// <summary>
  /// Wrapper message: tag 1 is connid as a varint, and tag 2 is order as an embedded,
  /// length-prefixed _RECHARGEORDER.
  /// </summary>
  [global::System.Serializable]
  public class HG_ONESDK_RECHARGE_ORDER {

    private bool m_isHave_connid;
    private long m_connid;
    private bool m_isHave_order;
    /// <summary>
    /// Starts null. Serialize throws while it is null, and a reader creates it on the first tag 2
    /// it meets.
    /// </summary>
    private _RECHARGEORDER m_order = null;

    public HG_ONESDK_RECHARGE_ORDER() {}


    /// <summary>
    /// Reads to the end of the stream, so the buffer must hold only this message.
    /// </summary>
    public static HG_ONESDK_RECHARGE_ORDER Deserialize(global::System.IO.Stream stream)
    {
      HG_ONESDK_RECHARGE_ORDER instance = new HG_ONESDK_RECHARGE_ORDER();
      Deserialize(stream, instance);
      return instance;
    }


    /// <summary>
    /// Reads a varint length prefix first, so this matches SerializeLengthDelimited rather than
    /// Serialize.
    /// </summary>
    public static HG_ONESDK_RECHARGE_ORDER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HG_ONESDK_RECHARGE_ORDER instance = new HG_ONESDK_RECHARGE_ORDER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }


    public static HG_ONESDK_RECHARGE_ORDER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HG_ONESDK_RECHARGE_ORDER instance = new HG_ONESDK_RECHARGE_ORDER();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    /// <summary>
    /// Parses the whole array into a new instance.
    /// </summary>
    public static HG_ONESDK_RECHARGE_ORDER Deserialize(byte[] buffer)
    {
      HG_ONESDK_RECHARGE_ORDER instance = new HG_ONESDK_RECHARGE_ORDER();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance; an order already present is merged into, not
    /// replaced.
    /// </summary>
    public static HG_ONESDK_RECHARGE_ORDER Deserialize(byte[] buffer, HG_ONESDK_RECHARGE_ORDER instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same loop as the _RECHARGEORDER reader, with key 8 = (1 &lt;&lt; 3) | 0 for connid and 18 =
    /// (2 &lt;&lt; 3) | 2 for order.
    /// </summary>
    public static HG_ONESDK_RECHARGE_ORDER Deserialize(global::System.IO.Stream stream, HG_ONESDK_RECHARGE_ORDER instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          case 8:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            // The embedded message carries its own varint length, so DeserializeLengthDelimited
            // stops at its end. A second tag 2 merges into the existing order field by field
            // instead of replacing it, as protobuf merges embedded messages.
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            // Zero here means the key byte did not decode to a real field, so parsing stops
            // instead of skipping.
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static HG_ONESDK_RECHARGE_ORDER DeserializeLengthDelimited(global::System.IO.Stream stream, HG_ONESDK_RECHARGE_ORDER instance)
    {
      // The outer limit is checked only between fields; inside tag 2 the nested reader enforces
      // its own limit.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        // Running out of bytes before the limit, including inside a skipped field, ends with an
        // exception.
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static HG_ONESDK_RECHARGE_ORDER DeserializeLength(global::System.IO.Stream stream, int length, HG_ONESDK_RECHARGE_ORDER instance)
    {
      // The caller-given length covers connid and the whole framed order, prefix included.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    

    /// <summary>
    /// connid is written even if it was never set, as 0, and order must be non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, HG_ONESDK_RECHARGE_ORDER instance)
    {
        stream.WriteByte((byte)8);
        // A negative connid is sign-extended by the cast and takes ten varint bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);

        if (instance.order == null)
            throw new global::System.ArgumentNullException("order", "Required by proto specification.");
        stream.WriteByte((byte)18);
        // The sub-message is serialized into a scratch stream first, because its byte length has
        // to be written before its bytes.
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          _RECHARGEORDER.Serialize(ms, instance.order);
          // The nested size is written as a 32-bit varint, which must match the ReadUInt32 in
          // _RECHARGEORDER.DeserializeLengthDelimited.
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which may be longer than the data, so the write
          // is bounded by length; unlike ToArray, it does not copy.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
    }

    /// <summary>
    /// A null order throws inside the internal stream, before any bytes are returned.
    /// </summary>
    public static byte[] SerializeToBytes(HG_ONESDK_RECHARGE_ORDER instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the whole wrapper with its byte count, which is separate from the inner length
    /// written for order.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HG_ONESDK_RECHARGE_ORDER instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_connid
    {
      get{ return this.m_isHave_connid;}
    } 
    
    public long connid
    {
      get{ return this.m_connid;}
      set{this.m_connid = value;
      this.m_isHave_connid = true;}
    }
    /// <summary>
    /// Assigning order through the property raises this flag even when the value is null.
    /// </summary>
    public bool has_order
    {
      get{ return this.m_isHave_order;}
    } 
    
    /// <summary>
    /// A reader either sets this from a new instance or merges into the one already here, so
    /// callers that reuse a wrapper see merged fields.
    /// </summary>
    public _RECHARGEORDER order
    {
      get{ return this.m_order;}
      set{this.m_order = value;
      this.m_isHave_order = true;}
    }

  }
}
namespace ProtobufPacket
{
  /// <summary>
  /// Same shape as HG_ONESDK_RECHARGE_ORDER, but an int success takes tag 1, which moves connid to
  /// tag 2 and order to tag 3, so bytes of one class do not parse as the other.
  /// </summary>
  [global::System.Serializable]
  public class GH_ONESDK_RECHARGE_ORDER_RET {

    private bool m_isHave_success;
    private int m_success;
    private bool m_isHave_connid;
    private long m_connid;
    private bool m_isHave_order;
    private _RECHARGEORDER m_order = null;

    public GH_ONESDK_RECHARGE_ORDER_RET() {}


    /// <summary>
    /// Reads to the end of the stream into a new instance.
    /// </summary>
    public static GH_ONESDK_RECHARGE_ORDER_RET Deserialize(global::System.IO.Stream stream)
    {
      GH_ONESDK_RECHARGE_ORDER_RET instance = new GH_ONESDK_RECHARGE_ORDER_RET();
      Deserialize(stream, instance);
      return instance;
    }


    public static GH_ONESDK_RECHARGE_ORDER_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GH_ONESDK_RECHARGE_ORDER_RET instance = new GH_ONESDK_RECHARGE_ORDER_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }


    public static GH_ONESDK_RECHARGE_ORDER_RET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GH_ONESDK_RECHARGE_ORDER_RET instance = new GH_ONESDK_RECHARGE_ORDER_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static GH_ONESDK_RECHARGE_ORDER_RET Deserialize(byte[] buffer)
    {
      GH_ONESDK_RECHARGE_ORDER_RET instance = new GH_ONESDK_RECHARGE_ORDER_RET();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance, keeping fields the buffer lacks.
    /// </summary>
    public static GH_ONESDK_RECHARGE_ORDER_RET Deserialize(byte[] buffer, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Keys here are 8 for success, 16 = (2 &lt;&lt; 3) | 0 for connid and 26 = (3 &lt;&lt; 3) | 2
    /// for order.
    /// </summary>
    public static GH_ONESDK_RECHARGE_ORDER_RET Deserialize(global::System.IO.Stream stream, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          case 8:
            // success is a varint truncated to int, and nothing in this class gives meaning to its
            // values.
            instance.success = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            // The order is length-prefixed and merged into an existing instance, as in the request
            // wrapper.
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            // A decoded field number of 0 is treated as corrupt input.
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static GH_ONESDK_RECHARGE_ORDER_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      // The prefix is added to Position to get an absolute end, so the stream must support
      // Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        // End of stream before the declared length is reached throws.
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.success = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static GH_ONESDK_RECHARGE_ORDER_RET DeserializeLength(global::System.IO.Stream stream, int length, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      // A length of 0 returns an empty instance, and a negative length throws on the first limit
      // check.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;

          throw new global::System.InvalidOperationException("Read past max limit");
        }

        int n = stream.ReadByte();
        if (n == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.success = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.connid = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if (instance.order == null)
              instance.order = _RECHARGEORDER.DeserializeLengthDelimited(stream);
            else
              _RECHARGEORDER.DeserializeLengthDelimited(stream, instance.order);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    

    /// <summary>
    /// Writes success, then connid, then order, with no check of the has_ flags, so unset numbers
    /// are written as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.success);

        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);

        // Tags 1 and 2 are already written when this throws.
        if (instance.order == null)
            throw new global::System.ArgumentNullException("order", "Required by proto specification.");
        stream.WriteByte((byte)26);
        // The same buffering as the request wrapper: serialize order first, then write its length
        // and bytes.
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          _RECHARGEORDER.Serialize(ms, instance.order);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // Bounded by length, because the array from GetBuffer can hold unused capacity past the
          // data.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
    }

    /// <summary>
    /// Returns exactly the written bytes, in a fresh array.
    /// </summary>
    public static byte[] SerializeToBytes(GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Frames the whole reply with its byte count, for DeserializeLengthDelimited on the reading
    /// side.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GH_ONESDK_RECHARGE_ORDER_RET instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_success
    {
      get{ return this.m_isHave_success;}
    } 
    
    /// <summary>
    /// The setter raises has_success on any assignment, including the one made by a reader.
    /// </summary>
    public int success
    {
      get{ return this.m_success;}
      set{this.m_success = value;
      this.m_isHave_success = true;}
    }
    public bool has_connid
    {
      get{ return this.m_isHave_connid;}
    } 
    
    public long connid
    {
      get{ return this.m_connid;}
      set{this.m_connid = value;
      this.m_isHave_connid = true;}
    }
    public bool has_order
    {
      get{ return this.m_isHave_order;}
    } 
    
    /// <summary>
    /// Holds the nested order, which Serialize requires to be non-null and readers create or merge
    /// into.
    /// </summary>
    public _RECHARGEORDER order
    {
      get{ return this.m_order;}
      set{this.m_order = value;
      this.m_isHave_order = true;}
    }

  }
}
