/*
 * Handles a message that has no fields of its own: every read loop only consumes and skips keys,
 * and writing produces no bytes at all. The three reading paths mirror those of the other message
 * classes: one stops at end of stream, one at a varint length prefix and one at a caller-given
 * length.
 */
using System;
using System.IO;

namespace ProtobufPacket {
[global::System.Serializable]
public class CG_BWPVPFINAL_ASKGOTOBIGWORLD {
  
  public CG_BWPVPFINAL_ASKGOTOBIGWORLD() {
  }
  
  /// <summary>
  /// Overloads without an instance create a new one and delegate to the matching reader that takes
  /// an instance.
  /// </summary>
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD Deserialize(Stream stream) {
    CG_BWPVPFINAL_ASKGOTOBIGWORLD instance = new CG_BWPVPFINAL_ASKGOTOBIGWORLD();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD DeserializeLengthDelimited(Stream stream) {
    CG_BWPVPFINAL_ASKGOTOBIGWORLD instance = new CG_BWPVPFINAL_ASKGOTOBIGWORLD();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD DeserializeLength(Stream stream, int length) {
    CG_BWPVPFINAL_ASKGOTOBIGWORLD instance = new CG_BWPVPFINAL_ASKGOTOBIGWORLD();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD Deserialize(byte[] buffer) {
    CG_BWPVPFINAL_ASKGOTOBIGWORLD instance = new CG_BWPVPFINAL_ASKGOTOBIGWORLD();
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// With no state to fill, the given instance comes back unchanged.
  /// </summary>
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD Deserialize(byte[] buffer, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// No key is known to this type, so each one goes through ReadKey and SkipKey; an empty stream
  /// returns a fresh instance immediately.
  /// </summary>
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD Deserialize(Stream stream, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {    
    while (true)
    {      
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  /// <summary>
  /// For an empty message the prefix is 0, so the limit equals the position after the prefix and
  /// the loop ends without reading a key.
  /// </summary>
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD DeserializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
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
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKGOTOBIGWORLD DeserializeLength(Stream stream, int length, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
    // Length 0 returns at once; a positive length makes the loop skip whatever fields lie in that
    // span and throw if a skip overshoots it.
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
      
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  /// <summary>
  /// Writes nothing, so the message body is always zero bytes long.
  /// </summary>
  public static void Serialize(Stream stream, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
    
  }
  
  public static byte[] SerializeToBytes(CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
    using (MemoryStream stream = new MemoryStream())
    {
      Serialize(stream, instance);
      // ToArray here always returns an empty array.
      return stream.ToArray();
    }
  }
  
  public static void SerializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKGOTOBIGWORLD instance) {
    // The output is just the length prefix, a single varint byte 0x00 for the empty body.
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
    stream.Write(data, 0, data.Length);
  }
  
}
}
