/*
 * Encodes and decodes one message with four scalar fields and a repeated integer list, using the
 * Protocol Buffers wire format through SilentOrbit's ProtocolParser. The static Deserialize
 * overloads create or reuse an instance and pass it to one of three read loops. One loop reads to
 * the end of the stream, one reads after a varint length prefix, and one reads over a length the
 * caller gives. Each loop matches known key bytes directly and skips unknown fields. Serialize
 * writes every scalar field unconditionally and the list one element at a time, and
 * SerializeLengthDelimited wraps that output with a size prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProtobufPacket {
  [global::System.SerializableAttribute()]
  public class CG_ASK_CHANGEAUTOSKILL {

    /// <summary>
    /// Each presence flag is set only by its property's setter, which the read loops call for every
    /// field they decode. Nothing clears a flag, and Serialize never consults it.
    /// </summary>
    private bool m_isHave_ChangeIndex;
    private int m_ChangeIndex;
    private bool m_isHave_skillName;
    private string m_skillName;
    private bool m_isHave_skillIconIndex;
    private int m_skillIconIndex;
    private bool m_isHave_loopIndex;
    private int m_loopIndex;
    private bool m_isHave_skillId;
    /// <summary>
    /// The list starts empty, so a fresh instance serializes zero elements, and m_isHave_skillId
    /// stays false until the setter runs.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_skillId = new global::System.Collections.Generic.List<int>();
  
  public CG_ASK_CHANGEAUTOSKILL () {}
  
  /// <summary>
  /// Reads until the stream reports end of data, so everything left in the stream is taken as one
  /// message; when more data follows, use DeserializeLengthDelimited or DeserializeLength instead.
  /// </summary>
  public static CG_ASK_CHANGEAUTOSKILL Deserialize(global::System.IO.Stream stream)
  {
    CG_ASK_CHANGEAUTOSKILL instance = new CG_ASK_CHANGEAUTOSKILL();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static CG_ASK_CHANGEAUTOSKILL DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    CG_ASK_CHANGEAUTOSKILL instance = new CG_ASK_CHANGEAUTOSKILL();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static CG_ASK_CHANGEAUTOSKILL DeserializeLength(global::System.IO.Stream stream, int length)
  {
    CG_ASK_CHANGEAUTOSKILL instance = new CG_ASK_CHANGEAUTOSKILL();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static CG_ASK_CHANGEAUTOSKILL Deserialize(byte[] buffer)
  {
    CG_ASK_CHANGEAUTOSKILL instance = new CG_ASK_CHANGEAUTOSKILL();
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// Decoding into an existing instance overwrites any scalar field that appears but appends to
  /// skillId, so reusing an instance accumulates list elements from earlier reads.
  /// </summary>
  public static CG_ASK_CHANGEAUTOSKILL Deserialize(byte[] buffer, CG_ASK_CHANGEAUTOSKILL instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  public static CG_ASK_CHANGEAUTOSKILL Deserialize(global::System.IO.Stream stream, CG_ASK_CHANGEAUTOSKILL instance)
  {
    // Only a null list is replaced, for example after the setter was given null. Because the field
    // initializer already supplies a list, this assignment is usually skipped, and has_skillId
    // then stays false even when elements are read.
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      // Each key byte is (field number << 3) | wire type, so one byte covers fields 1 to 15. Here
      // 8, 24, 32 and 40 are fields 1, 3, 4 and 5 as varints (wire type 0), and 18 is field 2 as a
      // length-prefixed string (wire type 2).
      switch (keyByte)
      {
          case 8:
          {
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits. A negative
            // value that Serialize wrote as a sign-extended ulong, for example -1 as
            // 0xFFFFFFFFFFFFFFFF, therefore comes back as -1.
            instance.ChangeIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            instance.skillName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24:
          {
            instance.skillIconIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.loopIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            // Each occurrence of key 40 appends one element, which matches the one-key-per-element
            // form that Serialize writes. A packed list under key byte 42 matches no case here and
            // falls through to the skip path.
            instance.skillId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
      
      // Any unmatched byte is parsed as the start of a full key, which may continue over more
      // bytes for field numbers above 15. The field's value is then skipped according to its wire
      // type, so unknown fields are tolerated.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      // The format does not allow field number 0, and seeing it here means the reader is no longer
      // aligned on a key.
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    return instance;
  }

  public static CG_ASK_CHANGEAUTOSKILL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CHANGEAUTOSKILL instance)
  {
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    // The prefix is a varint byte count measured from the position just after the prefix. For
    // example, prefix 0x05 read at position 0 leaves Position at 1, giving a limit of 6, so the
    // stream must support Position.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      // Inside a bounded message, running out of data before the limit is an error rather than a
      // normal end.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
          case 8:
          {
            instance.ChangeIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            instance.skillName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24:
          {
            instance.skillIconIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.loopIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.skillId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // A last field whose value runs past the limit ends the loop with Position beyond the limit,
    // and this check rejects it.
    if (stream.Position != limit)
      throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
  }

  public static CG_ASK_CHANGEAUTOSKILL DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_CHANGEAUTOSKILL instance)
  {
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    // Unlike DeserializeLengthDelimited, no prefix is read: the caller supplies the byte count,
    // and counting starts at the current position.
    long limit = stream.Position + length;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
          case 8:
          {
            instance.ChangeIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18:
          {
            instance.skillName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24:
          {
            instance.skillIconIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.loopIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.skillId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

  /// <summary>
  /// Fields are written in field-number order. ChangeIndex, skillIconIndex and loopIndex are always
  /// emitted, even when they are 0 and whatever their has_ flags say.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, CG_ASK_CHANGEAUTOSKILL instance)
  {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ChangeIndex);
      // ChangeIndex has already been written by this point, so a null skillName leaves a partial
      // message in the stream when the exception is thrown.
      if (instance.skillName == null)
        throw new global::System.ArgumentNullException("skillName", "Required by proto specification.");
      stream.WriteByte(18);
      // The string is sent as its UTF-8 bytes under wire type 2, and ReadString decodes it on the
      // read side.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.skillName));
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillIconIndex);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loopIndex);
    // A null list writes nothing, and an empty list also writes nothing, so both produce the same
    // bytes. Otherwise each element gets its own key byte 40 followed by a varint.
    if (instance.skillId != null)
    {
      foreach(int element in instance.skillId)
      {
          stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
  }
  
  public static byte[] SerializeToBytes(CG_ASK_CHANGEAUTOSKILL instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  
  /// <summary>
  /// The message is serialized into a buffer first so that its byte count is known before the
  /// varint prefix is written; DeserializeLengthDelimited reads this layout back.
  /// </summary>
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CHANGEAUTOSKILL instance)
  {
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

    public bool has_ChangeIndex
    {
      get{ return m_isHave_ChangeIndex; }
    }
      
    public int ChangeIndex
    {
      get{ return m_ChangeIndex; }
      // Assigning any value, including 0, marks the field as present.
      set
      {
        m_ChangeIndex = value;
        m_isHave_ChangeIndex = true;
      }
    }
    public bool has_skillName
    {
      get{ return m_isHave_skillName; }
    }
      
    public string skillName
    {
      get{ return m_skillName; }
      set
      {
        m_skillName = value;
        m_isHave_skillName = true;
      }
    }
    public bool has_skillIconIndex
    {
      get{ return m_isHave_skillIconIndex; }
    }
      
    public int skillIconIndex
    {
      get{ return m_skillIconIndex; }
      set
      {
        m_skillIconIndex = value;
        m_isHave_skillIconIndex = true;
      }
    }
    public bool has_loopIndex
    {
      get{ return m_isHave_loopIndex; }
    }
      
    public int loopIndex
    {
      get{ return m_loopIndex; }
      set
      {
        m_loopIndex = value;
        m_isHave_loopIndex = true;
      }
    }
    public bool has_skillId
    {
      get{ return m_isHave_skillId; }
    }
      
    public global::System.Collections.Generic.List<int> skillId
    {
      get
      {
        return m_skillId;
      }
      set
      {
        m_skillId = value;
        m_isHave_skillId = true;
      }
    }
  }
  
}
