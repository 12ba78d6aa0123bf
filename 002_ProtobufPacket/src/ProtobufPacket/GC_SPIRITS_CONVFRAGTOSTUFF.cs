/*
 * Encodes and decodes a message with three varint integers: spiritsID (field 1, tag 8), fragCount
 * (field 2, tag 16) and stuffCount (field 3, tag 24). Decoding fills the properties, and their
 * setters raise matching has_ flags, so callers can tell missing fields from fields sent as 0.
 * Three loops do the decoding, stopping at end of stream, at a varint length prefix, or at a
 * length the caller gives. Other overloads wrap these loops around a new instance or a
 * MemoryStream over a byte array. SerializeLengthDelimited writes the prefix that
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [Serializable]
  public class GC_SPIRITS_CONVFRAGTOSTUFF {
    public GC_SPIRITS_CONVFRAGTOSTUFF() {}


    /// <summary>
    /// True once spiritsID has been set, whether by caller code or by decoding.
    /// </summary>
    private bool m_isHave_spiritsID;
    private int  m_spiritsID;
    

    private bool m_isHave_fragCount;
    private int  m_fragCount;
    

    /// <summary>
    /// Like the other flags, set by the property setter and never reset.
    /// </summary>
    private bool m_isHave_stuffCount;
    private int  m_stuffCount;
    

    public bool has_spiritsID {
      get { return m_isHave_spiritsID; }
    }
    public int spiritsID {
      get { return m_spiritsID; }
      set { m_spiritsID = value; m_isHave_spiritsID = true;  }
    }

    public bool has_fragCount {
      get { return m_isHave_fragCount; }
    }
    public int fragCount {
      get { return m_fragCount; }
      set { m_fragCount = value; m_isHave_fragCount = true;  }
    }

    public bool has_stuffCount {
      get { return m_isHave_stuffCount; }
    }
    /// <summary>
    /// The has_stuffCount flag follows this setter, not whether the value is nonzero.
    /// </summary>
    public int stuffCount {
      get { return m_stuffCount; }
      set { m_stuffCount = value; m_isHave_stuffCount = true;  }
    }

 

    /// <summary>
    /// A new instance is passed on, so every has_ flag starts false.
    /// </summary>
    public static GC_SPIRITS_CONVFRAGTOSTUFF Deserialize(Stream stream) {
      GC_SPIRITS_CONVFRAGTOSTUFF instance =new GC_SPIRITS_CONVFRAGTOSTUFF ();
      Deserialize(stream,instance);
      return instance;
    } 

    public static GC_SPIRITS_CONVFRAGTOSTUFF DeserializeLengthDelimited(Stream stream) {
      GC_SPIRITS_CONVFRAGTOSTUFF instance = new GC_SPIRITS_CONVFRAGTOSTUFF();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static  GC_SPIRITS_CONVFRAGTOSTUFF DeserializeLength(Stream stream, int length) {
      GC_SPIRITS_CONVFRAGTOSTUFF instance =new GC_SPIRITS_CONVFRAGTOSTUFF ();
      DeserializeLength(stream,length,instance);
      return instance;
    }  

    /// <summary>
    /// The MemoryStream wraps the array for the call and is disposed afterwards; the array must
    /// contain just this message.
    /// </summary>
    public static GC_SPIRITS_CONVFRAGTOSTUFF Deserialize(byte[] buffer) {
      GC_SPIRITS_CONVFRAGTOSTUFF instance =new GC_SPIRITS_CONVFRAGTOSTUFF ();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    public static  GC_SPIRITS_CONVFRAGTOSTUFF Deserialize(byte[] buffer, GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Unlike the length-bounded loops, end of stream here ends decoding normally rather than
    /// throwing.
    /// </summary>
    public static GC_SPIRITS_CONVFRAGTOSTUFF Deserialize(Stream stream, GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      while (true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b){
          // Tags 8, 16 and 24 are the single-byte keys for fields 1 to 3 with varint wire type.
          case 8: {
              instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              instance.fragCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          // 24 is field 3 shifted left by 3 with wire type 0.
          case 24: {
              instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
        }
        // A byte matching none of the three tags starts a key, which is decoded and its value
        // skipped.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        // Field number 0 cannot be valid, so decoding throws instead of skipping.
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_SPIRITS_CONVFRAGTOSTUFF DeserializeLengthDelimited(Stream stream, GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      // The limit is the prefix value plus the Position just after the prefix.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          // End of stream before the limit means the input was cut short.
          case -1:
            throw new EndOfStreamException();
          case 8: {
              instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              instance.fragCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 24: {
              instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
        }
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      // Thrown when the last value read overran the declared length.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static  GC_SPIRITS_CONVFRAGTOSTUFF DeserializeLength(Stream stream, int length, GC_SPIRITS_CONVFRAGTOSTUFF instance) {      
      // The caller's length is counted from the current Position; a length of 0 returns the
      // instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          case -1:
            throw new EndOfStreamException();
          case 8: {
              instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              instance.fragCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 24: {
              instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
        }
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// All three fields are always written. spiritsID=2, fragCount=10, stuffCount=1 gives 08 02 10
    /// 0A 18 01, six bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.fragCount);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.stuffCount);
    }

    public static byte[] SerializeToBytes(GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For the six-byte example the output is 06 08 02 10 0A 18 01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_CONVFRAGTOSTUFF instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
 
  }
}
