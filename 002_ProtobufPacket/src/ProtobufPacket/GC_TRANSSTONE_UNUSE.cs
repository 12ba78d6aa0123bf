/*
 * Reads and writes a message with no fields: each reader skips every field it meets and returns
 * the instance untouched. The array-based and instance-less overloads create or wrap what is
 * needed and pass it to one of three stream readers. Those readers end at end of stream, after a
 * varint-prefixed body, or after a caller-given byte count. Because Serialize writes nothing,
 * SerializeToBytes returns a zero-length array and SerializeLengthDelimited writes just the single
 * prefix byte 0x00, which DeserializeLengthDelimited reads back as an empty body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable()]
  public class GC_TRANSSTONE_UNUSE
  {
    public static GC_TRANSSTONE_UNUSE Deserialize(Stream stream)
    {
      GC_TRANSSTONE_UNUSE instance = new GC_TRANSSTONE_UNUSE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_UNUSE DeserializeLengthDelimited(Stream stream)
    {
      GC_TRANSSTONE_UNUSE instance = new GC_TRANSSTONE_UNUSE();
      GC_TRANSSTONE_UNUSE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_UNUSE DeserializeLength(Stream stream, int length)
    {
      GC_TRANSSTONE_UNUSE instance = new GC_TRANSSTONE_UNUSE();
      GC_TRANSSTONE_UNUSE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static  GC_TRANSSTONE_UNUSE Deserialize(byte[] buffer)
    {
      GC_TRANSSTONE_UNUSE instance = new GC_TRANSSTONE_UNUSE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_UNUSE Deserialize(byte[] buffer, GC_TRANSSTONE_UNUSE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The loop runs to end of stream, so the stream must contain only this message. A key with
    /// field number 0 is rejected as corrupt input.
    /// </summary>
    public static GC_TRANSSTONE_UNUSE Deserialize(Stream stream, GC_TRANSSTONE_UNUSE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_TRANSSTONE_UNUSE DeserializeLengthDelimited(Stream stream, GC_TRANSSTONE_UNUSE instance)
    {
      // The prefix is the body length. The end position is computed after the prefix has been
      // consumed, so the prefix bytes are not counted.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (stream.Position < num2)
      {
        int num3 = stream.ReadByte();
        if (num3 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num3, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // If skipping an unknown field carried Position beyond the end, the message is rejected
      // instead of accepted.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_TRANSSTONE_UNUSE DeserializeLength(Stream stream, int length, GC_TRANSSTONE_UNUSE instance)
    {
      // The caller gives the exact body size; reading starts at the current position and no length
      // prefix is expected.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num2, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_TRANSSTONE_UNUSE instance)
    {
    }
    
    public static byte[] SerializeToBytes(GC_TRANSSTONE_UNUSE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_TRANSSTONE_UNUSE instance)
    {
      var data = GC_TRANSSTONE_UNUSE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
}
