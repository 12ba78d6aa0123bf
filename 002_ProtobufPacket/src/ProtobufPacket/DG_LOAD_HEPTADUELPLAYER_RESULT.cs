/*
 * Reads and writes a protobuf message with five fields: a nested _GDGPacketCheckData message
 * (field 1), three ints sent as varints (fields 2 to 4) and a byte array (field 5). The readers
 * dispatch on the key byte as in the other message classes here. Field 1 is handed to
 * _GDGPacketCheckData.DeserializeLengthDelimited, which reads the nested length prefix itself.
 * Serialize encodes the nested message into a scratch buffer first, so its length can be written
 * before its bytes. checkdata must be non-null to serialize, data is optional, and the three ints
 * are always written.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class DG_LOAD_HEPTADUELPLAYER_RESULT
  {
    public DG_LOAD_HEPTADUELPLAYER_RESULT() {}
    public static DG_LOAD_HEPTADUELPLAYER_RESULT Deserialize(global::System.IO.Stream stream)
    {
      DG_LOAD_HEPTADUELPLAYER_RESULT instance = new  DG_LOAD_HEPTADUELPLAYER_RESULT();
      Deserialize(stream, instance);
      return instance;
    }
    public static DG_LOAD_HEPTADUELPLAYER_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      DG_LOAD_HEPTADUELPLAYER_RESULT instance = new  DG_LOAD_HEPTADUELPLAYER_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static DG_LOAD_HEPTADUELPLAYER_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      DG_LOAD_HEPTADUELPLAYER_RESULT instance = new  DG_LOAD_HEPTADUELPLAYER_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static DG_LOAD_HEPTADUELPLAYER_RESULT Deserialize(byte[] buffer)
    {
      DG_LOAD_HEPTADUELPLAYER_RESULT instance = new DG_LOAD_HEPTADUELPLAYER_RESULT();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static DG_LOAD_HEPTADUELPLAYER_RESULT Deserialize(byte[] buffer, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until end of stream into the given instance. Fields missing from the stream keep their
    /// earlier values.
    /// </summary>
    public static DG_LOAD_HEPTADUELPLAYER_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Key 10 is field 1 length-delimited; 16, 24 and 32 are fields 2, 3 and 4 as varints; 42
          // is field 5 length-delimited.
          case 10:
          {
            // If checkdata already exists, the nested fields are merged into that same object, so
            // nested fields absent from this stream keep their old values. Only a null checkdata
            // gets a new object.
            if(instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);            continue;
          }
          case 16:
          {
            // Casting the 64-bit varint to int keeps the low 32 bits. This restores negative
            // values that Serialize sign-extended; larger values wrap.
            instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 24:
          {
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 32:
          {
            // datasize is taken as sent and is never compared with the length of data.
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 42:
          {
            // Reads the length-prefixed bytes that WriteBytes produces. A repeated key 42 replaces
            // the array instead of appending to it.
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);            continue;
          }
          default:
          {
            
            // Unmatched keys are skipped. For example, key 8 (field 1 with varint wire type) is
            // skipped rather than parsed as checkdata.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    
    public static DG_LOAD_HEPTADUELPLAYER_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      // limit is absolute. A one-byte prefix of 30 read at Position 0 gives limit 31. The nested
      // checkdata must also finish inside this limit, or the check at the top of the next pass
      // throws.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before limit throws. Fields read so far, including a partly merged
        // checkdata, stay on the instance.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
          {
            if(instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);            continue;
          }
          case 16:
          {
            instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 24:
          {
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 32:
          {
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 42:
          {
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);            continue;
          }
          default:
          {
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    public static DG_LOAD_HEPTADUELPLAYER_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      // The length comes from the caller, so no prefix is read and the stream must already sit on
      // the first key.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
          {
            if(instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);            continue;
          }
          case 16:
          {
            instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 24:
          {
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 32:
          {
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 42:
          {
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);            continue;
          }
          default:
          {
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order. The checkdata null check runs first, so that failure writes
    /// nothing to the stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      if(instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message goes to a scratch MemoryStream first, because its varint length has to
      // be written before its bytes.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        // ms.Length is the number of bytes written. GetBuffer can return a larger backing array,
        // so only the first instanceLength bytes are copied out.
        uint instanceLength = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceLength);
        stream.Write(ms.GetBuffer(), 0, (int)instanceLength);
      }
      stream.WriteByte(16);
      // loadresult, count and datasize are written even if never set, as 0. Negative values
      // sign-extend to ten-byte varints, for example -1.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
      // A null data leaves field 5 out entirely, so reading into a fresh instance leaves has_data
      // false. A non-null empty array is still written with its key.
      if(instance.data != null)
      {
        stream.WriteByte(42);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
      }

    }

    /// <summary>
    /// ToArray returns only the written bytes, unlike the GetBuffer call used for the nested
    /// message.
    /// </summary>
    public static byte[] SerializeToBytes(DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is serialized before anything reaches stream, so the length prefix is
    /// exact and a null checkdata throws before any byte is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_HEPTADUELPLAYER_RESULT instance)
    {
      byte[] buffer = DG_LOAD_HEPTADUELPLAYER_RESULT.SerializeToBytes(instance);
      uint instanceLength = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceLength);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>Defines whether the field is written into and read from a serialization stream.</summary>
    private bool _isHave_checkdata, _isHave_loadresult, _isHave_count, _isHave_datasize, _isHave_data;
    /// <summary>检验码</summary>
    public _GDGPacketCheckData checkdata
    {
      get { return _checkdata; }
      // Presence is marked on every assignment, even null. Setting checkdata back to null leaves
      // has_checkdata true, and Serialize then throws.
      set { _checkdata = value;_isHave_checkdata = true; }
    }
    private _GDGPacketCheckData _checkdata;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_checkdata { get { return _isHave_checkdata; }}
    /// <summary>读取玩家数据结果</summary>
    public int loadresult
    {
      get { return _loadresult; }
      // Like the other setters, this marks presence for any value, including 0. Serialize writes
      // the field whether or not it was set.
      set { _loadresult = value;_isHave_loadresult = true; }
    }
    private int _loadresult;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_loadresult { get { return _isHave_loadresult; }}
    /// <summary>玩家人数</summary>
    public int count
    {
      get { return _count; }
      set { _count = value;_isHave_count = true; }
    }
    private int _count;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_count { get { return _isHave_count; }}
    /// <summary>玩家数据大小</summary>
    public int datasize
    {
      get { return _datasize; }
      set { _datasize = value;_isHave_datasize = true; }
    }
    private int _datasize;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_datasize { get { return _isHave_datasize; }}
    /// <summary>玩家数据</summary>
    public byte[] data
    {
      get { return _data; }
      // Assigning null still sets has_data, yet Serialize omits field 5 when data is null, so
      // has_data and what goes on the wire can disagree.
      set { _data = value;_isHave_data = true; }
    }
    private byte[] _data;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_data { get { return _isHave_data; }}
  }
}

#pragma warning restore CS1591, CS0612, CS3021
