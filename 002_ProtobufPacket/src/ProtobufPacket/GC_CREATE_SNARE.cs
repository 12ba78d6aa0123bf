/*
 * Holds one message of nine scalar fields and converts it to and from the Protocol Buffers wire
 * format through the SilentOrbit.ProtocolBuffers helpers. Every Deserialize variant either creates
 * an instance or takes one, then runs the same key-dispatch loop. The variants differ only in
 * where reading stops: at end of stream, after a varint length prefix's worth of bytes, or after a
 * length the caller gives. Each property setter also raises that field's has_ flag, so after
 * decoding the flags show which fields appeared on the wire. Serialize writes all nine fields
 * whatever the flags say, and SerializeLengthDelimited puts the encoded size in front of them.
 */
namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_CREATE_SNARE
  {

    /// <summary>
    /// Each m_isHave_ flag starts false and is set only by the matching property setter; nothing in
    /// the class clears it again.
    /// </summary>
    private bool m_isHave_serverId = false;
    private int m_serverId;

    private bool m_isHave_OwerId = false;
    private int m_OwerId;

    private bool m_isHave_Owerguid = false;
    /// <summary>
    /// Owerguid is the one unsigned 64-bit field, so it is read and written without a narrowing
    /// cast and keeps all 64 bits.
    /// </summary>
    private ulong m_Owerguid;

    private bool m_isHave_sceneInst = false;
    private int m_sceneInst;

    private bool m_isHave_sceneClass = false;
    private int m_sceneClass;

    private bool m_isHave_SnareId = false;
    private int m_SnareId;

    private bool m_isHave_posX = false;
    /// <summary>
    /// posX and posZ are the only fields carried as fixed32 instead of varint.
    /// </summary>
    private float m_posX;

    private bool m_isHave_posZ = false;
    private float m_posZ;

    private bool m_isHave_nState = false;
    private int m_nState;

    public static GC_CREATE_SNARE Deserialize(System.IO.Stream stream)
    {
      var instance = new GC_CREATE_SNARE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_CREATE_SNARE DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_CREATE_SNARE instance = new GC_CREATE_SNARE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_CREATE_SNARE DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_CREATE_SNARE instance = new GC_CREATE_SNARE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_CREATE_SNARE Deserialize(byte[] buffer)
    {
      var instance = new GC_CREATE_SNARE();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Fields absent from the buffer keep their earlier values
    /// and flags, and fields present overwrite them.
    /// </summary>
    public static GC_CREATE_SNARE Deserialize(byte[] buffer, GC_CREATE_SNARE instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_CREATE_SNARE Deserialize(System.IO.Stream stream, GC_CREATE_SNARE instance)
    {
      // The reader and the ProtocolParser calls read the same stream, so fixed32 floats and
      // varints can alternate; ReadSingle consumes exactly four little-endian bytes.
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      while (true)
      {
        // Every key handled below fits in one byte because field numbers 1 to 9 times eight stay
        // under 128. A result of -1 means end of stream and ends decoding normally, so this
        // overload consumes the whole stream.
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          // A key is the field number times eight plus the wire type. Key 8 is field 1 as a
          // varint, and 16, 24, 32, 40, 48 and 72 are fields 2 to 6 and 9 in the same way. The
          // 64-bit varint is narrowed to int, which restores a negative value that was written
          // sign-extended.
          case 8:
            instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.OwerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Owerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneInst = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SnareId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 61 = 7×8+5: field 7 with wire type 5, a four-byte fixed32, hence ReadSingle instead of
          // a varint read.
          case 61:
            instance.posX = br.ReadSingle();
            continue;
          // 69 = 8×8+5: field 8, also fixed32.
          case 69:
            instance.posZ = br.ReadSingle();
            continue;
          case 72:
            instance.nState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Reaches here for unknown fields and multi-byte keys. ReadKey finishes decoding the
            // key from its first byte, field 0 is rejected as corrupt input, and SkipKey steps
            // over the value so unknown fields are ignored.
            var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if (field.Field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            // This break leaves only the switch; the loop then reads the next key, just as
            // continue does.
            break;
        }
      }

      return instance;
    }

    public static GC_CREATE_SNARE DeserializeLengthDelimited(System.IO.Stream stream, GC_CREATE_SNARE instance)
    {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // The varint prefix counts the body bytes; adding the position reached after the prefix
      // turns it into an absolute end. Example: a prefix of 20 that ends at position 5 gives a
      // limit of 25. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the message. Overshooting means a value ran past the
          // boundary, and that is reported as an error.
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // Unlike the plain overload, end of stream before the limit is an error because the prefix
        // promised more bytes.
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.OwerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Owerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneInst = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SnareId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 61:
            instance.posX = br.ReadSingle();
            continue;
          case 69:
            instance.posZ = br.ReadSingle();
            continue;
          case 72:
            instance.nState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static GC_CREATE_SNARE DeserializeLength(System.IO.Stream stream, int length, GC_CREATE_SNARE instance)
    {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // Uses the same bound check as the length-delimited form, but the caller supplies the
      // length, so no prefix is read.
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
            instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.OwerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Owerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.sceneInst = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SnareId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 61:
            instance.posX = br.ReadSingle();
            continue;
          case 69:
            instance.posZ = br.ReadSingle();
            continue;
          case 72:
            instance.nState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes the fields in field-number order and ignores the has_ flags. Unset fields go out as
    /// 0, and a decoder then reports them as present.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_CREATE_SNARE instance)
    {
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
      stream.WriteByte((byte)8);
      // Under C#'s default unchecked conversion, a negative int cast to ulong is sign-extended, so
      // -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.serverId);
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OwerId);
      stream.WriteByte((byte)24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Owerguid);
      stream.WriteByte((byte)32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneInst);
      stream.WriteByte((byte)40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClass);
      stream.WriteByte((byte)48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SnareId);
      // The tag byte goes straight to the stream and the float through the writer, which emits
      // four little-endian bytes to match wire type 5.
      stream.WriteByte((byte)61);
      bw.Write(instance.posX);
      stream.WriteByte((byte)69);
      bw.Write(instance.posZ);
      stream.WriteByte((byte)72);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nState);
    }

    public static byte[] SerializeToBytes(GC_CREATE_SNARE instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray returns only the bytes written, not the stream's spare capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_CREATE_SNARE instance)
    {
      // Encodes into a temporary buffer first because the prefix must hold the body length before
      // the body is written. For example, a 30-byte body gets the single prefix byte 30.
      byte[] buffer = GC_CREATE_SNARE.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// The has_ properties are read-only. The only way to raise a flag is to assign the value, even
    /// when that value is 0.
    /// </summary>
    public bool has_serverId
    {
      get
      {
        return this.m_isHave_serverId;
      }
    }
    public int serverId
    {
      get
      {
        return this.m_serverId;
      }
      set
      {
        this.m_serverId = value;
        this.m_isHave_serverId = true;
      }
    }

    public bool has_OwerId
    {
      get
      {
        return this.m_isHave_OwerId;
      }
    }
    public int OwerId
    {
      get
      {
        return this.m_OwerId;
      }
      set
      {
        this.m_OwerId = value;
        this.m_isHave_OwerId = true;
      }
    }

    public bool has_Owerguid
    {
      get
      {
        return this.m_isHave_Owerguid;
      }
    }
    public ulong Owerguid
    {
      get
      {
        return this.m_Owerguid;
      }
      set
      {
        this.m_Owerguid = value;
        this.m_isHave_Owerguid = true;
      }
    }

    public bool has_sceneInst
    {
      get
      {
        return this.m_isHave_sceneInst;
      }
    }
    public int sceneInst
    {
      get
      {
        return this.m_sceneInst;
      }
      set
      {
        this.m_sceneInst = value;
        this.m_isHave_sceneInst = true;
      }
    }

    public bool has_sceneClass
    {
      get
      {
        return this.m_isHave_sceneClass;
      }
    }
    public int sceneClass
    {
      get
      {
        return this.m_sceneClass;
      }
      set
      {
        this.m_sceneClass = value;
        this.m_isHave_sceneClass = true;
      }
    }

    public bool has_SnareId
    {
      get
      {
        return this.m_isHave_SnareId;
      }
    }
    public int SnareId
    {
      get
      {
        return this.m_SnareId;
      }
      set
      {
        this.m_SnareId = value;
        this.m_isHave_SnareId = true;
      }
    }

    public bool has_posX
    {
      get
      {
        return this.m_isHave_posX;
      }
    }
    public float posX
    {
      get
      {
        return this.m_posX;
      }
      set
      {
        this.m_posX = value;
        this.m_isHave_posX = true;
      }
    }

    public bool has_posZ
    {
      get
      {
        return this.m_isHave_posZ;
      }
    }
    public float posZ
    {
      get
      {
        return this.m_posZ;
      }
      set
      {
        this.m_posZ = value;
        this.m_isHave_posZ = true;
      }
    }

    public bool has_nState
    {
      get
      {
        return this.m_isHave_nState;
      }
    }
    public int nState
    {
      get
      {
        return this.m_nState;
      }
      set
      {
        this.m_nState = value;
        this.m_isHave_nState = true;
      }
    }


  }
}
