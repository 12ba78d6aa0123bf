/*
 * Encodes and decodes a two-field protocol buffers message: a repeated integer list, answer (field
 * 1), and a single integer, questionIndex (field 2), both written as varints. Three stream readers
 * share one tag-dispatch loop and differ only in where the message ends: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. The byte-array overloads wrap the
 * buffer in a MemoryStream and call the first reader. The length-delimited writer builds the body
 * as a byte array first so its length can go in front. Each property setter also raises its
 * matching has_ flag.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_EXAM_ANSWERQUESTION
  {
    
    private int m_questionIndex;
    /// <summary>
    /// The has_ flags start false, become true only through the property setters, and are never
    /// reset.
    /// </summary>
    private bool m_isHave_answer = false;
    private bool m_isHave_questionIndex = false;
    private global::System.Collections.Generic.List<int> m_answer = new global::System.Collections.Generic.List<int>();

    public CG_EXAM_ANSWERQUESTION()
    {
    }
  
    /// <summary>
    /// Consumes the stream to its end as one message, so any bytes after the message are parsed as
    /// further fields of it.
    /// </summary>
    public static CG_EXAM_ANSWERQUESTION Deserialize(global::System.IO.Stream stream)
    {
      CG_EXAM_ANSWERQUESTION instance = new CG_EXAM_ANSWERQUESTION();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects the body to be preceded by a varint byte count, as SerializeLengthDelimited writes
    /// it.
    /// </summary>
    public static CG_EXAM_ANSWERQUESTION DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_EXAM_ANSWERQUESTION instance = new CG_EXAM_ANSWERQUESTION();
      CG_EXAM_ANSWERQUESTION.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_EXAM_ANSWERQUESTION DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_EXAM_ANSWERQUESTION instance = new CG_EXAM_ANSWERQUESTION();
      CG_EXAM_ANSWERQUESTION.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_EXAM_ANSWERQUESTION Deserialize(byte[] buffer)
    {
      CG_EXAM_ANSWERQUESTION instance = new CG_EXAM_ANSWERQUESTION();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the given instance, so a scalar field already present is overwritten and list entries
    /// read from the buffer are appended after the existing ones.
    /// </summary>
    public static CG_EXAM_ANSWERQUESTION Deserialize(byte[] buffer, CG_EXAM_ANSWERQUESTION instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_EXAM_ANSWERQUESTION Deserialize(global::System.IO.Stream stream, CG_EXAM_ANSWERQUESTION instance)
    {
      // A null list is replaced through the setter, which also sets has_answer. A non-null list is
      // kept and appended to, so repeated reads into one instance accumulate answers.
      if(instance.answer == null)
        instance.answer = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        int num;
        switch(num = stream.ReadByte())
        {
          // Tag byte 8 is field 1 with wire type 0 (varint), because a key is the field number
          // shifted left by three plus the wire type; field 2 as a varint gives 16.
          case 8:
          {
            // Each repeated element carries its own tag. A negative int was written sign-extended
            // to 64 bits, so -1 arrives as 0xFFFFFFFFFFFFFFFF and the cast to int gives -1 back.
            instance.answer.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 16:
          {
            instance.questionIndex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // ReadByte returns -1 at end of stream, which is the normal end of a message in this
          // reader.
          case -1:
            return instance;
          default:
          {
            // Any other first byte is decoded as a full key, which can span several bytes for
            // field numbers of 16 or more. Unknown fields are skipped by wire type, and field
            // number 0 aborts the read.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static CG_EXAM_ANSWERQUESTION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_ANSWERQUESTION instance)
    {
      if(instance.answer == null)
        instance.answer = new global::System.Collections.Generic.List<int>();
      // Example: a prefix of 6 read at position 10 leaves Position at 11, so the body ends at 17.
      long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = num1 + stream.Position;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3;
          switch(num3 = stream.ReadByte())
          {
            case 8:
            {
              instance.answer.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            case 16:
            {
              instance.questionIndex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            case -1:
              // End of stream before the computed end means the body was cut short.
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      // If a field's value ran past the computed end, Position is left beyond it, and that is
      // rejected rather than returned.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static CG_EXAM_ANSWERQUESTION DeserializeLength(global::System.IO.Stream stream, int length, CG_EXAM_ANSWERQUESTION instance)
    {
      if(instance.answer == null)
        instance.answer = new global::System.Collections.Generic.List<int>();
      // The end comes from the caller's length, and no prefix is read.
      long num = stream.Position + length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2;
          switch(num2 = stream.ReadByte())
          {
            case 8:
            {
              instance.answer.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            case 16:
            {
              instance.questionIndex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      if (stream.Position != num)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, CG_EXAM_ANSWERQUESTION instance)
    {
      if(instance.answer != null)
      {
        foreach (int current in instance.answer)
        {
          // Elements are written unpacked, with one tag per value. Example: answer [1, 2] and
          // questionIndex 5 encode as 08 01 08 02 10 05.
          stream.WriteByte(8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) current);
        }
      }
      // questionIndex is written even if it was never set, in which case it goes out as 0.
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.questionIndex);
    }

    public static byte[] SerializeToBytes(CG_EXAM_ANSWERQUESTION instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        CG_EXAM_ANSWERQUESTION.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_ANSWERQUESTION instance)
    {
      // The body is built first because its byte count must be written ahead of it.
      byte[] buffer = CG_EXAM_ANSWERQUESTION.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_answer
    {
      get
      {
        return this.m_isHave_answer;
      }
    }
    /// <summary>
    /// Mutating the returned list does not touch has_answer; only assigning a list does.
    /// </summary>
    public global::System.Collections.Generic.List<int> answer
    {
      get
      {
        return this.m_answer;
      }
      set
      {
        this.m_answer = value;
        this.m_isHave_answer = true;
      }
    }
  
    public bool has_questionIndex
    {
      get
      {
        return this.m_isHave_questionIndex;
      }
    }
    public int questionIndex
    {
      get
      {
        return this.m_questionIndex;
      }
      set
      {
        this.m_questionIndex = value;
        this.m_isHave_questionIndex = true;
      }
    }
  }
}
