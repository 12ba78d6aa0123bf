/*
 * Carries one boolean, IsResetStage, as protobuf field 1 and converts it to and from bytes with
 * the SilentOrbit ProtocolBuffers parser. Every Deserialize overload ends in one of three read
 * loops: the first reads to the end of the stream, the second to a varint length prefix, and the
 * third to a length the caller gives. The remaining overloads only create an instance or wrap a
 * byte array in a MemoryStream. Serialize writes the field, and SerializeLengthDelimited buffers
 * that output and puts its size in front.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_GENE_RESET {
    /// <summary>
    /// Raised by the IsResetStage setter and never lowered, so it means a value was assigned,
    /// whether true or false.
    /// </summary>
    private bool m_isHave_IsResetStage;
    private bool m_IsResetStage;
    public CG_GENE_RESET() {
    }

    public static CG_GENE_RESET Deserialize(global::System.IO.Stream stream) {
      CG_GENE_RESET instance = new CG_GENE_RESET();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_GENE_RESET DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_GENE_RESET instance = new CG_GENE_RESET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_GENE_RESET DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_GENE_RESET instance = new CG_GENE_RESET();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_GENE_RESET Deserialize(byte[] buffer) {
      CG_GENE_RESET instance = new CG_GENE_RESET();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance, so if the buffer lacks field 1 the instance keeps its
    /// earlier value and flag.
    /// </summary>
    public static CG_GENE_RESET Deserialize(byte[] buffer, CG_GENE_RESET instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the stream must contain just this message; later
    /// bytes would be read as more fields of it.
    /// </summary>
    public static CG_GENE_RESET Deserialize(global::System.IO.Stream stream, CG_GENE_RESET instance) {
      while (true) {
        int num = stream.ReadByte();
        if (num == -1)
        break;
        SilentOrbit.ProtocolBuffers.Key key;
        switch (num) {
          // 8 is field 1 with varint wire type, (1 << 3) | 0; if the key repeats, the last value
          // read is kept.
          case 8:
            instance.IsResetStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Other bytes begin a key, possibly multi-byte, for a field this class does not
            // handle; SkipKey passes over its value by wire type.
            key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Field number 0 does not exist in protobuf, so reaching it means the read position is
            // off or the data is damaged.
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static CG_GENE_RESET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GENE_RESET instance) {
      // The varint prefix gives the body length, and the limit is measured from just after the
      // prefix, so the stream's Position must be readable.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit = stream.Position + limit;
      while (true) {
        // Equality ends the loop normally; a position beyond the limit means a field crossed the
        // declared length after its value was already set.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Running out of stream before the limit throws here, while the unbounded loop treats end
        // of stream as the end of the message.
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (num) {
          case 8:
            instance.IsResetStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static CG_GENE_RESET DeserializeLength(global::System.IO.Stream stream, int length, CG_GENE_RESET instance) {
      // The length comes from the caller rather than from the stream; with length 0 nothing is
      // read and the instance is returned as it was.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (num) {
          case 8:
            instance.IsResetStage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The field is written even if has_IsResetStage is false, so the receiver always sees the flag
    /// set, with the value false for an untouched instance.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_GENE_RESET instance) {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsResetStage);
    }

    public static byte[] SerializeToBytes(CG_GENE_RESET instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Buffering first lets the byte count be written as a varint before the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GENE_RESET instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_IsResetStage {
      get {
        return this.m_isHave_IsResetStage;
      }
    }
    public bool IsResetStage {
      get {
        return this.m_IsResetStage;
      }
      set {
        this.m_IsResetStage = value;
        this.m_isHave_IsResetStage = true;
      }
    }
  }

}
