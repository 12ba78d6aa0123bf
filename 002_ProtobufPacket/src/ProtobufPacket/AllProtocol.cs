/*
 * Defines message classes that convert between in-memory values and the protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. Each class has three readers that share
 * one loop: read a key byte, store the value for a known tag, skip any other key. They differ only
 * in how they stop: at end of stream, at a varint length prefix, or at a length the caller gives.
 * The writers go the other way: Serialize emits tag and value pairs, SerializeToBytes collects
 * them in memory, and SerializeLengthDelimited puts a byte count in front. Each field has a "has"
 * flag that only its property setter sets.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Message with one repeated int field, bonusid, written on the wire as field 1 varints with one
  /// tag byte per element.
  /// </summary>
  [global::System.Serializable]
  public class GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET {
    
    /// <summary>
    /// Becomes true only when the bonusid setter runs; adding elements to the list, as the readers
    /// do, leaves it false.
    /// </summary>
    private bool m_isHave_bonusid = false;
    /// <summary>
    /// Starts as an empty list, so a message read with no field 1 entries yields an empty list
    /// rather than null.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_bonusid = new global::System.Collections.Generic.List<int>();
    
    public GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET() { }
    
    /// <summary>
    /// Reads to the end of the stream into a fresh instance; see the two-argument overload for the
    /// stop rules.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET Deserialize(global::System.IO.Stream stream) {
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET proto = new GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET();
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.Deserialize(stream, proto);
      return proto;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body and reads only that many bytes.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET proto = new GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET();
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.DeserializeLengthDelimited(stream, proto);
      return proto;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position; the caller must already know the body
    /// size.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET proto = new GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET();
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.DeserializeLength(stream, length, proto);
      return proto;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream, so the whole array is taken as one message, and disposes
    /// the stream after parsing.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET Deserialize(byte[] buffer) {
      GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET proto = new GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.Deserialize(ms, proto);
      return proto;
    }
    
    /// <summary>
    /// Fills an existing instance: fields missing from the buffer keep their old values, and
    /// bonusid entries are added after the ones already in the list.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET Deserialize(byte[] buffer, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET Deserialize(global::System.IO.Stream stream, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      // Goes through the setter, so this is the only path in the readers that can set has_bonusid,
      // and it runs only if the list was null.
      if(instance.bonusid == null)
        instance.bonusid = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        // A -1 here means the stream ended on a key boundary, which is the normal end of an
        // unframed message; a value cut short is left to the parser.
        int num1 = stream.ReadByte();
        if (num1 == -1)
        break;
        int num = num1;
        // Byte 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8; only this byte adds
        // to bonusid, so any other encoding of field 1 goes to the skip path below.
        if (num == 8)
        {
          // The value is read as 64 bits and cut to the low 32, which undoes the sign extension in
          // Serialize: -1 is sent as ten 0xFF-style varint bytes and comes back as -1.
          instance.bonusid.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        // Any other byte starts a general key; ReadKey may read more key bytes when this one has
        // its high bit set.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
        // Bytes 0 through 7 decode to field number 0, which no message may use, so a stray zero
        // byte stops parsing here instead of being skipped.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Skipping by wire type moves the stream past the unknown value, so the loop is back on a
        // key boundary.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Needs a stream that reports Position, because the stop point is an absolute stream offset.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      if(instance.bonusid == null)
        instance.bonusid = new global::System.Collections.Generic.List<int>();
      // C# evaluates the left operand first, so Position is read after the prefix has been
      // consumed and the limit counts from the first body byte; a prefix of 5 at offset 1 gives a
      // limit of 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true) {
        // Landing exactly on the limit ends the message; landing past it means a value ran over
        // the stated length, which is treated as an error and not as the next message.
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike the unframed reader,
        // because the prefix promised more bytes.
        if(num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        int num = num2;
        if (num == 8)
        {
          instance.bonusid.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same stop rules as the length-delimited reader, but the body length comes from the caller
    /// and no prefix is read.
    /// </summary>
    public static GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      if(instance.bonusid == null)
        instance.bonusid = new global::System.Collections.Generic.List<int>();
      // A length of 0 returns at once with nothing read; a negative length puts the limit behind
      // Position and throws on the first check.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if(num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        int num = num2;
        if (num == 8)
        {
          instance.bonusid.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// Writes one tag byte and one varint per element in list order; a null or empty list writes
    /// zero bytes, which reads back as an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      if (instance.bonusid != null)
      {
        foreach (int ProtoMemb in instance.bonusid)
        {
          stream.WriteByte((byte) 8);
          // Casting an int to ulong sign-extends, so negative values take ten varint bytes, while
          // 5 takes one byte: 08 05.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) ProtoMemb);
        }
      }
    }
    
    /// <summary>
    /// Gives the unframed body, the same bytes Serialize would put on a stream, for use with
    /// Deserialize(byte[]).
    /// </summary>
    public static byte[] SerializeToBytes(GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes into a buffer first, because the varint length must be written before the body;
    /// an empty list gives the single byte 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET instance) {
      byte[] data = GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public bool has_bonusid{
      get{ return m_isHave_bonusid; }
    }
    
    /// <summary>
    /// Replacing the list also sets the has flag, even when the new value is null or empty.
    /// </summary>
    public global::System.Collections.Generic.List<int> bonusid {
      get{ return m_bonusid;}
      set{ m_bonusid = value; m_isHave_bonusid = true;}
    }
  }
  
}
namespace ProtobufPacket {
  /// <summary>
  /// Message with two varint int fields: tier as field 1 (tag byte 8) and IsChooseEnter as field 2
  /// (tag byte 16).
  /// </summary>
  [global::System.Serializable]
  public class CG_ENTER_SHENWUTIANJITA {
    
    /// <summary>
    /// Each has flag is set only through its property setter, which every reader uses, so a flag is
    /// true after parsing if its field appeared at least once.
    /// </summary>
    private bool m_isHave_tier = false;
    private int m_tier = 0;
    private bool m_isHave_IsChooseEnter = false;
    private int m_IsChooseEnter = 0;
    
    public CG_ENTER_SHENWUTIANJITA() { }
    
    public static CG_ENTER_SHENWUTIANJITA Deserialize(global::System.IO.Stream stream) {
      CG_ENTER_SHENWUTIANJITA proto = new CG_ENTER_SHENWUTIANJITA();
      CG_ENTER_SHENWUTIANJITA.Deserialize(stream, proto);
      return proto;
    }
    
    public static CG_ENTER_SHENWUTIANJITA DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_ENTER_SHENWUTIANJITA proto = new CG_ENTER_SHENWUTIANJITA();
      CG_ENTER_SHENWUTIANJITA.DeserializeLengthDelimited(stream, proto);
      return proto;
    }
    
    public static CG_ENTER_SHENWUTIANJITA DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_ENTER_SHENWUTIANJITA proto = new CG_ENTER_SHENWUTIANJITA();
      CG_ENTER_SHENWUTIANJITA.DeserializeLength(stream, length, proto);
      return proto;
    }
    
    public static CG_ENTER_SHENWUTIANJITA Deserialize(byte[] buffer) {
      CG_ENTER_SHENWUTIANJITA proto = new CG_ENTER_SHENWUTIANJITA();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_ENTER_SHENWUTIANJITA.Deserialize(ms, proto);
      return proto;
    }
    
    public static CG_ENTER_SHENWUTIANJITA Deserialize(byte[] buffer, CG_ENTER_SHENWUTIANJITA instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_ENTER_SHENWUTIANJITA.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Unframed reader: stops cleanly at end of stream; when a field appears more than once, the
    /// last value wins because each one is assigned in turn.
    /// </summary>
    public static CG_ENTER_SHENWUTIANJITA Deserialize(global::System.IO.Stream stream, CG_ENTER_SHENWUTIANJITA instance) {
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
        break;
        // The switch tests the raw first key byte; a key needing more than one byte starts with a
        // byte of 128 or more, so it can never match 8 or 16 and always goes to default.
        switch (num1)
        {
          case 8:
            // The 64-bit value is cut to 32 bits, which restores negative ints written with sign
            // extension.
            instance.tier = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsChooseEnter = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix, then applies the same exact-limit checks as the other framed
    /// readers.
    /// </summary>
    public static CG_ENTER_SHENWUTIANJITA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ENTER_SHENWUTIANJITA instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num1 = stream.ReadByte();
        if(num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.tier = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsChooseEnter = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Caller-supplied length; zero returns the instance untouched and a negative value throws
    /// before anything is read.
    /// </summary>
    public static CG_ENTER_SHENWUTIANJITA DeserializeLength(global::System.IO.Stream stream, int length, CG_ENTER_SHENWUTIANJITA instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num1 = stream.ReadByte();
        if(num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.tier = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsChooseEnter = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Both fields are always written, whatever the has flags say, so the default zeros still go
    /// out: tier 3 and IsChooseEnter 1 give 08 03 10 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ENTER_SHENWUTIANJITA instance) {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.tier);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.IsChooseEnter);
    }
    
    public static byte[] SerializeToBytes(CG_ENTER_SHENWUTIANJITA instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        CG_ENTER_SHENWUTIANJITA.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// With tier 3 and IsChooseEnter 1 the body is 4 bytes, so the stream receives 04 08 03 10 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ENTER_SHENWUTIANJITA instance) {
      byte[] data = CG_ENTER_SHENWUTIANJITA.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Only reports whether the setter has run; reading tier when this is false gives 0.
    /// </summary>
    public bool has_tier{
      get{ return m_isHave_tier; }
    }
    
    public int tier {
      get{ return m_tier;}
      set{ m_tier = value; m_isHave_tier = true;}
    }
  
    public bool has_IsChooseEnter{
      get{ return m_isHave_IsChooseEnter; }
    }
    
    public int IsChooseEnter {
      get{ return m_IsChooseEnter;}
      set{ m_IsChooseEnter = value; m_isHave_IsChooseEnter = true;}
    }
  }
  
}
namespace ProtobufPacket {
  /// <summary>
  /// Message with one unsigned 64-bit varint field, tarPlayerGuid, as field 1 (tag byte 8).
  /// </summary>
  [global::System.Serializable]
  public class CG_MULPVP_INVITE {
    
    /// <summary>
    /// The value starts at 0 with the flag false; deserialization sets both only if tag byte 8 is
    /// present.
    /// </summary>
    private bool m_isHave_tarPlayerGuid = false;
    private ulong m_tarPlayerGuid = 0;
    
    public CG_MULPVP_INVITE() { }
    
    public static CG_MULPVP_INVITE Deserialize(global::System.IO.Stream stream) {
      CG_MULPVP_INVITE proto = new CG_MULPVP_INVITE();
      CG_MULPVP_INVITE.Deserialize(stream, proto);
      return proto;
    }
    
    public static CG_MULPVP_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_MULPVP_INVITE proto = new CG_MULPVP_INVITE();
      CG_MULPVP_INVITE.DeserializeLengthDelimited(stream, proto);
      return proto;
    }
    
    public static CG_MULPVP_INVITE DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_MULPVP_INVITE proto = new CG_MULPVP_INVITE();
      CG_MULPVP_INVITE.DeserializeLength(stream, length, proto);
      return proto;
    }
    
    public static CG_MULPVP_INVITE Deserialize(byte[] buffer) {
      CG_MULPVP_INVITE proto = new CG_MULPVP_INVITE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_MULPVP_INVITE.Deserialize(ms, proto);
      return proto;
    }
    
    public static CG_MULPVP_INVITE Deserialize(byte[] buffer, CG_MULPVP_INVITE instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_MULPVP_INVITE.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Ends at end of stream; if tag 8 repeats, the later value replaces the earlier one.
    /// </summary>
    public static CG_MULPVP_INVITE Deserialize(global::System.IO.Stream stream, CG_MULPVP_INVITE instance) {
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
        break;
        int num = num1;
        if (num == 8)
        {
          // No cast is needed here: the full 64-bit varint is stored as is, so values above the
          // int range survive.
          instance.tarPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Framed by a varint length prefix that is measured from just after the prefix; see the limit
    /// checks for error cases.
    /// </summary>
    public static CG_MULPVP_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_INVITE instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if(num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        int num = num2;
        if (num == 8)
        {
          instance.tarPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes; overrunning or ending short throws instead of returning a
    /// partial message.
    /// </summary>
    public static CG_MULPVP_INVITE DeserializeLength(global::System.IO.Stream stream, int length, CG_MULPVP_INVITE instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if(num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        int num = num2;
        if (num == 8)
        {
          instance.tarPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// Always writes the field, including 0 as 08 00; a value of 300 becomes 08 AC 02, low seven
    /// bits first with the high bit as a continuation flag.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MULPVP_INVITE instance) {
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.tarPlayerGuid);
    }
    
    public static byte[] SerializeToBytes(CG_MULPVP_INVITE instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        CG_MULPVP_INVITE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// A tarPlayerGuid of 300 gives a 3-byte body, so the output is 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_INVITE instance) {
      byte[] data = CG_MULPVP_INVITE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Shows only whether the setter has run; a parsed message with no field 1 reports false and a
    /// value of 0.
    /// </summary>
    public bool has_tarPlayerGuid{
      get{ return m_isHave_tarPlayerGuid; }
    }
    
    public ulong tarPlayerGuid {
      get{ return m_tarPlayerGuid;}
      set{ m_tarPlayerGuid = value; m_isHave_tarPlayerGuid = true;}
    }
  }
  
}
namespace ProtobufPacket {
  /// <summary>
  /// Message with inviterPlayerGuid as field 1 (ulong varint, tag byte 8) and isAgree as field 2
  /// (bool varint, tag byte 16).
  /// </summary>
  [global::System.Serializable]
  public class CG_MULPVP_ANSWER {
    
    /// <summary>
    /// Both values default to 0 or false, so check has_inviterPlayerGuid and has_isAgree to tell a
    /// missing field from a false or zero one.
    /// </summary>
    private bool m_isHave_inviterPlayerGuid = false;
    private ulong m_inviterPlayerGuid = 0;
    private bool m_isHave_isAgree = false;
    private bool m_isAgree = false;
    
    public CG_MULPVP_ANSWER() { }
    
    public static CG_MULPVP_ANSWER Deserialize(global::System.IO.Stream stream) {
      CG_MULPVP_ANSWER proto = new CG_MULPVP_ANSWER();
      CG_MULPVP_ANSWER.Deserialize(stream, proto);
      return proto;
    }
    
    public static CG_MULPVP_ANSWER DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_MULPVP_ANSWER proto = new CG_MULPVP_ANSWER();
      CG_MULPVP_ANSWER.DeserializeLengthDelimited(stream, proto);
      return proto;
    }
    
    public static CG_MULPVP_ANSWER DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_MULPVP_ANSWER proto = new CG_MULPVP_ANSWER();
      CG_MULPVP_ANSWER.DeserializeLength(stream, length, proto);
      return proto;
    }
    
    public static CG_MULPVP_ANSWER Deserialize(byte[] buffer) {
      CG_MULPVP_ANSWER proto = new CG_MULPVP_ANSWER();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_MULPVP_ANSWER.Deserialize(ms, proto);
      return proto;
    }
    
    public static CG_MULPVP_ANSWER Deserialize(byte[] buffer, CG_MULPVP_ANSWER instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_MULPVP_ANSWER.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// End-of-stream reader; each known tag sets its property through the setter, marking it
    /// present, and each unknown key is skipped.
    /// </summary>
    public static CG_MULPVP_ANSWER Deserialize(global::System.IO.Stream stream, CG_MULPVP_ANSWER instance) {
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
        break;
        switch (num1)
        {
          case 8:
            instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The bool is read through the parser's varint decoding.
            instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Same as the unframed reader, except that a varint byte count bounds the read and a short
    /// stream throws EndOfStreamException.
    /// </summary>
    public static CG_MULPVP_ANSWER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_ANSWER instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num1 = stream.ReadByte();
        if(num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a length the caller gives; reading must end exactly at stream.Position + length
    /// or an exception is thrown.
    /// </summary>
    public static CG_MULPVP_ANSWER DeserializeLength(global::System.IO.Stream stream, int length, CG_MULPVP_ANSWER instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) { 
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num1 = stream.ReadByte();
        if(num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes both fields in order even when unset: inviterPlayerGuid 300 with isAgree true gives
    /// 08 AC 02 10 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MULPVP_ANSWER instance) {
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterPlayerGuid);
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAgree);
    }
    
    public static byte[] SerializeToBytes(CG_MULPVP_ANSWER instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        CG_MULPVP_ANSWER.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For that example the body is 5 bytes, so 05 is written first and then the five body bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_ANSWER instance) {
      byte[] data = CG_MULPVP_ANSWER.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// True only after the inviterPlayerGuid setter has run, whether from a reader or from caller
    /// code.
    /// </summary>
    public bool has_inviterPlayerGuid{
      get{ return m_isHave_inviterPlayerGuid; }
    }
    
    public ulong inviterPlayerGuid {
      get{ return m_inviterPlayerGuid;}
      set{ m_inviterPlayerGuid = value; m_isHave_inviterPlayerGuid = true;}
    }
  
    public bool has_isAgree{
      get{ return m_isHave_isAgree; }
    }
    
    /// <summary>
    /// Setting false still marks the field as present, so has_isAgree tells an explicit false from
    /// a field that never arrived.
    /// </summary>
    public bool isAgree {
      get{ return m_isAgree;}
      set{ m_isAgree = value; m_isHave_isAgree = true;}
    }
  }
  
}
