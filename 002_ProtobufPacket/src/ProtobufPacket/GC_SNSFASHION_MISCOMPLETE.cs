/*
 * Converts a message with one integer field to and from protobuf wire format. Every reader ends in
 * one of two loops: one reads until the stream runs out, and the other is bounded by a byte
 * length, which DeserializeLengthDelimited reaches after reading a varint prefix. Serialize always
 * writes the single field, and the byte-array and length-prefixed writers are built on it.
 */
namespace ProtobufPacket {
  using System;
  using SilentOrbit.ProtocolBuffers;
  
  [System.Serializable]
  public class GC_SNSFASHION_MISCOMPLETE {
    public GC_SNSFASHION_MISCOMPLETE() {}
    
    private bool m_isHave_MisIndex = false;
    private int m_MisIndex;
    public static GC_SNSFASHION_MISCOMPLETE Deserialize(System.IO.Stream stream) {
      GC_SNSFASHION_MISCOMPLETE instance = new GC_SNSFASHION_MISCOMPLETE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SNSFASHION_MISCOMPLETE DeserializeLengthDelimited(System.IO.Stream stream) {
      GC_SNSFASHION_MISCOMPLETE instance = new GC_SNSFASHION_MISCOMPLETE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SNSFASHION_MISCOMPLETE DeserializeLength(System.IO.Stream stream, int length) {
      GC_SNSFASHION_MISCOMPLETE instance = new GC_SNSFASHION_MISCOMPLETE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SNSFASHION_MISCOMPLETE Deserialize(byte[] buffer) {
      GC_SNSFASHION_MISCOMPLETE instance = new GC_SNSFASHION_MISCOMPLETE();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SNSFASHION_MISCOMPLETE Deserialize(byte[] buffer, GC_SNSFASHION_MISCOMPLETE instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Tag 8 is field 1 with the varint wire type ((1 &lt;&lt; 3) | 0). A repeated field 1
    /// overwrites MisIndex, and an empty stream returns the instance untouched with has_MisIndex
    /// false.
    /// </summary>
    public static GC_SNSFASHION_MISCOMPLETE Deserialize(System.IO.Stream stream, GC_SNSFASHION_MISCOMPLETE instance) {
      while (true)  {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 8:
            instance.MisIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other tags, including multi-byte keys, are decoded fully and skipped so that unknown
            // fields do not stop parsing; field 0 cannot occur in valid data.
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GC_SNSFASHION_MISCOMPLETE DeserializeLengthDelimited(System.IO.Stream stream, GC_SNSFASHION_MISCOMPLETE instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_SNSFASHION_MISCOMPLETE DeserializeLength(System.IO.Stream stream, int length, GC_SNSFASHION_MISCOMPLETE instance) {
      // Requires a seekable stream. For a length of 0, limit equals Position, the loop body never
      // runs and the instance comes back unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)  {
        int i = stream.ReadByte();
        if (i == -1)
          throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.MisIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field that ends beyond limit, such as a varint running past the declared length,
      // triggers this.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// MisIndex is written whether or not it was set, so an unset value goes out as 0, which
    /// readers then see as set. A negative value is sign-extended to 64 bits and takes ten varint
    /// bytes.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_SNSFASHION_MISCOMPLETE instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.MisIndex);
    }
    
    public static byte[] SerializeToBytes(GC_SNSFASHION_MISCOMPLETE instance) {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SNSFASHION_MISCOMPLETE instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_MisIndex {
      get {
        return m_isHave_MisIndex;
      }
    }
    /// <summary>
    /// The setter marks the field as present, and nothing clears the flag afterwards.
    /// </summary>
    public int MisIndex {
      get {
        return m_MisIndex;
      }
      set {
        m_MisIndex = value;
        m_isHave_MisIndex = true;
      }
    }
  }
}
