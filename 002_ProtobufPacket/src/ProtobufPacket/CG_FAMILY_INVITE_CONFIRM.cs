/*
 * Encodes and decodes a six-field protocol buffers message holding two 64-bit ids, an agree value,
 * a name string, a job value and a sign code. Each decoder overload leads into one of three loops.
 * Each loop reads a key byte, stores the matching field through its setter and skips any key it
 * does not know. The loops differ only in where they stop: at end of stream, after a varint length
 * prefix's worth of bytes, or after a length the caller gives. Serialize writes the fields in
 * field-number order, and the length-delimited pair adds or reads a varint byte count in front of
 * that body.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Each field is stored as a value plus an m_isHave_ flag. The flag turns true on the first
  /// assignment, and no member here turns it back to false.
  /// </summary>
  [global::System.Serializable]
  public class CG_FAMILY_INVITE_CONFIRM {
    public CG_FAMILY_INVITE_CONFIRM() {}
    
    /// <summary>
    /// Presence flags start false, and decoding sets a flag only for the fields it actually finds
    /// in the input.
    /// </summary>
    private bool m_isHave_inviterGuid;
    private ulong m_inviterGuid;
    private bool m_isHave_inviterFamilyGuid;
    private ulong m_inviterFamilyGuid;
    private bool m_isHave_agree;
    private int m_agree;
    private bool m_isHave_inviterName;
    private string m_inviterName;
    private bool m_isHave_job;
    private int m_job;
    private bool m_isHave_inviterSignCode;
    private int m_inviterSignCode;
    /// <summary>
    /// Decodes a message that runs to the end of the stream into a fresh instance, using the
    /// unbounded loop below.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM Deserialize(global::System.IO.Stream stream) {
      CG_FAMILY_INVITE_CONFIRM instance = new CG_FAMILY_INVITE_CONFIRM();
      CG_FAMILY_INVITE_CONFIRM.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the body and fails if the fields do not end exactly
    /// on that count.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_FAMILY_INVITE_CONFIRM instance = new CG_FAMILY_INVITE_CONFIRM();
      CG_FAMILY_INVITE_CONFIRM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller gives the body length instead of a prefix, which suits framing done outside this
    /// message.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_FAMILY_INVITE_CONFIRM instance = new CG_FAMILY_INVITE_CONFIRM();
      CG_FAMILY_INVITE_CONFIRM.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats the whole array as one message; a null array makes the MemoryStream constructor
    /// throw.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM Deserialize(byte[] buffer) {
      CG_FAMILY_INVITE_CONFIRM instance = new CG_FAMILY_INVITE_CONFIRM();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_FAMILY_INVITE_CONFIRM.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an existing instance and returns that same object, so fields absent from the
    /// buffer keep the values and flags the instance already had.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM Deserialize(byte[] buffer, CG_FAMILY_INVITE_CONFIRM instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_FAMILY_INVITE_CONFIRM.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Reads until ReadByte reports end of stream, so the stream must hold exactly one message: any
    /// byte after it would be read as another key.
    /// </summary>
    public static CG_FAMILY_INVITE_CONFIRM Deserialize(global::System.IO.Stream stream, CG_FAMILY_INVITE_CONFIRM instance) {
      while (true)
      {
        // Each known key fits in one byte, because protocol buffers encode a key as field number
        // times 8 plus wire type. For example, 8 is field 1 as a varint, and 34 is field 4
        // length-delimited (4*8+2).
        int keyByte = stream.ReadByte();
        // End of stream between fields is the normal finish here; running out inside a value is
        // left to the parser's read calls.
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.inviterFamilyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Varints come back as 64-bit values and the cast keeps the low 32 bits. So -1,
            // written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, reads back as -1.
            instance.agree = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            // ReadString takes a varint byte count and then decodes that many bytes as UTF-8.
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.job = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.inviterSignCode = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Unknown keys, and keys longer than one byte, land here: ReadKey decodes the whole key
        // starting from the byte already read, and field number 0 is not valid in protocol
        // buffers.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Skipping the unknown field's value moves the stream to the next key, so fields this
        // class does not know do not stop decoding.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_FAMILY_INVITE_CONFIRM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_INVITE_CONFIRM instance) {
      // The prefix counts body bytes, and adding Position after the prefix gives the absolute end,
      // so the stream must support Position. For example, a prefix of 20 that leaves Position at
      // 101 gives a limit of 121.
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, end of stream before the limit means the body was cut short.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.inviterFamilyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.agree = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.job = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.inviterSignCode = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // A field whose value ran over the limit leaves Position past it, and this catches that
      // instead of leaving the stream misaligned for whatever follows.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_FAMILY_INVITE_CONFIRM DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_INVITE_CONFIRM instance) {
      // A length of 0 leaves the instance unchanged. A negative length makes the limit smaller
      // than Position, so the loop is skipped and the check below throws.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.inviterFamilyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.agree = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.job = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.inviterSignCode = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Fields 1, 2, 3 and 6 are written whether set or not, so an unset one goes out as 0 and the
    /// decoder then marks it present. Only job, field 5, depends on its flag.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_INVITE_CONFIRM instance) {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterFamilyGuid);
      stream.WriteByte(24);
      // Negative ints are widened to 64 bits first, so -1 takes ten bytes on the wire.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.agree);
      // This check runs after fields 1 to 3 are written, so on null those bytes are already in the
      // stream.
      if (instance.inviterName == null)
        throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
      stream.WriteByte(34);
      // The count WriteBytes writes is in UTF-8 bytes, not characters. A two-character name where
      // one character needs two bytes gets a prefix of 3.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
      if (instance.has_job) {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.job);
      }
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.inviterSignCode);
    }
    
    /// <summary>
    /// The MemoryStream grows as needed, and ToArray returns only the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_FAMILY_INVITE_CONFIRM instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_FAMILY_INVITE_CONFIRM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a buffer first because the prefix must come before the body and the body size
    /// depends on the values. A 30-byte body gets a one-byte prefix of 30, while lengths of 128 or
    /// more need two or more prefix bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_INVITE_CONFIRM instance) {
      byte[] buffer = CG_FAMILY_INVITE_CONFIRM.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// True once inviterGuid has been assigned, either by code or by decoding.
    /// </summary>
    public bool has_inviterGuid {
      get {
        return this.m_isHave_inviterGuid;
      }
    }
    public ulong inviterGuid {
      get {
        return this.m_inviterGuid;
      }
      // Assigning any value, 0 included, marks the field present.
      set {
        this.m_inviterGuid = value;
        this.m_isHave_inviterGuid = true;
      }
    }
    
    public bool has_inviterFamilyGuid {
      get {
        return this.m_isHave_inviterFamilyGuid;
      }
    }
    public ulong inviterFamilyGuid {
      get {
        return this.m_inviterFamilyGuid;
      }
      set {
        this.m_inviterFamilyGuid = value;
        this.m_isHave_inviterFamilyGuid = true;
      }
    }
    
    public bool has_agree {
      get {
        return this.m_isHave_agree;
      }
    }
    public int agree {
      get {
        return this.m_agree;
      }
      set {
        this.m_agree = value;
        this.m_isHave_agree = true;
      }
    }
    
    public bool has_inviterName {
      get {
        return this.m_isHave_inviterName;
      }
    }
    public string inviterName {
      get {
        return this.m_inviterName;
      }
      // Assigning null still sets the flag, but Serialize rejects a null name whatever the flag
      // says.
      set {
        this.m_inviterName = value;
        this.m_isHave_inviterName = true;
      }
    }
    
    /// <summary>
    /// Serialize checks this flag, so job stays off the wire until something assigns it.
    /// </summary>
    public bool has_job {
      get {
        return this.m_isHave_job;
      }
    }
    public int job {
      get {
        return this.m_job;
      }
      set {
        this.m_job = value;
        this.m_isHave_job = true;
      }
    }
    
    public bool has_inviterSignCode {
      get {
        return this.m_isHave_inviterSignCode;
      }
    }
    public int inviterSignCode {
      get {
        return this.m_inviterSignCode;
      }
      set {
        this.m_inviterSignCode = value;
        this.m_isHave_inviterSignCode = true;
      }
    }
  }
}
