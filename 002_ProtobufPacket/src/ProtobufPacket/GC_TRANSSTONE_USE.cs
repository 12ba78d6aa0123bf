/*
 * Reads and writes a message with one varint field, number 1, holding CurTransStone as an int.
 * Each stream reader runs the same key loop. Key byte 8 reads a varint into CurTransStone, and
 * other keys are skipped after field number 0 is rejected. The readers differ only in stopping at
 * end of stream, at a varint length prefix, or at a caller-given length. The byte-array and
 * instance-less overloads route into those readers, and the property setter records presence in
 * m_isHave_CurTransStone.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable()]
  public class GC_TRANSSTONE_USE
  {
    public static GC_TRANSSTONE_USE Deserialize(Stream stream)
    {
      GC_TRANSSTONE_USE instance = new GC_TRANSSTONE_USE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_USE DeserializeLengthDelimited(Stream stream)
    {
      GC_TRANSSTONE_USE instance = new GC_TRANSSTONE_USE();
      GC_TRANSSTONE_USE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_USE DeserializeLength(Stream stream, int length)
    {
      GC_TRANSSTONE_USE instance = new GC_TRANSSTONE_USE();
      GC_TRANSSTONE_USE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static  GC_TRANSSTONE_USE Deserialize(byte[] buffer)
    {
      GC_TRANSSTONE_USE instance = new GC_TRANSSTONE_USE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_USE Deserialize(byte[] buffer, GC_TRANSSTONE_USE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_USE Deserialize(Stream stream, GC_TRANSSTONE_USE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). The 64-bit varint is narrowed to
          // int; in the default unchecked context that keeps the low 32 bits, so a ten-byte
          // encoding of -1 reads back as -1.
          case 8:
            instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_TRANSSTONE_USE DeserializeLengthDelimited(Stream stream, GC_TRANSSTONE_USE instance)
    {
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (stream.Position < num2)
      {
        int num3 = stream.ReadByte();
        if (num3 == -1)
          throw new EndOfStreamException();
        switch (num3)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num3, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      // A field skipped past the computed end is rejected here rather than accepted.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_TRANSSTONE_USE DeserializeLength(Stream stream, int length, GC_TRANSSTONE_USE instance)
    {
      // The end comes from the caller's length instead of a prefix; the body is read from the
      // current position.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_TRANSSTONE_USE instance)
    {
      // Field 1 is written whether or not has_CurTransStone is set, so an instance never assigned
      // encodes as 08 00.
      stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes a
      // ten-byte varint. A value of 7 becomes the single byte 07.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.CurTransStone);
    }
    
    public static byte[] SerializeToBytes(GC_TRANSSTONE_USE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_TRANSSTONE_USE instance)
    {
      var data = GC_TRANSSTONE_USE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
    /// <summary>
    /// Becomes true only through the CurTransStone setter, which deserialization also uses, and
    /// nothing here resets it.
    /// </summary>
    private bool m_isHave_CurTransStone;
    private int m_CurTransStone = default(int);
    
    public bool has_CurTransStone
    {
      get{ return m_isHave_CurTransStone; }
    }

    public int CurTransStone
    {
      get
      {
        return m_CurTransStone;
      }
      set
      {
        m_CurTransStone = value;
        m_isHave_CurTransStone = true;
      }
    }
  }
}
