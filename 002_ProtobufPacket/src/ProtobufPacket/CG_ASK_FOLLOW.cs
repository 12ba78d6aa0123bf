/*
 * Reads and writes a protobuf message that has no fields of its own, using the SilentOrbit
 * ProtocolParser helpers for keys and varints. Every deserialize overload ends in one of two
 * loops. One reads until the stream runs out. The other stops at a byte count, taken either from
 * an argument or from a varint length prefix. Both loops skip every key they meet, so bytes
 * carrying unknown fields still parse, and serialization writes nothing, so the length-delimited
 * form is a lone zero prefix.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtobufPacket;
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_ASK_FOLLOW
    {
      
      /// <summary>
      /// Builds a fresh instance and fills it from the rest of the stream. The stream must end
      /// where the message ends, because the loop it calls stops only at end of stream.
      /// </summary>
      public static CG_ASK_FOLLOW Deserialize(global::System.IO.Stream stream)
      {
        CG_ASK_FOLLOW instance = new CG_ASK_FOLLOW();
        CG_ASK_FOLLOW.Deserialize(stream, instance);
        return instance;
      }

      public static CG_ASK_FOLLOW DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        CG_ASK_FOLLOW instance = new CG_ASK_FOLLOW();
        CG_ASK_FOLLOW.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static CG_ASK_FOLLOW DeserializeLength(global::System.IO.Stream stream, int length)
      {
        CG_ASK_FOLLOW instance = new CG_ASK_FOLLOW();
        CG_ASK_FOLLOW.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CG_ASK_FOLLOW Deserialize(byte[] buffer)
      {
        CG_ASK_FOLLOW instance = new CG_ASK_FOLLOW();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          CG_ASK_FOLLOW.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Fills the caller's instance instead of a new one. Since nothing is read into it, the
      /// instance comes back unchanged.
      /// </summary>
      public static CG_ASK_FOLLOW Deserialize(byte[] buffer, CG_ASK_FOLLOW instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Consumes keys until ReadByte returns -1, so an empty stream returns the instance at once.
      /// Every field present is skipped because the message declares none.
      /// </summary>
      public static CG_ASK_FOLLOW Deserialize(global::System.IO.Stream stream, CG_ASK_FOLLOW instance)
      {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // ReadKey decodes the tag starting from the byte already taken, and reads more bytes when
        // the tag is longer than one byte.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is not a valid protobuf tag, so meeting it means the bytes are not a
        // message of this layout or the stream is misaligned.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        switch (key.Field)
        {
          default:
            // SkipKey moves past the value according to its wire type, which leaves the stream on
            // the next key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      return instance;
    }
        
      public static CG_ASK_FOLLOW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_FOLLOW instance)
      {
        // The prefix is a varint. A prefix of 0 yields an empty message and reads nothing further.
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
      }

      public static CG_ASK_FOLLOW DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_FOLLOW instance)
      {
        // Needs a stream that reports Position. The limit is absolute and is computed once, before
        // any reads.
        long endPosition = stream.Position + length;
        while (true)
        {
          if (stream.Position >= endPosition)
          {
            // Landing exactly on the limit ends the message. Being past it means a skipped value
            // ran over the message boundary.
            if (stream.Position == endPosition)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Unlike the unbounded loop, running out of bytes before the limit is an error here.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          switch (key.Field)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }

        }
        return instance;
      }

      /// <summary>
      /// With no fields, nothing is written, so SerializeToBytes returns an empty array.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_ASK_FOLLOW instance)
      {
      
      }
      
      public static byte[] SerializeToBytes(CG_ASK_FOLLOW instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          CG_ASK_FOLLOW.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_FOLLOW instance)
      {
        // The body is built in memory first because its length has to be written before it. Here
        // the buffer is empty, so the stream receives the single byte 0.
        byte[] buffer = CG_ASK_FOLLOW.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    }
    
}
#pragma warning restore 1591, 0612
#endregion
