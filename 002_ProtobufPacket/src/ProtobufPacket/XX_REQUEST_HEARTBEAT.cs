/*
 * Encodes and decodes a heartbeat request that carries one optional integer, ansi_time, as
 * protobuf field 1 with the varint wire type. Setting ansi_time through its property also sets the
 * presence flag behind has_ansi_time, so any decode path that sees field 1 marks the field
 * present. The convenience overloads create or wrap their input and hand off to three stream
 * readers: one reads to end of stream, one reads a varint length prefix first, and one stops after
 * a byte count the caller gives.
 */
using pb=global::SilentOrbit.ProtocolBuffers;

#pragma warning disable CS0612, CS1591, RCS1036, RCS1057, RCS1085, RCS1096, RCS1161

namespace ProtobufPacket {


#region Messages

/// <summary>
/// 心跳
/// </summary>
[global::System.Serializable]
public class XX_REQUEST_HEARTBEAT
{
  #region Create object
  public XX_REQUEST_HEARTBEAT(){}
  #endregion

  #region Public object methods
  /// <summary>
  /// Presence flag for ansi_time. Only the ansi_time setter sets it and nothing in this class
  /// clears it, so a reused instance keeps it true.
  /// </summary>
  private bool m_isHave_ansi_time;
  #endregion
  #region Public object properties
  #region Param ansi_time
  /// <summary>
  /// 与服务器的时间参考
  /// </summary>
  /// <value>
  public bool has_ansi_time
  {
    get{ return m_isHave_ansi_time; }
  }

  private int m_ansi_time = default(int);
  /// <summary>
  /// 与服务器的时间参考
  /// </summary>
  /// <value>
  public int ansi_time
  {
    get{ return m_ansi_time; }
    set
    {
      m_ansi_time = value;
      // Any assigned value marks the field present, including 0, which is also the default.
      m_isHave_ansi_time = true;
    }
  }
  #endregion
  #endregion

  #region Protobuf serialization methods


/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT Deserialize(global::System.IO.Stream stream)
{
  var instance = new XX_REQUEST_HEARTBEAT();
  XX_REQUEST_HEARTBEAT.Deserialize(stream, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream)
{
  XX_REQUEST_HEARTBEAT instance = new XX_REQUEST_HEARTBEAT();
  XX_REQUEST_HEARTBEAT.DeserializeLengthDelimited(stream, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="length"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length)
{
  XX_REQUEST_HEARTBEAT instance = new XX_REQUEST_HEARTBEAT();
  XX_REQUEST_HEARTBEAT.DeserializeLength(stream, length, instance);
  return instance;
}

/// <summary>
/// 字节数组反序列化成object
/// <summary>
/// <param name="buffer"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT Deserialize(byte[] buffer)
{
  var instance = new XX_REQUEST_HEARTBEAT();
  // The MemoryStream is disposed after decoding. Decoding runs to the end of the buffer, so the
  // buffer must hold exactly one message.
  using(var ms = new global::System.IO.MemoryStream(buffer))
    XX_REQUEST_HEARTBEAT.Deserialize(ms, instance);
  return instance;
}

/// <summary>
/// 字节数组反序列化成object
/// <summary>
/// <param name="buffer"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT Deserialize(byte[] buffer, XX_REQUEST_HEARTBEAT instance)
{
  // Fills the caller's instance in place. Fields missing from the buffer keep their earlier
  // values.
  using(var ms = new global::System.IO.MemoryStream(buffer))
    XX_REQUEST_HEARTBEAT.Deserialize(ms, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT Deserialize(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
{
  // Reads keys until the stream reports end of data, so the message must be the last thing in the
  // stream.
  while (true)
  {
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
      break;
    switch (keyByte)
    {
      // Key byte 8 is field 1 with wire type 0: (1 << 3) | 0 = 8.
      case 8:
      {
        // The varint is read as 64 bits and narrowed to int. A negative value, such as -1 written
        // by Serialize as ten bytes, narrows back to -1 when the cast is unchecked.
        instance.ansi_time = (int)pb::ProtocolParser.ReadUInt64(stream);
        continue;
      }
      default:
      {
        // Any other byte may be the first byte of a longer key, so the key is decoded in full.
        // Field number 0 is not valid in protobuf and stops the read, while other fields are
        // skipped by their wire type.
        var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
  }
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
{
  // The end offset is counted from the position after the prefix, so the stream must support
  // Position. For example, a prefix of 2 read at offset 0 leaves Position at 1 and gives an end of
  // 3.
  long length = pb::ProtocolParser.ReadUInt32(stream);
  length += stream.Position;
  while (stream.Position < length)
  {
    int keyByte = stream.ReadByte();
    // Running out of data before the declared end means the message is truncated.
    if (keyByte == -1)
      throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
      case 8:
      {
        instance.ansi_time = (int)pb::ProtocolParser.ReadUInt64(stream);
        continue;
      }
      default:
      {
        var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
  }
  
  // A field or skipped value that crosses the end leaves Position beyond it, and that overrun is
  // reported here.
  if (stream.Position != length)
    throw new global::System.InvalidOperationException("Read past max limit");
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="length"></param>
/// <param name="instance"></param>
/// <returns></returns>
public static XX_REQUEST_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length, XX_REQUEST_HEARTBEAT instance)
{
  // Uses the same loop as the length-delimited reader, but the byte count comes from the caller
  // and no prefix is read.
  long limit = stream.Position + length;
  while (stream.Position < limit)
  {
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
      throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
      case 8:
      {
        instance.ansi_time = (int)pb::ProtocolParser.ReadUInt64(stream);
        continue;
      }
      default:
      {
        var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
  }
  
  if (stream.Position != limit)
    throw new global::System.InvalidOperationException("Read past max limit");
  return instance;
}

/// <summary>
/// 序列化并写入流
/// </summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
public static void Serialize(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
{
  // Field 1 is written on every call, whatever has_ansi_time says. For ansi_time 5 the output is
  // 08 05.
  stream.WriteByte(8);
  // Casting the int to ulong sign-extends negative values, which produces a ten-byte varint.
  pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.ansi_time);
}

/// <summary>
/// object序列化成字节数组
/// <summary>
/// <param name="instance"></param>
/// <returns></returns>
public static byte[] SerializeToBytes(XX_REQUEST_HEARTBEAT instance)
{
  using (var ms = new global::System.IO.MemoryStream())
  {
    XX_REQUEST_HEARTBEAT.Serialize(ms, instance);
    return ms.ToArray();
  }
}

/// <summary>
/// object序列化成流
/// <summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
public static void SerializeLengthDelimited(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
{
  var data = XX_REQUEST_HEARTBEAT.SerializeToBytes(instance);
  // For ansi_time 5 this writes the prefix 02, followed by 08 05.
  pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
  stream.Write(data, 0, data.Length);
}

  #endregion
}

#endregion

}
