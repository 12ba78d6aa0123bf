/*
 * Converts three message types to and from protocol buffer wire bytes, using the SilentOrbit
 * ProtocolParser helpers for varints, strings and keys. In each class, every Deserialize overload
 * ends in one of three stream loops. The first reads until the stream ends, the second reads a
 * varint length prefix and stops at it, and the third stops after a length the caller gives.
 * Serialize writes the fields, SerializeToBytes wraps it in a MemoryStream, and
 * SerializeLengthDelimited builds on that. Each field is stored as a private value plus a presence
 * flag, and the public setter sets both, so after decoding the has_ properties show which fields
 * the input held. Encoding ignores those flags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  /// <summary>
  /// Carries six fields numbered 1 to 6 on the wire: inviterGuid as an unsigned varint, inviterName
  /// as a length-delimited UTF-8 string, and four int values sent as varints. The Serializable
  /// attribute lets .NET serializers that honour it copy the object, apart from the protocol buffer
  /// path.
  /// </summary>
  [global::System.Serializable]
  public class GC_JOIN_TEAM_INVITE
  {
    /// <summary>
    /// Each value has a companion flag that only its property setter turns on. Nothing shown turns
    /// a flag off, so an instance reused across decodes keeps flags and values from earlier input.
    /// </summary>
    private bool m_isHave_inviterGuid;
    private ulong m_inviterGuid = default(ulong);
    private bool m_isHave_inviterName;
    /// <summary>
    /// Starts as null, and Serialize throws on null, so inviterName must be assigned before
    /// encoding.
    /// </summary>
    private string m_inviterName;
    private bool m_isHave_inviterSignCode;
    private int m_inviterSignCode = default(int);
    private bool m_isHave_sceneId;
    private int m_sceneId = default(int);
    private bool m_isHave_sceneinst;
    private int m_sceneinst = default(int);
    private bool m_isHave_invitetype;
    private int m_invitetype = default(int);
    /// <summary>
    /// Reads fields until the stream reports its end, so the stream must hold exactly one message
    /// with nothing after it.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE Deserialize(global::System.IO.Stream stream)
    {
      GC_JOIN_TEAM_INVITE instance = new GC_JOIN_TEAM_INVITE();
      GC_JOIN_TEAM_INVITE.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the message body; the instance overload holds the
    /// limit checks.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_JOIN_TEAM_INVITE instance = new GC_JOIN_TEAM_INVITE();
      GC_JOIN_TEAM_INVITE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body length instead of a prefix being read from the stream.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_JOIN_TEAM_INVITE instance = new GC_JOIN_TEAM_INVITE();
      GC_JOIN_TEAM_INVITE.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed after decoding. An empty array yields an
    /// instance with every has_ flag false and every value at its default.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE Deserialize(byte[] buffer)
    {
      GC_JOIN_TEAM_INVITE instance = new GC_JOIN_TEAM_INVITE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_JOIN_TEAM_INVITE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so any field absent from the buffer keeps what the
    /// instance already held. Returns that same instance.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE Deserialize(byte[] buffer, GC_JOIN_TEAM_INVITE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_JOIN_TEAM_INVITE.Deserialize(ms, instance);
    }

    /// <summary>
    /// Each pass reads one key byte, and a known single-byte key sends its value through the
    /// matching setter. A key byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1 as a
    /// varint and 18 is field 2 length-delimited (2&lt;&lt;3|2). Likewise 24, 32, 40 and 48 are
    /// fields 3 to 6 as varints. A field that appears twice overwrites the earlier value.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE Deserialize(global::System.IO.Stream stream, GC_JOIN_TEAM_INVITE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // A -1 from ReadByte is the only normal way out of this loop.
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Varint decode example: bytes AC 02 give 0x2C + (0x02 << 7) = 44 + 256 = 300.
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            // Int fields are read as 64-bit varints and cast down, which keeps the low 32 bits. A
            // negative int sent as a sign-extended varint comes back unchanged; for example, -1
            // travels as 0xFFFFFFFFFFFFFFFF and casts back to -1.
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.invitetype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Any other byte starts a key that may span several bytes or carry a wire type the
            // cases above don't match. ReadKey completes that key from the stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Field number 0 is not a legal protocol buffer field, so a key that decodes to it
              // means the reader has lost its place in the bytes.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // An unknown field is skipped by its wire type and dropped, not kept for re-encoding,
            // so input with extra fields still decodes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Reads a varint body size, then turns it into an absolute end position. The stream must
    /// support Position, whose getter throws NotSupportedException on streams that can't seek.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_JOIN_TEAM_INVITE instance)
    {
      // ReadUInt32 consumes the prefix first, so the Position added next points at the first body
      // byte.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Example: a prefix of 12 read when Position is then 5 gives a limit of 17, so decoding must
      // stop exactly at byte 17.
      limit += stream.Position;
      while (true)
      {
        // The bound is checked only between fields. A value that starts before the limit and ends
        // after it is read in full and then reported by the exception on the next pass.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of bytes means the input was cut short, unlike the
        // unbounded loop where -1 ends decoding normally.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // Same key table as the unbounded loop; all three loops must change together when fields
          // change.
          case 8:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.invitetype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // A skipped value may also run past the limit, and the check at the top of the next
            // pass catches it the same way.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Works like the length-delimited loop but takes the length from the caller. A length of 0
    /// returns the instance untouched.
    /// </summary>
    public static GC_JOIN_TEAM_INVITE DeserializeLength(global::System.IO.Stream stream, int length, GC_JOIN_TEAM_INVITE instance)
    {
      // Example: Position 40 with length 10 gives a limit of 50. A negative length puts the limit
      // behind Position, so the first check throws InvalidOperationException.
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
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.invitetype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Writes all six fields in field-number order whatever the has_ flags say. Unset fields go out
    /// as 0, and a decoder will mark them present.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_JOIN_TEAM_INVITE instance)
    {
      // Key byte 8 means field 1 as a varint and is followed by the value; for example, 300
      // becomes AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
      // This check runs after field 1 is written, so a null name leaves the stream holding a
      // partial message.
      if (instance.inviterName == null)
        throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
      // Key 18 means field 2 with wire type 2. WriteBytes puts a varint byte count before the
      // UTF-8 bytes, so "abc" becomes 03 61 62 63.
      stream.WriteByte(18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
      stream.WriteByte(24);
      // The int is sign-extended to ulong, so a negative value takes ten varint bytes while 0 to
      // 127 take one.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterSignCode);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneId);
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinst);
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.invitetype);
    }

    /// <summary>
    /// Encodes into a fresh MemoryStream and copies its contents out; the result carries no length
    /// prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_JOIN_TEAM_INVITE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_JOIN_TEAM_INVITE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes to a buffer first because the varint length must be known before the body is
    /// written. This pairs with DeserializeLengthDelimited; for example, a 20-byte body is written
    /// as byte 14 (hex for 20) and then those 20 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_JOIN_TEAM_INVITE instance)
    {
      byte[] buffer = GC_JOIN_TEAM_INVITE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True once inviterGuid has been assigned, either directly or by a decode that met field 1.
    /// </summary>
    public bool has_inviterGuid
    {
      get { return m_isHave_inviterGuid;}
    }

    /// <summary>
    /// The setter marks presence even when it is given the default 0.
    /// </summary>
    public ulong inviterGuid
    {
      get { return m_inviterGuid; }
      set
      {
        m_inviterGuid = value;
        m_isHave_inviterGuid = true;
      }
    }

    public bool has_inviterName
    {
      get { return m_isHave_inviterName;}
    }

    /// <summary>
    /// Assigning null still sets has_inviterName to true, but Serialize will then throw.
    /// </summary>
    public string inviterName
    {
      get { return m_inviterName; }
      set
      {
        m_inviterName = value;
        m_isHave_inviterName = true;
      }
    }

    public bool has_inviterSignCode
    {
      get { return m_isHave_inviterSignCode;}
    }

    public int inviterSignCode
    {
      get { return m_inviterSignCode; }
      set
      {
        m_inviterSignCode = value;
        m_isHave_inviterSignCode = true;
      }
    }

    public bool has_sceneId
    {
      get { return m_isHave_sceneId;}
    }

    public int sceneId
    {
      get { return m_sceneId; }
      set
      {
        m_sceneId = value;
        m_isHave_sceneId = true;
      }
    }

    public bool has_sceneinst
    {
      get { return m_isHave_sceneinst;}
    }

    public int sceneinst
    {
      get { return m_sceneinst; }
      set
      {
        m_sceneinst = value;
        m_isHave_sceneinst = true;
      }
    }

    public bool has_invitetype
    {
      get { return m_isHave_invitetype;}
    }

    public int invitetype
    {
      get { return m_invitetype; }
      set
      {
        m_invitetype = value;
        m_isHave_invitetype = true;
      }
    }
  }

  /// <summary>
  /// Five fields numbered 1 to 5: result, sysreply, inviterGuid, inviterName and inviterSignCode.
  /// Shared names have other field numbers than in GC_JOIN_TEAM_INVITE (inviterGuid is field 3 here
  /// and field 1 there), so bytes of one message read as the other land in the wrong fields.
  /// </summary>
  [global::System.Serializable]
  public class CG_JOIN_TEAM_INVITE_RESULT
  {
    /// <summary>
    /// Uses the same value and presence-flag pairing as the invite message; flags only ever go from
    /// false to true.
    /// </summary>
    private bool m_isHave_result;
    private int m_result = default(int);
    private bool m_isHave_sysreply;
    private int m_sysreply = default(int);
    private bool m_isHave_inviterGuid;
    private ulong m_inviterGuid = default(ulong);
    private bool m_isHave_inviterName;
    /// <summary>
    /// Null until set, and encoding refuses a null name.
    /// </summary>
    private string m_inviterName;
    private bool m_isHave_inviterSignCode;
    private int m_inviterSignCode = default(int);
    /// <summary>
    /// Consumes the whole stream as one message.
    /// </summary>
    public static CG_JOIN_TEAM_INVITE_RESULT Deserialize(global::System.IO.Stream stream)
    {
      CG_JOIN_TEAM_INVITE_RESULT instance = new CG_JOIN_TEAM_INVITE_RESULT();
      CG_JOIN_TEAM_INVITE_RESULT.Deserialize(stream, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_INVITE_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_JOIN_TEAM_INVITE_RESULT instance = new CG_JOIN_TEAM_INVITE_RESULT();
      CG_JOIN_TEAM_INVITE_RESULT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_INVITE_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_JOIN_TEAM_INVITE_RESULT instance = new CG_JOIN_TEAM_INVITE_RESULT();
      CG_JOIN_TEAM_INVITE_RESULT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_JOIN_TEAM_INVITE_RESULT Deserialize(byte[] buffer)
    {
      CG_JOIN_TEAM_INVITE_RESULT instance = new CG_JOIN_TEAM_INVITE_RESULT();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_JOIN_TEAM_INVITE_RESULT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance, so fields missing from the buffer keep their earlier values.
    /// </summary>
    public static CG_JOIN_TEAM_INVITE_RESULT Deserialize(byte[] buffer, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_JOIN_TEAM_INVITE_RESULT.Deserialize(ms, instance);
    }

    /// <summary>
    /// Key bytes 8 and 16 are fields 1 and 2 as varints, and 24 is field 3 (inviterGuid) as a
    /// varint. Key 34 is field 4 length-delimited (4&lt;&lt;3|2), and 40 is field 5 as a varint.
    /// </summary>
    public static CG_JOIN_TEAM_INVITE_RESULT Deserialize(global::System.IO.Stream stream, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Keeps the low 32 bits of the varint, so values sent from a negative int round-trip
            // unchanged.
            instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.sysreply = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Prefix-bounded loop with the same limit rules as the invite message: stop exactly at the
    /// limit, throw when past it.
    /// </summary>
    public static CG_JOIN_TEAM_INVITE_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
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
        // Running out of bytes before the declared length is reached is an error here.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.sysreply = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    public static CG_JOIN_TEAM_INVITE_RESULT DeserializeLength(global::System.IO.Stream stream, int length, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      // Example: Position 0 and length 8 means the body must end exactly at byte 8.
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
            instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.sysreply = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviterGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.inviterSignCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Always writes fields 1 to 5 in order, sending unset ones as zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sysreply);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
      // Fields 1 to 3 are already written when this check fails, so the stream keeps partial
      // output.
      if (instance.inviterName == null)
        throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
      // Key 34 is followed by the length-prefixed UTF-8 bytes of the name.
      stream.WriteByte(34);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterSignCode);
    }

    public static byte[] SerializeToBytes(CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_JOIN_TEAM_INVITE_RESULT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built first so that its byte count can go in front as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_JOIN_TEAM_INVITE_RESULT instance)
    {
      byte[] buffer = CG_JOIN_TEAM_INVITE_RESULT.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Reports whether result was assigned or decoded, which tells a real 0 apart from an absent
    /// field.
    /// </summary>
    public bool has_result
    {
      get { return m_isHave_result;}
    }

    public int result
    {
      get { return m_result; }
      set
      {
        m_result = value;
        m_isHave_result = true;
      }
    }

    public bool has_sysreply
    {
      get { return m_isHave_sysreply;}
    }

    public int sysreply
    {
      get { return m_sysreply; }
      set
      {
        m_sysreply = value;
        m_isHave_sysreply = true;
      }
    }

    public bool has_inviterGuid
    {
      get { return m_isHave_inviterGuid;}
    }

    public ulong inviterGuid
    {
      get { return m_inviterGuid; }
      set
      {
        m_inviterGuid = value;
        m_isHave_inviterGuid = true;
      }
    }

    public bool has_inviterName
    {
      get { return m_isHave_inviterName;}
    }

    public string inviterName
    {
      get { return m_inviterName; }
      set
      {
        m_inviterName = value;
        m_isHave_inviterName = true;
      }
    }

    public bool has_inviterSignCode
    {
      get { return m_isHave_inviterSignCode;}
    }

    public int inviterSignCode
    {
      get { return m_inviterSignCode; }
      set
      {
        m_inviterSignCode = value;
        m_isHave_inviterSignCode = true;
      }
    }
  }

  /// <summary>
  /// A message with no fields. Decoding only validates and skips keys, and encoding produces zero
  /// bytes.
  /// </summary>
  [global::System.Serializable]
  public class CG_CLEAN_TEAM_APPLICANTLIST
  {
    public static CG_CLEAN_TEAM_APPLICANTLIST Deserialize(global::System.IO.Stream stream)
    {
      CG_CLEAN_TEAM_APPLICANTLIST instance = new CG_CLEAN_TEAM_APPLICANTLIST();
      CG_CLEAN_TEAM_APPLICANTLIST.Deserialize(stream, instance);
      return instance;
    }

    public static CG_CLEAN_TEAM_APPLICANTLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_CLEAN_TEAM_APPLICANTLIST instance = new CG_CLEAN_TEAM_APPLICANTLIST();
      CG_CLEAN_TEAM_APPLICANTLIST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_CLEAN_TEAM_APPLICANTLIST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_CLEAN_TEAM_APPLICANTLIST instance = new CG_CLEAN_TEAM_APPLICANTLIST();
      CG_CLEAN_TEAM_APPLICANTLIST.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_CLEAN_TEAM_APPLICANTLIST Deserialize(byte[] buffer)
    {
      CG_CLEAN_TEAM_APPLICANTLIST instance = new CG_CLEAN_TEAM_APPLICANTLIST();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_CLEAN_TEAM_APPLICANTLIST.Deserialize(ms, instance);
      return instance;
    }

    public static CG_CLEAN_TEAM_APPLICANTLIST Deserialize(byte[] buffer, CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_CLEAN_TEAM_APPLICANTLIST.Deserialize(ms, instance);
    }

    /// <summary>
    /// Every key falls into the default branch, so each field in the input is skipped, and an empty
    /// stream decodes without error.
    /// </summary>
    public static CG_CLEAN_TEAM_APPLICANTLIST Deserialize(global::System.IO.Stream stream, CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// With no fields, a prefix of 0 is the expected input, and a nonzero prefix is consumed by
    /// skipping.
    /// </summary>
    public static CG_CLEAN_TEAM_APPLICANTLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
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
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    public static CG_CLEAN_TEAM_APPLICANTLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_CLEAN_TEAM_APPLICANTLIST instance)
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
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Writes nothing and never reads the instance argument, so even a null instance encodes
    /// without error.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
    }

    /// <summary>
    /// Returns an empty array, because Serialize adds no bytes.
    /// </summary>
    public static byte[] SerializeToBytes(CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_CLEAN_TEAM_APPLICANTLIST.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes only the length prefix, a single 0 byte, since the body is empty.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CLEAN_TEAM_APPLICANTLIST instance)
    {
      byte[] buffer = CG_CLEAN_TEAM_APPLICANTLIST.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  #endregion

}

#endregion Designer generated code
