/*
 * Defines four protocol-buffer message classes that turn typed fields into wire bytes and back,
 * with the encoding done by SilentOrbit's ProtocolParser. Each class has one field loop in three
 * forms: read to the end of the stream, read a varint length prefix and stop there, or stop after
 * a given byte count. _VERIFYCODENODE appears only as a repeated field inside GC_VERIFYCODE_SYNC.
 * Each node is written into its own MemoryStream first so that its length can go ahead of its
 * bytes, and it is read back through _VERIFYCODENODE.DeserializeLengthDelimited. Property setters
 * raise has_ flags, but Serialize writes fields without checking them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages

  /// <summary>
  /// One node holds a string answer (field 1) and a 32-bit float rotate (field 2). It is read and
  /// written only through the static methods below.
  /// </summary>
  [global::System.Serializable]
  public class _VERIFYCODENODE {
    /// <summary>
    /// Each m_isHave_ flag starts false and turns true only when its property setter runs. After
    /// parsing, it is true only for fields that were present in the input.
    /// </summary>
    private bool m_isHave_answer;
    private string m_answer;
    private bool m_isHave_rotate;
    private float m_rotate;


    /// <summary>
    /// Reads until ReadByte returns -1, so the whole rest of the stream is taken as one message.
    /// Use the length-based forms when more data follows the message.
    /// </summary>
    public static _VERIFYCODENODE Deserialize(global::System.IO.Stream stream) {
        _VERIFYCODENODE instance = new _VERIFYCODENODE();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, which is the layout
    /// SerializeLengthDelimited writes. GC_VERIFYCODE_SYNC reads each nested node this way.
    /// </summary>
    public static _VERIFYCODENODE DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _VERIFYCODENODE instance = new _VERIFYCODENODE();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static _VERIFYCODENODE DeserializeLength(global::System.IO.Stream stream, int length) {
        _VERIFYCODENODE instance = new _VERIFYCODENODE();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed after parsing and the buffer's end marks the end of the
    /// message.
    /// </summary>
    public static _VERIFYCODENODE Deserialize(byte[] buffer) {
        _VERIFYCODENODE instance = new _VERIFYCODENODE();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    /// <summary>
    /// Parses into a caller-supplied instance, so fields absent from the buffer keep the values and
    /// has_ flags they already had.
    /// </summary>
    public static _VERIFYCODENODE Deserialize(byte[] buffer, _VERIFYCODENODE instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    /// <summary>
    /// The first byte of each field is its key, (field &lt;&lt; 3) | wireType. Keys for known
    /// fields are matched as single bytes, and anything else goes to ReadKey.
    /// </summary>
    public static _VERIFYCODENODE Deserialize(global::System.IO.Stream stream, _VERIFYCODENODE instance) {
        // Used only for the float field. ReadSingle takes exactly four bytes, little-endian,
        // straight from the same stream.
        global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
        int b;
        while (true) {
            b = stream.ReadByte();
            switch (b) {
                // Here end of stream is the normal way out, so an empty stream gives an instance
                // with every has_ flag false.
                case -1:
                    return instance;
                // 10 is (1 << 3) | 2: field 1, length-delimited, read as a varint length followed
                // by UTF-8 bytes. If the field appears again, the later value replaces the earlier
                // one.
                case 10: {
                    instance.answer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                // 21 is (2 << 3) | 5: field 2, fixed 32-bit, so the four raw bytes that follow are
                // the float.
                case 21: {
                    instance.rotate = br.ReadSingle();
                    continue;
                    }
                // Handles keys that are not known single bytes. ReadKey finishes decoding a key
                // that may run over more bytes, and SkipKey skips that field's value by its wire
                // type. Unknown fields are therefore dropped, not kept.
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        // A key of field number 0 never comes from valid encoding, so it is
                        // treated as a sign that reading is out of step with the field boundaries.
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static _VERIFYCODENODE DeserializeLengthDelimited(global::System.IO.Stream stream, _VERIFYCODENODE instance) {
        global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
        // The limit is the position after the varint length prefix plus that length. Reading
        // stops exactly at that limit.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
        int b;
        while (true) {
            // Checked before each key. Landing exactly on the limit ends the message. Being past
            // it means the last field's value ran over the declared length, for example a string
            // whose length reaches beyond the prefix.
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                // Unlike the full-stream form, running out of data before the limit is an error,
                // because the prefix promised more bytes.
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 10: {
                    instance.answer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                case 21: {
                    instance.rotate = br.ReadSingle();
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static _VERIFYCODENODE DeserializeLength(global::System.IO.Stream stream, int length, _VERIFYCODENODE instance) {
        global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
        // Example: if Position is 40 and length is 9, parsing must end at exactly 49. The stream
        // must support Position.
        long limit = stream.Position + length;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 10: {
                    instance.answer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                case 21: {
                    instance.rotate = br.ReadSingle();
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    /// <summary>
    /// Writes both fields every time, whatever the has_ flags say. An unset rotate goes out as
    /// 0.0f.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _VERIFYCODENODE instance) {
        global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
        // Checked before any byte is written, so a null answer leaves the stream untouched.
        if (instance.answer == null) throw new global::System.ArgumentNullException ("answer", "Required by proto specification.");
        stream.WriteByte(10);
        // The string is sent as a varint byte count and then its UTF-8 bytes. For "ab" that is 2,
        // 'a', 'b'.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.answer));
        // Key 21 followed by four bytes from BinaryWriter.Write(float), matching the ReadSingle on
        // the read side.
        stream.WriteByte(21);
        bw.Write(instance.rotate);
    }

    /// <summary>
    /// Serializes into a temporary MemoryStream and returns a copy of exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(_VERIFYCODENODE instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// The whole message is encoded first because its length must go out before it. Example: answer
    /// "ab" encodes to 1+1+2+1+4 = 9 bytes, so 9 is written, then those 9 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _VERIFYCODENODE instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Shows whether answer has been assigned, not whether it is non-null.
    /// </summary>
    public bool has_answer
    {
      get { return m_isHave_answer; }
    }
    public string answer
    {
      get { return m_answer; }
      // The flag is set even when null is assigned.
      set { m_answer = value;
      m_isHave_answer = true;
      }
    }

    public bool has_rotate
    {
      get { return m_isHave_rotate; }
    }
    public float rotate
    {
      get { return m_rotate; }
      set { m_rotate = value;
      m_isHave_rotate = true;
      }
    }
  }
  
  /// <summary>
  /// Carries an integer typeId (field 1), a string question (field 2) and any number of
  /// _VERIFYCODENODE entries (field 3, repeated).
  /// </summary>
  [global::System.Serializable]
  public class GC_VERIFYCODE_SYNC {
    private bool m_isHave_typeId;
    private int m_typeId;
    private bool m_isHave_question;
    private string m_question;
    private bool m_isHave_verifyNode;
    /// <summary>
    /// The list exists from construction while has_verifyNode stays false. Adding to the list never
    /// sets the flag; only assigning through the property does.
    /// </summary>
    private global::System.Collections.Generic.List<_VERIFYCODENODE> m_verifyNode = new global::System.Collections.Generic.List<_VERIFYCODENODE>();


    public static GC_VERIFYCODE_SYNC Deserialize(global::System.IO.Stream stream) {
        GC_VERIFYCODE_SYNC instance = new GC_VERIFYCODE_SYNC();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_VERIFYCODE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream) {
        GC_VERIFYCODE_SYNC instance = new GC_VERIFYCODE_SYNC();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_VERIFYCODE_SYNC DeserializeLength(global::System.IO.Stream stream, int length) {
        GC_VERIFYCODE_SYNC instance = new GC_VERIFYCODE_SYNC();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_VERIFYCODE_SYNC Deserialize(byte[] buffer) {
        GC_VERIFYCODE_SYNC instance = new GC_VERIFYCODE_SYNC();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static GC_VERIFYCODE_SYNC Deserialize(byte[] buffer, GC_VERIFYCODE_SYNC instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static GC_VERIFYCODE_SYNC Deserialize(global::System.IO.Stream stream, GC_VERIFYCODE_SYNC instance) {
        // A new list is created only if the property was set to null, and that assignment also
        // sets has_verifyNode. Otherwise parsed nodes are appended to the list already there.
        if (instance.verifyNode == null)
            instance.verifyNode = new global::System.Collections.Generic.List<_VERIFYCODENODE>();
        int b;
        while (true) {
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    return instance;
                case 8: {
                    // Read as a 64-bit varint and cast to int, which keeps the low 32 bits. This
                    // round-trips the 10-byte form that Serialize writes for negative values.
                    instance.typeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 18: {
                    // Key 18 is (2 << 3) | 2: field 2, length-delimited UTF-8.
                    instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                case 26: {
                    // Key 26 is (3 << 3) | 2. Each time the key appears, one length-prefixed node
                    // is parsed and appended, so list order follows the order on the wire.
                    instance.verifyNode.Add(_VERIFYCODENODE.DeserializeLengthDelimited(stream));
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static GC_VERIFYCODE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_VERIFYCODE_SYNC instance) {
        if (instance.verifyNode == null)
            instance.verifyNode = new global::System.Collections.Generic.List<_VERIFYCODENODE>();
        // The nested DeserializeLengthDelimited call sets its own smaller limit inside this one.
        // When that call returns, Position sits exactly at the end of the node, ready for the next
        // outer key.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.typeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 18: {
                    instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                case 26: {
                    instance.verifyNode.Add(_VERIFYCODENODE.DeserializeLengthDelimited(stream));
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static GC_VERIFYCODE_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_VERIFYCODE_SYNC instance) {
        if (instance.verifyNode == null)
            instance.verifyNode = new global::System.Collections.Generic.List<_VERIFYCODENODE>();
        // Same loop as above, but bounded by a byte count the caller passes in.
        long limit = stream.Position + length;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.typeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 18: {
                    instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    }
                case 26: {
                    instance.verifyNode.Add(_VERIFYCODENODE.DeserializeLengthDelimited(stream));
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    /// <summary>
    /// Fields go out in field-number order: typeId, question, then each node.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_VERIFYCODE_SYNC instance) {
        stream.WriteByte(8);
        // The cast to ulong sign-extends, so a negative typeId takes the full ten varint bytes.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.typeId);
        // typeId's key and value are already on the stream when this throws.
        if (instance.question == null) throw new global::System.ArgumentNullException ("question", "Required by proto specification.");
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.question));
        // A null list and an empty list both write nothing for field 3.
        if (instance.verifyNode != null)
            foreach(_VERIFYCODENODE i in instance.verifyNode) {
                stream.WriteByte(26);
                // Each node is encoded into its own buffer so its length can be written first. For
                // a node with answer "ab", the outer stream gets 26, 9, and then the node's 9
                // bytes.
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                    _VERIFYCODENODE.Serialize(ms, i);
                    uint size = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer can return an array longer than the data, so only the first
                    // ms.Length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)size);
                }
            }
    }

    public static byte[] SerializeToBytes(GC_VERIFYCODE_SYNC instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_VERIFYCODE_SYNC instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_typeId
    {
      get { return m_isHave_typeId; }
    }
    public int typeId
    {
      get { return m_typeId; }
      set { m_typeId = value;
      m_isHave_typeId = true;
      }
    }

    public bool has_question
    {
      get { return m_isHave_question; }
    }
    public string question
    {
      get { return m_question; }
      set { m_question = value;
      m_isHave_question = true;
      }
    }

    public bool has_verifyNode
    {
      get { return m_isHave_verifyNode; }
    }
    public global::System.Collections.Generic.List<_VERIFYCODENODE> verifyNode
    {
      get { return m_verifyNode; }
      // Stores the list reference that was passed in, so later changes the caller makes to that
      // list show up here.
      set { m_verifyNode = value;
      m_isHave_verifyNode = true;
      }
    }
  }
  
  /// <summary>
  /// Carries an integer successcount (field 1) and a boolean isbossTime (field 2), both as varints.
  /// </summary>
  [global::System.Serializable]
  public class GC_COUPLEBP_SUCCESSCOUNT_SYNC {
    private bool m_isHave_successcount;
    private int m_successcount;
    private bool m_isHave_isbossTime;
    private bool m_isbossTime;


    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC Deserialize(global::System.IO.Stream stream) {
        GC_COUPLEBP_SUCCESSCOUNT_SYNC instance = new GC_COUPLEBP_SUCCESSCOUNT_SYNC();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream) {
        GC_COUPLEBP_SUCCESSCOUNT_SYNC instance = new GC_COUPLEBP_SUCCESSCOUNT_SYNC();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC DeserializeLength(global::System.IO.Stream stream, int length) {
        GC_COUPLEBP_SUCCESSCOUNT_SYNC instance = new GC_COUPLEBP_SUCCESSCOUNT_SYNC();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC Deserialize(byte[] buffer) {
        GC_COUPLEBP_SUCCESSCOUNT_SYNC instance = new GC_COUPLEBP_SUCCESSCOUNT_SYNC();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC Deserialize(byte[] buffer, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC Deserialize(global::System.IO.Stream stream, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        int b;
        while (true) {
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    return instance;
                case 8: {
                    // Example: -1 arrives as the 64-bit value 0xFFFFFFFFFFFFFFFF, and the cast to
                    // int gives -1 again. Values above int range keep only their low 32 bits.
                    instance.successcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 16: {
                    // Key 16 is (2 << 3) | 0: field 2 as a varint, decoded by
                    // ProtocolParser.ReadBool.
                    instance.isbossTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        // As in the other classes, the prefix is read first and the limit is set from the position
        // just after it.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.successcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 16: {
                    instance.isbossTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static GC_COUPLEBP_SUCCESSCOUNT_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        // The limit is measured from where the stream is now. A length of 0 returns the instance
        // at once without reading.
        long limit = stream.Position + length;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.successcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                case 16: {
                    instance.isbossTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    /// <summary>
    /// Both fields are written every time. Unset fields go out as 0 and false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        stream.WriteByte(8);
        // A negative count sign-extends through the ulong cast and takes ten bytes on the wire. A
        // count of 5 takes one byte.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.successcount);
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isbossTime);
    }

    public static byte[] SerializeToBytes(GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_COUPLEBP_SUCCESSCOUNT_SYNC instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_successcount
    {
      get { return m_isHave_successcount; }
    }
    public int successcount
    {
      get { return m_successcount; }
      set { m_successcount = value;
      m_isHave_successcount = true;
      }
    }

    public bool has_isbossTime
    {
      get { return m_isHave_isbossTime; }
    }
    public bool isbossTime
    {
      get { return m_isbossTime; }
      set { m_isbossTime = value;
      m_isHave_isbossTime = true;
      }
    }
  }
  
  /// <summary>
  /// Carries a single unsigned 64-bit fellowguid as field 1.
  /// </summary>
  [global::System.Serializable]
  public class CG_FELLOW_FLY {
    private bool m_isHave_fellowguid;
    private ulong m_fellowguid;


    public static CG_FELLOW_FLY Deserialize(global::System.IO.Stream stream) {
        CG_FELLOW_FLY instance = new CG_FELLOW_FLY();
        Deserialize(stream, instance);
        return instance;
    }

    public static CG_FELLOW_FLY DeserializeLengthDelimited(global::System.IO.Stream stream) {
        CG_FELLOW_FLY instance = new CG_FELLOW_FLY();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_FELLOW_FLY DeserializeLength(global::System.IO.Stream stream, int length) {
        CG_FELLOW_FLY instance = new CG_FELLOW_FLY();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_FELLOW_FLY Deserialize(byte[] buffer) {
        CG_FELLOW_FLY instance = new CG_FELLOW_FLY();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static CG_FELLOW_FLY Deserialize(byte[] buffer, CG_FELLOW_FLY instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            return Deserialize(ms, instance);
    }

    public static CG_FELLOW_FLY Deserialize(global::System.IO.Stream stream, CG_FELLOW_FLY instance) {
        int b;
        while (true) {
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    return instance;
                case 8: {
                    // No cast is needed: the full 64-bit varint value is kept.
                    instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static CG_FELLOW_FLY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FELLOW_FLY instance) {
        // After the prefix, the body holds only key 8 and the varint, so a prefix of 2 fits values
        // 0 to 127.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    public static CG_FELLOW_FLY DeserializeLength(global::System.IO.Stream stream, int length, CG_FELLOW_FLY instance) {
        long limit = stream.Position + length;
        int b;
        while (true) {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    return instance;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            
            b = stream.ReadByte();
            switch (b) {
                case -1:
                    throw new global::System.IO.EndOfStreamException();
                case 8: {
                    instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                default: {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    switch (key.Field) {
                      default:
                        if (key.Field == 0)
                            throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    }
            }
        }
    }
  
    /// <summary>
    /// Example: a fellowguid of 300 becomes key 8, then 0xAC, 0x02. Seven bits go in each byte, low
    /// bits first, and the high bit marks that another byte follows.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_FELLOW_FLY instance) {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.fellowguid);
    }

    public static byte[] SerializeToBytes(CG_FELLOW_FLY instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Example: the 3-byte body for 300 gets the prefix 3, so the output is 3, 8, 0xAC, 0x02.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FELLOW_FLY instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_fellowguid
    {
      get { return m_isHave_fellowguid; }
    }
    /// <summary>
    /// Reading a message without field 1 leaves this at 0, and has_fellowguid tells that apart from
    /// a real 0.
    /// </summary>
    public ulong fellowguid
    {
      get { return m_fellowguid; }
      set { m_fellowguid = value;
      m_isHave_fellowguid = true;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
