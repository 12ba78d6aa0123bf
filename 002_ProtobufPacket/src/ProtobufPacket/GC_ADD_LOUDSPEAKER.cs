/*
 * Serialization support for a message type that defines no fields, built on the SilentOrbit
 * protocol buffer parser. Decoding only validates and skips whatever keys arrive, so the instance
 * comes back exactly as it was created or passed in, and encoding produces zero body bytes. The
 * no-instance overloads build a new object and the byte-array overloads wrap the array in a
 * MemoryStream before calling the stream-based loops that do the work.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_ADD_LOUDSPEAKER {
    public GC_ADD_LOUDSPEAKER() {
    }
    
    public static GC_ADD_LOUDSPEAKER Deserialize(global::System.IO.Stream stream) {
      GC_ADD_LOUDSPEAKER instance = new GC_ADD_LOUDSPEAKER();
      GC_ADD_LOUDSPEAKER.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The stream must start with a varint body length, the form that SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static GC_ADD_LOUDSPEAKER DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_ADD_LOUDSPEAKER instance = new GC_ADD_LOUDSPEAKER();
      GC_ADD_LOUDSPEAKER.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_ADD_LOUDSPEAKER DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_ADD_LOUDSPEAKER instance = new GC_ADD_LOUDSPEAKER();
      GC_ADD_LOUDSPEAKER.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty buffer yields an unchanged new instance; the MemoryStream is disposed once parsing
    /// finishes.
    /// </summary>
    public static GC_ADD_LOUDSPEAKER Deserialize(byte[] buffer) {
      GC_ADD_LOUDSPEAKER instance = new GC_ADD_LOUDSPEAKER();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_ADD_LOUDSPEAKER.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_ADD_LOUDSPEAKER Deserialize(byte[] buffer, GC_ADD_LOUDSPEAKER instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_ADD_LOUDSPEAKER.Deserialize(ms, instance);
    }
    
    public static GC_ADD_LOUDSPEAKER Deserialize(global::System.IO.Stream stream, GC_ADD_LOUDSPEAKER instance) {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          default:
            // Every key comes here because no field is declared; ReadKey continues from the byte
            // already consumed.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // A field number of 0 cannot occur in valid protocol buffer data.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_ADD_LOUDSPEAKER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ADD_LOUDSPEAKER instance) {
      // The prefix is read before the body, and the limit is that length added to the position
      // just after it.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reading Position requires a seekable stream. Equality with the limit ends the body;
        // being beyond it means a skipped value crossed into the following data, which throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike in the unframed
        // Deserialize.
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
    
    public static GC_ADD_LOUDSPEAKER DeserializeLength(global::System.IO.Stream stream, int length, GC_ADD_LOUDSPEAKER instance) {
      // Worked case: at Position 10 with length 0 the limit is 10, so the loop exits at once and
      // reads nothing.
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
    
    /// <summary>
    /// Writes nothing, so the encoded form of this message is empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_ADD_LOUDSPEAKER instance) {
    }
    
    public static byte[] SerializeToBytes(GC_ADD_LOUDSPEAKER instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_ADD_LOUDSPEAKER.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ADD_LOUDSPEAKER instance) {
      byte[] buffer = GC_ADD_LOUDSPEAKER.SerializeToBytes(instance);
      // Prefixes the body with its length, which here is always 0: one varint byte with no body
      // after it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
