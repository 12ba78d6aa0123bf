/*
 * Encodes and decodes a heartbeat response that carries no fields. Every decoder reads keys only
 * to skip them by their wire type, so it returns a fresh or unchanged instance, and Serialize
 * writes nothing. As with the request, the overloads either read to end of stream, read after a
 * varint length prefix, or read a byte count the caller gives.
 */
using pb=global::SilentOrbit.ProtocolBuffers;

#pragma warning disable CS0612, CS1591, RCS1036, RCS1057, RCS1085, RCS1096, RCS1161

namespace ProtobufPacket {


#region Messages

/// <summary>
/// 心跳反馈
/// </summary>
[global::System.Serializable]
public class XX_RESPONSE_HEARTBEAT
{
  #region Create object
  public XX_RESPONSE_HEARTBEAT(){}
  #endregion

  #region Protobuf serialization methods


/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT Deserialize(global::System.IO.Stream stream)
{
  var instance = new XX_RESPONSE_HEARTBEAT();
  XX_RESPONSE_HEARTBEAT.Deserialize(stream, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream)
{
  XX_RESPONSE_HEARTBEAT instance = new XX_RESPONSE_HEARTBEAT();
  XX_RESPONSE_HEARTBEAT.DeserializeLengthDelimited(stream, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="length"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length)
{
  XX_RESPONSE_HEARTBEAT instance = new XX_RESPONSE_HEARTBEAT();
  XX_RESPONSE_HEARTBEAT.DeserializeLength(stream, length, instance);
  return instance;
}

/// <summary>
/// 字节数组反序列化成object
/// <summary>
/// <param name="buffer"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT Deserialize(byte[] buffer)
{
  var instance = new XX_RESPONSE_HEARTBEAT();
  // The buffer's content is read and discarded. An empty buffer decodes without error.
  using(var ms = new global::System.IO.MemoryStream(buffer))
    XX_RESPONSE_HEARTBEAT.Deserialize(ms, instance);
  return instance;
}

/// <summary>
/// 字节数组反序列化成object
/// <summary>
/// <param name="buffer"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT Deserialize(byte[] buffer, XX_RESPONSE_HEARTBEAT instance)
{
  // The passed instance is returned unchanged, since there are no fields to set.
  using(var ms = new global::System.IO.MemoryStream(buffer))
    XX_RESPONSE_HEARTBEAT.Deserialize(ms, instance);
  return instance;
}

/// <summary>
/// Stream 反序列化成object
/// <summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
/// <returns></returns>
public static XX_RESPONSE_HEARTBEAT Deserialize(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
{
  // Loops until end of stream. Every key falls to the default branch because no field is known.
  while (true)
  {
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
      break;
    switch (keyByte)
    {
      default:
      {
        // Keys longer than one byte are decoded starting from the first byte. Field number 0 stops
        // the read, and any other field is skipped whole.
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
public static XX_RESPONSE_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
{
  // Reading Position requires a stream that supports it. A prefix of 0, which
  // SerializeLengthDelimited writes for this message, gives an end equal to the current position,
  // so the loop body never runs.
  long length = pb::ProtocolParser.ReadUInt32(stream);
  length += stream.Position;
  while (stream.Position < length)
  {
    int keyByte = stream.ReadByte();
    // Data ending before the declared length is treated as truncation.
    if (keyByte == -1)
      throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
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
  
  // A skipped value that runs past the declared length leaves Position beyond it and is rejected
  // here.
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
public static XX_RESPONSE_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length, XX_RESPONSE_HEARTBEAT instance)
{
  // With a length of 0 the loop is skipped and the instance is returned at once.
  long limit = stream.Position + length;
  while (stream.Position < limit)
  {
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
      throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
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
public static void Serialize(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
{
}

/// <summary>
/// object序列化成字节数组
/// <summary>
/// <param name="instance"></param>
/// <returns></returns>
public static byte[] SerializeToBytes(XX_RESPONSE_HEARTBEAT instance)
{
  using (var ms = new global::System.IO.MemoryStream())
  {
    XX_RESPONSE_HEARTBEAT.Serialize(ms, instance);
    // Serialize writes no bytes, so this returns an empty array.
    return ms.ToArray();
  }
}

/// <summary>
/// object序列化成流
/// <summary>
/// <param name="stream"></param>
/// <param name="instance"></param>
public static void SerializeLengthDelimited(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
{
  // data is empty, so the stream receives only the one-byte length prefix 0.
  var data = XX_RESPONSE_HEARTBEAT.SerializeToBytes(instance);
  pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
  stream.Write(data, 0, data.Length);
}

  #endregion
}

#endregion

}
