/*
 * Converts a single-field message carrying a 64-bit unsigned value to and from the protocol
 * buffers wire format. The readers assign through the requester setter, which also sets
 * has_requester. The writer always emits field 1, whether or not it was set.
 */
using System;
using System.IO;

namespace ProtobufPacket {
[global::System.Serializable]
public class CG_SWORDTEAM_REQ_LIST {

  /// <summary>
  /// Set only by the requester setter; a new instance reports false and serializes requester as 0.
  /// </summary>
  private bool m_isHave_requester;
  private ulong m_requester;
  public CG_SWORDTEAM_REQ_LIST() {
  }

  public static CG_SWORDTEAM_REQ_LIST Deserialize(Stream stream) {
    CG_SWORDTEAM_REQ_LIST instance = new CG_SWORDTEAM_REQ_LIST();
    Deserialize(stream, instance);
    return instance;
  }

  public static CG_SWORDTEAM_REQ_LIST DeserializeLengthDelimited(Stream stream) {
    CG_SWORDTEAM_REQ_LIST instance = new CG_SWORDTEAM_REQ_LIST();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static CG_SWORDTEAM_REQ_LIST DeserializeLength(Stream stream, int length) {
    CG_SWORDTEAM_REQ_LIST instance = new CG_SWORDTEAM_REQ_LIST();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static CG_SWORDTEAM_REQ_LIST Deserialize(byte[] buffer) {
    CG_SWORDTEAM_REQ_LIST instance = new CG_SWORDTEAM_REQ_LIST();
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Merges into the given instance: if the buffer lacks field 1, requester and has_requester stay
  /// as they were.
  /// </summary>
  public static CG_SWORDTEAM_REQ_LIST Deserialize(byte[] buffer, CG_SWORDTEAM_REQ_LIST instance) {
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Key byte 8 is field 1 with varint wire type; other keys are skipped, a zero field number
  /// throws, and end of stream ends the message normally.
  /// </summary>
  public static CG_SWORDTEAM_REQ_LIST Deserialize(Stream stream, CG_SWORDTEAM_REQ_LIST instance) {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;

      switch (keyByte)
      {
        case 8:
          instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }

      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static CG_SWORDTEAM_REQ_LIST DeserializeLengthDelimited(Stream stream, CG_SWORDTEAM_REQ_LIST instance) {
    // Reads the varint byte count that SerializeLengthDelimited writes, then stops exactly at that
    // offset.
    long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      // Inside a bounded message, running out of bytes before the limit is an error rather than a
      // normal end.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();

      switch (keyByte)
      {
        case 8:
          instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }

      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static CG_SWORDTEAM_REQ_LIST DeserializeLength(Stream stream, int length, CG_SWORDTEAM_REQ_LIST instance) {
    // The limit comes from the caller; reading past it throws InvalidOperationException, while
    // landing on it returns.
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
        throw new System.IO.EndOfStreamException();

      switch (keyByte)
      {
        case 8:
          instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }

      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static void Serialize(Stream stream, CG_SWORDTEAM_REQ_LIST instance) {

    // Example: requester 300 is written as 08 AC 02, that is the key byte, then the low 7 bits
    // 0x2C with the continuation bit set, then 0x02.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);
  }

  public static byte[] SerializeToBytes(CG_SWORDTEAM_REQ_LIST instance) {
    using (MemoryStream stream = new MemoryStream())
    {
      Serialize(stream, instance);
      return stream.ToArray();
    }
  }

  /// <summary>
  /// The instance is serialized to a temporary buffer first so its length is known; for requester
  /// 300 the output is 03 08 AC 02.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, CG_SWORDTEAM_REQ_LIST instance) {
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
    stream.Write(data, 0, data.Length);
  }

  /// <summary>
  /// True once requester has been assigned, either by code or by reading field 1; it is never
  /// reset.
  /// </summary>
  public bool has_requester {
    get {
      return m_isHave_requester;
    }
  }
  public ulong requester {
    get {
      return m_requester;
    }
    set {
      m_requester = value;
      m_isHave_requester = true;
    }
  }
}
}
