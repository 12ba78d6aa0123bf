/*
 * Encodes and decodes a five-field message in the Protocol Buffers wire format through
 * SilentOrbit's ProtocolParser: four integers and one bool, all carried as varints. Every
 * Deserialize overload leads to one of three loops that share a key switch and differ only in how
 * they find the end: end of stream, a varint length prefix, or a length from the caller. Serialize
 * always writes fields 1 to 3, but writes fields 4 and 5 only when their has_ flags are set.
 * Because the read loops assign through the setters, a round trip keeps fields 4 and 5 absent when
 * they were never assigned.
 */
namespace ProtobufPacket
{ 
  [global::System.Serializable]
  public class CG_YUANBAOSHOP_BUY
  {
  
    /// <summary>
    /// Each m_isHave_ flag starts false and is raised only by its property's setter. Nothing here
    /// clears it.
    /// </summary>
    private bool m_isHave_GoodsId;
    private int m_GoodsId;
    private bool m_isHave_BuyCount;
    private int m_BuyCount;
    private bool m_isHave_IsBind;
    /// <summary>
    /// Read with ReadBool and written with WriteBool as varint field 3.
    /// </summary>
    private bool m_IsBind;
    /// <summary>
    /// This flag and m_isHave_extraOptionId decide whether Serialize emits fields 4 and 5. The
    /// flags for fields 1 to 3 are not consulted when writing.
    /// </summary>
    private bool m_isHave_extraOptionType;
    private int m_extraOptionType;
    private bool m_isHave_extraOptionId;
    private int m_extraOptionId;
    public CG_YUANBAOSHOP_BUY() {}
  
    /// <summary>
    /// Reads up to end of stream, so only the bytes of this single message should remain in the
    /// stream.
    /// </summary>
    public static CG_YUANBAOSHOP_BUY Deserialize(global::System.IO.Stream stream)
    {
      CG_YUANBAOSHOP_BUY instance = new CG_YUANBAOSHOP_BUY();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_YUANBAOSHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_YUANBAOSHOP_BUY instance = new CG_YUANBAOSHOP_BUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;      
    }
    
    public static CG_YUANBAOSHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_YUANBAOSHOP_BUY instance = new CG_YUANBAOSHOP_BUY();
      DeserializeLength(stream, length, instance);
      return instance;      
    }
    
    public static CG_YUANBAOSHOP_BUY Deserialize(byte[] buffer)
    {
      CG_YUANBAOSHOP_BUY instance = new CG_YUANBAOSHOP_BUY();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Updates an existing instance. Fields missing from the buffer keep their earlier values and
    /// flags, so reusing an instance can carry over optional fields from a previous message.
    /// </summary>
    public static CG_YUANBAOSHOP_BUY Deserialize(byte[] buffer, CG_YUANBAOSHOP_BUY instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_YUANBAOSHOP_BUY Deserialize(global::System.IO.Stream stream, CG_YUANBAOSHOP_BUY instance)
    {
      while (true)
      {
        // End of stream, signalled by -1, is the normal exit from this loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Fields may arrive in any order. A repeated key overwrites the earlier value, so the last
        // occurrence wins.
        switch (keyByte)
        {
          // The key bytes 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0, computed as
          // field number times 8. Each 64-bit varint is cast to int, keeping its low 32 bits.
          case 8:
            instance.GoodsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Field 3 is read as a bool.
            instance.IsBind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.extraOptionType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.extraOptionId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys, including multi-byte ones, are finished by ReadKey from the byte already
            // read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field 0 does not exist in the wire format, so its appearance means the data is
            // corrupt or misaligned.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are skipped by wire type, so senders with extra fields remain
            // readable.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static CG_YUANBAOSHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YUANBAOSHOP_BUY instance)
    {
      // Converts the varint prefix into an absolute limit. Example: a prefix of 6 read at offset 0
      // gives limit 7, enough for the bytes 08 01 10 02 18 00, which set GoodsId 1, BuyCount 2 and
      // IsBind false.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Equality ends the message cleanly. Passing the limit means a value crossed the declared
        // boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else 
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the limit is reached throws instead of returning a partly filled
        // instance.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.GoodsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsBind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.extraOptionType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.extraOptionId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static CG_YUANBAOSHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length, CG_YUANBAOSHOP_BUY instance)
    {
      // The caller gives the byte count. A count of 0 returns with no flags set, and a negative
      // count throws on the first check.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else 
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.GoodsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsBind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.extraOptionType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.extraOptionId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static void Serialize(global::System.IO.Stream stream, CG_YUANBAOSHOP_BUY instance)
    {
      // Fields 1 to 3 are written unconditionally, so an unassigned GoodsId or BuyCount goes out
      // as 0 and an unassigned IsBind as false.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsId);
      stream.WriteByte(16);
      // A negative count is sign-extended by the ulong cast into a ten-byte varint. The reader's
      // int cast brings the original value back.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BuyCount);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBind);
      // Omitted when never assigned, which lets the receiver tell "not sent" apart from 0 through
      // has_extraOptionType.
      if(instance.has_extraOptionType)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.extraOptionType);
      }
      if(instance.has_extraOptionId)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.extraOptionId);
      }
    }

    /// <summary>
    /// Collects the encoding in memory. The result is empty only if Serialize writes nothing, which
    /// cannot happen here because fields 1 to 3 are always written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_YUANBAOSHOP_BUY instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
         Serialize(ms, instance);
         return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the byte count as a varint before the payload, matching what
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_YUANBAOSHOP_BUY instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    /// <summary>
    /// Not read by Serialize. Field 1 is written whether this is true or false.
    /// </summary>
    public bool has_GoodsId
    {
      get{ return m_isHave_GoodsId;}
    }
    public int GoodsId
    {
      get{ return m_GoodsId;}
      // Assigning any value, including 0, marks the field present.
      set{ m_GoodsId = value; m_isHave_GoodsId = true;}
    }
    public bool has_BuyCount
    {
      get{ return m_isHave_BuyCount;}
    }
    public int BuyCount
    {
      get{ return m_BuyCount;}
      set{ m_BuyCount = value; m_isHave_BuyCount = true;}
    }
    /// <summary>
    /// Reports whether IsBind was assigned, which a bare false cannot show.
    /// </summary>
    public bool has_IsBind
    {
      get{ return m_isHave_IsBind;}
    }
    public bool IsBind
    {
      get{ return m_IsBind;}
      set{ m_IsBind = value; m_isHave_IsBind = true;}
    }
    
    /// <summary>
    /// Read by Serialize to decide whether field 4 is written.
    /// </summary>
    public bool has_extraOptionType
    {
      get{ return m_isHave_extraOptionType;}
    }
    public int extraOptionType
    {
      get{ return m_extraOptionType;}
      // Once assigned, even to 0, field 4 is written on every later Serialize.
      set{ m_extraOptionType = value; m_isHave_extraOptionType = true;}
    }
    
    /// <summary>
    /// Read by Serialize to decide whether field 5 is written.
    /// </summary>
    public bool has_extraOptionId
    {
      get{ return m_isHave_extraOptionId;}
    }
    public int extraOptionId
    {
      get{ return m_extraOptionId;}
      // Like extraOptionType, any assignment makes field 5 part of every later encoding.
      set{ m_extraOptionId = value; m_isHave_extraOptionId = true;}
    }
  }
}
