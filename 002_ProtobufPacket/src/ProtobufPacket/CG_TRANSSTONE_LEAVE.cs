/*
 * Handles a message with no fields: serializing writes nothing, and deserializing consumes bytes
 * without storing anything. Every field it meets is decoded as a key and skipped, so input from a
 * sender that adds fields still parses. The three read loops differ only in where they stop: end
 * of stream, a varint length prefix, or a length from the caller.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [Serializable]
  public class CG_TRANSSTONE_LEAVE {
    public CG_TRANSSTONE_LEAVE() {}


    public static CG_TRANSSTONE_LEAVE Deserialize(Stream stream) {
      CG_TRANSSTONE_LEAVE instance =new CG_TRANSSTONE_LEAVE ();
      Deserialize(stream,instance);
      return instance;
    } 

    public static CG_TRANSSTONE_LEAVE DeserializeLengthDelimited(Stream stream) {
      CG_TRANSSTONE_LEAVE instance = new CG_TRANSSTONE_LEAVE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static  CG_TRANSSTONE_LEAVE DeserializeLength(Stream stream, int length) {
      CG_TRANSSTONE_LEAVE instance =new CG_TRANSSTONE_LEAVE ();
      DeserializeLength(stream,length,instance);
      return instance;
    }  

    public static CG_TRANSSTONE_LEAVE Deserialize(byte[] buffer) {
      CG_TRANSSTONE_LEAVE instance =new CG_TRANSSTONE_LEAVE ();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    public static  CG_TRANSSTONE_LEAVE Deserialize(byte[] buffer, CG_TRANSSTONE_LEAVE instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms,instance);
      return instance;
    } 

    /// <summary>
    /// Runs to end of stream and discards each field; it returns the same instance it was given.
    /// </summary>
    public static CG_TRANSSTONE_LEAVE Deserialize(Stream stream, CG_TRANSSTONE_LEAVE instance) {
      while (true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        // No tag is matched here, so every byte read starts a key whose value is then skipped.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        // A key with field number 0 means the bytes are not a valid message, so decoding stops
        // with an exception.
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_TRANSSTONE_LEAVE DeserializeLengthDelimited(Stream stream, CG_TRANSSTONE_LEAVE instance) {
      // A prefix of 0 makes limit equal to Position, so the loop body never runs.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          case -1:
            throw new EndOfStreamException();
        }
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        uint field = key.Field;
        if (field == 0) {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }
      // Thrown when a skipped value ends past the prefixed length.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static  CG_TRANSSTONE_LEAVE DeserializeLength(Stream stream, int length, CG_TRANSSTONE_LEAVE instance) {      
      // Reading starts at the current Position; a length of 0 reads nothing.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int b = stream.ReadByte();
        switch (b){
          case -1:
            throw new EndOfStreamException();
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
    /// No fields, so the body is empty, and SerializeToBytes returns a zero-length array.
    /// </summary>
    public static void Serialize(Stream stream, CG_TRANSSTONE_LEAVE instance) {
    }

    public static byte[] SerializeToBytes(CG_TRANSSTONE_LEAVE instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// With an empty body this writes one byte, the varint 0.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_TRANSSTONE_LEAVE instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
 
  }
}
