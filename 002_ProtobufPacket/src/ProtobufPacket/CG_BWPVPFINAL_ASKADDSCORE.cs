/*
 * Converts a message with four fields (a 64-bit id, an int type, a bool flag and a string) to and
 * from the protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Every
 * Deserialize overload ends in one of three reading loops: one runs to end of stream, one to a
 * varint length prefix, and one to a caller-given length. All of them assign through the property
 * setters, so each field found in the input also sets its has_ flag. Serialize writes the fields
 * in field-number order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;

namespace ProtobufPacket {
[global::System.Serializable]
public class CG_BWPVPFINAL_ASKADDSCORE {
  
  /// <summary>
  /// Each m_isHave_ flag pairs with the value field after it; only the matching property setter
  /// sets it, and nothing here clears it.
  /// </summary>
  private bool m_isHave_HelpMemGuid;
  private ulong m_HelpMemGuid;
  private bool m_isHave_HelpType;
  private int m_HelpType;
  private bool m_isHave_isAdd10Times;
  private bool m_isAdd10Times;
  private bool m_isHave_HelpName;
  private string m_HelpName;
  public CG_BWPVPFINAL_ASKADDSCORE() {
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE Deserialize(Stream stream) {
    CG_BWPVPFINAL_ASKADDSCORE instance = new CG_BWPVPFINAL_ASKADDSCORE();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE DeserializeLengthDelimited(Stream stream) {
    CG_BWPVPFINAL_ASKADDSCORE instance = new CG_BWPVPFINAL_ASKADDSCORE();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE DeserializeLength(Stream stream, int length) {
    CG_BWPVPFINAL_ASKADDSCORE instance = new CG_BWPVPFINAL_ASKADDSCORE();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE Deserialize(byte[] buffer) {
    CG_BWPVPFINAL_ASKADDSCORE instance = new CG_BWPVPFINAL_ASKADDSCORE();
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// Reads into an existing instance, so fields absent from the buffer keep whatever values and
  /// has_ flags the instance already had.
  /// </summary>
  public static CG_BWPVPFINAL_ASKADDSCORE Deserialize(byte[] buffer, CG_BWPVPFINAL_ASKADDSCORE instance) {
    using (MemoryStream ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE Deserialize(Stream stream, CG_BWPVPFINAL_ASKADDSCORE instance) {    
    while (true)
    {      
      int keyByte = stream.ReadByte();
      // End of stream is the normal end of a message in this loop, not an error.
      if (keyByte == -1)
        break;
      
      // A one-byte key is the field number shifted left 3 plus the wire type, so 8, 16 and 24 are
      // fields 1 to 3 as varints and 34 is field 4, length-delimited (4*8+2); a repeated key
      // overwrites the earlier value.
      switch (keyByte)
      {
        case 8:
          instance.HelpMemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.HelpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isAdd10Times = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          instance.HelpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
      }
      
      // Any other byte goes to ReadKey as the start of a possibly multi-byte key; field number 0
      // is rejected, and other unknown fields are skipped according to their wire type.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    return instance;
  }
  
  public static CG_BWPVPFINAL_ASKADDSCORE DeserializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKADDSCORE instance) {
    // The limit is measured from the position after the varint prefix; e.g. prefix 05 read at
    // offset 0 leaves Position 1, so the limit is 6. The stream must support Position.
    long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true)
    {
      // Landing exactly on the limit ends the message; a field that runs past it throws, and
      // running out of data before it throws EndOfStreamException.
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
          instance.HelpMemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.HelpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isAdd10Times = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          instance.HelpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
  
  public static CG_BWPVPFINAL_ASKADDSCORE DeserializeLength(Stream stream, int length, CG_BWPVPFINAL_ASKADDSCORE instance) {
    // Same loop as the length-delimited reader, but the byte count comes from the caller instead
    // of a prefix in the stream.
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
          instance.HelpMemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.HelpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isAdd10Times = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          instance.HelpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
  
  public static void Serialize(Stream stream, CG_BWPVPFINAL_ASKADDSCORE instance) {
    
    // HelpMemGuid and HelpType are written even when their has_ flags are false, so an unset value
    // goes out as 0.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.HelpMemGuid);
    
    stream.WriteByte(16);
    // A negative HelpType becomes a 64-bit value and a ten-byte varint; e.g. -1 is written as
    // 0xFFFFFFFFFFFFFFFF, and the (int) cast on reading truncates it back to -1.
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HelpType);
    
    // Only this field depends on its has_ flag, so leaving isAdd10Times unset omits it from the
    // output entirely.
    if(instance.has_isAdd10Times)
    {
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAdd10Times);
      
    }
    // HelpName must be non-null, and this check runs after fields 1 to 3 have already been written
    // to the stream.
    if (instance.HelpName == null)
      throw new ArgumentNullException("HelpName", "Required by proto specification.");
    stream.WriteByte(34);
    // The string goes out as UTF-8 bytes under key 34, which ReadString decodes on the reading
    // side.
    byte[] HelpNameBytes = global::System.Text.Encoding.UTF8.GetBytes(instance.HelpName);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, HelpNameBytes);
  }
  
  public static byte[] SerializeToBytes(CG_BWPVPFINAL_ASKADDSCORE instance) {
    using (MemoryStream stream = new MemoryStream())
    {
      Serialize(stream, instance);
      return stream.ToArray();
    }
  }
  
  /// <summary>
  /// The body is serialized to a separate buffer first because its byte count has to be written as
  /// a prefix before any field bytes.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKADDSCORE instance) {
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
    stream.Write(data, 0, data.Length);
  }
  
  public bool has_HelpMemGuid {
    get {
      return m_isHave_HelpMemGuid;
    }
  }
  public ulong HelpMemGuid {
    get {
      return m_HelpMemGuid;
    }
    set {
      m_HelpMemGuid = value;
      m_isHave_HelpMemGuid = true;
    }
  }
  public bool has_HelpType {
    get {
      return m_isHave_HelpType;
    }
  }
  public int HelpType {
    get {
      return m_HelpType;
    }
    set {
      m_HelpType = value;
      m_isHave_HelpType = true;
    }
  }
  public bool has_isAdd10Times {
    get {
      return m_isHave_isAdd10Times;
    }
  }
  public bool isAdd10Times {
    get {
      return m_isAdd10Times;
    }
    set {
      m_isAdd10Times = value;
      m_isHave_isAdd10Times = true;
    }
  }
  public bool has_HelpName {
    get {
      return m_isHave_HelpName;
    }
  }
  public string HelpName {
    get {
      return m_HelpName;
    }
    set {
      m_HelpName = value;
      m_isHave_HelpName = true;
    }
  }
  
  /// <summary>
  /// HelpType is a plain int, so values other than these two pass through serialization unchanged.
  /// </summary>
  public enum HELPTYPE {
    TYPE_YB = 1,
    TYPE_NORMAL = 2,
  }
  
}
}
