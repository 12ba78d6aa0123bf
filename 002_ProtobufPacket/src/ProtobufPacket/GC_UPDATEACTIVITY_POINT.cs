/*
 * Converts two integer fields and a repeated integer list between the object and protobuf wire
 * bytes through SilentOrbit's ProtocolParser. Three reading loops share the same field switch: one
 * reads to the end of the stream, one to the end given by a varint length prefix, and one for a
 * length the caller passes in. The other Deserialize overloads create the instance or a
 * MemoryStream and then delegate. Each reader first makes sure addTimes holds a list and then
 * appends every field-3 value to it, while the scalar fields are overwritten. Serialize writes
 * both scalars and one key per list element, and SerializeLengthDelimited puts the length of the
 * result in front of it.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket {
  [System.Serializable]
  public class GC_UPDATEACTIVITY_POINT {
    #region Standard Deserialize/Merge functions
    public static GC_UPDATEACTIVITY_POINT Deserialize(Stream stream) {
      GC_UPDATEACTIVITY_POINT instance=new GC_UPDATEACTIVITY_POINT();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_UPDATEACTIVITY_POINT DeserializeLengthDelimited(Stream stream) {
      GC_UPDATEACTIVITY_POINT instance=new GC_UPDATEACTIVITY_POINT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_UPDATEACTIVITY_POINT DeserializeLength(Stream stream, int length) {
      GC_UPDATEACTIVITY_POINT instance=new GC_UPDATEACTIVITY_POINT();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_UPDATEACTIVITY_POINT Deserialize(byte[] buffer) {
      GC_UPDATEACTIVITY_POINT instance=new GC_UPDATEACTIVITY_POINT();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_UPDATEACTIVITY_POINT Deserialize(byte[] buffer, GC_UPDATEACTIVITY_POINT instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Passing an existing instance merges. Scalars are replaced, but list elements are appended
    /// after any that are already there, so addTimes must be cleared first to get only the new
    /// values.
    /// </summary>
    public static GC_UPDATEACTIVITY_POINT Deserialize(Stream stream, GC_UPDATEACTIVITY_POINT instance) {
      // The setter may have stored null. Replacing it here stops the Add calls below from
      // throwing, and this assignment is the one place a read sets has_addTimes.
      if(instance.addTimes==null)
        instance.addTimes=new List<int>();
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          break;
        switch(keyByte) {
          case 8:
            instance.activenessValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.activenessBounsFlag = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Key byte 24 is field 3 as a varint ((3 << 3) | 0), read one element at a time. A
          // packed list (key byte 26, length-delimited) does not match here, so the default branch
          // skips it.
          case 24:
            instance.addTimes.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // Keys that are not recognised are decoded and skipped, so fields after them are still
            // read.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_UPDATEACTIVITY_POINT DeserializeLengthDelimited(Stream stream, GC_UPDATEACTIVITY_POINT instance) {
      if(instance.addTimes==null)
        instance.addTimes=new List<int>();
      // Example: the prefix 04 followed by 08 05 18 02 sets the limit four bytes after the prefix,
      // which gives activenessValue 5 and addTimes [2].
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Stopping exactly on the limit is the normal end, and overshooting it throws.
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
            instance.activenessValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.activenessBounsFlag = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.addTimes.Add((int)ProtocolParser.ReadUInt64(stream));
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
    public static GC_UPDATEACTIVITY_POINT DeserializeLength(Stream stream, int length, GC_UPDATEACTIVITY_POINT instance) {
      if(instance.addTimes==null)
        instance.addTimes=new List<int>();
      long limit = stream.Position+length;
      while(true) {
        if (stream.Position>=limit)
          if (stream.Position==limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        // Running out of data before the limit throws instead of returning a partial message.
        int keyByte = stream.ReadByte();
        if(keyByte==-1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.activenessValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.activenessBounsFlag = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.addTimes.Add((int)ProtocolParser.ReadUInt64(stream));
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
    /// Scalars are always written, and each list element gets its own key, in list order. Example:
    /// activenessValue 5, activenessBounsFlag 1 and addTimes [2, 7] give 08 05 10 01 18 02 18 07. A
    /// null or empty list writes nothing for field 3.
    /// </summary>
    public static void Serialize(Stream stream, GC_UPDATEACTIVITY_POINT instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.activenessValue);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.activenessBounsFlag);
      if (instance.addTimes!=null) {
        foreach(var element in instance.addTimes) {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
    }
    public static byte[] SerializeToBytes(GC_UPDATEACTIVITY_POINT instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Building the body in memory first gives the byte count needed for the prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_UPDATEACTIVITY_POINT instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties

    private bool m_isHave_activenessValue;

    public bool has_activenessValue {
      get{ return m_isHave_activenessValue;}
    }
    private int m_activenessValue;

    public int activenessValue {
      get{ return m_activenessValue; }
      set {
        m_activenessValue = value;
        m_isHave_activenessValue = true;
      }
    }
    private bool m_isHave_activenessBounsFlag;

    public bool has_activenessBounsFlag {
      get{ return m_isHave_activenessBounsFlag;}
    }
    private int m_activenessBounsFlag;

    public int activenessBounsFlag {
      get{ return m_activenessBounsFlag; }
      set {
        m_activenessBounsFlag = value;
        m_isHave_activenessBounsFlag = true;
      }
    }
    /// <summary>
    /// has_addTimes only records whether the setter ran. The field initializer and calls to Add on
    /// the list leave it unchanged.
    /// </summary>
    private bool m_isHave_addTimes;

    public bool has_addTimes {
      get{ return m_isHave_addTimes;}
    }
    /// <summary>
    /// The field starts as an empty list, so a fresh instance serializes with no field-3 entries.
    /// </summary>
    private List<int> m_addTimes=new List<int>();

    public List<int> addTimes {
      get{ return m_addTimes; }
      set {
        m_addTimes = value;
        m_isHave_addTimes = true;
      }
    }
    #endregion
  }
}
#endregion
