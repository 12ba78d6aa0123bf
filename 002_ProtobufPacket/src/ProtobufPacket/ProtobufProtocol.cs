/*
 * Defines four message classes that turn themselves into protocol buffer wire bytes and back,
 * using the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. Each class
 * offers the same static entry points: byte-array and stream readers that fill a new or
 * caller-supplied instance, a length-delimited pair that reads or writes a varint size prefix
 * before the body, a bounded reader that stops after a byte count the caller gives, and writers
 * that emit the body alone, as an array, or with the prefix. The readers take one key byte at a
 * time, match known single-byte keys in a switch, and pass any other key to ReadKey and SkipKey so
 * that unknown fields are stepped over. Each stored field sits beside a has flag that its property
 * setter raises. The writers check some of those flags to decide whether an optional field goes on
 * the wire.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// This message has no fields of its own, so every reader below only checks and skips the keys
  /// that arrive, and the writer produces zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class CG_REQ_WORLD_GROUPINFO
  {
    /// <summary>
    /// There is no state to set up, so an empty message is complete as soon as it is constructed.
    /// </summary>
    public CG_REQ_WORLD_GROUPINFO() {}
    
    /// <summary>
    ///Deserialize the instance from a stream (Without using the length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_REQ_WORLD_GROUPINFO Deserialize(System.IO.Stream stream)
    {
      // This reads to the end of the stream, because the loop in Deserialize(stream, instance)
      // stops only when ReadByte returns -1. Use the length-delimited or bounded readers when more
      // data follows the message in the same stream.
      CG_REQ_WORLD_GROUPINFO instance = new CG_REQ_WORLD_GROUPINFO();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    ///Deserialize the instance (including Length and Field ID) from a stream (MMO specific function).
    ///Note: You normally don't want to use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_REQ_WORLD_GROUPINFO DeserializeLengthDelimited(System.IO.Stream stream)
    {
      // This expects a varint byte count before the body, in the form SerializeLengthDelimited
      // writes.
      CG_REQ_WORLD_GROUPINFO instance = new CG_REQ_WORLD_GROUPINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
    }
    /// <summary>
    ///Deserialize the instance (without length) from a stream (MMO specific).
    ///Note: You normally don't use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_REQ_WORLD_GROUPINFO DeserializeLength(System.IO.Stream stream, int length)
    {
      // No prefix is read here because the caller already knows the body size. Reading stops once
      // length bytes past the current position have been consumed.
      CG_REQ_WORLD_GROUPINFO instance = new CG_REQ_WORLD_GROUPINFO();
			DeserializeLength(stream, length, instance);
			return instance;
    }
    public static CG_REQ_WORLD_GROUPINFO Deserialize(byte[] buffer)
    {
      CG_REQ_WORLD_GROUPINFO instance = new CG_REQ_WORLD_GROUPINFO();
      // The whole buffer is treated as one message, so any bytes after the message are parsed as
      // more fields rather than ignored.
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_REQ_WORLD_GROUPINFO Deserialize(byte[] buffer, CG_REQ_WORLD_GROUPINFO instance)
    {
      // This fills the caller's instance instead of a new one, so it can be used to decode a
      // second buffer into an object that already holds data.
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_REQ_WORLD_GROUPINFO Deserialize(System.IO.Stream stream, CG_REQ_WORLD_GROUPINFO instance)
    {
      // No field is known, so every key takes the generic path, and the loop ends only at the end
      // of the stream.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // ReadKey combines the first byte, already consumed, with any continuation bytes from the
        // stream, then splits the result into a field number and a wire type.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Protocol buffers never use field number 0, so a zero here means the reader is out of
        // step with the data or the data is corrupt.
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        // SkipKey moves past the value according to its wire type, so the next ReadByte lands on
        // the following key.
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static CG_REQ_WORLD_GROUPINFO DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_WORLD_GROUPINFO instance)
		{
			// The prefix is read as an unsigned varint and widened to long, so adding the stream
			// position to it cannot overflow an int.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// This turns the relative size into an absolute end offset. For example, if the prefix
			// byte 5 is read from offset 0, Position becomes 1 and the end is 6. The stream must
			// support reading Position.
			length += stream.Position;
			while (stream.Position < length)
      {
        // Unlike the unbounded reader, running out of data inside the declared size is an error
        // here, not a normal stop.
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // If a value read ran past the end offset, Position is now beyond it. This check rejects
      // that case instead of quietly taking bytes that belong to whatever follows.
      if(stream.Position != length)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_REQ_WORLD_GROUPINFO DeserializeLength(System.IO.Stream stream, int length, CG_REQ_WORLD_GROUPINFO instance)
		{
			// This uses the same end-offset scheme as the length-delimited reader, but the size
			// comes from the caller. A length of 0 skips the loop and returns the instance
			// unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
        
    /// <summary>
    ///Serializes the instance to the stream (without Length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void Serialize(System.IO.Stream stream, CG_REQ_WORLD_GROUPINFO instance)
    {
    }
    /// <summary>
    /// Serialize writes nothing for this message, so the result is always an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(CG_REQ_WORLD_GROUPINFO instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    ///(MMO) Serializes the instance to the stream and prefixes the length and fieldData
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_WORLD_GROUPINFO instance)
    {
      // The body is serialized into a separate buffer first, so its length is known before
      // anything is written to the output stream.
      byte[] data = SerializeToBytes(instance);
      // For this empty message the prefix is the single varint byte 0, and no body bytes follow
      // it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
  /// <summary>
  /// This response carries one id, one name and two repeated lists, which appear on the wire as
  /// fields 1 to 4.
  /// </summary>
  [global::System.Serializable]
  public class GC_RET_WORLD_GROUPINFO
  {
    /// <summary>
    /// The field initializers leave both lists empty and every has flag false.
    /// </summary>
    public GC_RET_WORLD_GROUPINFO() {}
    
    /// <summary>
    /// Each m_isHave flag starts false and is raised only by the matching property setter. Nothing
    /// in this class lowers it again.
    /// </summary>
    private bool m_isHave_bigworldid = false;
    private int m_bigworldid;
    private bool m_isHave_bigworldname = false;
    private string m_bigworldname;
    private bool m_isHave_originworldid = false;
    private bool m_isHave_originworldname = false;
    /// <summary>
    /// The lists start empty. The readers add to them with Add, which does not go through the
    /// setters, so has_originworldid and has_originworldname stay false after decoding unless a
    /// list was assigned.
    /// </summary>
    private System.Collections.Generic.List<int> m_originworldid = new System.Collections.Generic.List<int>();
    private System.Collections.Generic.List<string> m_originworldname = new System.Collections.Generic.List<string>();
    /// <summary>
    ///Deserialize the instance from a stream (Without using the length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_RET_WORLD_GROUPINFO Deserialize(System.IO.Stream stream)
    {
      GC_RET_WORLD_GROUPINFO instance = new GC_RET_WORLD_GROUPINFO();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    ///Deserialize the instance (including Length and Field ID) from a stream (MMO specific function).
    ///Note: You normally don't want to use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_RET_WORLD_GROUPINFO DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_RET_WORLD_GROUPINFO instance = new GC_RET_WORLD_GROUPINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
    }
    /// <summary>
    ///Deserialize the instance (without length) from a stream (MMO specific).
    ///Note: You normally don't use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_RET_WORLD_GROUPINFO DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_RET_WORLD_GROUPINFO instance = new GC_RET_WORLD_GROUPINFO();
			DeserializeLength(stream, length, instance);
			return instance;
    }
    public static GC_RET_WORLD_GROUPINFO Deserialize(byte[] buffer)
    {
      GC_RET_WORLD_GROUPINFO instance = new GC_RET_WORLD_GROUPINFO();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_RET_WORLD_GROUPINFO Deserialize(byte[] buffer, GC_RET_WORLD_GROUPINFO instance)
    {
      // Decoding into an existing instance merges the data: bigworldid and bigworldname are
      // overwritten, and list entries from the buffer are appended after any already present.
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_RET_WORLD_GROUPINFO Deserialize(System.IO.Stream stream, GC_RET_WORLD_GROUPINFO instance)
    {
      // A caller may have set either list to null through its setter. Recreating the list here
      // keeps the Add calls below from failing, and as a side effect it raises that list's has
      // flag.
      if(instance.originworldid == null)
        instance.originworldid = new System.Collections.Generic.List<int>();
      if(instance.originworldname == null)
        instance.originworldname = new System.Collections.Generic.List<string>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys that fit in one byte are matched directly. Each key byte is the field number times
        // 8 plus the wire type, so 8 is field 1 varint, 18 is field 2 length-delimited, 24 is
        // field 3 varint and 34 is field 4 length-delimited.
        switch (keyByte)
        {
          case 8:
            // The value is read as a 64-bit varint and cast to int, which keeps the low 32 bits.
            // For example, an id of -1 written as the sign-extended ulong 0xFFFFFFFFFFFFFFFF comes
            // back as -1.
            instance.bigworldid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            // If the same key appears again, the later value replaces the earlier one, so the last
            // occurrence on the wire wins.
            instance.bigworldname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            // Repeated ids arrive with one key per element, so each key 24 adds a single entry. A
            // packed encoding of field 3 would carry key byte 26 and fall to the default branch,
            // where it is skipped.
            instance.originworldid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.originworldname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          default:
          {
            // This branch handles unknown fields and any key that needs more than one byte, which
            // covers every field number of 16 or above.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static GC_RET_WORLD_GROUPINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_WORLD_GROUPINFO instance)
		{
      // This is the same list guard as in the unbounded reader, and it must run before any key 24
      // or 34 is handled.
      if(instance.originworldid == null)
        instance.originworldid = new System.Collections.Generic.List<int>();
      if(instance.originworldname == null)
        instance.originworldname = new System.Collections.Generic.List<string>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        // This switch repeats the cases of the other two readers. A field added to one reader must
        // be added to all three to be decoded by every entry point.
        switch (n)
        {
          case 8:
            instance.bigworldid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.bigworldname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.originworldid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.originworldname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_RET_WORLD_GROUPINFO DeserializeLength(System.IO.Stream stream, int length, GC_RET_WORLD_GROUPINFO instance)
		{
      if(instance.originworldid == null)
        instance.originworldid = new System.Collections.Generic.List<int>();
      if(instance.originworldname == null)
        instance.originworldname = new System.Collections.Generic.List<string>();
			// Because length is an int supplied by the caller, a negative value puts the limit
			// behind the current position. The loop is then skipped and the final check throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        switch (n)
        {
          case 8:
            instance.bigworldid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.bigworldname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.originworldid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.originworldname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
        
    /// <summary>
    ///Serializes the instance to the stream (without Length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void Serialize(System.IO.Stream stream, GC_RET_WORLD_GROUPINFO instance)
    {
      // bigworldid is written even when has_bigworldid is false, in which case the default 0 goes
      // on the wire.
      stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends it, so a negative id takes the full ten-byte
      // varint.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bigworldid);
      // The name is required, and a null name throws. By that point field 1 has already been
      // written to the stream, so the stream is left holding a partial message.
      if(instance.bigworldname == null)
        throw new System.ArgumentNullException("bigworldname", "Required by proto specification.");
      stream.WriteByte(18);
      // WriteBytes writes the UTF-8 byte count as a varint before the bytes, which is the layout
      // ReadString expects when reading back.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.bigworldname));
      // A null list and an empty list both write nothing, so the reader cannot tell the two apart.
      if (instance.originworldid != null)
      {
        foreach (int elem in instance.originworldid)
        {
          // Each element gets its own key byte, which matches the unpacked form that the readers
          // accept.
          stream.WriteByte(24);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
        }
      }
      if (instance.originworldname != null)
      {
        foreach (string elem in instance.originworldname)
        {
          stream.WriteByte(34);
          // A null element makes GetBytes throw partway through the list, after the earlier
          // elements have already been written.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
        }
      }
    }
    public static byte[] SerializeToBytes(GC_RET_WORLD_GROUPINFO instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes that were written, not the MemoryStream's spare capacity.
        return ms.ToArray();
      }
    }
    /// <summary>
    ///(MMO) Serializes the instance to the stream and prefixes the length and fieldData
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_WORLD_GROUPINFO instance)
    {
      byte[] data = SerializeToBytes(instance);
      // The array length is never negative, so the cast to uint keeps its value. The readers take
      // this prefix back with ReadUInt32.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// This is true once bigworldid has been assigned, whether by caller code or by a reader that
    /// met key 8.
    /// </summary>
    public bool has_bigworldid
    {
      get{ return m_isHave_bigworldid;}
    }
    public int bigworldid
    {
      get {return m_bigworldid;}
      set
      {
        m_bigworldid = value;
        m_isHave_bigworldid = true;
      }
    }
    public bool has_bigworldname
    {
      get{ return m_isHave_bigworldname;}
    }
    public string bigworldname
    {
      get {return m_bigworldname;}
      set
      {
        m_bigworldname = value;
        m_isHave_bigworldname = true;
      }
    }
    public bool has_originworldid
    {
      get{ return m_isHave_originworldid;}
    }
    /// <summary>
    /// Assigning the list, even to null, raises has_originworldid, and Serialize skips a null list.
    /// </summary>
    public System.Collections.Generic.List<int> originworldid
    {
      get {return m_originworldid;}
      set
      {
        m_originworldid = value;
        m_isHave_originworldid = true;
      }
    }
    public bool has_originworldname
    {
      get{ return m_isHave_originworldname;}
    }
    public System.Collections.Generic.List<string> originworldname
    {
      get {return m_originworldname;}
      set
      {
        m_originworldname = value;
        m_isHave_originworldname = true;
      }
    }
}
  
  /// <summary>
  /// This request has five scalar fields: an int, two ulongs and two bools, numbered 1 to 5 on the
  /// wire.
  /// </summary>
  [global::System.Serializable]
  public class CG_EQUIP_POLISH
  {
    /// <summary>
    /// Every has flag starts false, and the scalar values start at their defaults of 0 and false.
    /// </summary>
    public CG_EQUIP_POLISH() {}
    
    private bool m_isHave_packtype = false;
    private int m_packtype;
    private bool m_isHave_equipguid = false;
    private ulong m_equipguid;
    private bool m_isHave_usebind = false;
    private bool m_usebind;
    private bool m_isHave_blessingtool = false;
    private ulong m_blessingtool;
    private bool m_isHave_useexp = false;
    private bool m_useexp;
    /// <summary>
    ///Deserialize the instance from a stream (Without using the length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_EQUIP_POLISH Deserialize(System.IO.Stream stream)
    {
      CG_EQUIP_POLISH instance = new CG_EQUIP_POLISH();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    ///Deserialize the instance (including Length and Field ID) from a stream (MMO specific function).
    ///Note: You normally don't want to use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_EQUIP_POLISH DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_EQUIP_POLISH instance = new CG_EQUIP_POLISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
    }
    /// <summary>
    ///Deserialize the instance (without length) from a stream (MMO specific).
    ///Note: You normally don't use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static CG_EQUIP_POLISH DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_EQUIP_POLISH instance = new CG_EQUIP_POLISH();
			DeserializeLength(stream, length, instance);
			return instance;
    }
    public static CG_EQUIP_POLISH Deserialize(byte[] buffer)
    {
      CG_EQUIP_POLISH instance = new CG_EQUIP_POLISH();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_EQUIP_POLISH Deserialize(byte[] buffer, CG_EQUIP_POLISH instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_EQUIP_POLISH Deserialize(System.IO.Stream stream, CG_EQUIP_POLISH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Every field here uses the varint wire type, so the key bytes are 8, 16, 24, 32 and 40
        // for fields 1 to 5.
        switch (keyByte)
        {
          case 8:
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // equipguid keeps the full unsigned 64-bit value, with no cast.
            instance.equipguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // A bool shares the varint wire type with the integers, so only its key byte 24 tells
            // it apart from field 1 or 2.
            instance.usebind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.blessingtool = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useexp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static CG_EQUIP_POLISH DeserializeLengthDelimited(System.IO.Stream stream, CG_EQUIP_POLISH instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        // The cases match the unbounded reader exactly, and the only differences are the byte
        // limit and the end-of-stream error.
        switch (n)
        {
          case 8:
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.equipguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.usebind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.blessingtool = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useexp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_EQUIP_POLISH DeserializeLength(System.IO.Stream stream, int length, CG_EQUIP_POLISH instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        switch (n)
        {
          case 8:
            instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.equipguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.usebind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.blessingtool = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useexp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
        
    /// <summary>
    ///Serializes the instance to the stream (without Length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void Serialize(System.IO.Stream stream, CG_EQUIP_POLISH instance)
    {
      // Fields 1 to 3 are always written, whatever their has flags say. An instance with no
      // setters called therefore encodes as packtype 0, equipguid 0 and usebind false.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
      stream.WriteByte(16);
      // The cast to ulong changes nothing here, because equipguid is already a ulong.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipguid);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.usebind);
      // Fields 4 and 5 are optional and go on the wire only after their setters have run. A reader
      // of the result sees has_blessingtool false when blessingtool was never assigned.
      if (instance.has_blessingtool)
      {
        stream.WriteByte(32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blessingtool);
      }
      if (instance.has_useexp)
      {
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.useexp);
      }
    }
    public static byte[] SerializeToBytes(CG_EQUIP_POLISH instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    ///(MMO) Serializes the instance to the stream and prefixes the length and fieldData
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_EQUIP_POLISH instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// The has properties are read-only. The only way to raise one is to assign its value, and this
    /// class offers no way to clear it.
    /// </summary>
    public bool has_packtype
    {
      get{ return m_isHave_packtype;}
    }
    public int packtype
    {
      get {return m_packtype;}
      set
      {
        m_packtype = value;
        m_isHave_packtype = true;
      }
    }
    public bool has_equipguid
    {
      get{ return m_isHave_equipguid;}
    }
    public ulong equipguid
    {
      get {return m_equipguid;}
      set
      {
        m_equipguid = value;
        m_isHave_equipguid = true;
      }
    }
    public bool has_usebind
    {
      get{ return m_isHave_usebind;}
    }
    /// <summary>
    /// The readers call this setter whenever key 24 appears, so has_usebind records that the field
    /// was present on the wire, even when its value is false.
    /// </summary>
    public bool usebind
    {
      get {return m_usebind;}
      set
      {
        m_usebind = value;
        m_isHave_usebind = true;
      }
    }
    public bool has_blessingtool
    {
      get{ return m_isHave_blessingtool;}
    }
    public ulong blessingtool
    {
      get {return m_blessingtool;}
      set
      {
        m_blessingtool = value;
        m_isHave_blessingtool = true;
      }
    }
    public bool has_useexp
    {
      get{ return m_isHave_useexp;}
    }
    public bool useexp
    {
      get {return m_useexp;}
      set
      {
        m_useexp = value;
        m_isHave_useexp = true;
      }
    }
}
  
  /// <summary>
  /// This reply has two bools and an optional int level, numbered 1 to 3 on the wire.
  /// </summary>
  [global::System.Serializable]
  public class GC_EQUIP_POLISH_RET
  {
    /// <summary>
    /// All three has flags start false, so a fresh instance still encodes success and isdec as
    /// false.
    /// </summary>
    public GC_EQUIP_POLISH_RET() {}
    
    private bool m_isHave_success = false;
    private bool m_success;
    private bool m_isHave_isdec = false;
    private bool m_isdec;
    private bool m_isHave_newlevel = false;
    private int m_newlevel;
    /// <summary>
    ///Deserialize the instance from a stream (Without using the length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_EQUIP_POLISH_RET Deserialize(System.IO.Stream stream)
    {
      GC_EQUIP_POLISH_RET instance = new GC_EQUIP_POLISH_RET();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    ///Deserialize the instance (including Length and Field ID) from a stream (MMO specific function).
    ///Note: You normally don't want to use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_EQUIP_POLISH_RET DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_EQUIP_POLISH_RET instance = new GC_EQUIP_POLISH_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
    }
    /// <summary>
    ///Deserialize the instance (without length) from a stream (MMO specific).
    ///Note: You normally don't use this method.
    /// </summary>
    /// <param name="stream">The stream to serialize to</param>
    public static GC_EQUIP_POLISH_RET DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_EQUIP_POLISH_RET instance = new GC_EQUIP_POLISH_RET();
			DeserializeLength(stream, length, instance);
			return instance;
    }
    public static GC_EQUIP_POLISH_RET Deserialize(byte[] buffer)
    {
      GC_EQUIP_POLISH_RET instance = new GC_EQUIP_POLISH_RET();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_EQUIP_POLISH_RET Deserialize(byte[] buffer, GC_EQUIP_POLISH_RET instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_EQUIP_POLISH_RET Deserialize(System.IO.Stream stream, GC_EQUIP_POLISH_RET instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys 8 and 16 are both bools and 24 is the int. All three share the varint wire type, so
        // the key byte alone tells them apart.
        switch (keyByte)
        {
          case 8:
            instance.success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.isdec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            // Casting the 64-bit varint to int keeps only the low 32 bits, so a wire value of
            // 4294967295 becomes -1.
            instance.newlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static GC_EQUIP_POLISH_RET DeserializeLengthDelimited(System.IO.Stream stream, GC_EQUIP_POLISH_RET instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        // A success or isdec key that appears twice is read twice, and the second value replaces
        // the first.
        switch (n)
        {
          case 8:
            instance.success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.isdec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.newlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_EQUIP_POLISH_RET DeserializeLength(System.IO.Stream stream, int length, GC_EQUIP_POLISH_RET instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        if(n == -1)
          throw new System.IO.EndOfStreamException();
        switch (n)
        {
          case 8:
            instance.success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.isdec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.newlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
			  throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
        
    /// <summary>
    ///Serializes the instance to the stream (without Length or field id (MMO specific))
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void Serialize(System.IO.Stream stream, GC_EQUIP_POLISH_RET instance)
    {
      // success and isdec are always written, so the shortest encoding is four bytes. For example,
      // success true and isdec false gives 8, 1, 16, 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.success);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isdec);
      // newlevel is added only after it has been assigned. For example, newlevel 5 adds the bytes
      // 24 and 5, making a six-byte message.
      if (instance.has_newlevel)
      {
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.newlevel);
      }
    }
    public static byte[] SerializeToBytes(GC_EQUIP_POLISH_RET instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    ///(MMO) Serializes the instance to the stream and prefixes the length and fieldData
    /// </summary>
    /// <param name="stream">The destination stream</param>
    /// <param name="instance">The instance to serialize (cannot be null)</param>
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_EQUIP_POLISH_RET instance)
    {
      // The prefix comes from the serialized body. A four-byte body gets the prefix byte 4, giving
      // five bytes in total.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_success
    {
      get{ return m_isHave_success;}
    }
    /// <summary>
    /// The readers call this setter whenever key 8 appears, so has_success shows whether the field
    /// was present on the wire.
    /// </summary>
    public bool success
    {
      get {return m_success;}
      set
      {
        m_success = value;
        m_isHave_success = true;
      }
    }
    public bool has_isdec
    {
      get{ return m_isHave_isdec;}
    }
    public bool isdec
    {
      get {return m_isdec;}
      set
      {
        m_isdec = value;
        m_isHave_isdec = true;
      }
    }
    public bool has_newlevel
    {
      get{ return m_isHave_newlevel;}
    }
    /// <summary>
    /// A negative level is sign-extended to ulong when written and restored by the int cast when
    /// read, so it survives a round trip.
    /// </summary>
    public int newlevel
    {
      get {return m_newlevel;}
      set
      {
        m_newlevel = value;
        m_isHave_newlevel = true;
      }
    }
}
  
}
