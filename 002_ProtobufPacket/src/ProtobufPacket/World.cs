/*
 * Carries two request messages in the protocol buffer wire format via the SilentOrbit
 * ProtocolParser helpers. The first holds two repeated int fields. Reading appends each element to
 * its list, and writing emits one key per element; every Deserialize path calls EnsureLists before
 * reading so the lists exist. The second has no fields: reading it only skips whatever keys
 * arrive, and writing it emits nothing. Both share the same layering, with public overloads
 * funnelling into an end-of-stream loop or into ReadToLimit.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

  /// <summary>
  ///* 添加附加属性请求*/
  /// </summary>
  [global::System.Serializable]
  public class CG_PEIYUAN_REQ_ADD_ADDITION_ATTR {
    /// <summary>
    /// The presence flags change only through the list setters. The field initializers create the
    /// lists, so a new instance has empty lists yet reports has_ as false, and adding elements does
    /// not set the flags.
    /// </summary>
    private bool m_isHave_AdditionType;
    private bool m_isHave_AdditionCount;
    private global::System.Collections.Generic.List<int> m_AdditionType = new global::System.Collections.Generic.List<int>();
    private global::System.Collections.Generic.List<int> m_AdditionCount = new global::System.Collections.Generic.List<int>();

    public CG_PEIYUAN_REQ_ADD_ADDITION_ATTR() {
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR Deserialize(global::System.IO.Stream stream) {
      CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_ADD_ADDITION_ATTR();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_ADD_ADDITION_ATTR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_ADD_ADDITION_ATTR();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR Deserialize(byte[] buffer) {
      CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_ADD_ADDITION_ATTR();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reusing an instance appends the buffer's elements to the lists it already holds rather than
    /// replacing them.
    /// </summary>
    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR Deserialize(byte[] buffer, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR Deserialize(global::System.IO.Stream stream, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      // EnsureLists restores a list that a caller set to null; without it ReadField would throw on
      // Add. Replacing a null list goes through the setter, which also sets the has_ flag.
      EnsureLists(instance);
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      EnsureLists(instance);
      // Same limit arithmetic as in the other classes: prefix value plus current position gives
      // the absolute end, and ReadToLimit must land on it exactly.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadToLimit(stream, limit, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_ADD_ADDITION_ATTR DeserializeLength(global::System.IO.Stream stream, int length, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      EnsureLists(instance);
      long limit = stream.Position + length;
      ReadToLimit(stream, limit, instance);
      return instance;
    }

    /// <summary>
    /// Only null lists are replaced; lists that already hold elements are kept, so deserialization
    /// adds to them.
    /// </summary>
    private static void EnsureLists(CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      if (instance.AdditionType == null)
        instance.AdditionType = new global::System.Collections.Generic.List<int>();
      if (instance.AdditionCount == null)
        instance.AdditionCount = new global::System.Collections.Generic.List<int>();
    }

    /// <summary>
    /// Throws if a field's value carries the position past the limit or if the stream ends before
    /// reaching it.
    /// </summary>
    private static void ReadToLimit(global::System.IO.Stream stream, long limit, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(global::System.IO.Stream stream, int keyByte, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      // Each element arrives under its own key: 8 is field 1 and 16 is field 2, both varint.
      // Elements are appended in arrival order, so three keys of 8 with values 2, 5 and 2 give
      // AdditionType [2, 5, 2], with duplicates kept.
      switch (keyByte) {
        case 8:
          // Truncating the 64-bit varint to int undoes the sign extension done when writing.
          instance.AdditionType.Add((int)ProtocolParser.ReadUInt64(stream));
          return;
        case 16:
          instance.AdditionCount.Add((int)ProtocolParser.ReadUInt64(stream));
          return;
      }
      // Keys not matched above, such as field 1 or 2 sent with another wire type or any other
      // field number, are decoded and skipped; a field number of 0 means the read has lost its
      // place.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      // A null list is treated as empty and writes nothing. Elements are written unpacked, one key
      // byte per element, with all types first and then all counts; an empty list produces no
      // bytes for that field.
      if (instance.AdditionType != null) {
        foreach (int type in instance.AdditionType) {
          stream.WriteByte(8);
          ProtocolParser.WriteUInt64(stream, (ulong)type);
        }
      }
      if (instance.AdditionCount != null) {
        foreach (int count in instance.AdditionCount) {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, (ulong)count);
        }
      }
    }

    public static byte[] SerializeToBytes(CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// An instance with both lists empty gives an empty body, so only the zero length prefix is
    /// written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PEIYUAN_REQ_ADD_ADDITION_ATTR instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    ///* 加的附加属性类型*/
    /// </summary>
    public bool has_AdditionType {
      get { return m_isHave_AdditionType; }
    }
    /// <summary>
    /// Assigning a list, even an empty one or null, marks the field present; Serialize skips a null
    /// list, and the next Deserialize replaces it.
    /// </summary>
    public global::System.Collections.Generic.List<int> AdditionType {
      get { return m_AdditionType; }
      set {
        m_AdditionType = value;
        m_isHave_AdditionType = true;
      }
    }

    /// <summary>
    ///* 加的附加属性个数*/
    /// </summary>
    public bool has_AdditionCount {
      get { return m_isHave_AdditionCount; }
    }
    public global::System.Collections.Generic.List<int> AdditionCount {
      get { return m_AdditionCount; }
      set {
        m_AdditionCount = value;
        m_isHave_AdditionCount = true;
      }
    }
  }

  /// <summary>
  ///*重置附加属性请求*/
  /// </summary>
  [global::System.Serializable]
  public class CG_PEIYUAN_REQ_RESET_ADDITION_ATTR {
    /// <summary>
    /// The reset request has no fields, so every instance encodes to the same empty body.
    /// </summary>
    public CG_PEIYUAN_REQ_RESET_ADDITION_ATTR() {
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR Deserialize(global::System.IO.Stream stream) {
      CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_RESET_ADDITION_ATTR();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_RESET_ADDITION_ATTR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_RESET_ADDITION_ATTR();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR Deserialize(byte[] buffer) {
      CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance = new CG_PEIYUAN_REQ_RESET_ADDITION_ATTR();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR Deserialize(byte[] buffer, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Every key read is skipped because no field is defined; a message carrying data is accepted
    /// and its content discarded.
    /// </summary>
    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR Deserialize(global::System.IO.Stream stream, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        SkipField(stream, keyByte);
      }
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      // The prefix still bounds the read, so the stream is left right after this message even if
      // it carries unknown fields.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadToLimit(stream, limit);
      return instance;
    }

    public static CG_PEIYUAN_REQ_RESET_ADDITION_ATTR DeserializeLength(global::System.IO.Stream stream, int length, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      long limit = stream.Position + length;
      ReadToLimit(stream, limit);
      return instance;
    }

    private static void ReadToLimit(global::System.IO.Stream stream, long limit) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SkipField(stream, keyByte);
      }
    }

    /// <summary>
    /// Reads a key that may span several bytes, rejects field 0, and skips the value according to
    /// its wire type.
    /// </summary>
    private static void SkipField(global::System.IO.Stream stream, int keyByte) {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
    }

    public static byte[] SerializeToBytes(CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// With an empty body the output is just the length prefix 0, a single byte.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PEIYUAN_REQ_RESET_ADDITION_ATTR instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#endregion Designer generated code
