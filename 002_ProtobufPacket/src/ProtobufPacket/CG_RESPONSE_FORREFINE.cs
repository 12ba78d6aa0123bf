/*
 * Encodes and decodes a protobuf message whose only field, number 1, is the integer isagree. All
 * decode overloads end in one of two loops: Deserialize(stream, instance) reads until the stream
 * ends, while DeserializeLength stops at a byte limit and needs a stream with a readable Position.
 * Serialize writes the field, and the length-delimited pair frames a message with a varint byte
 * count so several messages can share one stream.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_RESPONSE_FORREFINE
  {
    public static CG_RESPONSE_FORREFINE Deserialize(global::System.IO.Stream stream)
    {
      CG_RESPONSE_FORREFINE instance = new CG_RESPONSE_FORREFINE();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_RESPONSE_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_RESPONSE_FORREFINE instance = new CG_RESPONSE_FORREFINE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_RESPONSE_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_RESPONSE_FORREFINE instance = new CG_RESPONSE_FORREFINE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_RESPONSE_FORREFINE Deserialize(byte[] buffer)
    {
      CG_RESPONSE_FORREFINE instance = new CG_RESPONSE_FORREFINE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance, so fields absent from the buffer keep their current values.
    /// </summary>
    public static CG_RESPONSE_FORREFINE Deserialize(byte[] buffer, CG_RESPONSE_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_RESPONSE_FORREFINE Deserialize(global::System.IO.Stream stream, CG_RESPONSE_FORREFINE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type; a one-byte key like this is matched
          // directly instead of going through ReadKey.
          case 8:
            // The 64-bit varint is truncated to int, so a negative value sent as a ten-byte varint
            // comes back as the same number; if field 1 appears more than once, the last value is
            // kept.
            instance.isagree = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              // Any other key is decoded so SkipKey can step over its payload by wire type.
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              // Field number 0 is invalid in protobuf, so it means the reader is misaligned or the
              // data is corrupt.
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      
      return instance;
    }

    public static CG_RESPONSE_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_RESPONSE_FORREFINE instance)
    {
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static CG_RESPONSE_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length, CG_RESPONSE_FORREFINE instance)
    {
      long endPosition = stream.Position + length;
      while (true)
      {
        // Stopping exactly at endPosition ends the message; overshooting means a field ran past
        // the declared length. A length of 0 returns at once.
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data before endPosition is an error here, because the length promised
        // more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isagree = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// has_isagree is not consulted, so an unset instance sends 0. Example: isagree = 300 writes
    /// bytes 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_RESPONSE_FORREFINE instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isagree);
    }
    
    public static byte[] SerializeToBytes(CG_RESPONSE_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_RESPONSE_FORREFINE instance)
    {
      // The body is built first because its length must precede it on the stream.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    private bool m_isHave_isagree = false;
    
    private int m_isagree;
    public bool has_isagree
    {
      get{ return m_isHave_isagree; }
    }

    public int isagree
    {
      get { return m_isagree; }
      set
      { 
        m_isagree = value;
        m_isHave_isagree = true;
      }
    }
  }
  
}
