/*
 * Defines three message types that encode and decode themselves in the protocol buffers wire
 * format through the SilentOrbit ProtocolParser helpers: a stall entry with nine fields (two of
 * them nested messages), a sell request with four scalar fields, and a cancel request holding one
 * id. In each type, the allocating and byte-array Deserialize overloads forward to one of three
 * stream readers. These readers differ only in where reading stops: at end of stream, at a length
 * prefix read from the stream, or at a caller-given length. Every property setter also raises a
 * matching presence flag, so decoding a field marks it present.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Holds one stall entry. Scalar fields travel as varints at field numbers 1 to 5, 8 and 9, while
  /// item and fellow are embedded messages at fields 6 and 7. Each value field is paired with a
  /// flag that only its setter raises; nothing in the class lowers a flag again.
  /// </summary>
  [global::System.Serializable]
  public class _STALLITEM
  {
    /// <summary>
    /// Each presence flag starts false and becomes true once the matching setter runs, including
    /// when a decoder assigns a value. Serialize does not consult these flags.
    /// </summary>
    private bool m_isHave_type;
    private int  m_type = 0;
    private bool m_isHave_guid;
    private ulong  m_guid = default(ulong);
    private bool m_isHave_sellerguid;
    private ulong  m_sellerguid = default(ulong);
    private bool m_isHave_price;
    private int  m_price = 0;
    private bool m_isHave_selltime;
    private ulong  m_selltime = default(ulong);
    private bool m_isHave_item;
    /// <summary>
    /// Stays null until assigned or decoded. Serialize writes field 6 only while this is non-null,
    /// whereas the scalar fields are written even when never set.
    /// </summary>
    private _ITEM  m_item = null;
    private bool m_isHave_fellow;
    private _FELLOW  m_fellow = null;
    private bool m_isHave_treasure;
    private int  m_treasure = 0;
    private bool m_isHave_sellpoint;
    private int  m_sellpoint = 0;
    public _STALLITEM()
    {
    }
        
    /// <summary>
    /// Reads fields until the stream reports its end, so the message must be the last thing in the
    /// stream. A message embedded among other data needs the length-delimited or length-bounded
    /// reader instead.
    /// </summary>
    public static _STALLITEM Deserialize(global::System.IO.Stream stream)
    {
      _STALLITEM instance = new _STALLITEM();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count ahead of the message body and stops exactly at that count,
    /// leaving the stream positioned at whatever follows.
    /// </summary>
    public static _STALLITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _STALLITEM instance = new _STALLITEM();
      _STALLITEM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Uses the same bounded reading as the length-delimited form, but the byte count comes from
    /// the caller rather than from the stream.
    /// </summary>
    public static _STALLITEM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _STALLITEM instance = new _STALLITEM();
      _STALLITEM.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte of buffer is taken as message
    /// content. An empty array yields an instance with all fields at their defaults and no presence
    /// flags raised.
    /// </summary>
    public static _STALLITEM Deserialize(byte[] buffer)
    {
      _STALLITEM instance = new _STALLITEM();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _STALLITEM.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Fields found in buffer overwrite the current values and
    /// absent ones keep theirs, so several buffers can be merged into one object.
    /// </summary>
    public static _STALLITEM Deserialize(byte[] buffer, _STALLITEM instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _STALLITEM.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Loops one key byte at a time and treats ReadByte returning -1 as the normal end of the
    /// message, not as an error.
    /// </summary>
    public static _STALLITEM Deserialize(global::System.IO.Stream stream, _STALLITEM instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Each case label is a complete one-byte key, equal to the field number shifted left by
        // three plus the wire type: 8 is field 1 varint (1<<3|0), and 50 is field 6
        // length-delimited (6<<3|2). A field sent with another wire type, such as field 1 as bytes
        // (key 10), misses these cases and is skipped by the default branch.
        switch (keyByte)
        {
          
          case 8:
            // The varint is read as 64 bits and cast down. A negative int encoded as
            // 0xFFFFFFFFFFFFFFFF comes back as -1, and a value above the int range keeps only its
            // low 32 bits.
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.price = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.selltime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            // When item already holds an object, the bytes are merged into it instead of replacing
            // it, so a repeated field 6 accumulates. That branch does not call the setter, so
            // has_item keeps whatever value it already had.
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          case 58:
            // Key 58 is field 7 with the length-delimited wire type. It follows the same
            // merge-or-create rule as item.
            if(instance.fellow == null)
              instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
            continue;
          case 64:
            instance.treasure = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.sellpoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte is treated as the start of a key. ReadKey receives the byte
            // already consumed together with the stream, which lets it complete keys longer than
            // one byte, such as those for field numbers above 15.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Field number 0 is not valid in the wire format, so it points to misaligned or
            // corrupt input rather than to an unknown field.
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are stepped over according to their wire type, so input carrying
            // extra fields still decodes the known ones.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Needs a stream with a readable Position, because the end bound is computed as an absolute
    /// offset.
    /// </summary>
    public static _STALLITEM DeserializeLengthDelimited(global::System.IO.Stream stream, _STALLITEM instance)
    {
      // Turns the varint prefix into an absolute end offset. For example, a prefix byte 0x05 read
      // at offset 0 leaves Position at 1, giving a limit of 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Passing it means the last value ran
        // beyond the declared length, which is reported instead of silently accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Running out of data before the limit means the stream is shorter than its prefix
        // promised. That is an error here, whereas the unbounded reader treats -1 as a normal end.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.price = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.selltime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // The nested reader consumes its own prefix and enforces its own bound. If that inner
          // bound reaches past this message's limit, the check at the top of the loop throws once
          // the nested read returns.
          case 50:
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          case 58:
            if(instance.fellow == null)
              instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
            continue;
          case 64:
            instance.treasure = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.sellpoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Sets the limit to Position plus length. A length of 0 returns the instance untouched. A
    /// negative length puts the limit behind Position, so the first check throws: Position 10 with
    /// length -2 gives limit 8.
    /// </summary>
    public static _STALLITEM DeserializeLength(global::System.IO.Stream stream, int length, _STALLITEM instance)
    {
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
        // Unlike the unbounded reader, a -1 here is a failure, because the caller promised length
        // bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellerguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.price = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.selltime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            if(instance.item == null)
              instance.item = _ITEM.DeserializeLengthDelimited(stream);
            else
              _ITEM.DeserializeLengthDelimited(stream, instance.item);
            continue;
          case 58:
            if(instance.fellow == null)
              instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
            else
              _FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
            continue;
          case 64:
            instance.treasure = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.sellpoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Writes all seven scalar fields on every call, as zero when unset, so presence is not carried
    /// across a round trip: after decoding, every scalar has_ flag reads true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _STALLITEM instance)
    {
      stream.WriteByte(8);
      // Casting int to ulong sign-extends, so a negative type is written as a ten-byte varint
      // rather than a short one. A type of 1 takes one byte, while -1 takes ten.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.sellerguid);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.price);
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.selltime);
      // The nested message is first encoded into a scratch MemoryStream, because its length prefix
      // has to be written before its bytes and the size is only known afterwards.
      if(instance.item != null)
      {
        stream.WriteByte(50);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _ITEM.Serialize(ms, instance.item);
          uint size = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the internal array, which can be longer than the written data, so
          // only the first size bytes are copied out.
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      if(instance.fellow != null)
      {
        stream.WriteByte(58);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _FELLOW.Serialize(ms, instance.fellow);
          uint size = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      // Fields 8 and 9 come after the optional nested messages, which keeps the output in
      // ascending field-number order.
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.treasure);
      stream.WriteByte(72);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sellpoint);
    }
    /// <summary>
    /// ToArray copies exactly the written bytes, so the returned array has no trailing spare
    /// capacity.
    /// </summary>
    public static byte[] SerializeToBytes(_STALLITEM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        _STALLITEM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Encodes the whole message first because the varint prefix must hold the final byte count.
    /// For a 20-byte body, the prefix is the single byte 0x14.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _STALLITEM instance)
    {
      byte[] buffer = _STALLITEM.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reads true once type has been assigned, either by caller code or by any of the decoders, and
    /// never returns to false.
    /// </summary>
    public bool has_type
    {
      get{ return m_isHave_type; }
    }
    
    /// <summary>
    /// Assigning even the default value 0 marks the field present.
    /// </summary>
    public int type
    {
      get{ return m_type; }
      set
      {
        m_isHave_type = true;
        m_type = value;
      }
    }
    public bool has_guid
    {
      get{ return m_isHave_guid; }
    }
    
    public ulong guid
    {
      get{ return m_guid; }
      set
      {
        m_isHave_guid = true;
        m_guid = value;
      }
    }
    public bool has_sellerguid
    {
      get{ return m_isHave_sellerguid; }
    }
    
    public ulong sellerguid
    {
      get{ return m_sellerguid; }
      set
      {
        m_isHave_sellerguid = true;
        m_sellerguid = value;
      }
    }
    public bool has_price
    {
      get{ return m_isHave_price; }
    }
    
    public int price
    {
      get{ return m_price; }
      set
      {
        m_isHave_price = true;
        m_price = value;
      }
    }
    public bool has_selltime
    {
      get{ return m_isHave_selltime; }
    }
    
    public ulong selltime
    {
      get{ return m_selltime; }
      set
      {
        m_isHave_selltime = true;
        m_selltime = value;
      }
    }
    public bool has_item
    {
      get{ return m_isHave_item; }
    }
    
    /// <summary>
    /// Assigning null still raises has_item, while Serialize then omits field 6. As a result,
    /// has_item can be true with nothing written for it.
    /// </summary>
    public _ITEM item
    {
      get{ return m_item; }
      set
      {
        m_isHave_item = true;
        m_item = value;
      }
    }
    public bool has_fellow
    {
      get{ return m_isHave_fellow; }
    }
    
    public _FELLOW fellow
    {
      get{ return m_fellow; }
      set
      {
        m_isHave_fellow = true;
        m_fellow = value;
      }
    }
    public bool has_treasure
    {
      get{ return m_isHave_treasure; }
    }
    
    public int treasure
    {
      get{ return m_treasure; }
      set
      {
        m_isHave_treasure = true;
        m_treasure = value;
      }
    }
    public bool has_sellpoint
    {
      get{ return m_isHave_sellpoint; }
    }
    
    public int sellpoint
    {
      get{ return m_sellpoint; }
      set
      {
        m_isHave_sellpoint = true;
        m_sellpoint = value;
      }
    }
    
  }
  
  /// <summary>
  /// Sell request made of four varint fields numbered 1 to 4, with keys 8, 16, 24 and 32. It has no
  /// nested messages, so Serialize writes every field unconditionally.
  /// </summary>
  [global::System.Serializable]
  public class CG_STALL_SELL
  {
    /// <summary>
    /// Presence flags follow the same rule as in the stall entry: only setters raise them, and
    /// decoding goes through the setters.
    /// </summary>
    private bool m_isHave_sellguid;
    private ulong  m_sellguid = default(ulong);
    private bool m_isHave_selltype;
    private int  m_selltype = 0;
    private bool m_isHave_sellprice;
    private int  m_sellprice = 0;
    private bool m_isHave_sellcount;
    private int  m_sellcount = 0;
    public CG_STALL_SELL()
    {
    }
        
    /// <summary>
    /// Reads until the stream ends, like the other unbounded readers, so the request must occupy
    /// the rest of the stream.
    /// </summary>
    public static CG_STALL_SELL Deserialize(global::System.IO.Stream stream)
    {
      CG_STALL_SELL instance = new CG_STALL_SELL();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_STALL_SELL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_STALL_SELL instance = new CG_STALL_SELL();
      CG_STALL_SELL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_STALL_SELL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_STALL_SELL instance = new CG_STALL_SELL();
      CG_STALL_SELL.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats the whole array as one request. Trailing bytes that happen to form valid keys are
    /// decoded or skipped, not rejected.
    /// </summary>
    public static CG_STALL_SELL Deserialize(byte[] buffer)
    {
      CG_STALL_SELL instance = new CG_STALL_SELL();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_STALL_SELL.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges buffer into an existing request, overwriting only the fields that appear in it.
    /// </summary>
    public static CG_STALL_SELL Deserialize(byte[] buffer, CG_STALL_SELL instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_STALL_SELL.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Uses the same key dispatch as the stall entry. Here key 8 carries a 64-bit id, and keys 16
    /// to 32 carry ints cast down from 64 bits.
    /// </summary>
    public static CG_STALL_SELL Deserialize(global::System.IO.Stream stream, CG_STALL_SELL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          case 8:
            instance.sellguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // A selltype above the int range, for example 0x100000001, keeps only its low 32 bits
            // and becomes 1.
            instance.selltype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellprice = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Unrecognised keys are skipped rather than rejected, so a request from a sender that
          // adds fields still decodes.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Bounded by the prefix read from the stream. A missing byte before the limit throws
    /// EndOfStreamException instead of ending quietly.
    /// </summary>
    public static CG_STALL_SELL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_STALL_SELL instance)
    {
      // A prefix byte 0x08 read at offset 4 leaves Position at 5, giving a limit of 13.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
            instance.sellguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.selltype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellprice = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Takes the byte count from the caller. Zero returns the instance unchanged, and a negative
    /// count throws on the first check.
    /// </summary>
    public static CG_STALL_SELL DeserializeLength(global::System.IO.Stream stream, int length, CG_STALL_SELL instance)
    {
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
            instance.sellguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.selltype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.sellprice = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Always writes four keys and four varints. A sellprice of -1 costs ten bytes while 1 costs
    /// one, so negative values enlarge the packet.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_STALL_SELL instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.sellguid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.selltype);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sellprice);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sellcount);
    }
    /// <summary>
    /// Serializes into a scratch MemoryStream and returns a copy sized exactly to the encoded
    /// request.
    /// </summary>
    public static byte[] SerializeToBytes(CG_STALL_SELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_STALL_SELL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint byte count first and then the body produced by SerializeToBytes, matching
    /// what DeserializeLengthDelimited expects to read.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_STALL_SELL instance)
    {
      byte[] buffer = CG_STALL_SELL.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_sellguid
    {
      get{ return m_isHave_sellguid; }
    }
    
    public ulong sellguid
    {
      get{ return m_sellguid; }
      set
      {
        m_isHave_sellguid = true;
        m_sellguid = value;
      }
    }
    public bool has_selltype
    {
      get{ return m_isHave_selltype; }
    }
    
    public int selltype
    {
      get{ return m_selltype; }
      set
      {
        m_isHave_selltype = true;
        m_selltype = value;
      }
    }
    public bool has_sellprice
    {
      get{ return m_isHave_sellprice; }
    }
    
    /// <summary>
    /// Decoding calls this setter, so a request that carried field 3 reports has_sellprice even
    /// when the value was 0.
    /// </summary>
    public int sellprice
    {
      get{ return m_sellprice; }
      set
      {
        m_isHave_sellprice = true;
        m_sellprice = value;
      }
    }
    public bool has_sellcount
    {
      get{ return m_isHave_sellcount; }
    }
    
    /// <summary>
    /// The flag is raised on every assignment, so code building a request cannot mark sellcount as
    /// absent after setting it.
    /// </summary>
    public int sellcount
    {
      get{ return m_sellcount; }
      set
      {
        m_isHave_sellcount = true;
        m_sellcount = value;
      }
    }
    
  }
  
  /// <summary>
  /// Cancel request holding a single 64-bit id at field 1, key 8.
  /// </summary>
  [global::System.Serializable]
  public class CG_STALL_CANCELSELL
  {
    /// <summary>
    /// Raised by the setter and by decoding; Serialize ignores it and writes the id regardless.
    /// </summary>
    private bool m_isHave_stallguid;
    private ulong  m_stallguid = default(ulong);
    public CG_STALL_CANCELSELL()
    {
    }
        
    public static CG_STALL_CANCELSELL Deserialize(global::System.IO.Stream stream)
    {
      CG_STALL_CANCELSELL instance = new CG_STALL_CANCELSELL();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_STALL_CANCELSELL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_STALL_CANCELSELL instance = new CG_STALL_CANCELSELL();
      CG_STALL_CANCELSELL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_STALL_CANCELSELL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_STALL_CANCELSELL instance = new CG_STALL_CANCELSELL();
      CG_STALL_CANCELSELL.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes the whole array. An empty buffer leaves stallguid at 0 with has_stallguid false.
    /// </summary>
    public static CG_STALL_CANCELSELL Deserialize(byte[] buffer)
    {
      CG_STALL_CANCELSELL instance = new CG_STALL_CANCELSELL();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_STALL_CANCELSELL.Deserialize(ms, instance);
      return instance;
    }

    public static CG_STALL_CANCELSELL Deserialize(byte[] buffer, CG_STALL_CANCELSELL instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_STALL_CANCELSELL.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Any first byte other than 8 is taken as a key to skip, so bytes belonging to a different
    /// message type can decode here without error as long as their keys are well formed.
    /// </summary>
    public static CG_STALL_CANCELSELL Deserialize(global::System.IO.Stream stream, CG_STALL_CANCELSELL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          case 8:
            instance.stallguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CG_STALL_CANCELSELL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_STALL_CANCELSELL instance)
    {
      // Example: a prefix 0x02 read at offset 0 sets the limit to 3, which is room for key 8
      // followed by a one-byte varint id.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
            instance.stallguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CG_STALL_CANCELSELL DeserializeLength(global::System.IO.Stream stream, int length, CG_STALL_CANCELSELL instance)
    {
      // A length taken from an outer header must match the body exactly. If it cuts a varint
      // short, the read runs past the limit and the check below throws.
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
            instance.stallguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
    /// Always emits key 8 and the id, so even an unset stallguid of 0 produces the two bytes 0x08
    /// 0x00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_STALL_CANCELSELL instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.stallguid);
    }
    /// <summary>
    /// For a stallguid of 300, the returned array is 0x08 0xAC 0x02, because 300 splits into the
    /// 7-bit groups 0x2C (with the continuation bit set) and 0x02.
    /// </summary>
    public static byte[] SerializeToBytes(CG_STALL_CANCELSELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_STALL_CANCELSELL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Continuing the example of 300, the output is the prefix 0x03 followed by the three body
    /// bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_STALL_CANCELSELL instance)
    {
      byte[] buffer = CG_STALL_CANCELSELL.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reads true once stallguid has been set, by caller code or by decoding field 1.
    /// </summary>
    public bool has_stallguid
    {
      get{ return m_isHave_stallguid; }
    }
    
    /// <summary>
    /// The setter raises the presence flag before storing, so assigning 0 still counts as present.
    /// </summary>
    public ulong stallguid
    {
      get{ return m_stallguid; }
      set
      {
        m_isHave_stallguid = true;
        m_stallguid = value;
      }
    }
    
  }
  
}
