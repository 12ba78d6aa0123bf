/*
 * Reads and writes a protocol buffer message with two varint fields, typeId as field 1 (tag 8) and
 * posIndex as field 2 (tag 16). Each property setter also sets a has_ flag, so after decoding, the
 * flags show which fields the input contained. Decoding can run to end of stream, to a varint
 * length prefix, or to a length the caller gives. Unknown fields are skipped. Serialize writes
 * both fields every time.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [Serializable]
  public class CG_VERIFYCODE_INPUT {
    public CG_VERIFYCODE_INPUT() {}


    /// <summary>
    /// Set by the typeId setter; never cleared, so it stays true on a reused instance.
    /// </summary>
    private bool m_isHave_typeId;
    private int  m_typeId;
    

    private bool m_isHave_posIndex;
    private int  m_posIndex;
    

    public bool has_typeId {
      get { return m_isHave_typeId; }
    }
    public int typeId {
      get { return m_typeId; }
      set { m_typeId = value; m_isHave_typeId = true;  }
    }

    public bool has_posIndex {
      get { return m_isHave_posIndex; }
    }
    /// <summary>
    /// Assigning through the property is what sets has_posIndex; the deserialize loops rely on
    /// this.
    /// </summary>
    public int posIndex {
      get { return m_posIndex; }
      set { m_posIndex = value; m_isHave_posIndex = true;  }
    }

 

    public static CG_VERIFYCODE_INPUT Deserialize(Stream stream) {
      CG_VERIFYCODE_INPUT instance =new CG_VERIFYCODE_INPUT ();
      Deserialize(stream,instance);
      return instance;
    } 

    public static CG_VERIFYCODE_INPUT DeserializeLengthDelimited(Stream stream) {
      CG_VERIFYCODE_INPUT instance = new CG_VERIFYCODE_INPUT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static  CG_VERIFYCODE_INPUT DeserializeLength(Stream stream, int length) {
      CG_VERIFYCODE_INPUT instance =new CG_VERIFYCODE_INPUT ();
      DeserializeLength(stream,length,instance);
      return instance;
    }  

    public static CG_VERIFYCODE_INPUT Deserialize(byte[] buffer) {
      CG_VERIFYCODE_INPUT instance =new CG_VERIFYCODE_INPUT ();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Decodes into the given instance; values already set and not present in the buffer are left
    /// as they were.
    /// </summary>
    public static  CG_VERIFYCODE_INPUT Deserialize(byte[] buffer, CG_VERIFYCODE_INPUT instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Stops cleanly only at end of stream; a truncated varint inside a field is left to
    /// ProtocolParser to report.
    /// </summary>
    public static CG_VERIFYCODE_INPUT Deserialize(Stream stream, CG_VERIFYCODE_INPUT instance) {
      while (true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b){
          // Tag 8 is field 1 with wire type 0; a repeated field 1 overwrites the earlier value.
          case 8: {
              instance.typeId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              // The 64-bit varint is cut to 32 bits by the cast; -1 is sent as ten bytes of all
              // ones and reads back as -1.
              instance.posIndex = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
        }
        // Tags not matched above, including varint fields sent with another wire type, are decoded
        // and skipped.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_VERIFYCODE_INPUT DeserializeLengthDelimited(Stream stream, CG_VERIFYCODE_INPUT instance) {
      // The length prefix is read before Position is sampled, so the limit counts only the body
      // bytes.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          // Inside the limit, end of stream means the prefix claimed more bytes than exist.
          case -1:
            throw new EndOfStreamException();
          case 8: {
              instance.typeId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              instance.posIndex = (int)ProtocolParser.ReadUInt64(stream);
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
      // Reached when the last field read crosses the limit.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// limit is the current Position plus length; a stream already positioned elsewhere shifts the
    /// window with it.
    /// </summary>
    public static  CG_VERIFYCODE_INPUT DeserializeLength(Stream stream, int length, CG_VERIFYCODE_INPUT instance) {      
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          case -1:
            throw new EndOfStreamException();
          case 8: {
              instance.typeId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16: {
              instance.posIndex = (int)ProtocolParser.ReadUInt64(stream);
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
    /// The has_ flags are ignored. typeId=1, posIndex=-1 is written as 08 01 10 FF FF FF FF FF FF
    /// FF FF FF 01, 13 bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_VERIFYCODE_INPUT instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.typeId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.posIndex);
    }

    public static byte[] SerializeToBytes(CG_VERIFYCODE_INPUT instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a buffer first because the varint length must be written before the body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_VERIFYCODE_INPUT instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
 
  }
}
