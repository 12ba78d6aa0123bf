/*
 * Two protocol buffer messages are encoded and decoded by hand with the SilentOrbit ProtocolParser
 * helpers. The first carries a repeated list of unsigned 64-bit values and the second carries a
 * single unsigned 64-bit value, both as field 1. Each class has the same set of entry points: read
 * the rest of a stream, read a byte array, read a length-prefixed body, or read a length the
 * caller gives. Each reader loops over key bytes, and key byte 8 means field 1 with wire type 0
 * (varint), since (1 << 3) | 0 = 8. Unknown keys are skipped, and a key naming field 0 throws.
 */
using scg = global::System.Collections.Generic;
using sio = global::System.IO;
using spb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_GUILD_RET_PRESERVE_LIST {
    /// <summary>
    /// Presence flag that only the preserveGuildGuid setter raises. The list initializer assigns
    /// the backing field directly, so a new instance reports false. Elements appended through the
    /// getter during decoding leave it unchanged.
    /// </summary>
    private bool m_isHave_preserveGuildGuid;
    private scg::List<ulong> m_preserveGuildGuid = new scg::List<ulong>();

    public GC_GUILD_RET_PRESERVE_LIST() {
    }

    public static GC_GUILD_RET_PRESERVE_LIST Deserialize(sio::Stream stream) {
      GC_GUILD_RET_PRESERVE_LIST instance = new GC_GUILD_RET_PRESERVE_LIST();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix first and then decodes exactly that many bytes; see the
    /// instance overload.
    /// </summary>
    public static GC_GUILD_RET_PRESERVE_LIST DeserializeLengthDelimited(sio::Stream stream) {
      GC_GUILD_RET_PRESERVE_LIST instance = new GC_GUILD_RET_PRESERVE_LIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_GUILD_RET_PRESERVE_LIST DeserializeLength(sio::Stream stream, int length) {
      GC_GUILD_RET_PRESERVE_LIST instance = new GC_GUILD_RET_PRESERVE_LIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream only wraps the caller's array for reading and is disposed before the
    /// instance is returned.
    /// </summary>
    public static GC_GUILD_RET_PRESERVE_LIST Deserialize(byte[] buffer) {
      GC_GUILD_RET_PRESERVE_LIST instance = new GC_GUILD_RET_PRESERVE_LIST();
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so decoded values are appended after any values its list
    /// already holds.
    /// </summary>
    public static GC_GUILD_RET_PRESERVE_LIST Deserialize(byte[] buffer, GC_GUILD_RET_PRESERVE_LIST instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so every byte left in the stream is treated as part of this
    /// message. Each key byte 8 appends one varint. Any other key, including field 1 in another
    /// wire type, goes through ReadKey and SkipKey and is discarded.
    /// </summary>
    public static GC_GUILD_RET_PRESERVE_LIST Deserialize(sio::Stream stream, GC_GUILD_RET_PRESERVE_LIST instance) {
      // A caller-supplied instance may have had its list set to null. Replacing it here goes
      // through the setter, which also raises the presence flag.
      if (instance.preserveGuildGuid == null) {
        instance.preserveGuildGuid = new scg::List<ulong>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (keyByte == 8) {
          instance.preserveGuildGuid.Add(spb::ProtocolParser.ReadUInt64(stream));
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_GUILD_RET_PRESERVE_LIST DeserializeLengthDelimited(sio::Stream stream, GC_GUILD_RET_PRESERVE_LIST instance) {
      if (instance.preserveGuildGuid == null) {
        instance.preserveGuildGuid = new scg::List<ulong>();
      }
      // The prefix is relative to the byte after itself, so it is turned into an absolute end
      // position. For example, a prefix of 3 read at position 0 leaves Position at 1 and gives a
      // limit of 4. This needs a stream whose Position can be read.
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Reading must stop exactly at the limit. A varint that runs across it throws
        // InvalidOperationException, and running out of data before the limit throws
        // EndOfStreamException.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.preserveGuildGuid.Add(spb::ProtocolParser.ReadUInt64(stream));
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_GUILD_RET_PRESERVE_LIST DeserializeLength(sio::Stream stream, int length, GC_GUILD_RET_PRESERVE_LIST instance) {
      if (instance.preserveGuildGuid == null) {
        instance.preserveGuildGuid = new scg::List<ulong>();
      }
      // Same bounded loop as the length-delimited reader, but the caller supplies the byte count
      // and no prefix is read from the stream.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.preserveGuildGuid.Add(spb::ProtocolParser.ReadUInt64(stream));
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes one key byte 8 and one varint per element, for example {1, 300} becomes 08 01 08 AC
    /// 02. A null or empty list writes nothing, and reading that empty body back gives an empty
    /// list.
    /// </summary>
    public static void Serialize(sio::Stream stream, GC_GUILD_RET_PRESERVE_LIST instance) {
      if (instance.preserveGuildGuid != null) {
        foreach (ulong guid in instance.preserveGuildGuid) {
          stream.WriteByte((byte)8);
          spb::ProtocolParser.WriteUInt64(stream, guid);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_GUILD_RET_PRESERVE_LIST instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// The body is first built in a temporary array because its length must be written as a varint
    /// before the body itself.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, GC_GUILD_RET_PRESERVE_LIST instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Reports whether the setter has run, not whether the list has any elements.
    /// </summary>
    public bool has_preserveGuildGuid {
      get { return m_isHave_preserveGuildGuid; }
    }

    public scg::List<ulong> preserveGuildGuid {
      get { return m_preserveGuildGuid; }
      set {
        m_preserveGuildGuid = value;
        m_isHave_preserveGuildGuid = true;
      }
    }
  }

  [global::System.Serializable]
  public class CG_GUILD_REQ_INFO {
    /// <summary>
    /// Raised through the requester setter. Unlike the list message, decoding field 1 does raise
    /// it, because the readers assign through the property.
    /// </summary>
    private bool m_isHave_requester;
    private ulong m_requester;

    public CG_GUILD_REQ_INFO() {
    }

    public static CG_GUILD_REQ_INFO Deserialize(sio::Stream stream) {
      CG_GUILD_REQ_INFO instance = new CG_GUILD_REQ_INFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_GUILD_REQ_INFO DeserializeLengthDelimited(sio::Stream stream) {
      CG_GUILD_REQ_INFO instance = new CG_GUILD_REQ_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_GUILD_REQ_INFO DeserializeLength(sio::Stream stream, int length) {
      CG_GUILD_REQ_INFO instance = new CG_GUILD_REQ_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_GUILD_REQ_INFO Deserialize(byte[] buffer) {
      CG_GUILD_REQ_INFO instance = new CG_GUILD_REQ_INFO();
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static CG_GUILD_REQ_INFO Deserialize(byte[] buffer, CG_GUILD_REQ_INFO instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// If field 1 appears more than once, each read overwrites the last, so the final occurrence
    /// wins. A stream with no field 1 leaves requester at 0 and has_requester false.
    /// </summary>
    public static CG_GUILD_REQ_INFO Deserialize(sio::Stream stream, CG_GUILD_REQ_INFO instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (keyByte == 8) {
          instance.requester = spb::ProtocolParser.ReadUInt64(stream);
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_GUILD_REQ_INFO DeserializeLengthDelimited(sio::Stream stream, CG_GUILD_REQ_INFO instance) {
      // Same absolute-limit logic as the list message: prefix 2 read at position 0 gives limit 3,
      // and the loop must land exactly on it.
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.requester = spb::ProtocolParser.ReadUInt64(stream);
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a caller-given byte count starting at the current Position; a count of 0 returns
    /// the instance untouched.
    /// </summary>
    public static CG_GUILD_REQ_INFO DeserializeLength(sio::Stream stream, int length, CG_GUILD_REQ_INFO instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.requester = spb::ProtocolParser.ReadUInt64(stream);
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Field 1 is written unconditionally, whether or not has_requester is set, so an unset
    /// instance produces 08 00 and a value of 5 produces 08 05. After a round trip through
    /// Deserialize, has_requester is therefore true.
    /// </summary>
    public static void Serialize(sio::Stream stream, CG_GUILD_REQ_INFO instance) {
      stream.WriteByte((byte)8);
      spb::ProtocolParser.WriteUInt64(stream, instance.requester);
    }

    public static byte[] SerializeToBytes(CG_GUILD_REQ_INFO instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// Serializes to a temporary array first so the varint length can precede the body.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, CG_GUILD_REQ_INFO instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_requester {
      get { return m_isHave_requester; }
    }

    /// <summary>
    /// Any assignment raises the presence flag, including assigning 0.
    /// </summary>
    public ulong requester {
      get { return m_requester; }
      set {
        m_requester = value;
        m_isHave_requester = true;
      }
    }
  }
  #endregion
}
