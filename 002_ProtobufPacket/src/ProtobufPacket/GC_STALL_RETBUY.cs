/*
 * Converts one unsigned 64-bit identifier between the object and protobuf wire bytes through
 * SilentOrbit's ProtocolParser. Reading goes through three loops: one runs until the end of the
 * stream, one until the bytes named by a varint length prefix are used up, and one until a length
 * the caller passes in. The other Deserialize overloads only create an instance or a MemoryStream
 * before delegating. Writing goes through Serialize, SerializeToBytes and
 * SerializeLengthDelimited, and the last of these adds the length prefix that the bounded reader
 * expects.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket {
  [System.Serializable]
  public class GC_STALL_RETBUY {
    #region Standard Deserialize/Merge functions
    public static GC_STALL_RETBUY Deserialize(Stream stream) {
      GC_STALL_RETBUY instance=new GC_STALL_RETBUY();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_STALL_RETBUY DeserializeLengthDelimited(Stream stream) {
      GC_STALL_RETBUY instance=new GC_STALL_RETBUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_STALL_RETBUY DeserializeLength(Stream stream, int length) {
      GC_STALL_RETBUY instance=new GC_STALL_RETBUY();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_STALL_RETBUY Deserialize(byte[] buffer) {
      GC_STALL_RETBUY instance=new GC_STALL_RETBUY();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_STALL_RETBUY Deserialize(byte[] buffer, GC_STALL_RETBUY instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// This unbounded read stops at the end of the stream, so the stream must hold exactly one
    /// message. Given an existing instance, it overwrites stallguid only if key 8 appears.
    /// </summary>
    public static GC_STALL_RETBUY Deserialize(Stream stream, GC_STALL_RETBUY instance) {
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          break;
        switch(keyByte) {
          // Key byte 8 is field 1 as a varint. The value is stored with no cast, so the full
          // 64-bit range survives, and values of 2^63 or more take ten bytes.
          case 8:
            instance.stallguid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey finishes decoding a key that may span several bytes, starting from this
            // first byte. SkipKey then moves past the value, so the loop resumes at the next key.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_STALL_RETBUY DeserializeLengthDelimited(Stream stream, GC_STALL_RETBUY instance) {
      // The limit is absolute, made of the length prefix plus the stream position after it, so the
      // stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Landing exactly on the limit ends the read, and overshooting it throws.
        if (stream.Position>=limit)
          if (stream.Position==limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        // Inside a bounded message, running out of data is an error, not a normal end.
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.stallguid = ProtocolParser.ReadUInt64(stream);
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
    public static GC_STALL_RETBUY DeserializeLength(Stream stream, int length, GC_STALL_RETBUY instance) {
      // The length comes from the caller here; otherwise the loop matches the length-delimited
      // reader.
      long limit = stream.Position+length;
      while(true) {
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
            instance.stallguid = ProtocolParser.ReadUInt64(stream);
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
    /// Writes key 8 and the varint even when has_stallguid is false. Example: stallguid 1 gives 08
    /// 01, and SerializeLengthDelimited would emit 02 08 01.
    /// </summary>
    public static void Serialize(Stream stream, GC_STALL_RETBUY instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.stallguid);
    }
    public static byte[] SerializeToBytes(GC_STALL_RETBUY instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETBUY instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties

    private bool m_isHave_stallguid;

    public bool has_stallguid {
      get{ return m_isHave_stallguid;}
    }
    private ulong m_stallguid;

    /// <summary>
    /// has_stallguid becomes true on the first assignment, including assigning 0, and then stays
    /// true.
    /// </summary>
    public ulong stallguid {
      get{ return m_stallguid; }
      set {
        m_stallguid = value;
        m_isHave_stallguid = true;
      }
    }
    #endregion
  }
}
#endregion
