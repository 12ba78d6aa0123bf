/*
 * Converts a message with two integer fields to and from the protocol buffer wire format. Field 1
 * (spiritsID) and field 2 (count) are both varints; their one-byte tags 8 and 16 are matched
 * directly, and any other tag is parsed and skipped. Every Deserialize overload creates or takes
 * an instance and ends in one of three loops: read to end of stream, read a length prefix, or read
 * a given length. SerializeLengthDelimited produces the prefixed form that
 * DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [Serializable]
  public class CG_SPIRITS_CONVFRAGTOSTUFF {
    public CG_SPIRITS_CONVFRAGTOSTUFF() {}


    /// <summary>
    /// True once spiritsID has been assigned through its setter, including by a deserialize loop
    /// that saw field 1.
    /// </summary>
    private bool m_isHave_spiritsID;
    private int  m_spiritsID;
    

    private bool m_isHave_count;
    private int  m_count;
    

    public bool has_spiritsID {
      get { return m_isHave_spiritsID; }
    }
    /// <summary>
    /// The setter marks the field as present, so reading 0 off the wire still makes has_spiritsID
    /// true.
    /// </summary>
    public int spiritsID {
      get { return m_spiritsID; }
      set { m_spiritsID = value; m_isHave_spiritsID = true;  }
    }

    public bool has_count {
      get { return m_isHave_count; }
    }
    public int count {
      get { return m_count; }
      set { m_count = value; m_isHave_count = true;  }
    }

 

    public static CG_SPIRITS_CONVFRAGTOSTUFF Deserialize(Stream stream) {
      CG_SPIRITS_CONVFRAGTOSTUFF instance =new CG_SPIRITS_CONVFRAGTOSTUFF ();
      Deserialize(stream,instance);
      return instance;
    } 

    public static CG_SPIRITS_CONVFRAGTOSTUFF DeserializeLengthDelimited(Stream stream) {
      CG_SPIRITS_CONVFRAGTOSTUFF instance = new CG_SPIRITS_CONVFRAGTOSTUFF();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static  CG_SPIRITS_CONVFRAGTOSTUFF DeserializeLength(Stream stream, int length) {
      CG_SPIRITS_CONVFRAGTOSTUFF instance =new CG_SPIRITS_CONVFRAGTOSTUFF ();
      DeserializeLength(stream,length,instance);
      return instance;
    }  

    public static CG_SPIRITS_CONVFRAGTOSTUFF Deserialize(byte[] buffer) {
      CG_SPIRITS_CONVFRAGTOSTUFF instance =new CG_SPIRITS_CONVFRAGTOSTUFF ();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Fills an existing instance, so fields absent from the buffer keep their earlier values and
    /// has_ flags.
    /// </summary>
    public static  CG_SPIRITS_CONVFRAGTOSTUFF Deserialize(byte[] buffer, CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must fill the rest of the stream; a later
    /// message in the same stream would be merged in, with repeated fields overwriting earlier
    /// values.
    /// </summary>
    public static CG_SPIRITS_CONVFRAGTOSTUFF Deserialize(Stream stream, CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      while (true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b){
          // 8 is field 1 shifted left by 3 with wire type 0 (varint); `continue` restarts the
          // while loop, not the switch.
          case 8: {
              instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              // The unchecked cast keeps the low 32 bits, so a negative count written as a 10-byte
              // varint comes back unchanged.
              instance.count = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
        }
        // Any other tag, including multi-byte keys for field numbers above 15, is decoded in full
        // and its value skipped.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        // Field number 0 is not valid in protocol buffers; hitting it usually means the stream is
        // out of step.
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_SPIRITS_CONVFRAGTOSTUFF DeserializeLengthDelimited(Stream stream, CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      // The varint length prefix is added to the current Position, so the stream must support
      // Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
              instance.count = (int)ProtocolParser.ReadUInt64(stream);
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
      // A field whose value runs past the prefix length leaves Position beyond the limit and is
      // rejected here.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static  CG_SPIRITS_CONVFRAGTOSTUFF DeserializeLength(Stream stream, int length, CG_SPIRITS_CONVFRAGTOSTUFF instance) {      
      // Same loop as the length-delimited form, with the byte count given by the caller instead of
      // read from the stream.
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
              instance.count = (int)ProtocolParser.ReadUInt64(stream);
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
    /// Both fields are written whether or not they were set. spiritsID=5, count=300 gives 08 05 10
    /// AC 02, and a fresh instance gives 08 00 10 00.
    /// </summary>
    public static void Serialize(Stream stream, CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
    }

    public static byte[] SerializeToBytes(CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the body length as a varint, then the body; the 5-byte example above goes out as 05
    /// 08 05 10 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_CONVFRAGTOSTUFF instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
 
  }
}
