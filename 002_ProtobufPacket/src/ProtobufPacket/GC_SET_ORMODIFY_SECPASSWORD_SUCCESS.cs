/*
 * Holds a two-field protobuf message, an int at field 1 and a bool at field 2, and converts it to
 * and from the wire format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads
 * that take only a stream or a buffer create a new instance and pass it to an overload that fills
 * a given instance. Each parse runs one of three loops, which stop at the end of the stream, at a
 * varint length prefix, or at a length the caller gives. Serialize writes both fields every time,
 * and SerializeLengthDelimited buffers that output so it can put the byte count in front. Property
 * setters and parsing both set the matching has_ flag.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_SET_ORMODIFY_SECPASSWORD_SUCCESS
  {
    /// <summary>
    /// Each m_isHave flag turns true the first time its property setter runs, whether from caller
    /// code or from a parse, and nothing in this class sets it back to false.
    /// </summary>
    private bool m_isHave_optiontype = false;
    private int m_optiontype;
    private bool m_isHave_isoptionsuccess = false;
    private bool m_isoptionsuccess;
    public GC_SET_ORMODIFY_SECPASSWORD_SUCCESS() {
    }
    
    /// <summary>
    /// Reads until the stream runs out, so the stream must hold this message and nothing after it.
    /// </summary>
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance = new GC_SET_ORMODIFY_SECPASSWORD_SUCCESS();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance = new GC_SET_ORMODIFY_SECPASSWORD_SUCCESS();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance = new GC_SET_ORMODIFY_SECPASSWORD_SUCCESS();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS Deserialize(byte[] buffer)
    {
      ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance = new GC_SET_ORMODIFY_SECPASSWORD_SUCCESS();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the given instance, and fields absent from the buffer keep the values and has_ flags
    /// the instance already had.
    /// </summary>
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS Deserialize(byte[] buffer, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      while (true)
      {
        // Key bytes 8 and 16 are fields 1 and 2 with varint wire type (field number shifted left
        // three bits). Any other byte goes to the default branch and is skipped, including those
        // same fields sent with another wire type.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // The varint is read as 64 bits and cut to int, so a negative value that Serialize
            // wrote as a ten-byte varint comes back unchanged; for example, -1 round-trips to -1.
            instance.optiontype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isoptionsuccess = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // ReadKey uses the byte already consumed as the start of a key that may span several
            // bytes, so field numbers above 15 are decoded in full before SkipKey moves past their
            // value by wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      // The prefix is a varint byte count, and adding the position after it gives the absolute
      // end, so the stream's Position must be readable. For the body 08 03 10 01 the input is 04
      // 08 03 10 01; after reading 04 the position is 1, so the end is 5.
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
            instance.optiontype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isoptionsuccess = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A value that runs past the end leaves Position beyond it, and that input is rejected here
      // instead of returned.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_SET_ORMODIFY_SECPASSWORD_SUCCESS DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      // Works like the length-delimited reader, but the caller supplies the length, and a stream
      // that ends before the limit raises EndOfStreamException.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.optiontype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isoptionsuccess = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      // Both fields are written even when their has_ flag is false, so an unset field goes out as
      // 0 or false. optiontype 3 with isoptionsuccess true gives 08 03 10 01.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
      stream.WriteByte(16);
      ProtocolParser.WriteBool(stream, instance.isoptionsuccess);
    }
    public static byte[] SerializeToBytes(ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS instance)
    {
      // The body is buffered first because its byte count must be written as the varint prefix
      // before the body.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Only reports whether optiontype was ever assigned; reading optiontype while this is false
    /// gives 0.
    /// </summary>
    public bool has_optiontype{
      get{ return m_isHave_optiontype; }
    }
    public int optiontype
    {
      get { return m_optiontype; }
      set {
        m_optiontype = value;
        m_isHave_optiontype = true;
      }
    }
    public bool has_isoptionsuccess{
      get{ return m_isHave_isoptionsuccess; }
    }
    public bool isoptionsuccess
    {
      get { return m_isoptionsuccess; }
      set {
        m_isoptionsuccess = value;
        m_isHave_isoptionsuccess = true;
      }
    }
  }
}
