/*
 * Converts a message of seven optional fields between its object form and the protocol buffer wire
 * format, using the SilentOrbit ProtocolParser helpers for varints, strings and unknown keys. Each
 * Deserialize variant creates or receives an instance and runs one loop that reads a key byte,
 * dispatches on it and stores the value through the property setters, so every field found on the
 * wire also turns on its has_ flag. The loops differ only in where they stop: at end of stream, at
 * a varint length prefix, or at a length the caller gives. Serialize writes the fields back in
 * field-number order, and SerializeLengthDelimited puts their byte count in front.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Text;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_FAMILY_REQ_INFO {
    public CG_FAMILY_REQ_INFO() {}

    private bool m_isHave_requester;
    private ulong m_requester;
    private string m_reqsource;
    private string m_reqoption;
    private int m_reqcount;
    private string m_reqcontent;
    private string m_reqtype;
    private int m_resData;
    private bool m_isHave_reqsource;
    private bool m_isHave_reqoption;
    private bool m_isHave_reqcount;
    private bool m_isHave_reqcontent;
    private bool m_isHave_reqtype;
    private bool m_isHave_resData;

  
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold this message alone; any
    /// bytes after it would be parsed as more fields of the same message.
    /// </summary>
    public static CG_FAMILY_REQ_INFO Deserialize(System.IO.Stream stream)
    {
      CG_FAMILY_REQ_INFO instance = new CG_FAMILY_REQ_INFO();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, which is the framing
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static CG_FAMILY_REQ_INFO DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_FAMILY_REQ_INFO instance = new CG_FAMILY_REQ_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count instead of reading a prefix, for when the length is
    /// already known from outside the message.
    /// </summary>
    public static CG_FAMILY_REQ_INFO DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_FAMILY_REQ_INFO instance = new CG_FAMILY_REQ_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_FAMILY_REQ_INFO Deserialize(byte[] buffer)
    {
      CG_FAMILY_REQ_INFO instance = new CG_FAMILY_REQ_INFO();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance: fields present in the buffer overwrite its values, and fields
    /// absent from the buffer keep whatever the instance held before.
    /// </summary>
    public static CG_FAMILY_REQ_INFO Deserialize(byte[] buffer, CG_FAMILY_REQ_INFO instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Running out of bytes ends the loop normally here, so an empty stream returns the instance
    /// unchanged; the two bounded variants throw on the same event.
    /// </summary>
    public static CG_FAMILY_REQ_INFO Deserialize(System.IO.Stream stream, CG_FAMILY_REQ_INFO instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Single-byte keys are protobuf tags, field number times eight plus wire type: 8 is field
        // 1 as a varint, 18 is field 2 as length-prefixed bytes (2*8+2), and so on up to 56 for
        // field 7 as a varint.
        switch (keyByte)
        {
          case 8:
            instance.requester = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.reqsource = pb::ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.reqoption = pb::ProtocolParser.ReadString(stream);
            continue;
          case 32:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits; a negative
            // value that Serialize sent as a sign-extended ulong comes back unchanged, e.g. -1
            // goes out as 0xFFFFFFFFFFFFFFFF and the cast yields -1 again.
            instance.reqcount = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.reqcontent = pb::ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.reqtype = pb::ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.resData = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other byte starts a key for a field this class does not know or an unexpected wire
          // type; ReadKey decodes it, possibly reading more key bytes, and SkipKey discards the
          // value. Field number 0 cannot occur in a valid message, so it signals a corrupt or
          // misaligned stream.
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_FAMILY_REQ_INFO DeserializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_REQ_INFO instance)
    {
      // The limit is the prefix value plus the position just after the prefix, e.g. a prefix of 12
      // ending at position 3 gives a limit of 15; the stream must support reading Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.requester = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.reqsource = pb::ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.reqoption = pb::ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.reqcount = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.reqcontent = pb::ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.reqtype = pb::ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.resData = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A field whose encoded value crosses the limit ends the loop with the position beyond it,
      // and this check turns that into an error instead of returning values that took bytes from
      // whatever follows.
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_FAMILY_REQ_INFO DeserializeLength(System.IO.Stream stream, int length, CG_FAMILY_REQ_INFO instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.requester = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.reqsource = pb::ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.reqoption = pb::ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.reqcount = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.reqcontent = pb::ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.reqtype = pb::ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.resData = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Field 1 is written every time, as 0 when requester was never set. The strings are written
    /// whenever they are non-null, whatever their has_ flags say, as UTF-8 bytes with a varint
    /// length; the two ints are written only when their has_ flags are set.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_FAMILY_REQ_INFO instance)
    {
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.requester);
      if (instance.reqsource != null)
      {
        stream.WriteByte(18);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reqsource));
      }
      if (instance.reqoption != null)
      {
        stream.WriteByte(26);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reqoption));
      }
      if (instance.has_reqcount)
      {
        stream.WriteByte(32);
          // Casting an int to ulong sign-extends it, so a negative value takes the full ten-byte
          // varint.
          pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.reqcount);
      }
      if (instance.reqcontent != null)
      {
        stream.WriteByte(42);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reqcontent));
      }
      if (instance.reqtype != null)
      {
        stream.WriteByte(50);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reqtype));
      }
      if (instance.has_resData)
      {
        stream.WriteByte(56);
          pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.resData);
      }
    }

    public static byte[] SerializeToBytes(CG_FAMILY_REQ_INFO instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializing into a buffer first is what yields the length for the varint prefix written
    /// ahead of the body.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_REQ_INFO instance)
    {
      byte[] protobuf_data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
      stream.Write(protobuf_data, 0, protobuf_data.Length);
    }

    /// <summary>
    /// True once the setter has run, including from deserialization; Serialize does not consult it
    /// for this field.
    /// </summary>
    public bool has_requester
    {
      get{ return m_isHave_requester; }
    }
    public ulong requester
    {
      get{ return m_requester; }
      set{ m_requester = value; m_isHave_requester = true; }
    }
    public bool has_reqsource
    {
      get{ return m_isHave_reqsource; }
    }
    public string reqsource
    {
      get{ return m_reqsource; }
      // Assigning null still sets the flag, while Serialize skips null strings, so has_reqsource
      // can be true for a field that is not sent.
      set{ m_reqsource = value; m_isHave_reqsource = true;}
    }
    public bool has_reqoption
    {
      get{ return m_isHave_reqoption; }
    }
    public string reqoption
    {
      get{ return m_reqoption; }
      set{ m_reqoption = value; m_isHave_reqoption = true;}
    }
    public bool has_reqcount
    {
      get{ return m_isHave_reqcount; }
    }
    public int reqcount
    {
      get{ return m_reqcount; }
      set{ m_reqcount = value; m_isHave_reqcount = true; }
    }
    public bool has_reqcontent
    {
      get{ return m_isHave_reqcontent; }
    }
    public string reqcontent
    {
      get{ return m_reqcontent; }
      set{ m_reqcontent = value; m_isHave_reqcontent = true;}
    }
    public bool has_reqtype
    {
      get{ return m_isHave_reqtype; }
    }
    public string reqtype
    {
      get{ return m_reqtype; }
      set{ m_reqtype = value; m_isHave_reqtype = true;}
    }
    public bool has_resData
    {
      get{ return m_isHave_resData; }
    }
    public int resData
    {
      get{ return m_resData; }
      set{ m_resData = value; m_isHave_resData = true; }
    }
  }

}

#endregion
