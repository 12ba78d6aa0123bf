/*
 * Converts a message with one integer and one boolean to and from the Protocol Buffers wire
 * format. Every Deserialize overload ends in one of three loops: read to the end of the stream,
 * read up to a varint length prefix, or read up to a length the caller gives. Field 1 fills
 * FashionPart and field 2 fills ShowFashion. The Serialize methods write both fields in that
 * order, optionally into a byte array or behind a length prefix.
 */
using System;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [System.SerializableAttribute()]
  public partial class GC_FASHION_SHOW
  {

    public GC_FASHION_SHOW()
    {
      
      // OnConstruction is a partial hook that another part of the class may implement. Without
      // one, this call has no effect.
      OnConstruction();
    }

    partial void OnConstruction();
    public static GC_FASHION_SHOW Deserialize(System.IO.Stream stream)
    {
      var instance = new GC_FASHION_SHOW();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_FASHION_SHOW DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_FASHION_SHOW instance = new GC_FASHION_SHOW();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_FASHION_SHOW DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_FASHION_SHOW instance = new GC_FASHION_SHOW();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_FASHION_SHOW Deserialize(byte[] buffer)
    {
      GC_FASHION_SHOW instance = new GC_FASHION_SHOW();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance, so fields absent from the buffer stay as they were.
    /// </summary>
    public static GC_FASHION_SHOW Deserialize(byte[] buffer, GC_FASHION_SHOW instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_FASHION_SHOW Deserialize(System.IO.Stream stream, GC_FASHION_SHOW instance)
    {
      // The message ends only at the end of the stream, and reaching it is not an error. If a key
      // repeats, the last value read wins.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 with the varint wire type. The bool is carried as a varint, 1 for
            // true and 0 for false.
            instance.ShowFashion = ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Unrecognised keys, including multi-byte ones, are decoded from this first byte and
            // then skipped. A field number of zero throws.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static GC_FASHION_SHOW DeserializeLengthDelimited(System.IO.Stream stream, GC_FASHION_SHOW instance)
    {
      // The limit is the position after the prefix plus the body length. Example: for 04 08 02 10
      // 01, limit = 1 + 4 = 5.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit throws instead of ending quietly.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ShowFashion = ProtocolParser.ReadBool(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position ends past the limit only when a field crossed the boundary, and that case is
      // rejected.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static GC_FASHION_SHOW DeserializeLength(System.IO.Stream stream, int length, GC_FASHION_SHOW instance )
    {
      // The end is measured from the current position, so the caller must have already consumed
      // any prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ShowFashion = ProtocolParser.ReadBool(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Both fields are written whether or not their has_ flags are set, so an unset ShowFashion is
    /// sent as false. Example: FashionPart 2 and ShowFashion true give 08 02 10 01.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_FASHION_SHOW instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.FashionPart));
      stream.WriteByte(16);
      ProtocolParser.WriteBool(stream, instance.ShowFashion);
    }
    
    public static byte[] SerializeToBytes(GC_FASHION_SHOW instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FASHION_SHOW instance)
    {
      // The body is serialised first so its byte count can go in front of it, giving 04 08 02 10
      // 01 for the example above.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    private bool m_isHave_FashionPart = false;
    private int m_FashionPart;
    public bool has_FashionPart
    {
      get{ return m_isHave_FashionPart; }
    }
    public int FashionPart
    {
      get{ return m_FashionPart; }
      set{ m_FashionPart = value;m_isHave_FashionPart = true; }
    }
    /// <summary>
    /// The flag records that the setter ran, even with false. Nothing resets it.
    /// </summary>
    private bool m_isHave_ShowFashion = false;
    private bool m_ShowFashion;
    public bool has_ShowFashion
    {
      get{ return m_isHave_ShowFashion; }
    }
    public bool ShowFashion
    {
      get{ return m_ShowFashion; }
      set{ m_ShowFashion = value;m_isHave_ShowFashion = true; }
    }
  }
	
}
