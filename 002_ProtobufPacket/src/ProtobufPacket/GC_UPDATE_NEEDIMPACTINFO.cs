/*
 * Holds one message of nine fields and converts it to and from the Protocol Buffers wire format
 * with the SilentOrbit.ProtocolBuffers helpers. The fields are one int, five bools, two floats and
 * a string. Every Deserialize variant shares one key-dispatch loop and differs only in where it
 * stops: end of stream, a varint length prefix, or a length the caller gives. Each property setter
 * also raises that field's has_ flag. Serialize always writes impactId and isAdd. It writes the
 * float and other bool fields only when their flags are set, and reliveSenderName only when it is
 * non-null; SerializeLengthDelimited puts the encoded size in front.
 */
namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_UPDATE_NEEDIMPACTINFO
  {

    /// <summary>
    /// Each m_isHave_ flag starts false and is raised only by the matching setter; nothing in the
    /// class lowers it again.
    /// </summary>
    private bool m_isHave_impactId = false;
    private int m_impactId;

    private bool m_isHave_isAdd = false;
    private bool m_isAdd;

    private bool m_isHave_continueTime = false;
    private float m_continueTime;

    private bool m_isHave_remainTime = false;
    private float m_remainTime;

    private bool m_isHave_isDisableMove = false;
    private bool m_isDisableMove;

    private bool m_isHave_isDisableSkill = false;
    private bool m_isDisableSkill;

    private bool m_isHave_isReliveContine = false;
    private bool m_isReliveContine;

    /// <summary>
    /// The string field is the only reference-typed value, so it stays null until it is decoded or
    /// assigned.
    /// </summary>
    private bool m_isHave_reliveSenderName = false;
    private string m_reliveSenderName;

    private bool m_isHave_isClean = false;
    private bool m_isClean;

    public static GC_UPDATE_NEEDIMPACTINFO Deserialize(System.IO.Stream stream)
    {
      var instance = new GC_UPDATE_NEEDIMPACTINFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_UPDATE_NEEDIMPACTINFO instance = new GC_UPDATE_NEEDIMPACTINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_UPDATE_NEEDIMPACTINFO instance = new GC_UPDATE_NEEDIMPACTINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO Deserialize(byte[] buffer)
    {
      var instance = new GC_UPDATE_NEEDIMPACTINFO();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Fields not in the buffer keep their previous values and
    /// flags, and fields present overwrite them.
    /// </summary>
    public static GC_UPDATE_NEEDIMPACTINFO Deserialize(byte[] buffer, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO Deserialize(System.IO.Stream stream, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      // The reader and the ProtocolParser calls read the same stream, so fixed32 floats can sit
      // between varint and string fields.
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      while (true)
      {
        // Each handled key fits in one byte because field numbers 1 to 9 times eight stay under
        // 128. A result of -1 is end of stream and ends decoding normally, so this overload reads
        // the whole stream.
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          // A key is the field number times eight plus the wire type; 8 is field 1 as a varint,
          // narrowed from 64 bits to int.
          case 8:
            instance.impactId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 16, 40, 48, 56 and 72 are fields 2, 5, 6, 7 and 9 as varints, each read back as a bool
          // by ReadBool.
          case 16:
            instance.isAdd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // 29 = 3×8+5: field 3 with wire type 5, a four-byte fixed32, so ReadSingle is used
          // instead of a varint read.
          case 29:
            instance.continueTime = br.ReadSingle();
            continue;
          // 37 = 4×8+5: field 4, also fixed32.
          case 37:
            instance.remainTime = br.ReadSingle();
            continue;
          case 40:
            instance.isDisableMove = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.isDisableSkill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 56:
            instance.isReliveContine = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // 66 = 8×8+2: field 8 with wire type 2, length-delimited. ReadString reads the length,
          // then that many bytes as text.
          case 66:
            instance.reliveSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.isClean = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Reaches here for unknown fields and multi-byte keys. ReadKey completes the key from
            // its first byte, field 0 is rejected as corrupt, and SkipKey jumps over the value so
            // unknown fields are ignored.
            var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if (field.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            // This break exits only the switch; the while loop goes on to the next key.
            break;
        }
      }

      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // The varint prefix is the body length; adding the position after the prefix gives the
      // absolute end. Example: a prefix of 12 read up to position 3 makes the limit 15.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly at the limit ends the message; passing it means a value crossed the
          // boundary, which is an error.
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // End of stream inside the promised length is an error here, unlike in the plain
        // Deserialize.
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.impactId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAdd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 29:
            instance.continueTime = br.ReadSingle();
            continue;
          case 37:
            instance.remainTime = br.ReadSingle();
            continue;
          case 40:
            instance.isDisableMove = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.isDisableSkill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 56:
            instance.isReliveContine = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 66:
            instance.reliveSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.isClean = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if (field.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            break;
        }
      }

      return instance;
    }

    public static GC_UPDATE_NEEDIMPACTINFO DeserializeLength(System.IO.Stream stream, int length, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // Same bounded loop as the length-delimited form, but the length comes from the caller, so
      // no prefix is read.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.impactId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isAdd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 29:
            instance.continueTime = br.ReadSingle();
            continue;
          case 37:
            instance.remainTime = br.ReadSingle();
            continue;
          case 40:
            instance.isDisableMove = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.isDisableSkill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 56:
            instance.isReliveContine = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 66:
            instance.reliveSenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.isClean = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if (field.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// impactId and isAdd are written unconditionally, so an instance with neither set still sends
    /// key 8 with 0 and key 16 with false.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.impactId);
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAdd);
      // Optional fields are written only when their has_ flag is set; an unset field leaves no
      // bytes at all, and a decoder keeps its default for it.
      if (instance.has_continueTime)
      {
        stream.WriteByte((byte)29);
        bw.Write(instance.continueTime);
      }
      if (instance.has_remainTime)
      {
        stream.WriteByte((byte)37);
        bw.Write(instance.remainTime);
      }
      if (instance.has_isDisableMove)
      {
        stream.WriteByte((byte)40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isDisableMove);
      }
      if (instance.has_isDisableSkill)
      {
        stream.WriteByte((byte)48);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isDisableSkill);
      }
      if (instance.has_isReliveContine)
      {
        stream.WriteByte((byte)56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isReliveContine);
      }
      // This field is gated on null rather than on has_reliveSenderName, so assigning null raises
      // the flag but nothing is written.
      if (instance.reliveSenderName != null)
      {
        stream.WriteByte((byte)66);
        // The string goes out as UTF-8 bytes; WriteBytes puts a varint byte count before them. For
        // example, "abc" becomes 66, 3, then three bytes.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reliveSenderName));
      }
      if (instance.has_isClean)
      {
        stream.WriteByte((byte)72);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isClean);
      }
    }

    public static byte[] SerializeToBytes(GC_UPDATE_NEEDIMPACTINFO instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_NEEDIMPACTINFO instance)
    {
      // The body is encoded into a buffer first so its byte count can be written as the varint
      // prefix ahead of it.
      byte[] buffer = GC_UPDATE_NEEDIMPACTINFO.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// The has_ properties have no setter; a flag rises only when the matching value is assigned,
    /// even to 0 or false.
    /// </summary>
    public bool has_impactId
    {
      get
      {
        return this.m_isHave_impactId;
      }
    }
    public int impactId
    {
      get
      {
        return this.m_impactId;
      }
      set
      {
        this.m_impactId = value;
        this.m_isHave_impactId = true;
      }
    }

    public bool has_isAdd
    {
      get
      {
        return this.m_isHave_isAdd;
      }
    }
    public bool isAdd
    {
      get
      {
        return this.m_isAdd;
      }
      set
      {
        this.m_isAdd = value;
        this.m_isHave_isAdd = true;
      }
    }

    public bool has_continueTime
    {
      get
      {
        return this.m_isHave_continueTime;
      }
    }
    public float continueTime
    {
      get
      {
        return this.m_continueTime;
      }
      set
      {
        this.m_continueTime = value;
        this.m_isHave_continueTime = true;
      }
    }

    public bool has_remainTime
    {
      get
      {
        return this.m_isHave_remainTime;
      }
    }
    public float remainTime
    {
      get
      {
        return this.m_remainTime;
      }
      set
      {
        this.m_remainTime = value;
        this.m_isHave_remainTime = true;
      }
    }

    public bool has_isDisableMove
    {
      get
      {
        return this.m_isHave_isDisableMove;
      }
    }
    public bool isDisableMove
    {
      get
      {
        return this.m_isDisableMove;
      }
      set
      {
        this.m_isDisableMove = value;
        this.m_isHave_isDisableMove = true;
      }
    }

    public bool has_isDisableSkill
    {
      get
      {
        return this.m_isHave_isDisableSkill;
      }
    }
    public bool isDisableSkill
    {
      get
      {
        return this.m_isDisableSkill;
      }
      set
      {
        this.m_isDisableSkill = value;
        this.m_isHave_isDisableSkill = true;
      }
    }

    public bool has_isReliveContine
    {
      get
      {
        return this.m_isHave_isReliveContine;
      }
    }
    public bool isReliveContine
    {
      get
      {
        return this.m_isReliveContine;
      }
      set
      {
        this.m_isReliveContine = value;
        this.m_isHave_isReliveContine = true;
      }
    }

    public bool has_reliveSenderName
    {
      get
      {
        return this.m_isHave_reliveSenderName;
      }
    }
    /// <summary>
    /// Assigning any value, null included, marks the field present, while Serialize checks only for
    /// null.
    /// </summary>
    public string reliveSenderName
    {
      get
      {
        return this.m_reliveSenderName;
      }
      set
      {
        this.m_reliveSenderName = value;
        this.m_isHave_reliveSenderName = true;
      }
    }

    public bool has_isClean
    {
      get
      {
        return this.m_isHave_isClean;
      }
    }
    public bool isClean
    {
      get
      {
        return this.m_isClean;
      }
      set
      {
        this.m_isClean = value;
        this.m_isHave_isClean = true;
      }
    }


  }
}
