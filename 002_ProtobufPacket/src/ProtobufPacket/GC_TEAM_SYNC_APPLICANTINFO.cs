/*
 * Reads and writes one protocol-buffer message made of thirteen repeated fields, numbered 1 to 13,
 * each held in its own list. Field 1 holds unsigned 64-bit values, field 2 holds strings, and
 * fields 3 to 13 hold ints. Every Deserialize overload funnels into one of three parsers: read to
 * end of stream, read a varint length prefix first, or read a caller-given byte count. The parsers
 * append each decoded value to the matching list and skip unknown fields. Serialize writes the
 * lists back in field order, and SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Message type whose lists are filled by the static parsers and emitted by Serialize. Nothing
  /// here keeps the thirteen lists the same length or lines them up by index.
  /// </summary>
  [global::System.Serializable]
  public class GC_TEAM_SYNC_APPLICANTINFO
  {
    /// <summary>
    /// Presence flags, one per list. Only the matching property setter sets one to true, and
    /// nothing in this class sets one back to false.
    /// </summary>
    private bool m_isHave_memberGuid;

    private bool m_isHave_memberName;

    private bool m_isHave_memberLevel;

    private bool m_isHave_memberProf;

    private bool m_isHave_memberSex;

    private bool m_isHave_memberBodyId;

    private bool m_isHave_memberFaceId;

    private bool m_isHave_memberWeaponId;

    private bool m_isHave_memberTalismanId;

    private bool m_isHave_memberWeaponRefineVisual;

    private bool m_isHave_memberHairId;

    private bool m_isHave_memberWeaponPolishvisual;

    private bool m_isHave_memberBodyColorVisual;

    /// <summary>
    /// Each list starts empty rather than null, so a new instance can be filled or serialized
    /// without any setup. The parsers' null checks only matter after a caller assigns null through
    /// a setter.
    /// </summary>
    private List<ulong> m_memberGuid = new List<ulong>();

    /// <summary>
    /// Holds the values of field 2, which are read and written as UTF-8 strings with a length
    /// prefix.
    /// </summary>
    private List<string> m_memberName = new List<string>();

    private List<int> m_memberLevel = new List<int>();

    private List<int> m_memberProf = new List<int>();

    private List<int> m_memberSex = new List<int>();

    private List<int> m_memberBodyId = new List<int>();

    private List<int> m_memberFaceId = new List<int>();

    private List<int> m_memberWeaponId = new List<int>();

    private List<int> m_memberTalismanId = new List<int>();

    private List<int> m_memberWeaponRefineVisual = new List<int>();

    private List<int> m_memberHairId = new List<int>();

    private List<int> m_memberWeaponPolishvisual = new List<int>();

    private List<int> m_memberBodyColorVisual = new List<int>();

    /// <summary>
    /// Parses a fresh instance from the current position of the stream to its end. Any bytes after
    /// the message would be read as part of it.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO Deserialize(Stream stream)
    {
      GC_TEAM_SYNC_APPLICANTINFO instance = new GC_TEAM_SYNC_APPLICANTINFO();
      GC_TEAM_SYNC_APPLICANTINFO.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Parses a fresh instance whose byte count comes from a varint prefix, leaving the stream
    /// right after the message.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO DeserializeLengthDelimited(Stream stream)
    {
      GC_TEAM_SYNC_APPLICANTINFO instance = new GC_TEAM_SYNC_APPLICANTINFO();
      GC_TEAM_SYNC_APPLICANTINFO.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Parses a fresh instance from exactly length bytes of the stream.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO DeserializeLength(Stream stream, int length)
    {
      GC_TEAM_SYNC_APPLICANTINFO instance = new GC_TEAM_SYNC_APPLICANTINFO();
      GC_TEAM_SYNC_APPLICANTINFO.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole buffer in a MemoryStream and parses all of it, so the buffer must hold
    /// exactly one unprefixed message.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO Deserialize(byte[] buffer)
    {
      GC_TEAM_SYNC_APPLICANTINFO instance = new GC_TEAM_SYNC_APPLICANTINFO();
      using (var ms = new MemoryStream(buffer))
        GC_TEAM_SYNC_APPLICANTINFO.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same as the buffer overload above, but fills a caller's instance. Values read are appended
    /// to whatever its lists already hold.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO Deserialize(byte[] buffer, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      using (var ms = new MemoryStream(buffer))
        return GC_TEAM_SYNC_APPLICANTINFO.Deserialize(ms, instance);
    }

    /// <summary>
    /// Core parser for an unbounded message. It reads one key byte, decodes the value that key
    /// names, and repeats until the stream reports end of data between two fields. Values are
    /// appended, never replacing existing contents, so parsing twice into one instance doubles the
    /// entries.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO Deserialize(Stream stream, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      // A null list is replaced through its setter, which also turns that field's has_ flag on.
      // Lists that are already present keep their flags as they were, so a new instance still
      // reports false after parsing.
      if(instance.memberGuid == null)
        instance.memberGuid = new List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new List<string>();
      if(instance.memberLevel == null)
        instance.memberLevel = new List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new List<int>();
      if(instance.memberSex == null)
        instance.memberSex = new List<int>();
      if(instance.memberBodyId == null)
        instance.memberBodyId = new List<int>();
      if(instance.memberFaceId == null)
        instance.memberFaceId = new List<int>();
      if(instance.memberWeaponId == null)
        instance.memberWeaponId = new List<int>();
      if(instance.memberTalismanId == null)
        instance.memberTalismanId = new List<int>();
      if(instance.memberWeaponRefineVisual == null)
        instance.memberWeaponRefineVisual = new List<int>();
      if(instance.memberHairId == null)
        instance.memberHairId = new List<int>();
      if(instance.memberWeaponPolishvisual == null)
        instance.memberWeaponPolishvisual = new List<int>();
      if(instance.memberBodyColorVisual == null)
        instance.memberBodyColorVisual = new List<int>();
      // Reading stops only at end of stream. A stream that never ends keeps this loop waiting for
      // more bytes.
      while (true)
      {
        int num1 = stream.ReadByte();
        // A -1 here means the stream ended cleanly on a field boundary, which counts as the end of
        // the message.
        if (num1 == -1)
          break;
        switch (num1)
        {
          // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. For example, bytes 08
          // AC 02 add 300 to memberGuid.
          case 8:
            instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          // Key byte 18 is field 2 with wire type 2 (2 << 3 | 2): a varint byte length followed by
          // that many string bytes.
          case 18:
            instance.memberName.Add(ProtocolParser.ReadString(stream));
            continue;
          // Keys 24 through 104 are fields 3 to 13, all varints. The 64-bit value is cast to int,
          // which keeps only its low 32 bits. So a value written from -1 as ten 0xFF-style bytes
          // comes back as -1, and 0x1_0000_0005 would come back as 5.
          case 24:
            instance.memberLevel.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.memberProf.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.memberSex.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.memberBodyId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.memberFaceId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.memberWeaponId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.memberTalismanId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.memberWeaponRefineVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.memberHairId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.memberWeaponPolishvisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberBodyColorVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          // Any other first byte is handed to ReadKey, which may read more bytes for multi-byte
          // keys. This covers unknown field numbers, and also known numbers arriving with an
          // unexpected wire type, such as a packed list.
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            // Field number 0 never occurs in valid data, so reaching it means the reader has lost
            // its place.
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            // SkipKey moves past the unknown value according to its wire type, so messages with
            // extra fields still parse.
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Fills instance from a message preceded by its varint byte count. The stream must support
    /// Position, because the end offset is worked out from it.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO DeserializeLengthDelimited(Stream stream, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      if(instance.memberGuid == null)
        instance.memberGuid = new List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new List<string>();
      if(instance.memberLevel == null)
        instance.memberLevel = new List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new List<int>();
      if(instance.memberSex == null)
        instance.memberSex = new List<int>();
      if(instance.memberBodyId == null)
        instance.memberBodyId = new List<int>();
      if(instance.memberFaceId == null)
        instance.memberFaceId = new List<int>();
      if(instance.memberWeaponId == null)
        instance.memberWeaponId = new List<int>();
      if(instance.memberTalismanId == null)
        instance.memberTalismanId = new List<int>();
      if(instance.memberWeaponRefineVisual == null)
        instance.memberWeaponRefineVisual = new List<int>();
      if(instance.memberHairId == null)
        instance.memberHairId = new List<int>();
      if(instance.memberWeaponPolishvisual == null)
        instance.memberWeaponPolishvisual = new List<int>();
      if(instance.memberBodyColorVisual == null)
        instance.memberBodyColorVisual = new List<int>();
      // The prefix is read as a 32-bit varint and widened to long, so adding it to the stream
      // position cannot overflow int.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      // The loop runs while unread bytes remain in the declared span. For example, prefix 02
      // followed by 18 3C reads one key and one value, and then stops at start + 2.
      while (stream.Position < position + num)
      {
        int num1 = stream.ReadByte();
        // Here end of stream is an error, because the prefix promised more bytes than the stream
        // holds.
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.memberName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 24:
            instance.memberLevel.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.memberProf.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.memberSex.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.memberBodyId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.memberFaceId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.memberWeaponId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.memberTalismanId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.memberWeaponRefineVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.memberHairId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.memberWeaponPolishvisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberBodyColorVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose value runs past the declared end leaves the position beyond the limit, and
      // this check rejects it. The stream is not rewound, so its position is left past the
      // message.
      if (stream.Position != position + num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Same as the length-delimited parser, except the caller supplies the byte count instead of a
    /// prefix in the stream. A length of 0 reads nothing and returns the instance unchanged.
    /// </summary>
    public static GC_TEAM_SYNC_APPLICANTINFO DeserializeLength(Stream stream, int length, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      if(instance.memberGuid == null)
        instance.memberGuid = new List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new List<string>();
      if(instance.memberLevel == null)
        instance.memberLevel = new List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new List<int>();
      if(instance.memberSex == null)
        instance.memberSex = new List<int>();
      if(instance.memberBodyId == null)
        instance.memberBodyId = new List<int>();
      if(instance.memberFaceId == null)
        instance.memberFaceId = new List<int>();
      if(instance.memberWeaponId == null)
        instance.memberWeaponId = new List<int>();
      if(instance.memberTalismanId == null)
        instance.memberTalismanId = new List<int>();
      if(instance.memberWeaponRefineVisual == null)
        instance.memberWeaponRefineVisual = new List<int>();
      if(instance.memberHairId == null)
        instance.memberHairId = new List<int>();
      if(instance.memberWeaponPolishvisual == null)
        instance.memberWeaponPolishvisual = new List<int>();
      if(instance.memberBodyColorVisual == null)
        instance.memberBodyColorVisual = new List<int>();
      // The end offset is fixed before reading, so the loop is bounded by the absolute position.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.memberName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 24:
            instance.memberLevel.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.memberProf.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.memberSex.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.memberBodyId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.memberFaceId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.memberWeaponId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.memberTalismanId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.memberWeaponRefineVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.memberHairId.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.memberWeaponPolishvisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberBodyColorVisual.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Fires when the last field decoded crossed the end offset, meaning length did not fall on a
      // field boundary.
      if (stream.Position != num1)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes fields in number order, one key byte before every element, so each list element
    /// becomes its own field and no packed encoding is used. Null lists are skipped and empty lists
    /// write nothing. The has_ flags are not consulted. No length prefix is written.
    /// </summary>
    public static void Serialize(Stream stream, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      // Each ulong is written as a plain varint. For example, 300 becomes 08 AC 02.
      if(instance.memberGuid != null)
      {
        foreach (ulong num in instance.memberGuid)
        {
          stream.WriteByte((byte) 8);
          ProtocolParser.WriteUInt64(stream, num);
        }
      }
      if(instance.memberName != null)
      {
        // Each string is encoded as UTF-8 and written with a varint length prefix. A null element
        // makes Encoding.UTF8.GetBytes throw ArgumentNullException, leaving a partly written
        // stream.
        foreach (string s in instance.memberName)
        {
          stream.WriteByte((byte) 18);
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(s));
        }
      }
      if(instance.memberLevel != null)
      {
        foreach (int num in instance.memberLevel)
        {
          // Casting int to ulong sign-extends, so a negative value is sent as a ten-byte varint. A
          // value such as 60 fits in one byte, giving 18 3C.
          stream.WriteByte((byte) 24);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberProf != null)
      {
        foreach (int num in instance.memberProf)
        {
          stream.WriteByte((byte) 32);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberSex != null)
      {
        foreach (int num in instance.memberSex)
        {
          stream.WriteByte((byte) 40);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberBodyId != null)
      {
        foreach (int num in instance.memberBodyId)
        {
          stream.WriteByte((byte) 48);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberFaceId != null)
      {
        foreach (int num in instance.memberFaceId)
        {
          stream.WriteByte((byte) 56);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberWeaponId != null)
      {
        foreach (int num in instance.memberWeaponId)
        {
          stream.WriteByte((byte) 64);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberTalismanId != null)
      {
        foreach (int num in instance.memberTalismanId)
        {
          stream.WriteByte((byte) 72);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberWeaponRefineVisual != null)
      {
        foreach (int num in instance.memberWeaponRefineVisual)
        {
          stream.WriteByte((byte) 80);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberHairId != null)
      {
        foreach (int num in instance.memberHairId)
        {
          stream.WriteByte((byte) 88);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberWeaponPolishvisual != null)
      {
        foreach (int num in instance.memberWeaponPolishvisual)
        {
          stream.WriteByte((byte) 96);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if(instance.memberBodyColorVisual != null)
      {
        foreach (int num in instance.memberBodyColorVisual)
        {
          stream.WriteByte((byte) 104);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
    }

    /// <summary>
    /// Serializes into a memory buffer and returns a copy of its bytes. An instance with all lists
    /// empty or null yields an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_TEAM_SYNC_APPLICANTINFO.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is built in memory first, so its byte count is known before anything is
    /// written to stream. For memberLevel = [60] alone, this writes 02 18 3C, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_TEAM_SYNC_APPLICANTINFO instance)
    {
      byte[] buffer = GC_TEAM_SYNC_APPLICANTINFO.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True only after memberGuid has been assigned through its setter, including by a parser
    /// replacing a null list. Decoding values into an existing list does not set it.
    /// </summary>
    public bool has_memberGuid
    {
      get
      {
        return m_isHave_memberGuid;
      }
    }

    /// <summary>
    /// Returns the stored list itself, so changes made through the getter show up in later
    /// serialization without touching the has_ flag.
    /// </summary>
    public List<ulong> memberGuid
    {
      get
      {
        return this.m_memberGuid;
      }
      // Any assignment, even null or an empty list, marks the field as present. A null list is
      // written as nothing and is replaced with an empty one on the next parse into this instance.
      set
      {
        this.m_memberGuid = value;
        this.m_isHave_memberGuid = true;
      }
    }

    public bool has_memberName
    {
      get
      {
        return m_isHave_memberName;
      }
    }

    /// <summary>
    /// Strings for field 2. It follows the same getter and setter rules as memberGuid.
    /// </summary>
    public List<string> memberName
    {
      get
      {
        return this.m_memberName;
      }
      set
      {
        this.m_memberName = value;
        this.m_isHave_memberName = true;
      }
    }

    public bool has_memberLevel
    {
      get
      {
        return m_isHave_memberLevel;
      }
    }

    /// <summary>
    /// This property and the ten after it follow the same pattern for fields 3 to 13. Each getter
    /// returns the live list, and each setter stores the value and turns on the matching flag.
    /// </summary>
    public List<int> memberLevel
    {
      get
      {
        return this.m_memberLevel;
      }
      set
      {
        this.m_memberLevel = value;
        this.m_isHave_memberLevel = true;
      }
    }

    public bool has_memberProf
    {
      get
      {
        return m_isHave_memberProf;
      }
    }

    public List<int> memberProf
    {
      get
      {
        return this.m_memberProf;
      }
      set
      {
        this.m_memberProf = value;
        this.m_isHave_memberProf = true;
      }
    }

    public bool has_memberSex
    {
      get
      {
        return m_isHave_memberSex;
      }
    }

    public List<int> memberSex
    {
      get
      {
        return this.m_memberSex;
      }
      set
      {
        this.m_memberSex = value;
        this.m_isHave_memberSex = true;
      }
    }

    public bool has_memberBodyId
    {
      get
      {
        return m_isHave_memberBodyId;
      }
    }

    public List<int> memberBodyId
    {
      get
      {
        return this.m_memberBodyId;
      }
      set
      {
        this.m_memberBodyId = value;
        this.m_isHave_memberBodyId = true;
      }
    }

    public bool has_memberFaceId
    {
      get
      {
        return m_isHave_memberFaceId;
      }
    }

    public List<int> memberFaceId
    {
      get
      {
        return this.m_memberFaceId;
      }
      set
      {
        this.m_memberFaceId = value;
        this.m_isHave_memberFaceId = true;
      }
    }

    public bool has_memberWeaponId
    {
      get
      {
        return m_isHave_memberWeaponId;
      }
    }

    public List<int> memberWeaponId
    {
      get
      {
        return this.m_memberWeaponId;
      }
      set
      {
        this.m_memberWeaponId = value;
        this.m_isHave_memberWeaponId = true;
      }
    }

    public bool has_memberTalismanId
    {
      get
      {
        return m_isHave_memberTalismanId;
      }
    }

    public List<int> memberTalismanId
    {
      get
      {
        return this.m_memberTalismanId;
      }
      set
      {
        this.m_memberTalismanId = value;
        this.m_isHave_memberTalismanId = true;
      }
    }

    public bool has_memberWeaponRefineVisual
    {
      get
      {
        return m_isHave_memberWeaponRefineVisual;
      }
    }

    public List<int> memberWeaponRefineVisual
    {
      get
      {
        return this.m_memberWeaponRefineVisual;
      }
      set
      {
        this.m_memberWeaponRefineVisual = value;
        this.m_isHave_memberWeaponRefineVisual = true;
      }
    }

    public bool has_memberHairId
    {
      get
      {
        return m_isHave_memberHairId;
      }
    }

    public List<int> memberHairId
    {
      get
      {
        return this.m_memberHairId;
      }
      set
      {
        this.m_memberHairId = value;
        this.m_isHave_memberHairId = true;
      }
    }

    public bool has_memberWeaponPolishvisual
    {
      get
      {
        return m_isHave_memberWeaponPolishvisual;
      }
    }

    public List<int> memberWeaponPolishvisual
    {
      get
      {
        return this.m_memberWeaponPolishvisual;
      }
      set
      {
        this.m_memberWeaponPolishvisual = value;
        this.m_isHave_memberWeaponPolishvisual = true;
      }
    }

    public bool has_memberBodyColorVisual
    {
      get
      {
        return m_isHave_memberBodyColorVisual;
      }
    }

    /// <summary>
    /// Field 13 is the last one written by Serialize and uses key byte 104 (13 &lt;&lt; 3 | 0).
    /// </summary>
    public List<int> memberBodyColorVisual
    {
      get
      {
        return this.m_memberBodyColorVisual;
      }
      set
      {
        this.m_memberBodyColorVisual = value;
        this.m_isHave_memberBodyColorVisual = true;
      }
    }
  }
}
