/*
 * Reads and writes the record that GC_TRANSSTONE_ADD embeds: two varint fields, DataId as number 1
 * and Deadline as number 2, both held as int. The stream readers share one key loop. It sets the
 * matching property on key byte 8 or 16 and skips any other field after rejecting field number 0.
 * The readers stop at end of stream, at a varint length prefix, or at a caller-given length, and
 * GC_TRANSSTONE_ADD calls the prefixed form. Each property setter marks its own presence flag.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable()]
  public class _TRANSSTONE
  {
    public static _TRANSSTONE Deserialize(Stream stream)
    {
      _TRANSSTONE instance = new _TRANSSTONE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _TRANSSTONE DeserializeLengthDelimited(Stream stream)
    {
      _TRANSSTONE instance = new _TRANSSTONE();
      _TRANSSTONE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _TRANSSTONE DeserializeLength(Stream stream, int length)
    {
      _TRANSSTONE instance = new _TRANSSTONE();
      _TRANSSTONE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static  _TRANSSTONE Deserialize(byte[] buffer)
    {
      _TRANSSTONE instance = new _TRANSSTONE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _TRANSSTONE Deserialize(byte[] buffer, _TRANSSTONE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _TRANSSTONE Deserialize(Stream stream, _TRANSSTONE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Byte 8 is field 1 and byte 16 is field 2 (2 << 3 | 0), both wire type 0. A later
        // occurrence of a field overwrites the earlier one. The (int) casts keep the low 32 bits
        // in the default unchecked context.
        switch (num)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.DataId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      return instance;
    }
    
    public static _TRANSSTONE DeserializeLengthDelimited(Stream stream, _TRANSSTONE instance)
    {
      // Example: the input 04 08 05 10 64 reads length 4. The loop then consumes exactly 08 05 10
      // 64, sets DataId 5 and Deadline 100, and stops at the end position.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (stream.Position < num2)
      {
        int num3 = stream.ReadByte();
        if (num3 == -1)
          throw new EndOfStreamException();
        switch (num3)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num3, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.DataId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      // Reached when a skipped unknown field extends past the prefixed length.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _TRANSSTONE DeserializeLength(Stream stream, int length, _TRANSSTONE instance)
    {
      // No prefix is read; length is taken as the exact body size from the current position.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.DataId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, _TRANSSTONE instance)
    {
      // Both fields are written in number order whether or not their has_ flags are set, so a
      // fresh instance encodes as 08 00 10 00.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.DataId);
      stream.WriteByte(16);
      // A negative Deadline sign-extends to a ten-byte varint, and reading it back through the
      // (int) cast restores the same value.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Deadline);
    }
    
    public static byte[] SerializeToBytes(_TRANSSTONE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, _TRANSSTONE instance)
    {
      var data = _TRANSSTONE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
    /// <summary>
    /// Each presence flag turns true only through its setter. A message that omits a field
    /// therefore leaves that flag false, and on a new instance the int stays 0.
    /// </summary>
    private bool m_isHave_DataId;
    private int m_DataId = default(int);
    private bool m_isHave_Deadline;
    private int m_Deadline = default(int);
    
    public bool has_DataId
    {
      get{ return m_isHave_DataId; }
    }

    public int DataId
    {
      get
      {
        return m_DataId;
      }
      set
      {
        m_DataId = value;
        m_isHave_DataId = true;
      }
    }
    
    public bool has_Deadline
    {
      get{ return m_isHave_Deadline; }
    }

    public int Deadline
    {
      get
      {
        return m_Deadline;
      }
      set
      {
        m_Deadline = value;
        m_isHave_Deadline = true;
      }
    }
  }
}
