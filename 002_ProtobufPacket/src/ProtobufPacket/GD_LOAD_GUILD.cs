/*
 * Carries one nested _GDGPacketCheckData message as field 1 and moves it through the Protocol
 * Buffers wire format with SilentOrbit's ProtocolParser. There are three read loops: to the end of
 * the stream, after a varint length prefix, or over a length the caller gives. Each recognises key
 * byte 10, hands the nested bytes to _GDGPacketCheckData.DeserializeLengthDelimited, and skips any
 * other field. Serialize requires checkdata and writes it as a length-prefixed block built in a
 * scratch buffer.
 */
using System;
using System.IO;

namespace ProtobufPacket {
  [global::System.SerializableAttribute()]
  public class GD_LOAD_GUILD {

    private bool m_isHave_checkdata;
    /// <summary>
    /// Null until it is set or decoded, and Serialize throws while it is still null.
    /// </summary>
    private _GDGPacketCheckData m_checkdata;
  
  public GD_LOAD_GUILD () {}
  
  public static GD_LOAD_GUILD Deserialize(global::System.IO.Stream stream)
  {
    GD_LOAD_GUILD instance = new GD_LOAD_GUILD();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static GD_LOAD_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    GD_LOAD_GUILD instance = new GD_LOAD_GUILD();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static GD_LOAD_GUILD DeserializeLength(global::System.IO.Stream stream, int length)
  {
    GD_LOAD_GUILD instance = new GD_LOAD_GUILD();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static GD_LOAD_GUILD Deserialize(byte[] buffer)
  {
    GD_LOAD_GUILD instance = new GD_LOAD_GUILD();
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  public static GD_LOAD_GUILD Deserialize(byte[] buffer, GD_LOAD_GUILD instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// Reads until end of data, so the stream must hold exactly one message; use the bounded
  /// overloads when more follows.
  /// </summary>
  public static GD_LOAD_GUILD Deserialize(global::System.IO.Stream stream, GD_LOAD_GUILD instance)
  {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
      // Key 10 is field 1 with wire type 2, a length-prefixed nested message. When checkdata
      // already exists, the bytes are decoded into that same object rather than into a new one.
      case 10: {
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
        }
      }
      
      // Unknown keys, including multi-byte ones, are parsed in full and their values skipped by
      // wire type.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    return instance;
  }

  public static GD_LOAD_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_GUILD instance)
  {
    // The varint prefix counts bytes from the position after it. For example, prefix 9 read at
    // position 0 leaves Position at 1, so the limit is 10.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
      case 10: {
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
        }
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // A nested message that overruns the outer limit leaves Position past it and is rejected here.
    if (stream.Position != limit)
      throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
  }

  public static GD_LOAD_GUILD DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_GUILD instance)
  {
    // The caller's length is counted from the current position, and no prefix is read.
    long limit = stream.Position + length;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
      case 10: {
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
        }
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    if (stream.Position != limit)
      throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
  }

  public static void Serialize(global::System.IO.Stream stream, GD_LOAD_GUILD instance)
  {
      // Whether checkdata is present is judged by null, not by has_checkdata, so a setter call
      // with null still leads to this exception.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message is serialized into a scratch stream first because its byte length has
      // to be written before its content.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint checkdataLength = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdataLength);
        // GetBuffer returns the scratch stream's backing array, which can be longer than the data,
        // so the write is bounded by checkdataLength. For example, 7 bytes of content in a
        // 256-byte buffer writes only those 7 bytes.
        stream.Write(ms.GetBuffer(), 0, (int)checkdataLength);
      }
  }
  
  public static byte[] SerializeToBytes(GD_LOAD_GUILD instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_GUILD instance)
  {
    // The message is serialized to a buffer first so its varint length prefix can be written ahead
    // of the content.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

    public bool has_checkdata
    {
      get{ return m_isHave_checkdata; }
    }
      
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata; }
      // The setter marks the field present even when the value assigned is null.
      set
      {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }
    }
  }
  
}
