/*
 * Reads and writes a Protocol Buffers message of seven repeated integer fields (numbers 1 to 7),
 * one ulong list and six int lists, each element stored as its own varint preceded by a one-byte
 * key. Each Deserialize overload creates or takes an instance, makes sure every list exists, then
 * loops over keys, appending values to the matching list and skipping unknown fields. The variants
 * differ only in where reading stops: end of stream, a length prefix read from the stream, or a
 * length given by the caller. Serialize writes the lists in field order, and
 * SerializeLengthDelimited prefixes that output with its byte count, matching
 * DeserializeLengthDelimited.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_STALL_REVIEW_SYNC
  {
    /// <summary>
    /// Each flag turns true only through the matching property setter; deserializing into a fresh
    /// instance appends to the lists already created below, so the flags stay false after parsing.
    /// </summary>
    private bool m_isHave_StallGuid = false;
    private bool m_isHave_StallState = false;
    private bool m_isHave_SellItemId = false;
    private bool m_isHave_SellFellowId = false;
    private bool m_isHave_SellCount = false;
    private bool m_isHave_ReviewMoney = false;
    private bool m_isHave_StallTime = false;
    /// <summary>
    /// Lists start empty rather than null, so a new instance serializes to zero bytes and the
    /// Deserialize loops can append without allocating.
    /// </summary>
    private List<ulong> m_StallGuid = new List<ulong>(); 
    private List<int> m_StallState = new List<int>(); 
    private List<int> m_SellItemId = new List<int>(); 
    private List<int> m_SellFellowId = new List<int>(); 
    private List<int> m_SellCount = new List<int>(); 
    private List<int> m_ReviewMoney = new List<int>(); 
    private List<int> m_StallTime = new List<int>(); 
    public GC_STALL_REVIEW_SYNC() {}
    
    /// <summary>
    /// Consumes the stream until ReadByte returns -1, so the stream must hold this message and
    /// nothing after it.
    /// </summary>
    public static GC_STALL_REVIEW_SYNC Deserialize(global::System.IO.Stream stream)
    {
      GC_STALL_REVIEW_SYNC instance = new GC_STALL_REVIEW_SYNC();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
    /// </summary>
    public static GC_STALL_REVIEW_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_STALL_REVIEW_SYNC instance = new GC_STALL_REVIEW_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the body length instead of reading a prefix, and the stream must report
    /// Position.
    /// </summary>
    public static GC_STALL_REVIEW_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_STALL_REVIEW_SYNC instance = new GC_STALL_REVIEW_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is parsed as one message.
    /// </summary>
    public static GC_STALL_REVIEW_SYNC Deserialize(byte[] buffer)
    {
      GC_STALL_REVIEW_SYNC instance = new GC_STALL_REVIEW_SYNC();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Values are appended to the instance's existing lists, so reusing an instance that already
    /// holds data accumulates elements rather than replacing them.
    /// </summary>
    public static GC_STALL_REVIEW_SYNC Deserialize(byte[] buffer, GC_STALL_REVIEW_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_STALL_REVIEW_SYNC Deserialize(global::System.IO.Stream stream, GC_STALL_REVIEW_SYNC instance)
    {
            // A caller may have set a list to null through its setter; recreating it here keeps
            // the Add calls below from failing, and marks that field's has_ flag true.
            if (instance.StallGuid == null)
                instance.StallGuid = new List<ulong>();
            if (instance.StallState == null)
                instance.StallState = new List<int>();
            if (instance.SellItemId == null)
                instance.SellItemId = new List<int>();
            if (instance.SellFellowId == null)
                instance.SellFellowId = new List<int>();
            if (instance.SellCount == null)
                instance.SellCount = new List<int>();
            if (instance.ReviewMoney == null)
                instance.ReviewMoney = new List<int>();
            if (instance.StallTime == null)
                instance.StallTime = new List<int>();

            // The only normal exit is end of stream; a truncated value inside ReadUInt64 is left
            // to that call to report.
            while (true)
            {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch (keyByte)
          {
            // Key 8 is field 1 with varint wire type (1 << 3 | 0); likewise 16, 24 through 56 are
            // fields 2 to 7. Each repeated element arrives with its own key, so three StallGuid
            // values produce three key/value pairs.
            case 8:
              instance.StallGuid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              // The varint is read as 64 bits and truncated to int, so a value written from a
              // negative int (ten-byte varint) comes back as the same negative number.
              instance.StallState.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.SellItemId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 32:
              instance.SellFellowId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 40:
              instance.SellCount.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 48:
              instance.ReviewMoney.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 56:
              instance.StallTime.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
          }

          // Any other key byte, including a multi-byte key or one of these fields sent with
          // another wire type, is decoded in full and its value skipped by wire type, so unknown
          // data is tolerated.
          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          // Field number 0 is not valid in the protobuf format, so hitting it means the reader is
          // misaligned with the data.
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }

    public static GC_STALL_REVIEW_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_SYNC instance)
    {
            if (instance.StallGuid == null)
                instance.StallGuid = new List<ulong>();
            if (instance.StallState == null)
                instance.StallState = new List<int>();
            if (instance.SellItemId == null)
                instance.SellItemId = new List<int>();
            if (instance.SellFellowId == null)
                instance.SellFellowId = new List<int>();
            if (instance.SellCount == null)
                instance.SellCount = new List<int>();
            if (instance.ReviewMoney == null)
                instance.ReviewMoney = new List<int>();
            if (instance.StallTime == null)
                instance.StallTime = new List<int>();
            // The prefix counts body bytes only, so it is added to the position after the prefix:
            // a prefix of 6 read ending at position 1 gives a limit of 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
          // Landing exactly on the limit ends the message; being past it means the last value ran
          // over the boundary.
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new InvalidOperationException("Read past max limit");
          }

          int keyByte = stream.ReadByte();
          // Unlike the unbounded Deserialize, running out of data before the limit is an error,
          // because the length promised more bytes.
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();

          switch (keyByte)
          {
            case 8:
              instance.StallGuid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              instance.StallState.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.SellItemId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 32:
              instance.SellFellowId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 40:
              instance.SellCount.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 48:
              instance.ReviewMoney.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 56:
              instance.StallTime.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }

    public static GC_STALL_REVIEW_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_STALL_REVIEW_SYNC instance)
    {
            if (instance.StallGuid == null)
                instance.StallGuid = new List<ulong>();
            if (instance.StallState == null)
                instance.StallState = new List<int>();
            if (instance.SellItemId == null)
                instance.SellItemId = new List<int>();
            if (instance.SellFellowId == null)
                instance.SellFellowId = new List<int>();
            if (instance.SellCount == null)
                instance.SellCount = new List<int>();
            if (instance.ReviewMoney == null)
                instance.ReviewMoney = new List<int>();
            if (instance.StallTime == null)
                instance.StallTime = new List<int>();
            // Same bounded loop as DeserializeLengthDelimited, with the end computed from the
            // caller's length rather than a prefix read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new InvalidOperationException("Read past max limit");
          }

          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();

          switch (keyByte)
          {
            case 8:
              instance.StallGuid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              instance.StallState.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.SellItemId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 32:
              instance.SellFellowId.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 40:
              instance.SellCount.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 48:
              instance.ReviewMoney.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 56:
              instance.StallTime.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }
    
    /// <summary>
    /// Fields are written in number order 1 to 7; a null list and an empty list both write nothing,
    /// and has_ flags are not consulted.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_STALL_REVIEW_SYNC instance)
    {
            if (instance.StallGuid != null)
            {
                foreach (var val in instance.StallGuid)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, val);
                }
            }
            if (instance.StallState != null)
            {
                foreach (var val in instance.StallState)
                {
                    stream.WriteByte(16);
                    // Casting an int to ulong sign-extends, so -1 is written as the 64-bit
                    // all-ones value, a ten-byte varint, while 5 is written as the two bytes 16,
                    // 5.
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
            if (instance.SellItemId != null)
            {
                foreach (var val in instance.SellItemId)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
            if (instance.SellFellowId != null)
            {
                foreach (var val in instance.SellFellowId)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
            if (instance.SellCount != null)
            {
                foreach (var val in instance.SellCount)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
            if (instance.ReviewMoney != null)
            {
                foreach (var val in instance.ReviewMoney)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
            if (instance.StallTime != null)
            {
                foreach (var val in instance.StallTime)
                {
                    stream.WriteByte(56);
                    ProtocolParser.WriteUInt64(stream, (ulong) val);
                }
            }
    }

    /// <summary>
    /// ToArray copies only the written bytes, so the result has exactly the serialized length.
    /// </summary>
    public static byte[] SerializeToBytes(GC_STALL_REVIEW_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializing into a temporary array first is what makes the byte count known before the
    /// varint prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_REVIEW_SYNC instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Reports only whether the StallGuid setter has run, not whether the list holds any elements.
    /// </summary>
    public bool has_StallGuid
    {
      get{ return m_isHave_StallGuid;}
    }  
    public List<ulong> StallGuid
    {
      get{ return m_StallGuid;}
      // The flag is set even when the assigned value is null.
      set{m_StallGuid = value; m_isHave_StallGuid = true;}
    }
    public bool has_StallState
    {
      get{ return m_isHave_StallState;}
    }  
    public List<int> StallState
    {
      get{ return m_StallState;}
      set{m_StallState = value; m_isHave_StallState = true;}
    }
    public bool has_SellItemId
    {
      get{ return m_isHave_SellItemId;}
    }  
    public List<int> SellItemId
    {
      get{ return m_SellItemId;}
      set{m_SellItemId = value; m_isHave_SellItemId = true;}
    }
    public bool has_SellFellowId
    {
      get{ return m_isHave_SellFellowId;}
    }  
    public List<int> SellFellowId
    {
      get{ return m_SellFellowId;}
      set{m_SellFellowId = value; m_isHave_SellFellowId = true;}
    }
    public bool has_SellCount
    {
      get{ return m_isHave_SellCount;}
    }  
    public List<int> SellCount
    {
      get{ return m_SellCount;}
      set{m_SellCount = value; m_isHave_SellCount = true;}
    }
    public bool has_ReviewMoney
    {
      get{ return m_isHave_ReviewMoney;}
    }  
    public List<int> ReviewMoney
    {
      get{ return m_ReviewMoney;}
      set{m_ReviewMoney = value; m_isHave_ReviewMoney = true;}
    }
    public bool has_StallTime
    {
      get{ return m_isHave_StallTime;}
    }  
    public List<int> StallTime
    {
      get{ return m_StallTime;}
      set{m_StallTime = value; m_isHave_StallTime = true;}
    }
  }
}
