/*
 * Reads and writes a message that has no fields. Every Deserialize variant walks the stream key by
 * key and skips each field through ProtocolParser, and Serialize emits zero bytes. The overloads
 * that take no instance create one and delegate to the overloads that take an instance.
 * Deserialize reads to the end of the stream, while DeserializeLengthDelimited and
 * DeserializeLength stop at a byte limit measured from the current stream Position. So
 * SerializeLengthDelimited always writes a single length prefix of 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CHATROOM_REQ_INFO
  {
    public CG_CHATROOM_REQ_INFO()
    {
    }

    public static CG_CHATROOM_REQ_INFO Deserialize(Stream stream)
    {
      CG_CHATROOM_REQ_INFO instance = new CG_CHATROOM_REQ_INFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_CHATROOM_REQ_INFO DeserializeLengthDelimited(Stream stream)
    {
      CG_CHATROOM_REQ_INFO instance = new CG_CHATROOM_REQ_INFO();
      CG_CHATROOM_REQ_INFO.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_CHATROOM_REQ_INFO DeserializeLength(Stream stream, int length)
    {
      CG_CHATROOM_REQ_INFO instance = new CG_CHATROOM_REQ_INFO();
      CG_CHATROOM_REQ_INFO.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_CHATROOM_REQ_INFO Deserialize(byte[] buffer)
    {
      CG_CHATROOM_REQ_INFO instance = new CG_CHATROOM_REQ_INFO();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_CHATROOM_REQ_INFO Deserialize(byte[] buffer, CG_CHATROOM_REQ_INFO instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the whole stream, and end of stream is the normal stop, so an empty stream returns
    /// the instance unchanged.
    /// </summary>
    public static CG_CHATROOM_REQ_INFO Deserialize(Stream stream, CG_CHATROOM_REQ_INFO instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        // Every key byte lands in default because no field is defined. ReadKey decodes the full
        // key from this first byte plus any continuation bytes, and SkipKey discards the value by
        // its wire type, so the next pass starts at the following key.
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            // Field number 0 is not valid in the protobuf key encoding, so decoding stops here
            // instead of skipping data of unknown length.
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_CHATROOM_REQ_INFO DeserializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_INFO instance)
    {
      // The message starts with a varint byte count, and adding the Position after that prefix
      // gives the absolute end. For example, a prefix of 0 read at position 0 leaves Position 1
      // and a limit of 1, so the loop ends at once.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the message. Being past it means a skipped field was
          // longer than the prefix allowed.
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // Inside a bounded message, an early end of stream is an error, unlike in the unbounded
        // Deserialize.
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_CHATROOM_REQ_INFO DeserializeLength(Stream stream, int length, CG_CHATROOM_REQ_INFO instance)
    {
      // Same loop as the length-delimited form, but the caller supplies the byte count instead of
      // it being read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Writes nothing, because the type defines no fields.
    /// </summary>
    public static void Serialize(Stream stream, CG_CHATROOM_REQ_INFO instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_CHATROOM_REQ_INFO instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_INFO instance)
    {
      // Serializes to a buffer first so the byte count is known before the prefix is written. Here
      // data is empty, so the prefix is 0 and the whole output is one byte.
      byte[] data = CG_CHATROOM_REQ_INFO.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
