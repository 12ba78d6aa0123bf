/*
 * Reads and writes a protobuf message that declares no fields. Each Deserialize overload either
 * creates an instance or takes one, then runs one of three key loops that skip every field they
 * meet. Parsing therefore only consumes and checks bytes, and the instance comes back unchanged.
 * Serialize writes nothing, so SerializeToBytes yields an empty array and SerializeLengthDelimited
 * writes only a zero length prefix.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_ASK_WILDSCENEDUELINFO 
    {
    
    
    public CG_ASK_WILDSCENEDUELINFO()
    {
    }
    public static CG_ASK_WILDSCENEDUELINFO Deserialize(Stream stream)
    {
      CG_ASK_WILDSCENEDUELINFO instance = new CG_ASK_WILDSCENEDUELINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream)
    {
      CG_ASK_WILDSCENEDUELINFO instance = new CG_ASK_WILDSCENEDUELINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length)
    {
      CG_ASK_WILDSCENEDUELINFO instance = new CG_ASK_WILDSCENEDUELINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO Deserialize(byte[] buffer)
    {
      CG_ASK_WILDSCENEDUELINFO instance = new CG_ASK_WILDSCENEDUELINFO();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO Deserialize(byte[] buffer, CG_ASK_WILDSCENEDUELINFO instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO Deserialize(Stream stream, CG_ASK_WILDSCENEDUELINFO instance)
    {
      // Ends only when ReadByte returns -1 at a key boundary, so everything left in the stream is
      // taken as this message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // No cases exist because the message has no fields; every key falls through to the skip
        // path below.
        switch (keyByte)
        {
          }
        
        
        // ReadKey joins this first byte with any further varint bytes to get field number and wire
        // type; field number 0 is never valid in protobuf, so it signals a corrupt or misaligned
        // stream.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        // SkipKey consumes the payload according to its wire type so the next read starts on a
        // key.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream, CG_ASK_WILDSCENEDUELINFO instance)
    {
      // The varint prefix gives the body length, made absolute by adding Position after the
      // prefix: a prefix of 3 read from offset 0 leaves Position 1, so limit is 4.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          }
        
        
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      // A skipped field that ran past limit leaves Position beyond it, and that case is rejected
      // here.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_ASK_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length, CG_ASK_WILDSCENEDUELINFO instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          }
        
        
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, CG_ASK_WILDSCENEDUELINFO instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_ASK_WILDSCENEDUELINFO instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_ASK_WILDSCENEDUELINFO instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // Here buffer.Length is always 0, so the prefix is the single varint byte 0 and nothing
      // follows it.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
