/*
 * Converts two 64-bit counters between the object and protobuf wire bytes through SilentOrbit's
 * ProtocolParser. The Deserialize overloads share three reading loops: one reads to the end of the
 * stream, one reads to the end given by a varint length prefix, and one reads a length the caller
 * passes in. The convenience overloads create the instance or wrap a byte array in a MemoryStream
 * and then delegate. Serialize writes both fields in field order, and SerializeLengthDelimited
 * puts the byte count of that output in front of it. Each setter marks its field as present, so
 * after reading, the has_ flags show which keys the input held.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket {
  [System.Serializable]
  public class GC_CHUANGONG_INFO {
    #region Standard Deserialize/Merge functions
    public static GC_CHUANGONG_INFO Deserialize(Stream stream) {
      GC_CHUANGONG_INFO instance=new GC_CHUANGONG_INFO();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_CHUANGONG_INFO DeserializeLengthDelimited(Stream stream) {
      GC_CHUANGONG_INFO instance=new GC_CHUANGONG_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_CHUANGONG_INFO DeserializeLength(Stream stream, int length) {
      GC_CHUANGONG_INFO instance=new GC_CHUANGONG_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_CHUANGONG_INFO Deserialize(byte[] buffer) {
      GC_CHUANGONG_INFO instance=new GC_CHUANGONG_INFO();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_CHUANGONG_INFO Deserialize(byte[] buffer, GC_CHUANGONG_INFO instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads to the end of the stream. Fields may arrive in any order, and a repeated key
    /// overwrites the earlier value.
    /// </summary>
    public static GC_CHUANGONG_INFO Deserialize(Stream stream, GC_CHUANGONG_INFO instance) {
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          break;
        switch(keyByte) {
          // Key byte 8 is field 1 and key byte 16 is field 2 ((2 << 3) | 0), both varints. The
          // unsigned value is cast back to long, so negative numbers round-trip through their
          // two's-complement bits.
          case 8:
            instance.todayWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.totalWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // A key that is not recognised is decoded in full and its value is skipped according
            // to its wire type. A field number of 0 throws, because no valid key has it.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_CHUANGONG_INFO DeserializeLengthDelimited(Stream stream, GC_CHUANGONG_INFO instance) {
      // Example: the prefix 02 followed by 08 05 sets the limit two bytes past the prefix, reads
      // todayWildExp as 5, and leaves has_totalWildExp false.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Stopping exactly on the limit is the normal end, and going past it throws.
        if (stream.Position>=limit)
          if (stream.Position==limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.todayWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.totalWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static GC_CHUANGONG_INFO DeserializeLength(Stream stream, int length, GC_CHUANGONG_INFO instance) {
      // This is the same bounded loop, with the length taken from the caller instead of the
      // stream.
      long limit = stream.Position+length;
      while(true) {
        if (stream.Position>=limit)
          if (stream.Position==limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        // Running out of data before the limit throws, because the caller promised that many
        // bytes.
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.todayWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.totalWildExp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    #endregion

    /// <summary>
    /// Both fields are written even if they were never set, so an unset field goes out as 0.
    /// Example: todayWildExp 300 and totalWildExp 1 give 08 AC 02 10 01, because 300 needs two
    /// varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_CHUANGONG_INFO instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.todayWildExp);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.totalWildExp);
    }
    public static byte[] SerializeToBytes(GC_CHUANGONG_INFO instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is built in memory first, so its exact length can be written ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_CHUANGONG_INFO instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties

    private bool m_isHave_todayWildExp;

    public bool has_todayWildExp {
      get{ return m_isHave_todayWildExp;}
    }
    private long m_todayWildExp;

    /// <summary>
    /// The presence flag is set on every assignment, including assigning 0, and nothing here ever
    /// clears it.
    /// </summary>
    public long todayWildExp {
      get{ return m_todayWildExp; }
      set {
        m_todayWildExp = value;
        m_isHave_todayWildExp = true;
      }
    }
    private bool m_isHave_totalWildExp;

    public bool has_totalWildExp {
      get{ return m_isHave_totalWildExp;}
    }
    private long m_totalWildExp;

    public long totalWildExp {
      get{ return m_totalWildExp; }
      set {
        m_totalWildExp = value;
        m_isHave_totalWildExp = true;
      }
    }
    #endregion
  }
}
#endregion
