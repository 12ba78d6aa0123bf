/*
 * Encodes and decodes a protobuf message with integers rank (field 1) and day (field 4) and two
 * repeated integer lists, rewardId (field 2) and state (field 3). Each decode path makes sure both
 * lists exist, then either reads to end of stream or stops at a byte count measured from
 * stream.Position. Repeated values are read and written unpacked, one key per element, and decoded
 * elements are appended to whatever the lists already hold. Serialize writes fields in number
 * order, and the decoders accept any order.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_SYNC_LEVELREWARDINFO
  {
    public static GC_SYNC_LEVELREWARDINFO Deserialize(global::System.IO.Stream stream)
    {
      GC_SYNC_LEVELREWARDINFO instance = new GC_SYNC_LEVELREWARDINFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SYNC_LEVELREWARDINFO instance = new GC_SYNC_LEVELREWARDINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SYNC_LEVELREWARDINFO instance = new GC_SYNC_LEVELREWARDINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO Deserialize(byte[] buffer)
    {
      GC_SYNC_LEVELREWARDINFO instance = new GC_SYNC_LEVELREWARDINFO();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO Deserialize(byte[] buffer, GC_SYNC_LEVELREWARDINFO instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO Deserialize(global::System.IO.Stream stream, GC_SYNC_LEVELREWARDINFO instance)
    {
      // The lists are created at construction, but a caller may have assigned null through the
      // setter, so they are recreated here before any Add.
      if(instance.rewardId == null)
        instance.rewardId = new global::System.Collections.Generic.List<int>();
      if(instance.state == null)
        instance.state = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch(keyByte)
        {
          // Key bytes 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; each value is read
          // as 64 bits and truncated to int.
          case 8:
            instance.rank = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Each occurrence of key 16 appends one element, so reusing an instance accumulates
            // elements from earlier decodes. A packed field 2 would arrive as key byte 18 and
            // falls to the skip branch below.
            instance.rewardId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.state.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            // A scalar field that appears more than once keeps its last value.
            instance.day = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          default:
          {
            // Unknown keys are skipped by wire type; field number 0 signals a misaligned or
            // corrupt stream.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static GC_SYNC_LEVELREWARDINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_LEVELREWARDINFO instance)
    {
      if(instance.rewardId == null)
        instance.rewardId = new global::System.Collections.Generic.List<int>();
      if(instance.state == null)
        instance.state = new global::System.Collections.Generic.List<int>();
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_SYNC_LEVELREWARDINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_LEVELREWARDINFO instance)
    {
      if(instance.rewardId == null)
        instance.rewardId = new global::System.Collections.Generic.List<int>();
      if(instance.state == null)
        instance.state = new global::System.Collections.Generic.List<int>();
      // endPosition is fixed from the current Position, and the loop must stop exactly on it. It
      // throws InvalidOperationException if a field runs past and EndOfStreamException if data
      // ends early.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          case 8:
            instance.rank = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // has_rewardId stays false here on a fresh instance, because Add bypasses the setter.
            instance.rewardId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.state.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.day = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          default:
          {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    /// <summary>
    /// rank and day are written even when their has_ flags are false. Example: rank 3, rewardId [5,
    /// 6], state [1], day 2 encode as 08 03 10 05 10 06 18 01 20 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_LEVELREWARDINFO instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rank);
      // A null list and an empty list both write no keys for that field, so a decoder sees both as
      // empty.
      if(instance.rewardId != null)
      {
        foreach(int element in instance.rewardId)
        {
        stream.WriteByte(16);
          // Each element gets its own key byte, matching the unpacked form the decoders expect; a
          // negative element takes ten varint bytes.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.state != null)
      {
        foreach(int element in instance.state)
        {
        stream.WriteByte(24);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day);
    }
    
    public static byte[] SerializeToBytes(GC_SYNC_LEVELREWARDINFO instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_LEVELREWARDINFO instance)
    {
      // The body is serialized first because its byte length must be written before it.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    private bool m_isHave_rank = false;
    
    private int m_rank;
    public bool has_rank
    {
      get{ return m_isHave_rank; }
    }

    public int rank
    {
      get { return m_rank; }
      set
      { 
        m_rank = value;
        m_isHave_rank = true;
      }
    }
    /// <summary>
    /// Raised only when a whole list is assigned, never by Add, so it does not tell whether the
    /// list holds elements.
    /// </summary>
    private bool m_isHave_rewardId = false;
    
    /// <summary>
    /// Created non-null so Add works immediately on a new instance.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_rewardId = new global::System.Collections.Generic.List<int>();
    public bool has_rewardId
    {
      get{ return m_isHave_rewardId; }
    }

    public global::System.Collections.Generic.List<int> rewardId
    {
      get { return m_rewardId; }
      set
      { 
        m_rewardId = value;
        m_isHave_rewardId = true;
      }
    }
    private bool m_isHave_state = false;
    
    private global::System.Collections.Generic.List<int> m_state = new global::System.Collections.Generic.List<int>();
    public bool has_state
    {
      get{ return m_isHave_state; }
    }

    public global::System.Collections.Generic.List<int> state
    {
      get { return m_state; }
      set
      { 
        m_state = value;
        m_isHave_state = true;
      }
    }
    private bool m_isHave_day = false;
    
    private int m_day;
    public bool has_day
    {
      get{ return m_isHave_day; }
    }

    public int day
    {
      get { return m_day; }
      set
      { 
        m_day = value;
        m_isHave_day = true;
      }
    }
  }
  
}
