/*
 * Holds a chat-room list reply as seven independent lists of ints and strings, and converts it to
 * and from the protobuf wire format using the SilentOrbit ProtocolParser helpers. Each element of
 * each list is written as its own tagged field, fields 1 to 7 in declaration order, and the
 * readers append each decoded field to the matching list. Deserialize reads until the stream ends,
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes the
 * count from the caller; all three share the same per-key switch. SerializeLengthDelimited writes
 * the framing that DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket{
  [global::System.Serializable]
  public class GC_CHATROOM_RET_ROOMLIST {
    #region Has flags
    /// <summary>
    /// Each flag becomes true only when the matching property setter runs. Adding to a list, or
    /// deserializing into the default lists, leaves it false, and serialization never reads these
    /// flags.
    /// </summary>
    private bool m_isHave_roomId;
    private bool m_isHave_roomtype;
    private bool m_isHave_roomname;
    private bool m_isHave_roomviewernum;
    private bool m_isHave_roomCD;
    private bool m_isHave_hostname;
    private bool m_isHave_hostname2;
    #endregion
    #region Properties
    /// <summary>
    /// Starts as an empty list, so a fresh instance writes zero bytes for this field; the other six
    /// lists start the same way.
    /// </summary>
    private List<int> m_roomId = new List<int>();
    public bool has_roomId {
      get { return m_isHave_roomId; }
    }
    public List<int> roomId {
      get { return m_roomId; }
      // Assigning the list marks the field as present even when the new value is empty or null.
      // Serialize skips a null list, and deserialization replaces it with an empty one.
      set { m_roomId = value; m_isHave_roomId = true; }
    }
    
    private List<int> m_roomtype = new List<int>();
    public bool has_roomtype {
      get { return m_isHave_roomtype; }
    }
    public List<int> roomtype {
      get { return m_roomtype; }
      set { m_roomtype = value; m_isHave_roomtype = true; }
    }
    
    private List<string> m_roomname = new List<string>();
    public bool has_roomname {
      get { return m_isHave_roomname; }
    }
    public List<string> roomname {
      get { return m_roomname; }
      set { m_roomname = value; m_isHave_roomname = true; }
    }
    
    private List<int> m_roomviewernum = new List<int>();
    public bool has_roomviewernum {
      get { return m_isHave_roomviewernum; }
    }
    public List<int> roomviewernum {
      get { return m_roomviewernum; }
      set { m_roomviewernum = value; m_isHave_roomviewernum = true; }
    }
    
    private List<int> m_roomCD = new List<int>();
    public bool has_roomCD {
      get { return m_isHave_roomCD; }
    }
    public List<int> roomCD {
      get { return m_roomCD; }
      set { m_roomCD = value; m_isHave_roomCD = true; }
    }
    
    private List<string> m_hostname = new List<string>();
    public bool has_hostname {
      get { return m_isHave_hostname; }
    }
    public List<string> hostname {
      get { return m_hostname; }
      set { m_hostname = value; m_isHave_hostname = true; }
    }
    
    private List<string> m_hostname2 = new List<string>();
    public bool has_hostname2 {
      get { return m_isHave_hostname2; }
    }
    public List<string> hostname2 {
      get { return m_hostname2; }
      set { m_hostname2 = value; m_isHave_hostname2 = true; }
    }
    
    #endregion
    public GC_CHATROOM_RET_ROOMLIST()
    {
    }
    
    /// <summary>
    /// Reads the stream to its end, so the stream must hold exactly one message with no length
    /// prefix.
    /// </summary>
    public static GC_CHATROOM_RET_ROOMLIST Deserialize(global::System.IO.Stream stream)
    {
      GC_CHATROOM_RET_ROOMLIST instance = new GC_CHATROOM_RET_ROOMLIST();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_CHATROOM_RET_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_CHATROOM_RET_ROOMLIST instance = new GC_CHATROOM_RET_ROOMLIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, which needs a stream that reports
    /// Position.
    /// </summary>
    public static GC_CHATROOM_RET_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_CHATROOM_RET_ROOMLIST instance = new GC_CHATROOM_RET_ROOMLIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_CHATROOM_RET_ROOMLIST Deserialize(byte[] buffer)
    {
      GC_CHATROOM_RET_ROOMLIST instance = new GC_CHATROOM_RET_ROOMLIST();
      // The memory stream is disposed as soon as reading finishes, and the returned instance keeps
      // no reference to it.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an instance supplied by the caller, so values are appended to whatever its
    /// lists already hold rather than replacing them.
    /// </summary>
    public static GC_CHATROOM_RET_ROOMLIST Deserialize(byte[] buffer, GC_CHATROOM_RET_ROOMLIST instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_CHATROOM_RET_ROOMLIST Deserialize(global::System.IO.Stream stream, GC_CHATROOM_RET_ROOMLIST instance)
    {
      // Null lists are replaced through the setters, which also sets their has flags. Lists that
      // already exist are kept, so decoding merges into them.
      if (instance.roomId == null)
        instance.roomId = new List<int>();
      if (instance.roomtype == null)
        instance.roomtype = new List<int>();
      if (instance.roomname == null)
        instance.roomname = new List<string>();
      if (instance.roomviewernum == null)
        instance.roomviewernum = new List<int>();
      if (instance.roomCD == null)
        instance.roomCD = new List<int>();
      if (instance.hostname == null)
        instance.hostname = new List<string>();
      if (instance.hostname2 == null)
        instance.hostname2 = new List<string>();
      while (true)
      {
        // Most keys fit in one byte. A protobuf key is the field number shifted left by three,
        // with the wire type in the low three bits.
        int keyByte = stream.ReadByte();
        // End of stream between fields is the normal way this overload finishes. An end inside a
        // value is left to the parser calls to handle.
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 0 would mean field 0, which protobuf does not allow, so it signals corrupt or
          // misaligned input.
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          // 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and cast to int,
          // which keeps the low 32 bits. A negative value written as a sign-extended varint
          // therefore comes back unchanged: -1 goes out as 0xFFFFFFFFFFFFFFFF and truncates back
          // to -1.
          case 8:
            instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // 26 is field 3 with wire type 2 (length-delimited): a varint byte count followed by the
          // string's UTF-8 bytes.
          case 26:
            instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 32:
            instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.roomCD.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // 50 and 58 are fields 6 and 7, which are also length-delimited strings.
          case 50:
            instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 58:
            instance.hostname2.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
        }
        // Any other byte is a key longer than one byte or an unknown field. ReadKey finishes
        // decoding it from the byte already taken, and SkipKey consumes its value by wire type, so
        // the field is ignored rather than rejected. This includes a known field number sent with
        // another wire type, such as field 1 packed with key 10.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // A multi-byte key can still decode to field 0, so it is checked again here.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Reads messages framed by SerializeLengthDelimited, or by any writer that puts a varint
    /// length before the body.
    /// </summary>
    public static GC_CHATROOM_RET_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CHATROOM_RET_ROOMLIST instance)
    {
      if (instance.roomId == null)
        instance.roomId = new List<int>();
      if (instance.roomtype == null)
        instance.roomtype = new List<int>();
      if (instance.roomname == null)
        instance.roomname = new List<string>();
      if (instance.roomviewernum == null)
        instance.roomviewernum = new List<int>();
      if (instance.roomCD == null)
        instance.roomCD = new List<int>();
      if (instance.hostname == null)
        instance.hostname = new List<string>();
      if (instance.hostname2 == null)
        instance.hostname2 = new List<string>();
      // The prefix is read as a 32-bit varint and widened to long, so adding it to Position cannot
      // overflow int.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The limit is an absolute position, so the stream must support Position, and reading starts
      // right after the prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Here, reaching the end before the limit means the message was cut short, so it is an
        // error rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
            instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 32:
            instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.roomCD.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 58:
            instance.hostname2.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // A value whose bytes run past the limit is still read whole, so the loop can exit beyond
      // the limit; that case is rejected here. Example: a key at 8, a length byte of 5 at 9 and
      // five string bytes leave Position at 15, past a limit of 10.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Uses the same loop as DeserializeLengthDelimited, but the caller supplies the body length
    /// instead of it being read from the stream.
    /// </summary>
    public static GC_CHATROOM_RET_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_CHATROOM_RET_ROOMLIST instance)
    {
      if (instance.roomId == null)
        instance.roomId = new List<int>();
      if (instance.roomtype == null)
        instance.roomtype = new List<int>();
      if (instance.roomname == null)
        instance.roomname = new List<string>();
      if (instance.roomviewernum == null)
        instance.roomviewernum = new List<int>();
      if (instance.roomCD == null)
        instance.roomCD = new List<int>();
      if (instance.hostname == null)
        instance.hostname = new List<string>();
      if (instance.hostname2 == null)
        instance.hostname2 = new List<string>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
            instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 32:
            instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.roomCD.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 58:
            instance.hostname2.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes the fields in number order, each element with its own key byte and with no overall
    /// length prefix. Null lists are skipped, and empty lists produce nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_CHATROOM_RET_ROOMLIST instance)
    {
      if (instance.roomId != null)
      {
        foreach (var element in instance.roomId)
        {
          stream.WriteByte(8);
          // Casting an int to ulong sign-extends, so a negative value takes ten varint bytes. The
          // readers' cast to int undoes this.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if (instance.roomtype != null)
      {
        foreach (var element in instance.roomtype)
        {
          stream.WriteByte(16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if (instance.roomname != null)
      {
        foreach (var element in instance.roomname)
        {
          stream.WriteByte(26);
          // Strings go out as UTF-8 bytes with a varint byte-count prefix written by WriteBytes.
          // Encoding.UTF8.GetBytes throws ArgumentNullException on a null element.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if (instance.roomviewernum != null)
      {
        foreach (var element in instance.roomviewernum)
        {
          stream.WriteByte(32);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if (instance.roomCD != null)
      {
        foreach (var element in instance.roomCD)
        {
          stream.WriteByte(40);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if (instance.hostname != null)
      {
        foreach (var element in instance.hostname)
        {
          stream.WriteByte(50);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if (instance.hostname2 != null)
      {
        foreach (var element in instance.hostname2)
        {
          stream.WriteByte(58);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
    }
    
    /// <summary>
    /// Serializes into a memory stream and copies its contents out. An instance with all lists
    /// empty gives an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_CHATROOM_RET_ROOMLIST instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CHATROOM_RET_ROOMLIST instance)
    {
      // The body is built first because its byte count must be written before it.
      byte[] buffer = SerializeToBytes(instance);
      // The count is written as a varint, matching the ReadUInt32 in DeserializeLengthDelimited.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
