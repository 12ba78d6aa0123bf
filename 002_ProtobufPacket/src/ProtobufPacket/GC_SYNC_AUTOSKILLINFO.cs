/*
 * Carries four repeated fields, one list of strings and three lists of integers, and moves them
 * through the Protocol Buffers wire format with SilentOrbit's ProtocolParser. Reading goes through
 * one of three loops: to the end of the stream, after a varint length prefix, or over a length the
 * caller gives. Each loop appends one element per matching key and skips unknown fields. Serialize
 * writes the lists in field order with one key per element, and SerializeLengthDelimited prefixes
 * that output with its size. Neither reading nor writing checks that the four lists have equal
 * counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProtobufPacket {
  [global::System.SerializableAttribute()]
  public class GC_SYNC_AUTOSKILLINFO {

    private bool m_isHave_skillName;
    /// <summary>
    /// Every list starts empty rather than null, so the has_ flags stay false until a setter runs,
    /// even after elements have been read.
    /// </summary>
    private global::System.Collections.Generic.List<string> m_skillName = new global::System.Collections.Generic.List<string>();
    private bool m_isHave_skillIconIndex;
    private global::System.Collections.Generic.List<int> m_skillIconIndex = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_loopIndex;
    private global::System.Collections.Generic.List<int> m_loopIndex = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_skillId;
    private global::System.Collections.Generic.List<int> m_skillId = new global::System.Collections.Generic.List<int>();
  
  public GC_SYNC_AUTOSKILLINFO () {}
  
  /// <summary>
  /// Consumes the stream until end of data, so it suits only a stream that holds exactly one
  /// message.
  /// </summary>
  public static GC_SYNC_AUTOSKILLINFO Deserialize(global::System.IO.Stream stream)
  {
    GC_SYNC_AUTOSKILLINFO instance = new GC_SYNC_AUTOSKILLINFO();
    Deserialize(stream, instance);
    return instance;
  }
  
  public static GC_SYNC_AUTOSKILLINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    GC_SYNC_AUTOSKILLINFO instance = new GC_SYNC_AUTOSKILLINFO();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  
  public static GC_SYNC_AUTOSKILLINFO DeserializeLength(global::System.IO.Stream stream, int length)
  {
    GC_SYNC_AUTOSKILLINFO instance = new GC_SYNC_AUTOSKILLINFO();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  
  public static GC_SYNC_AUTOSKILLINFO Deserialize(byte[] buffer)
  {
    GC_SYNC_AUTOSKILLINFO instance = new GC_SYNC_AUTOSKILLINFO();
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  /// <summary>
  /// Appends to whatever lists the instance already holds. For example, decoding a message with two
  /// skillId entries into an instance that already has three leaves five.
  /// </summary>
  public static GC_SYNC_AUTOSKILLINFO Deserialize(byte[] buffer, GC_SYNC_AUTOSKILLINFO instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  
  public static GC_SYNC_AUTOSKILLINFO Deserialize(global::System.IO.Stream stream, GC_SYNC_AUTOSKILLINFO instance)
  {
    // These guards act only when a setter was earlier given null. The replacement goes through the
    // setter, so it also sets the matching has_ flag.
    if(instance.skillName == null)
      instance.skillName = new global::System.Collections.Generic.List<string>();
    if(instance.skillIconIndex == null)
      instance.skillIconIndex = new global::System.Collections.Generic.List<int>();
    if(instance.loopIndex == null)
      instance.loopIndex = new global::System.Collections.Generic.List<int>();
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      // Key bytes follow (field << 3) | wire type: 10 is field 1 as a length-prefixed string, and
      // 16, 24 and 32 are fields 2, 3 and 4 as varints.
      switch (keyByte)
      {
          case 10:
          {
            // One string is added per key occurrence, so list order follows the order in the
            // stream.
            instance.skillName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          }
          case 16:
          {
            // The 64-bit varint is cast to int, keeping the low 32 bits, so negative values that
            // Serialize wrote as sign-extended ulongs come back unchanged.
            instance.skillIconIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 24:
          {
            instance.loopIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 32:
          {
            // A packed encoding of these integer lists would use wire type 2 (key bytes 18, 26 and
            // 34). No case matches those, so such data goes to the skip path.
            instance.skillId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
      
      // Any other key byte is decoded as the start of a full, possibly multi-byte key, and its
      // value is skipped according to its wire type.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    return instance;
  }

  public static GC_SYNC_AUTOSKILLINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AUTOSKILLINFO instance)
  {
    if(instance.skillName == null)
      instance.skillName = new global::System.Collections.Generic.List<string>();
    if(instance.skillIconIndex == null)
      instance.skillIconIndex = new global::System.Collections.Generic.List<int>();
    if(instance.loopIndex == null)
      instance.loopIndex = new global::System.Collections.Generic.List<int>();
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    // The limit is the prefix's value plus the position after the prefix. For example, a one-byte
    // prefix of 20 read from position 3 leaves Position at 4, so reading stops at 24.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      // Running out of data before the limit is an error here, not a normal end of message.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
          case 10:
          {
            instance.skillName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          }
          case 16:
          {
            instance.skillIconIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 24:
          {
            instance.loopIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 32:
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
    // A last field that overruns the limit leaves Position past it and is rejected here.
    if (stream.Position != limit)
      throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
  }

  public static GC_SYNC_AUTOSKILLINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_AUTOSKILLINFO instance)
  {
    if(instance.skillName == null)
      instance.skillName = new global::System.Collections.Generic.List<string>();
    if(instance.skillIconIndex == null)
      instance.skillIconIndex = new global::System.Collections.Generic.List<int>();
    if(instance.loopIndex == null)
      instance.loopIndex = new global::System.Collections.Generic.List<int>();
    if(instance.skillId == null)
      instance.skillId = new global::System.Collections.Generic.List<int>();
    // No prefix is read; the caller's length is counted from the current position.
    long limit = stream.Position + length;
    while (stream.Position<limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
          case 10:
          {
            instance.skillName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          }
          case 16:
          {
            instance.skillIconIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 24:
          {
            instance.loopIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 32:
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
  /// A null list is skipped and an empty list emits nothing, so both give the same bytes, and a
  /// message whose lists are all empty serializes to zero bytes.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, GC_SYNC_AUTOSKILLINFO instance)
  {
    if (instance.skillName != null)
    {
      foreach(string element in instance.skillName)
      {
          stream.WriteByte(10);
        // A null string inside the list makes Encoding.UTF8.GetBytes throw ArgumentNullException,
        // after the earlier elements have already been written to the stream.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
      }
    }
    if (instance.skillIconIndex != null)
    {
      foreach(int element in instance.skillIconIndex)
      {
          stream.WriteByte(16);
        // Casting a negative int to ulong sign-extends it, so a value such as -1 takes ten varint
        // bytes on the wire.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
    if (instance.loopIndex != null)
    {
      foreach(int element in instance.loopIndex)
      {
          stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
    if (instance.skillId != null)
    {
      foreach(int element in instance.skillId)
      {
          stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
  }
  
  public static byte[] SerializeToBytes(GC_SYNC_AUTOSKILLINFO instance)
  {
    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  
  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AUTOSKILLINFO instance)
  {
    // The message is serialized to a buffer first so that its length can be written as a varint
    // ahead of the content.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

    public bool has_skillName
    {
      get{ return m_isHave_skillName; }
    }
      
    public global::System.Collections.Generic.List<string> skillName
    {
      get
      {
        return m_skillName;
      }
      set
      {
        // The setter stores the caller's list reference, not a copy, so later changes to that list
        // show up in what Serialize writes.
        m_skillName = value;
        m_isHave_skillName = true;
      }
    }
    public bool has_skillIconIndex
    {
      get{ return m_isHave_skillIconIndex; }
    }
      
    public global::System.Collections.Generic.List<int> skillIconIndex
    {
      get
      {
        return m_skillIconIndex;
      }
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
      
    public global::System.Collections.Generic.List<int> loopIndex
    {
      get
      {
        return m_loopIndex;
      }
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
