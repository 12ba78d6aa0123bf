/*
 * Encodes and decodes a message with no fields through the SilentOrbit protocol buffer parser.
 * Each decoding loop reads keys, rejects field number 0 and skips every other field, so input
 * never changes the instance it returns. Serialize writes nothing, so SerializeToBytes returns an
 * empty array and SerializeLengthDelimited emits only a zero length prefix. The byte-array and
 * no-instance overloads only create an instance or a MemoryStream and then delegate to the stream
 * loops.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_BUY_FELLOW_CLOSE_TIMES {
    public CG_BUY_FELLOW_CLOSE_TIMES() {
    }
    
    /// <summary>
    /// Parses until the stream ends, so nothing may follow this message in the stream; messages
    /// packed together need the length forms.
    /// </summary>
    public static CG_BUY_FELLOW_CLOSE_TIMES Deserialize(global::System.IO.Stream stream) {
      CG_BUY_FELLOW_CLOSE_TIMES instance = new CG_BUY_FELLOW_CLOSE_TIMES();
      CG_BUY_FELLOW_CLOSE_TIMES.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_BUY_FELLOW_CLOSE_TIMES instance = new CG_BUY_FELLOW_CLOSE_TIMES();
      CG_BUY_FELLOW_CLOSE_TIMES.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Takes the body length from the caller instead of from a prefix in the stream.
    /// </summary>
    public static CG_BUY_FELLOW_CLOSE_TIMES DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_BUY_FELLOW_CLOSE_TIMES instance = new CG_BUY_FELLOW_CLOSE_TIMES();
      CG_BUY_FELLOW_CLOSE_TIMES.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES Deserialize(byte[] buffer) {
      CG_BUY_FELLOW_CLOSE_TIMES instance = new CG_BUY_FELLOW_CLOSE_TIMES();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_BUY_FELLOW_CLOSE_TIMES.Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES Deserialize(byte[] buffer, CG_BUY_FELLOW_CLOSE_TIMES instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_BUY_FELLOW_CLOSE_TIMES.Deserialize(ms, instance);
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES Deserialize(global::System.IO.Stream stream, CG_BUY_FELLOW_CLOSE_TIMES instance) {
      while (true)
      {
        // ReadByte gives -1 only at end of stream, which is the only normal exit from this loop.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          default:
            // With no declared fields every key takes the default branch; the byte already read is
            // passed in as the start of the key.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Field number 0 is invalid in protocol buffers, so it means the stream is corrupt or
            // misaligned.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Skipping consumes the value according to its wire type so the next read starts on a
            // key; skipped fields are not kept anywhere.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BUY_FELLOW_CLOSE_TIMES instance) {
      // Worked case: a prefix of 3 read from position 0 leaves Position at 1, so the body ends at
      // limit 4.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Needs a stream whose Position can be read. Stopping exactly on the limit is normal; a
        // skipped value that runs past it throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_BUY_FELLOW_CLOSE_TIMES DeserializeLength(global::System.IO.Stream stream, int length, CG_BUY_FELLOW_CLOSE_TIMES instance) {
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CG_BUY_FELLOW_CLOSE_TIMES instance) {
    }
    
    public static byte[] SerializeToBytes(CG_BUY_FELLOW_CLOSE_TIMES instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_BUY_FELLOW_CLOSE_TIMES.Serialize(ms, instance);
        // ToArray copies the bytes out before the using block disposes the stream.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BUY_FELLOW_CLOSE_TIMES instance) {
      byte[] buffer = CG_BUY_FELLOW_CLOSE_TIMES.SerializeToBytes(instance);
      // For this empty message the length is 0, written as the single varint byte 00, and no body
      // bytes follow.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
