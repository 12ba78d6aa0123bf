/*
 * Carries one integer, rewardId, as protobuf field 1 and converts it to and from bytes with the
 * SilentOrbit ProtocolBuffers parser. Every Deserialize overload ends in one of three read loops:
 * the first reads to the end of the stream, the second to a varint length prefix, and the third to
 * a length the caller gives. The other overloads only create an instance or wrap a byte array in a
 * MemoryStream first. Serialize writes the body, SerializeToBytes buffers it, and
 * SerializeLengthDelimited puts the buffer's size in front of it.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_ASK_LEVELREWARD {
    /// <summary>
    /// Set by the rewardId setter and never cleared, so it records that a value was assigned, not
    /// that it differs from 0.
    /// </summary>
    private bool m_isHave_rewardId;
    private int m_rewardId;
    public CG_ASK_LEVELREWARD() {
    }

    public static CG_ASK_LEVELREWARD Deserialize(global::System.IO.Stream stream) {
      CG_ASK_LEVELREWARD instance = new CG_ASK_LEVELREWARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ASK_LEVELREWARD DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_ASK_LEVELREWARD instance = new CG_ASK_LEVELREWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ASK_LEVELREWARD DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_ASK_LEVELREWARD instance = new CG_ASK_LEVELREWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ASK_LEVELREWARD Deserialize(byte[] buffer) {
      CG_ASK_LEVELREWARD instance = new CG_ASK_LEVELREWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static CG_ASK_LEVELREWARD Deserialize(byte[] buffer, CG_ASK_LEVELREWARD instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold this message alone; later bytes
    /// would be parsed as more fields of it. Fields missing from the stream keep the instance's
    /// existing values.
    /// </summary>
    public static CG_ASK_LEVELREWARD Deserialize(global::System.IO.Stream stream, CG_ASK_LEVELREWARD instance) {
      while (true) {
        int num = stream.ReadByte();
        if (num == -1)
        break;
        SilentOrbit.ProtocolBuffers.Key key;
        switch (num) {
          // 8 is the one-byte key for field 1 with varint wire type, (1 << 3) | 0, so it is
          // matched without calling ReadKey.
          case 8:
            // The int cast keeps only the low 32 bits: 4294967301 (2^32 + 5) becomes 5, and the
            // ten-byte encoding of -1 reads back as -1.
            instance.rewardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other byte starts a key, possibly several bytes long, for a field this class
            // does not handle; SkipKey passes over its value according to its wire type.
            key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Field 0 cannot occur in protobuf, so a byte such as 0x00 here means the stream is
            // misaligned or corrupt.
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Needs a stream whose Position can be read. For bytes 02 08 05 at position 0, the prefix
    /// moves Position to 1, the limit becomes 3, and the loop stops after 08 05.
    /// </summary>
    public static CG_ASK_LEVELREWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_LEVELREWARD instance) {
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit = stream.Position + limit;
      while (true) {
        // Landing exactly on the limit is the normal exit; passing it means the last field crossed
        // the declared length, and its value is already stored.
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
            instance.rewardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// With length 1 and bytes 08 05, both the key and the value are read, Position ends one past
    /// the limit, and InvalidOperationException is thrown.
    /// </summary>
    public static CG_ASK_LEVELREWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_LEVELREWARD instance) {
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
            instance.rewardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Field 1 is written even when has_rewardId is false, so a fresh instance encodes as 08 00 and
    /// reads back with has_rewardId true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ASK_LEVELREWARD instance) {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.rewardId);
    }

    public static byte[] SerializeToBytes(CG_ASK_LEVELREWARD instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is buffered first because its size must come before it; rewardId 5 gives the body
    /// 08 05 and the output 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_LEVELREWARD instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_rewardId {
      get {
        return this.m_isHave_rewardId;
      }
    }
    public int rewardId {
      get {
        return this.m_rewardId;
      }
      set {
        this.m_rewardId = value;
        this.m_isHave_rewardId = true;
      }
    }
  }

}
