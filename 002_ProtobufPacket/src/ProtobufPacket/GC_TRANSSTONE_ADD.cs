/*
 * Reads and writes a message whose single field, number 1, holds an embedded _TRANSSTONE as a
 * length-delimited submessage. The three stream readers share one loop. Key byte 10 hands the
 * stream to _TRANSSTONE.DeserializeLengthDelimited, and any other key is skipped after a
 * field-number-0 check. The readers differ only in stopping at end of stream, at a varint length
 * prefix, or at a caller-given length. Serialize writes the submessage through a scratch
 * MemoryStream so its length can precede it. The TransStone setter records presence in
 * m_isHave_TransStone, which has_TransStone reports.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable()]
  public class GC_TRANSSTONE_ADD
  {
    public static GC_TRANSSTONE_ADD Deserialize(Stream stream)
    {
      GC_TRANSSTONE_ADD instance = new GC_TRANSSTONE_ADD();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD DeserializeLengthDelimited(Stream stream)
    {
      GC_TRANSSTONE_ADD instance = new GC_TRANSSTONE_ADD();
      GC_TRANSSTONE_ADD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD DeserializeLength(Stream stream, int length)
    {
      GC_TRANSSTONE_ADD instance = new GC_TRANSSTONE_ADD();
      GC_TRANSSTONE_ADD.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static  GC_TRANSSTONE_ADD Deserialize(byte[] buffer)
    {
      GC_TRANSSTONE_ADD instance = new GC_TRANSSTONE_ADD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD Deserialize(byte[] buffer, GC_TRANSSTONE_ADD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD Deserialize(Stream stream, GC_TRANSSTONE_ADD instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form. A key
        // whose first byte differs, including a multi-byte key, goes to default, where ReadKey
        // finishes reading it.
        switch (num)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            // An existing TransStone is filled in place, so fields already set on it and absent
            // from the stream keep their values. A repeated field 1 merges into the same object.
            if (instance.TransStone == null)
            {
              instance.TransStone = _TRANSSTONE.DeserializeLengthDelimited(stream);
              continue;
            }
            _TRANSSTONE.DeserializeLengthDelimited(stream, instance.TransStone);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD DeserializeLengthDelimited(Stream stream, GC_TRANSSTONE_ADD instance)
    {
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
          case 10:
            if (instance.TransStone == null)
            {
              instance.TransStone = _TRANSSTONE.DeserializeLengthDelimited(stream);
              continue;
            }
            _TRANSSTONE.DeserializeLengthDelimited(stream, instance.TransStone);
            continue;
        }
      }
      // The nested reader checks its own end, but a skipped field running past this message's end
      // is caught here.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_TRANSSTONE_ADD DeserializeLength(Stream stream, int length, GC_TRANSSTONE_ADD instance)
    {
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
          case 10:
            if (instance.TransStone == null)
            {
              instance.TransStone = _TRANSSTONE.DeserializeLengthDelimited(stream);
              continue;
            }
            _TRANSSTONE.DeserializeLengthDelimited(stream, instance.TransStone);
            continue;
        }
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_TRANSSTONE_ADD instance)
    {
      // The check comes before any write, so a null TransStone throws without leaving a partial
      // key in the stream.
      if (instance.TransStone == null)
        throw new ArgumentNullException("TransStone", "Required by proto specification.");
      stream.WriteByte(10);
      using (var ms = new MemoryStream())
      {
        _TRANSSTONE.Serialize(ms, instance.TransStone);
        // Example: DataId 5 and Deadline 100 serialize to 08 05 10 64, so num is 4 and the output
        // is 0A 04 08 05 10 64.
        uint num = (uint) ms.Length;
        ProtocolParser.WriteUInt32(stream, num);
        // GetBuffer returns the stream's internal array, which can be longer than the data, so
        // only num bytes are copied.
        stream.Write(ms.GetBuffer(), 0, (int) num);
      }
    }
    
    public static byte[] SerializeToBytes(GC_TRANSSTONE_ADD instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_TRANSSTONE_ADD instance)
    {
      var data = GC_TRANSSTONE_ADD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
    /// <summary>
    /// Set only by the TransStone setter and not cleared anywhere here, so assigning null still
    /// makes has_TransStone true.
    /// </summary>
    private bool m_isHave_TransStone;
    private _TRANSSTONE m_TransStone = null;
    
    public bool has_TransStone
    {
      get{ return m_isHave_TransStone; }
    }

    public _TRANSSTONE TransStone
    {
      get
      {
        return m_TransStone;
      }
      set
      {
        m_TransStone = value;
        m_isHave_TransStone = true;
      }
    }
  }
}
