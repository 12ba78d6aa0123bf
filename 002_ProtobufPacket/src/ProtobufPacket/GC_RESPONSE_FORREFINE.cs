/*
 * Encodes and decodes a protobuf message carrying one integer field, number 1, stored in
 * isoperator. Byte-array and instance-less overloads wrap a buffer in a MemoryStream or allocate a
 * new object. They then call Deserialize(stream, instance), which reads until end of stream, or
 * DeserializeLength, which stops at a byte count measured from stream.Position. The
 * length-delimited variants add or consume a varint byte-count prefix so messages can be framed
 * back to back.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_RESPONSE_FORREFINE
  {
    /// <summary>
    /// Consumes everything left in the stream as one message, so a stream holding several framed
    /// messages needs DeserializeLengthDelimited instead.
    /// </summary>
    public static GC_RESPONSE_FORREFINE Deserialize(global::System.IO.Stream stream)
    {
      GC_RESPONSE_FORREFINE instance = new GC_RESPONSE_FORREFINE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_RESPONSE_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_RESPONSE_FORREFINE instance = new GC_RESPONSE_FORREFINE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_RESPONSE_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_RESPONSE_FORREFINE instance = new GC_RESPONSE_FORREFINE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RESPONSE_FORREFINE Deserialize(byte[] buffer)
    {
      GC_RESPONSE_FORREFINE instance = new GC_RESPONSE_FORREFINE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_RESPONSE_FORREFINE Deserialize(byte[] buffer, GC_RESPONSE_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_RESPONSE_FORREFINE Deserialize(global::System.IO.Stream stream, GC_RESPONSE_FORREFINE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 means field 1 with varint wire type. Truncating to int round-trips negative
          // numbers written as ten-byte varints, and a later field 1 overwrites an earlier one.
          case 8:
            instance.isoperator = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              // Unknown keys are parsed and their payload skipped according to wire type; field 0
              // throws because protobuf never uses it.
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

    public static GC_RESPONSE_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RESPONSE_FORREFINE instance)
    {
      // Reads the varint body length written by SerializeLengthDelimited, then parses exactly that
      // many bytes.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_RESPONSE_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length, GC_RESPONSE_FORREFINE instance)
    {
      // The end is computed from the current Position, so bytes before the body are not counted.
      long endPosition = stream.Position + length;
      while (true)
      {
        // Reaching endPosition exactly ends the message; being past it means the last field
        // overran the stated length.
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded body, end of stream is an error rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isoperator = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// The field is written whether or not has_isoperator is set, so an unset instance sends 0.
    /// Example: isoperator = 1 gives 08 01, and isoperator = -1 gives 08 followed by ten bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_RESPONSE_FORREFINE instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isoperator);
    }
    
    public static byte[] SerializeToBytes(GC_RESPONSE_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RESPONSE_FORREFINE instance)
    {
      // Serialized in full first so the length prefix is known before the body.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    /// <summary>
    /// Becomes true only through the isoperator setter, including the assignment made while
    /// decoding, and is never reset.
    /// </summary>
    private bool m_isHave_isoperator = false;
    
    private int m_isoperator;
    public bool has_isoperator
    {
      get{ return m_isHave_isoperator; }
    }

    public int isoperator
    {
      get { return m_isoperator; }
      set
      { 
        m_isoperator = value;
        m_isHave_isoperator = true;
      }
    }
  }
  
}
