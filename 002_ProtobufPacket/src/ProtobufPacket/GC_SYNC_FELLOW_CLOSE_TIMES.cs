/*
 * Carries a single integer, times, as protocol buffer field 1 and converts it to and from bytes
 * with the SilentOrbit parser. Decoding loops read key byte 8 into the times property, whose
 * setter also marks has_times, and skip every other field after rejecting field number 0.
 * Serialize writes field 1 unconditionally, and the byte-array, length-delimited and fixed-length
 * overloads wrap or frame that same encoding.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_SYNC_FELLOW_CLOSE_TIMES {
    public GC_SYNC_FELLOW_CLOSE_TIMES() {
    }
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES Deserialize(global::System.IO.Stream stream) {
      GC_SYNC_FELLOW_CLOSE_TIMES instance = new GC_SYNC_FELLOW_CLOSE_TIMES();
      GC_SYNC_FELLOW_CLOSE_TIMES.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SYNC_FELLOW_CLOSE_TIMES instance = new GC_SYNC_FELLOW_CLOSE_TIMES();
      GC_SYNC_FELLOW_CLOSE_TIMES.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SYNC_FELLOW_CLOSE_TIMES instance = new GC_SYNC_FELLOW_CLOSE_TIMES();
      GC_SYNC_FELLOW_CLOSE_TIMES.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// A buffer without field 1 yields times 0 with has_times false.
    /// </summary>
    public static GC_SYNC_FELLOW_CLOSE_TIMES Deserialize(byte[] buffer) {
      GC_SYNC_FELLOW_CLOSE_TIMES instance = new GC_SYNC_FELLOW_CLOSE_TIMES();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_SYNC_FELLOW_CLOSE_TIMES.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// If the buffer lacks field 1, the instance keeps its previous times and has_times.
    /// </summary>
    public static GC_SYNC_FELLOW_CLOSE_TIMES Deserialize(byte[] buffer, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_SYNC_FELLOW_CLOSE_TIMES.Deserialize(ms, instance);
    }
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES Deserialize(global::System.IO.Stream stream, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      while (true)
      {
        // Only end of stream ends this loop, so the whole remaining stream is treated as one
        // message.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // 8 is (1 << 3) | 0: field 1 with the varint wire type. A repeated field 1 overwrites
          // the earlier value, so the last one wins.
          case 8:
            // Casting the ulong to int keeps the low 32 bits, which restores negative values
            // written with sign extension.
            instance.times = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Field 1 under another wire type gives a different key byte and is skipped here
            // rather than decoded.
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
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      // Worked case: a prefix of 3 read at position 0 leaves Position 1, so the limit is 4 and the
      // body is bytes 1 to 3.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on the limit is normal; overshooting it through a skipped field throws.
          // Reading Position needs a seekable stream.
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
          case 8:
            instance.times = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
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
    
    public static GC_SYNC_FELLOW_CLOSE_TIMES DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      // The length argument replaces the prefix; a length of 0 returns the instance without
      // reading.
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
          case 8:
            instance.times = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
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
    
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      // Written even when has_times is false, so an unset count goes out as 0.
      stream.WriteByte(8);
      // Worked case: times 300 encodes as 08 AC 02; times -1 becomes 0xFFFFFFFFFFFFFFFF and takes
      // ten varint bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.times);
    }
    
    public static byte[] SerializeToBytes(GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_SYNC_FELLOW_CLOSE_TIMES.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_FELLOW_CLOSE_TIMES instance) {
      byte[] buffer = GC_SYNC_FELLOW_CLOSE_TIMES.SerializeToBytes(instance);
      // For times 300 the body is three bytes, so the prefix is 03.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Becomes true on the first assignment to times and is never reset by this class.
    /// </summary>
    private bool m_isHave_times;
    private int m_times;
    public bool has_times {
      get {return m_isHave_times;}
    }
    public int times {
      get {return m_times;}
      set {
        m_times = value;
        m_isHave_times = true;
      }
    }
  }
}
