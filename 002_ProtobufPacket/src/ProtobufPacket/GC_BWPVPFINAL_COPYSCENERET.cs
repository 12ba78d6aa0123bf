/*
 * Converts a three-field message to and from the protocol buffers wire format via SilentOrbit
 * ProtocolParser; fields 1 to 3 are a bool, a 64-bit signed value and a 32-bit signed value. All
 * readers assign through the property setters, so each field present in the input sets its has_
 * flag, and absent fields keep their prior values. Serialize always writes all three fields and
 * ignores the has_ flags, so a fresh instance encodes as 08 00 10 00 18 00.
 */
using System;
using System.IO;

namespace ProtobufPacket {
[global::System.Serializable]
public class GC_BWPVPFINAL_COPYSCENERET {
  
  /// <summary>
  /// Each m_isHave_ flag is set only by the setter of its property, and no member here clears it.
  /// </summary>
  private bool m_isHave_isWinner;
  private bool m_isWinner;
  private bool m_isHave_nextStartTime;
  private long m_nextStartTime;
  private bool m_isHave_myRank;
  private int m_myRank;
  public GC_BWPVPFINAL_COPYSCENERET() {
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET Deserialize(Stream stream) {
    GC_BWPVPFINAL_COPYSCENERET instance = new GC_BWPVPFINAL_COPYSCENERET();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET DeserializeLengthDelimited(Stream stream) {
    GC_BWPVPFINAL_COPYSCENERET instance = new GC_BWPVPFINAL_COPYSCENERET();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET DeserializeLength(Stream stream, int length) {
    GC_BWPVPFINAL_COPYSCENERET instance = new GC_BWPVPFINAL_COPYSCENERET();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET Deserialize(byte[] buffer) {
    GC_BWPVPFINAL_COPYSCENERET instance = new GC_BWPVPFINAL_COPYSCENERET();
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// Reuses the given instance, so a buffer carrying only some fields leaves the others untouched.
  /// </summary>
  public static GC_BWPVPFINAL_COPYSCENERET Deserialize(byte[] buffer, GC_BWPVPFINAL_COPYSCENERET instance) {
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET Deserialize(Stream stream, GC_BWPVPFINAL_COPYSCENERET instance) {    
    while (true)
    {      
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      
      // Bytes 8, 16 and 24 are fields 1, 2 and 3, all with varint wire type; any other first byte
      // is read as a full key and skipped, except field number 0, which throws.
      switch (keyByte)
      {
        case 8:
          instance.isWinner = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
          // Signed values travel as raw 64-bit varints: a negative nextStartTime is cast to ulong
          // on writing and back to long here, so -1 round-trips through ten varint bytes.
          instance.nextStartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          // myRank is read as 64 bits and truncated by the (int) cast; e.g. a varint of 4294967297
          // (2^32+1) yields 1.
          instance.myRank = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET DeserializeLengthDelimited(Stream stream, GC_BWPVPFINAL_COPYSCENERET instance) {
    // The limit is the prefix value plus the position after the prefix, so the prefix itself is
    // not counted; the stream must expose Position.
    long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true)
    {
      // Ending exactly on the limit returns the instance; a field that ends beyond it throws
      // InvalidOperationException.
      if (stream.Position >= limit)
      {
        if (stream.Position == limit)
          break;
        else
          throw new global::System.InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      
      switch (keyByte)
      {
        case 8:
          instance.isWinner = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
          instance.nextStartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.myRank = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  public static GC_BWPVPFINAL_COPYSCENERET DeserializeLength(Stream stream, int length, GC_BWPVPFINAL_COPYSCENERET instance) {
    // Like the length-delimited reader, but with the byte count supplied by the caller for
    // messages framed elsewhere.
    long limit = stream.Position + length;
    while (true)
    {
      if (stream.Position >= limit)
      {
        if (stream.Position == limit)
          break;
        else
          throw new global::System.InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      
      switch (keyByte)
      {
        case 8:
          instance.isWinner = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
          instance.nextStartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.myRank = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  public static void Serialize(Stream stream, GC_BWPVPFINAL_COPYSCENERET instance) {
    
    // Written unconditionally, so isWinner false still produces the two bytes 08 00.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWinner);
    
    stream.WriteByte(16);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.nextStartTime);
    
    // Example: myRank 5 gives 18 05, while myRank -1 gives 18 followed by ten varint bytes.
    stream.WriteByte(24);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.myRank);
  }
  
  public static byte[] SerializeToBytes(GC_BWPVPFINAL_COPYSCENERET instance) {
    using (MemoryStream stream = new MemoryStream())
    {
      Serialize(stream, instance);
      return stream.ToArray();
    }
  }
  
  /// <summary>
  /// The body is built in memory first so its length can be written as a varint ahead of it.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, GC_BWPVPFINAL_COPYSCENERET instance) {
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
    stream.Write(data, 0, data.Length);
  }
  
  public bool has_isWinner {
    get {
      return m_isHave_isWinner;
    }
  }
  public bool isWinner {
    get {
      return m_isWinner;
    }
    set {
      m_isWinner = value;
      m_isHave_isWinner = true;
    }
  }
  public bool has_nextStartTime {
    get {
      return m_isHave_nextStartTime;
    }
  }
  public long nextStartTime {
    get {
      return m_nextStartTime;
    }
    set {
      m_nextStartTime = value;
      m_isHave_nextStartTime = true;
    }
  }
  /// <summary>
  /// The has_ flags tell an assigned 0 or false apart from a value never set; Serialize does not
  /// consult them.
  /// </summary>
  public bool has_myRank {
    get {
      return m_isHave_myRank;
    }
  }
  public int myRank {
    get {
      return m_myRank;
    }
    set {
      m_myRank = value;
      m_isHave_myRank = true;
    }
  }
}
}
