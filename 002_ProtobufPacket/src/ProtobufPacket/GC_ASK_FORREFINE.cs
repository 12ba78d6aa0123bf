/*
 * Encodes and decodes a protobuf message with two fields: the string applicant as field 1 and the
 * integer ishelp as field 2. Decoding runs either to end of stream or up to a given byte count,
 * which needs a stream with a readable Position. Serialize requires applicant to be set and emits
 * both fields in field-number order, while the decoders accept them in any order.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_ASK_FORREFINE
  {
    public static GC_ASK_FORREFINE Deserialize(global::System.IO.Stream stream)
    {
      GC_ASK_FORREFINE instance = new GC_ASK_FORREFINE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ASK_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_ASK_FORREFINE instance = new GC_ASK_FORREFINE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ASK_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_ASK_FORREFINE instance = new GC_ASK_FORREFINE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ASK_FORREFINE Deserialize(byte[] buffer)
    {
      GC_ASK_FORREFINE instance = new GC_ASK_FORREFINE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields missing from the buffer keep the values the passed instance already had. This matters
    /// for applicant because Serialize rejects a null one.
    /// </summary>
    public static GC_ASK_FORREFINE Deserialize(byte[] buffer, GC_ASK_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_ASK_FORREFINE Deserialize(global::System.IO.Stream stream, GC_ASK_FORREFINE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch(keyByte)
        {
          // Key byte 10 is field 1 with length-delimited wire type: a varint byte count followed
          // by the UTF-8 text that ReadString decodes.
          case 10:
            instance.applicant = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Key byte 16 is field 2 as a varint; the 64-bit value is truncated to int.
          case 16:
            instance.ishelp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          default:
          {
            // Other fields are skipped by wire type; field number 0 means the stream is misaligned
            // or corrupt.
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

    public static GC_ASK_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ASK_FORREFINE instance)
    {
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_ASK_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length, GC_ASK_FORREFINE instance)
    {
      // The loop must land exactly on endPosition. A string or varint running past it throws
      // InvalidOperationException, and data ending short of it throws EndOfStreamException.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          case 10:
            instance.applicant = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.ishelp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, GC_ASK_FORREFINE instance)
    {
      // The check runs before any byte is written, so a failed call leaves the stream untouched. A
      // freshly created instance, or one decoded from data without field 1, has a null applicant
      // and fails here.
      if (instance.applicant == null)
        throw new global::System.ArgumentNullException("applicant", "Required by proto specification.");
      stream.WriteByte(10);
      // The text goes out as its UTF-8 byte count followed by the bytes. Example: applicant "ab"
      // and ishelp 1 encode as 0A 02 61 62 10 01.
      byte[] applicantBytes = global::System.Text.Encoding.UTF8.GetBytes(instance.applicant);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, applicantBytes);
      stream.WriteByte(16);
      // ishelp is written even when has_ishelp is false, so an unset value goes out as 0.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ishelp);
    }
    
    public static byte[] SerializeToBytes(GC_ASK_FORREFINE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ASK_FORREFINE instance)
    {
      // The whole body is serialized first so its byte length can be written ahead of it.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    /// <summary>
    /// Flags are raised only by the property setters, which decoding also uses. Assigning null to
    /// applicant still sets its flag.
    /// </summary>
    private bool m_isHave_applicant = false;
    
    private string m_applicant;
    public bool has_applicant
    {
      get{ return m_isHave_applicant; }
    }

    public string applicant
    {
      get { return m_applicant; }
      set
      { 
        m_applicant = value;
        m_isHave_applicant = true;
      }
    }
    private bool m_isHave_ishelp = false;
    
    private int m_ishelp;
    public bool has_ishelp
    {
      get{ return m_isHave_ishelp; }
    }

    public int ishelp
    {
      get { return m_ishelp; }
      set
      { 
        m_ishelp = value;
        m_isHave_ishelp = true;
      }
    }
  }
  
}
