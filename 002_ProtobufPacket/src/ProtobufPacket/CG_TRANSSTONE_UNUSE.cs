/*
 * Reads and writes a message that carries no fields of its own. Every Deserialize overload creates
 * or takes an instance, walks the protobuf keys in the input and skips each field's data, so the
 * instance comes back unchanged. The byte-array and instance-less overloads all lead into the
 * three stream readers. Those differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a caller-given length. Serialize writes no bytes, so SerializeToBytes yields an
 * empty array and SerializeLengthDelimited emits only the one-byte length 0x00.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable()]
  public class CG_TRANSSTONE_UNUSE
  {
    public static CG_TRANSSTONE_UNUSE Deserialize(Stream stream)
    {
      CG_TRANSSTONE_UNUSE instance = new CG_TRANSSTONE_UNUSE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_TRANSSTONE_UNUSE DeserializeLengthDelimited(Stream stream)
    {
      CG_TRANSSTONE_UNUSE instance = new CG_TRANSSTONE_UNUSE();
      CG_TRANSSTONE_UNUSE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_TRANSSTONE_UNUSE DeserializeLength(Stream stream, int length)
    {
      CG_TRANSSTONE_UNUSE instance = new CG_TRANSSTONE_UNUSE();
      CG_TRANSSTONE_UNUSE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static  CG_TRANSSTONE_UNUSE Deserialize(byte[] buffer)
    {
      CG_TRANSSTONE_UNUSE instance = new CG_TRANSSTONE_UNUSE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_TRANSSTONE_UNUSE Deserialize(byte[] buffer, CG_TRANSSTONE_UNUSE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so it fits only a stream holding this one message; copies
    /// embedded in a larger stream need the length-bound readers. Field number 0 is not valid
    /// protobuf and aborts the read.
    /// </summary>
    public static CG_TRANSSTONE_UNUSE Deserialize(Stream stream, CG_TRANSSTONE_UNUSE instance)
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
    
    public static CG_TRANSSTONE_UNUSE DeserializeLengthDelimited(Stream stream, CG_TRANSSTONE_UNUSE instance)
    {
      // The varint prefix gives the body size. With prefix 0x00 the end equals the current
      // position and the loop body never runs.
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
      // A skipped field whose data runs beyond the computed end leaves Position past it, and that
      // overrun is reported here instead of being accepted.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_TRANSSTONE_UNUSE DeserializeLength(Stream stream, int length, CG_TRANSSTONE_UNUSE instance)
    {
      // Same loop as the prefixed reader, but the caller supplies the byte count, so no prefix is
      // read from the stream.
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
    
    public static void Serialize(Stream stream, CG_TRANSSTONE_UNUSE instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_TRANSSTONE_UNUSE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_TRANSSTONE_UNUSE instance)
    {
      var data = CG_TRANSSTONE_UNUSE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
}
