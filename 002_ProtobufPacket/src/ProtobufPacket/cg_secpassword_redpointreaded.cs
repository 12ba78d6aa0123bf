/*
 * Holds a one-field protobuf message that carries an int at field 1, and converts it to and from
 * the wire format with the SilentOrbit ProtocolParser helpers. Parsing runs one of three loops
 * that differ only in where they stop: at the end of the stream, at a varint length prefix, or at
 * a length the caller passes. The convenience overloads create an instance and hand it to these
 * loops. Serialize always writes the field, and has_param records only whether param was ever set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_SECPASSWORD_REDPOINTREADED
  {
    /// <summary>
    /// Stays false on a new instance until param is assigned or parsed.
    /// </summary>
    private bool m_isHave_param = false;
    private int m_param;
    public CG_SECPASSWORD_REDPOINTREADED() {
    }
    
    /// <summary>
    /// Treats the end of the stream as the end of the message, so an empty stream yields an
    /// instance with has_param false.
    /// </summary>
    public static CG_SECPASSWORD_REDPOINTREADED Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance = new CG_SECPASSWORD_REDPOINTREADED();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SECPASSWORD_REDPOINTREADED DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance = new CG_SECPASSWORD_REDPOINTREADED();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_SECPASSWORD_REDPOINTREADED DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance = new CG_SECPASSWORD_REDPOINTREADED();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_SECPASSWORD_REDPOINTREADED Deserialize(byte[] buffer)
    {
      ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance = new CG_SECPASSWORD_REDPOINTREADED();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Parses into the caller's instance, and if the buffer lacks field 1, the existing param and
    /// flag stay as they were. When field 1 appears more than once, the later value overwrites the
    /// earlier one.
    /// </summary>
    public static CG_SECPASSWORD_REDPOINTREADED Deserialize(byte[] buffer, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Key byte 8 is field 1 as a varint. The 64-bit read is narrowed to int, which matches
            // the sign-extended ten-byte form that Serialize produces for negative values.
            instance.param = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A key that decodes to field 0 stops parsing with an exception instead of being
            // skipped.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      // For example, param 5 serializes to 08 05, so the length-delimited form is 02 08 05.
      // Reading 02 leaves Position at 1, which gives an end of 3, and the loop reaches it after
      // the varint 05.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.param = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Equality is required, so a message whose last value overruns the prefix is rejected even
      // though its bytes parsed.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static CG_SECPASSWORD_REDPOINTREADED DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      // The limit is absolute and starts from the current Position, so the stream must report its
      // position, and the caller's length must count only this message's bytes.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.param = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      // Writes key 8 and then param as an unsigned varint. Because the flag is not checked, param
      // 0 still produces 08 00.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.param);
    }
    public static byte[] SerializeToBytes(ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_SECPASSWORD_REDPOINTREADED instance)
    {
      // Serializing into a separate buffer gives the exact body size needed for the prefix.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_param{
      get{ return m_isHave_param; }
    }
    public int param
    {
      get { return m_param; }
      set {
        m_param = value;
        m_isHave_param = true;
      }
    }
  }
}
