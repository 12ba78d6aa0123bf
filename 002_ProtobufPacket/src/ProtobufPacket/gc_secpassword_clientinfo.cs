/*
 * Holds a three-field protobuf message (a bool at field 1, a uint at field 2 and a bool at field
 * 3) and converts it to and from the wire format with the SilentOrbit ProtocolParser helpers.
 * Every Deserialize path ends in one of three loops that dispatch on the key byte and skip unknown
 * fields. They stop at the end of the stream, at a varint length prefix, or at a length the caller
 * gives, and the last two require the stream to land exactly on that end. Serialize writes all
 * three fields in field order whatever their has_ flags say, and SerializeLengthDelimited puts the
 * output's size in front of it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_SECPASSWORD_CLIENTINFO
  {
    private bool m_isHave_redpoint = false;
    private bool m_redpoint;
    /// <summary>
    /// canclepasswordtime is a uint, so it is read and written as a 32-bit varint with no
    /// conversion to int.
    /// </summary>
    private bool m_isHave_canclepasswordtime = false;
    private uint m_canclepasswordtime;
    private bool m_isHave_issetsecpassword = false;
    private bool m_issetsecpassword;
    public GC_SECPASSWORD_CLIENTINFO() {
    }
    
    /// <summary>
    /// An empty stream gives an instance whose three has_ flags are all false.
    /// </summary>
    public static GC_SECPASSWORD_CLIENTINFO Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance = new GC_SECPASSWORD_CLIENTINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SECPASSWORD_CLIENTINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance = new GC_SECPASSWORD_CLIENTINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_SECPASSWORD_CLIENTINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance = new GC_SECPASSWORD_CLIENTINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_SECPASSWORD_CLIENTINFO Deserialize(byte[] buffer)
    {
      ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance = new GC_SECPASSWORD_CLIENTINFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Only fields present in the buffer are assigned, and the others keep the instance's earlier
    /// values.
    /// </summary>
    public static GC_SECPASSWORD_CLIENTINFO Deserialize(byte[] buffer, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ProtobufPacket.GC_SECPASSWORD_CLIENTINFO Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      while (true)
      {
        // Key bytes 8, 16 and 24 are fields 1, 2 and 3 with varint wire type. Fields may arrive in
        // any order, and a repeated field overwrites the earlier value.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.redpoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            // ReadUInt32 decodes the whole varint, so 300 arrives as AC 02, fills the property and
            // sets has_canclepasswordtime.
            instance.canclepasswordtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.issetsecpassword = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Any other byte starts a key that ReadKey decodes from this byte and any bytes after
            // it, and then SkipKey discards the key's value by wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ProtobufPacket.GC_SECPASSWORD_CLIENTINFO DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      // The varint length counts only the body, and the end offset is computed from Position after
      // the prefix has been read.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.redpoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.canclepasswordtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.issetsecpassword = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Landing past the end means a value crossed the length boundary, which is reported as an
      // error instead of returned.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_SECPASSWORD_CLIENTINFO DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      // Unlike the unbounded Deserialize, this treats a stream that ends before the limit as an
      // error, because the caller said length bytes would follow.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.redpoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.canclepasswordtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.issetsecpassword = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      // Field order is fixed at 1, 2, 3. For redpoint false, canclepasswordtime 300 and
      // issetsecpassword true, the output is the seven bytes 08 00 10 AC 02 18 01, and false
      // values are still written.
      stream.WriteByte(8);
      ProtocolParser.WriteBool(stream, instance.redpoint);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.canclepasswordtime);
      stream.WriteByte(24);
      ProtocolParser.WriteBool(stream, instance.issetsecpassword);
    }
    public static byte[] SerializeToBytes(ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SECPASSWORD_CLIENTINFO instance)
    {
      // In the seven-byte example the prefix is the single byte 07, so eight bytes reach the
      // stream.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Reports whether redpoint was ever assigned, by the caller or by a parse; Serialize does not
    /// check it.
    /// </summary>
    public bool has_redpoint{
      get{ return m_isHave_redpoint; }
    }
    public bool redpoint
    {
      get { return m_redpoint; }
      set {
        m_redpoint = value;
        m_isHave_redpoint = true;
      }
    }
    public bool has_canclepasswordtime{
      get{ return m_isHave_canclepasswordtime; }
    }
    public uint canclepasswordtime
    {
      get { return m_canclepasswordtime; }
      set {
        m_canclepasswordtime = value;
        m_isHave_canclepasswordtime = true;
      }
    }
    public bool has_issetsecpassword{
      get{ return m_isHave_issetsecpassword; }
    }
    public bool issetsecpassword
    {
      get { return m_issetsecpassword; }
      set {
        m_issetsecpassword = value;
        m_isHave_issetsecpassword = true;
      }
    }
  }
}
