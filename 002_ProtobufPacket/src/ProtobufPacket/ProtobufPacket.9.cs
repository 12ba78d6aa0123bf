/*
 * Two protocol-buffer messages read and written with ProtocolParser: one holds a ulong, an int and
 * two repeated numeric lists, the other wraps one nested _GDGPacketCheckData message. In each
 * class the byte-array and stream overloads without an instance create one and pass it to an
 * instance-filling reader. The three readers differ only in where they stop: at end of stream, at
 * a varint length prefix they read first, or at a byte count the caller supplies. Serialize writes
 * each field as a one-byte key followed by its value; SerializeLengthDelimited adds the byte-count
 * prefix that DeserializeLengthDelimited expects. Property setters record presence in the _isHave_
 * flags that the has_ getters return.
 */
#pragma warning disable 1591, 0612, 3021

using System.Collections.Generic;
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  #region Messages

        /// <summary>
        /// Field numbers 1 to 4 are all varint-encoded, so their keys are (field &lt;&lt; 3) | 0:
        /// 8, 16, 24 and 32.
        /// </summary>
        [global::System.Serializable]
        public class CG_TALISMAN_JUQI
        {
            /// <summary>
            /// Presence flags become true only through the property setters, never through the
            /// backing fields directly.
            /// </summary>
            private bool _isHave_talismanGuid;
            private ulong _talismanGuid = default(ulong);
            private bool _isHave_talismandataid;
            private int _talismandataid = default(int);
            private bool _isHave_consumeitemguid;
            private bool _isHave_consumeitemdataid;
            /// <summary>
            /// The lists start empty, but their has_ flags stay false, because Add on the existing
            /// list does not go through the setter.
            /// </summary>
            private List<ulong> _consumeitemguid = new List<ulong>();
            private List<int> _consumeitemdataid = new List<int>();

            public CG_TALISMAN_JUQI() {}
        
  public static CG_TALISMAN_JUQI Deserialize(Stream stream)
  {
    var instance = new CG_TALISMAN_JUQI();
    Deserialize(stream, instance);
    return instance;
  }

  public static CG_TALISMAN_JUQI DeserializeLengthDelimited(Stream stream)
  {
    var instance = new CG_TALISMAN_JUQI();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static CG_TALISMAN_JUQI DeserializeLength(Stream stream, int length)
  {
    var instance = new CG_TALISMAN_JUQI();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static CG_TALISMAN_JUQI Deserialize(byte[] buffer)
  {
    var instance = new CG_TALISMAN_JUQI();
    using(var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static CG_TALISMAN_JUQI Deserialize(byte[] buffer, CG_TALISMAN_JUQI instance)
  {
    using(var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Reads key/value pairs until ReadByte returns -1, so here end of stream is the normal finish.
  /// Scalars are overwritten and list elements are appended, so reusing an instance adds to the
  /// lists it already holds.
  /// </summary>
  public static CG_TALISMAN_JUQI Deserialize(Stream stream, CG_TALISMAN_JUQI instance)
  {
    // A caller may have set a list to null through the setter; it is recreated here so the Add
    // calls below cannot fail.
    if(instance.consumeitemguid == null)
      instance.consumeitemguid = new List<ulong>();
    if(instance.consumeitemdataid == null)
      instance.consumeitemdataid = new List<int>();
    while(true)
    {
      int keyByte = stream.ReadByte();
      if(keyByte == -1)
        break;
      Key key;
      switch (keyByte)
      {
        // Any key byte not listed here, such as a key for another wire type or a field number of
        // 16 or more that needs several bytes, is decoded in full from the byte already read and
        // its value is skipped.
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A field number of 0 is not allowed in protobuf, so it is treated as a corrupt stream
            // and not skipped.
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 8:
          {
            instance.talismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 16:
          {
            // Negative ints are written as sign-extended 64-bit values, so the cast restores them:
            // -1 arrives as 0xFFFFFFFFFFFFFFFF and (int) gives -1 again.
            instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 24:
          {
            // Repeated fields are read one element per key, matching the unpacked form that
            // Serialize writes.
            instance.consumeitemguid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
        case 32:
          {
            instance.consumeitemdataid.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
    }
    return instance;
  }
  
  public static CG_TALISMAN_JUQI DeserializeLengthDelimited(Stream stream, CG_TALISMAN_JUQI instance)
  {
    if(instance.consumeitemguid == null)
      instance.consumeitemguid = new List<ulong>();
    if(instance.consumeitemdataid == null)
      instance.consumeitemdataid = new List<int>();
    // The varint prefix counts the bytes after itself, so adding Position after reading it gives
    // the absolute end offset; the stream must support Position.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while(true)
    {
      // Stopping exactly at limit is success. Landing past it means a value ran over the message
      // boundary, which is reported instead of silently reading into whatever follows.
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      // Inside a bounded message, running out of bytes before the limit is an error, unlike the
      // unbounded reader.
      if(keyByte == -1)
        throw new System.IO.EndOfStreamException();
      Key key;
      switch (keyByte)
      {
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 8:
          {
            instance.talismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 16:
          {
            instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 24:
          {
            instance.consumeitemguid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
        case 32:
          {
            instance.consumeitemdataid.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
      
    }
    return instance;
  }
  
  public static CG_TALISMAN_JUQI DeserializeLength(Stream stream, int length, CG_TALISMAN_JUQI instance)
  {
    if(instance.consumeitemguid == null)
      instance.consumeitemguid = new List<ulong>();
    if(instance.consumeitemdataid == null)
      instance.consumeitemdataid = new List<int>();
    // Same as the length-delimited reader, except the caller supplies the byte count, e.g.
    // Position 100 and length 12 give a limit of 112.
    long limit = stream.Position + length;
    while(true)
    {
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      if(keyByte == -1)
        throw new System.IO.EndOfStreamException();
      Key key;
      switch (keyByte)
      {
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 8:
          {
            instance.talismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 16:
          {
            instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
        case 24:
          {
            instance.consumeitemguid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
        case 32:
          {
            instance.consumeitemdataid.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          }
      }
      
    }
    return instance;
  }
  
  /// <summary>
  /// The has_ flags are not checked, so both scalars are always written, even when 0: talismanGuid
  /// 0 produces bytes 8, 0.
  /// </summary>
  public static void Serialize(Stream stream, CG_TALISMAN_JUQI instance)
  {
    stream.WriteByte(8);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanGuid);
    stream.WriteByte(16);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.talismandataid);
    if(instance.consumeitemguid != null)
    {
      foreach(ulong element in instance.consumeitemguid)
      {
        // Each element gets its own key byte; three guids produce three key-value pairs, not one
        // packed block.
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
    if(instance.consumeitemdataid != null)
    {
      foreach(int element in instance.consumeitemdataid)
      {
        stream.WriteByte(32);
        // Casting an int to ulong sign-extends negatives, so a negative id is written as a full
        // 64-bit value.
        ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
  }

  public static byte[] SerializeToBytes(CG_TALISMAN_JUQI instance)
  {
    using(var ms = new MemoryStream())
    {
      Serialize(ms, instance);
      // ToArray copies exactly the written length, not the MemoryStream's larger internal buffer.
      return ms.ToArray();
    }
  }
  
  public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_JUQI instance)
  {
    var data = SerializeToBytes(instance);
    // The prefix is the varint byte count that DeserializeLengthDelimited reads back as its limit.
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }

        public ulong talismanGuid
        {
            get { return _talismanGuid; }
            // Setting any value, even the default, marks the field as present.
            set { _talismanGuid = value; _isHave_talismanGuid = true; }
        }
        
        public int talismandataid
        {
            get { return _talismandataid; }
            set { _talismandataid = value; _isHave_talismandataid = true; }
        }

        public List<ulong> consumeitemguid
        {
            get { return _consumeitemguid; }
            set { _consumeitemguid = value; _isHave_consumeitemguid = true; }
        }

        public List<int> consumeitemdataid
        {
            get { return _consumeitemdataid; }
            set { _consumeitemdataid = value; _isHave_consumeitemdataid = true; }
        }

        public bool has_talismanGuid
        {
            get { return _isHave_talismanGuid; }
        }

        public bool has_talismandataid
        {
            get { return _isHave_talismandataid; }
        }

        public bool has_consumeitemguid
        {
            get { return _isHave_consumeitemguid; }
        }

        public bool has_consumeitemdataid
        {
            get { return _isHave_consumeitemdataid; }
        }
  #endregion

  }

  #region Messages

        /// <summary>
        /// Its one field is number 1 with wire type 2 (length-delimited), giving key byte (1
        /// &lt;&lt; 3) | 2 = 10.
        /// </summary>
        [global::System.Serializable]
        public class GD_LOAD_STARTUPDATA
        {
            private bool _isHave_checkdata;
            private _GDGPacketCheckData _checkdata;

            public GD_LOAD_STARTUPDATA() {}
        
  public static GD_LOAD_STARTUPDATA Deserialize(Stream stream)
  {
    var instance = new GD_LOAD_STARTUPDATA();
    Deserialize(stream, instance);
    return instance;
  }

  public static GD_LOAD_STARTUPDATA DeserializeLengthDelimited(Stream stream)
  {
    var instance = new GD_LOAD_STARTUPDATA();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GD_LOAD_STARTUPDATA DeserializeLength(Stream stream, int length)
  {
    var instance = new GD_LOAD_STARTUPDATA();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GD_LOAD_STARTUPDATA Deserialize(byte[] buffer)
  {
    var instance = new GD_LOAD_STARTUPDATA();
    using(var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GD_LOAD_STARTUPDATA Deserialize(byte[] buffer, GD_LOAD_STARTUPDATA instance)
  {
    using(var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Unlike the other message, this reader checks no required field, so a stream without key 10
  /// returns an instance whose checkdata is still null.
  /// </summary>
  public static GD_LOAD_STARTUPDATA Deserialize(Stream stream, GD_LOAD_STARTUPDATA instance)
  {
    while(true)
    {
      int keyByte = stream.ReadByte();
      if(keyByte == -1)
        break;
      Key key;
      switch (keyByte)
      {
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 10:
          {
            // When checkdata already exists, the nested reader merges into it instead of replacing
            // it; otherwise a new object is created from the nested length prefix.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
      }
    }
    return instance;
  }
  
  public static GD_LOAD_STARTUPDATA DeserializeLengthDelimited(Stream stream, GD_LOAD_STARTUPDATA instance)
  {
    // The outer limit bounds this message, while the nested reader for key 10 applies its own
    // inner limit from the nested prefix.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while(true)
    {
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      if(keyByte == -1)
        throw new System.IO.EndOfStreamException();
      Key key;
      switch (keyByte)
      {
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 10:
          {
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
      }
      
    }
    return instance;
  }
  
  public static GD_LOAD_STARTUPDATA DeserializeLength(Stream stream, int length, GD_LOAD_STARTUPDATA instance)
  {
    long limit = stream.Position + length;
    while(true)
    {
      if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      int keyByte = stream.ReadByte();
      if(keyByte == -1)
        throw new System.IO.EndOfStreamException();
      Key key;
      switch (keyByte)
      {
        default:
          {
            key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 10:
          {
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
      }
      
    }
    return instance;
  }
  
  public static void Serialize(Stream stream, GD_LOAD_STARTUPDATA instance)
  {
    // checkdata must be set before serializing; a null value throws before any byte reaches the
    // stream.
    if(instance.checkdata == null)
      throw new ArgumentNullException("checkdata", "Required by proto specification.");
    stream.WriteByte(10);
      // The nested message is written to a temporary stream first because its length must precede
      // its bytes.
      using(var ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint msLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, msLength);
        // GetBuffer may return more bytes than were written, so only msLength bytes are copied;
        // this avoids the extra copy that ToArray would make.
        stream.Write(ms.GetBuffer(), 0, (int)msLength);
      }
  }

  public static byte[] SerializeToBytes(GD_LOAD_STARTUPDATA instance)
  {
    using(var ms = new MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  
  /// <summary>
  /// The outer prefix covers the key byte, the nested length and the nested body together.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, GD_LOAD_STARTUPDATA instance)
  {
    var data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }

        public _GDGPacketCheckData checkdata
        {
            get { return _checkdata; }
            // Assigning null still sets the flag, so has_checkdata can be true while checkdata is
            // null, and Serialize then throws.
            set { _checkdata = value; _isHave_checkdata = true; }
        }

        public bool has_checkdata
        {
            get { return _isHave_checkdata; }
        }
  #endregion

  }
}
#pragma warning restore 1591, 0612, 3021
