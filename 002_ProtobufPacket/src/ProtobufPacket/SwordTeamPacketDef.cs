/*
 * Defines four protobuf message classes that are read from and written to streams in the protocol
 * buffers wire format through SilentOrbit's ProtocolParser: a scene-switch request, a load result
 * and a save request that both carry compressed data with a nested check-data message, and a
 * confirmation-text message. Each class has three stream readers that differ only in where they
 * stop: at end of stream, at a varint length prefix, or at a length the caller gives. It also has
 * byte-array wrappers around the end-of-stream reader and writers whose output those readers
 * accept. Every field has a companion flag that its setter raises, so a has_ property reports
 * whether the field was ever assigned, including by a reader. Readers fill a new or an existing
 * instance, so fields absent from the input keep the value the instance already held.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  /// <summary>
  ///请求切换到大世界
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GC_REQ_CHANGETOBIGWORLD {
    #region 构造函数
    /// <summary>
    /// Leaves reqType at 0 and has_reqType false until a setter or reader assigns it.
    /// </summary>
    public GC_REQ_CHANGETOBIGWORLD() {
    }
    #endregion

    #region Parse from stream
    /// <summary>
    /// Reads until the stream reports its end, so the message must occupy the rest of the stream;
    /// an empty stream yields a default instance.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_REQ_CHANGETOBIGWORLD();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count before the fields and stops there, which lets several messages
    /// follow each other in one stream.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GC_REQ_CHANGETOBIGWORLD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Stops after the given number of bytes; used when the length is known from an outer frame
    /// rather than written as a prefix.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GC_REQ_CHANGETOBIGWORLD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    #endregion

    #region Parse from byte array
    /// <summary>
    /// The whole buffer is treated as one message with no length prefix.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD Deserialize(byte[] buffer) {
      var instance = new GC_REQ_CHANGETOBIGWORLD();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance in place, so fields missing from the buffer keep their previous
    /// values instead of being reset.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD Deserialize(byte[] buffer, GC_REQ_CHANGETOBIGWORLD instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    #endregion

    /// <summary>
    /// Loops key by key until ReadByte returns -1. Repeated fields overwrite earlier values, so the
    /// last occurrence wins.
    /// </summary>
    public static GC_REQ_CHANGETOBIGWORLD Deserialize(global::System.IO.Stream stream, GC_REQ_CHANGETOBIGWORLD instance)
    {
      while (true)
      {
        // Reaching the end of the stream here, between fields, is the normal way this reader
        // finishes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }

        // Single-byte keys are matched directly: a key is the field number shifted left by three,
        // ORed with the wire type. So 8 is field 1 with wire type 0 (varint).
        switch (keyByte) {
          case 8:
          // The varint is read as 64 bits and truncated to int. A negative reqType written as
          // (ulong) takes ten bytes, and the truncation turns it back into the same negative
          // value, e.g. -1 round-trips as -1.
          instance.reqType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          default:
            // Any other byte may start a multi-byte key, so ReadKey decodes the rest of the key
            // from the stream using this first byte.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not allowed in the protobuf format, so the stream is treated as
            // corrupt rather than skipped.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Unknown fields are stepped over according to their wire type, so input carrying
            // extra fields still parses.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_REQ_CHANGETOBIGWORLD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REQ_CHANGETOBIGWORLD instance)
    {
      // The prefix is a relative byte count and is turned into an absolute end position. For
      // example, a prefix of 2 read from position 0 leaves Position at 1, giving a limit of 3. The
      // stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          // Unlike the unbounded reader, running out of data before the declared length is an
          // error.
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 8:
          instance.reqType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose value runs past the limit leaves Position beyond it. For example, with limit
      // 3, a key at 1 followed by a two-byte varint ends at 4. This is reported here; the field
      // has already been stored by then.
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    public static GC_REQ_CHANGETOBIGWORLD DeserializeLength(global::System.IO.Stream stream, int length, GC_REQ_CHANGETOBIGWORLD instance)
    {
      // The limit counts from wherever the stream currently is, so the caller must already have
      // consumed any framing bytes.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 8:
          instance.reqType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// Field 1 is written even when has_reqType is false, so an unset request goes out as the bytes
    /// 08 00. reqType = 2 gives 08 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_REQ_CHANGETOBIGWORLD instance)
    {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqType);
    }
    #region Serialize to byte array
    /// <summary>
    /// ToArray copies only the bytes written, unlike GetBuffer.
    /// </summary>
    public static byte[] SerializeToBytes(GC_REQ_CHANGETOBIGWORLD instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized in full first so its length is known for the varint prefix that
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REQ_CHANGETOBIGWORLD instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
    #endregion


    #region 属性区
    /// <summary>
    /// Set only by the reqType setter and never cleared, so it stays true once assigned, even by a
    /// reader.
    /// </summary>
    private bool m_isHave_reqType;
    private int m_reqType;

    /// <summary>请求切换的场景类型 1 公会、家族; 2无尽之塔</summary>
    public bool has_reqType
    {
        get { return m_isHave_reqType; }
    }
    public int reqType
    {
      get { return this.m_reqType; }
      // Any assignment raises the flag, including assigning 0.
      set { this.m_reqType = value;
m_isHave_reqType = true;
}
    }
    #endregion




  }
  #region DG_LOAD_SWORDTEAM_RESULT
  /// <summary>
  /// 读取部分结果
  /// </summary>
  [global::System.SerializableAttribute()]
  public class DG_LOAD_SWORDTEAM_RESULT {
    #region 构造函数
    public DG_LOAD_SWORDTEAM_RESULT() {
    }
    #endregion

    #region Parse from stream
    public static DG_LOAD_SWORDTEAM_RESULT Deserialize(global::System.IO.Stream stream) {
      var instance = new DG_LOAD_SWORDTEAM_RESULT();
      Deserialize(stream, instance);
      return instance;
    }
    public static DG_LOAD_SWORDTEAM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new DG_LOAD_SWORDTEAM_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static DG_LOAD_SWORDTEAM_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new DG_LOAD_SWORDTEAM_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    #endregion

    #region Parse from byte array
    public static DG_LOAD_SWORDTEAM_RESULT Deserialize(byte[] buffer) {
      var instance = new DG_LOAD_SWORDTEAM_RESULT();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static DG_LOAD_SWORDTEAM_RESULT Deserialize(byte[] buffer, DG_LOAD_SWORDTEAM_RESULT instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    #endregion

    /// <summary>
    /// Field map: 10 is field 1 (nested, length-delimited), 16 is field 2, 24 is field 3, 32 is
    /// field 4 (all varints), and 42 is field 5 (length-delimited bytes).
    /// </summary>
    public static DG_LOAD_SWORDTEAM_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_SWORDTEAM_RESULT instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }

        switch (keyByte) {
          case 10:
          // The nested message carries its own length prefix, so its length-delimited reader is
          // used. If checkdata already exists, the new fields are merged into that object instead
          // of replacing it, which also affects anyone holding a reference to it.
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 32:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 42:
          // ReadBytes reads a length-prefixed byte block; a later occurrence replaces the earlier
          // array rather than appending to it.
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static DG_LOAD_SWORDTEAM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_SWORDTEAM_RESULT instance)
    {
      // Same stop rules as in the other length-delimited readers; the nested checkdata read inside
      // must also end within this limit, or the check below throws.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 32:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 42:
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    public static DG_LOAD_SWORDTEAM_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_SWORDTEAM_RESULT instance)
    {
      // Position plus length is computed in long arithmetic, so a large length cannot wrap around.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 32:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 42:
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// Fields are written in field-number order. checkdata is required, while the three int fields
    /// are always written, even when their has_ flags are false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, DG_LOAD_SWORDTEAM_RESULT instance)
    {
        // The check runs before any byte is written, so a missing checkdata leaves the target
        // stream untouched.
        if(instance.checkdata == null)
            throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
        stream.WriteByte(10);
        // The nested message is written to a scratch stream first because its length must precede
        // its bytes.
        using (var ms = new global::System.IO.MemoryStream())
        {
          _GDGPacketCheckData.Serialize(ms, instance.checkdata);
          // GetBuffer returns the whole internal buffer, which can be longer than the data
          // written, so only msLen bytes are copied out.
          var msBuf = ms.GetBuffer();
          var msLen = (uint)ms.Length;

          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          stream.Write(msBuf, 0, (int)msLen);
        }
        
        // An unset loadresult is written as 0, so a reader cannot tell it apart from an explicit 0
        // by has_loadresult alone.
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
        
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        
        stream.WriteByte(32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
        
        // A null data array is omitted. Assigning null still sets has_data, so has_data can be
        // true while nothing is written.
        if (instance.data != null)
        {
          stream.WriteByte(42);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
        }
    }
    #region Serialize to byte array
    public static byte[] SerializeToBytes(DG_LOAD_SWORDTEAM_RESULT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_SWORDTEAM_RESULT instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
    #endregion


    #region 属性区
    /// <summary>
    /// Raised by the checkdata setter, even when null is assigned, so it does not prove that
    /// checkdata is non-null.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;

    /// <summary>校验数据</summary>
    public bool has_checkdata
    {
        get { return m_isHave_checkdata; }
    }
    public _GDGPacketCheckData checkdata
    {
      get { return this.m_checkdata; }
      set { this.m_checkdata = value;
m_isHave_checkdata = true;
}
    }
    /// <summary>
    /// Becomes true on a reader's output only if field 2 appeared in the input.
    /// </summary>
    private bool m_isHave_loadresult;
    private int m_loadresult;

    /// <summary>读取结果，null表示还未读取</summary>
    public bool has_loadresult
    {
        get { return m_isHave_loadresult; }
    }
    public int loadresult
    {
      get { return this.m_loadresult; }
      set { this.m_loadresult = value;
m_isHave_loadresult = true;
}
    }
    private bool m_isHave_count;
    private int m_count;

    /// <summary>剑盾本个数</summary>
    public bool has_count
    {
        get { return m_isHave_count; }
    }
    public int count
    {
      get { return this.m_count; }
      set { this.m_count = value;
m_isHave_count = true;
}
    }
    private bool m_isHave_datasize;
    private int m_datasize;

    /// <summary>压缩前数据大小</summary>
    public bool has_datasize
    {
        get { return m_isHave_datasize; }
    }
    public int datasize
    {
      get { return this.m_datasize; }
      set { this.m_datasize = value;
m_isHave_datasize = true;
}
    }
    /// <summary>
    /// Raised whenever data is assigned, including by ReadBytes during a read.
    /// </summary>
    private bool m_isHave_data;
    private byte[] m_data;

    /// <summary>压缩后的数据</summary>
    public bool has_data
    {
        get { return m_isHave_data; }
    }
    public byte[] data
    {
      get { return this.m_data; }
      set { this.m_data = value;
m_isHave_data = true;
}
    }
    #endregion




  }
  #endregion



  #region GC_BWPP_CONFIRMMATCH
  /// <summary>
  /// 发送确认赛季匹配内容，客户端由回复的proto中找到文本并展示，S2C
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GC_BWPP_CONFIRMMATCH {
    #region 构造函数
    /// <summary>
    /// Leaves confimTip null, so serializing a fresh instance produces zero bytes.
    /// </summary>
    public GC_BWPP_CONFIRMMATCH() {
    }
    #endregion

    #region Parse from stream
    public static GC_BWPP_CONFIRMMATCH Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_BWPP_CONFIRMMATCH();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_BWPP_CONFIRMMATCH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GC_BWPP_CONFIRMMATCH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_BWPP_CONFIRMMATCH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GC_BWPP_CONFIRMMATCH();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    #endregion

    #region Parse from byte array
    public static GC_BWPP_CONFIRMMATCH Deserialize(byte[] buffer) {
      var instance = new GC_BWPP_CONFIRMMATCH();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_BWPP_CONFIRMMATCH Deserialize(byte[] buffer, GC_BWPP_CONFIRMMATCH instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    #endregion

    /// <summary>
    /// Only field 1 (key 10, length-delimited text) is known here; everything else is skipped.
    /// </summary>
    public static GC_BWPP_CONFIRMMATCH Deserialize(global::System.IO.Stream stream, GC_BWPP_CONFIRMMATCH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }

        switch (keyByte) {
          case 10:
          // ReadString reads a length prefix followed by that many bytes, decoded as UTF-8.
          instance.confimTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_BWPP_CONFIRMMATCH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BWPP_CONFIRMMATCH instance)
    {
      // An incoming prefix of 0 gives a limit equal to the current position, so the loop body
      // never runs and the instance is returned unchanged.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          instance.confimTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    public static GC_BWPP_CONFIRMMATCH DeserializeLength(global::System.IO.Stream stream, int length, GC_BWPP_CONFIRMMATCH instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          instance.confimTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// With confimTip null the message is empty. Reading it back gives has_confimTip false, while
    /// an empty string writes 0A 00 and reads back as an empty string with the flag set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BWPP_CONFIRMMATCH instance)
    {
        
        if (instance.confimTip != null)
        {
          stream.WriteByte(10);
          // The text is encoded as UTF-8 before writing, so the length prefix counts bytes, not
          // characters. "OK" becomes 0A 02 4F 4B.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.confimTip));
        }
    }
    #region Serialize to byte array
    public static byte[] SerializeToBytes(GC_BWPP_CONFIRMMATCH instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BWPP_CONFIRMMATCH instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
    #endregion


    #region 属性区
    /// <summary>
    /// Set on any assignment, including null, so it can be true for a message that serializes to
    /// nothing.
    /// </summary>
    private bool m_isHave_confimTip;
    private string m_confimTip;

    /// <summary>确认信息</summary>
    public bool has_confimTip
    {
        get { return m_isHave_confimTip; }
    }
    /// <summary>
    /// Holds whatever text arrived in field 1; the reader does not check it for length or content.
    /// </summary>
    public string confimTip
    {
      get { return this.m_confimTip; }
      set { this.m_confimTip = value;
m_isHave_confimTip = true;
}
    }
    #endregion




  }
  #endregion


  #region GD_SAVE_SWORDTEAM
  /// <summary>
  /// 保存剑斗本的内容
  /// </summary>
  [global::System.SerializableAttribute()]
  public class GD_SAVE_SWORDTEAM {
    #region 构造函数
    /// <summary>
    /// All fields start unset. Serialize requires checkdata to be assigned first.
    /// </summary>
    public GD_SAVE_SWORDTEAM() {
    }
    #endregion

    #region Parse from stream
    public static GD_SAVE_SWORDTEAM Deserialize(global::System.IO.Stream stream) {
      var instance = new GD_SAVE_SWORDTEAM();
      Deserialize(stream, instance);
      return instance;
    }
    public static GD_SAVE_SWORDTEAM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GD_SAVE_SWORDTEAM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GD_SAVE_SWORDTEAM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GD_SAVE_SWORDTEAM();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    #endregion

    #region Parse from byte array
    public static GD_SAVE_SWORDTEAM Deserialize(byte[] buffer) {
      var instance = new GD_SAVE_SWORDTEAM();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GD_SAVE_SWORDTEAM Deserialize(byte[] buffer, GD_SAVE_SWORDTEAM instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    #endregion

    /// <summary>
    /// Field numbers here differ from the load result: count is field 2 (16), datasize is field 3
    /// (24) and data is field 4, length-delimited (34). Bytes from one class therefore do not
    /// decode correctly as the other.
    /// </summary>
    public static GD_SAVE_SWORDTEAM Deserialize(global::System.IO.Stream stream, GD_SAVE_SWORDTEAM instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }

        switch (keyByte) {
          case 10:
          // As in the load result, an existing checkdata object is filled in place rather than
          // replaced.
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 34:
          // Reads the byte block as it arrived; nothing here checks it against datasize or count.
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GD_SAVE_SWORDTEAM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_SWORDTEAM instance)
    {
      // Reads the varint byte count, then works within that window; a message needs a seekable
      // stream for the Position checks.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 34:
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Catches a field that crossed the declared length; fields read before the overrun have
      // already been stored on the instance.
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    public static GD_SAVE_SWORDTEAM DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_SWORDTEAM instance)
    {
      // The caller's length bounds the read; a length of 0 reads nothing.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        switch (keyByte) {
          case 10:
          if (instance.checkdata == null)
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          else
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          continue;
          case 16:
          instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 24:
          instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          case 34:
          instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
          continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit) {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// Same layout rules as the load result, minus loadresult: checkdata is required, count and
    /// datasize are always written, and data only when non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GD_SAVE_SWORDTEAM instance)
    {
        // Throws before writing, so a partially built save request never reaches the stream.
        if(instance.checkdata == null)
            throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
        stream.WriteByte(10);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _GDGPacketCheckData.Serialize(ms, instance.checkdata);
          // Only the first msLen bytes of the scratch buffer are valid output.
          var msBuf = ms.GetBuffer();
          var msLen = (uint)ms.Length;

          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          stream.Write(msBuf, 0, (int)msLen);
        }
        
        // count and datasize go out as 0 when never assigned.
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
        
        // A null array is left out, so the reader sees no field 4 and leaves data and has_data
        // untouched.
        if (instance.data != null)
        {
          stream.WriteByte(34);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
        }
    }
    #region Serialize to byte array
    /// <summary>
    /// Returns a fresh array, so changing it does not affect the instance.
    /// </summary>
    public static byte[] SerializeToBytes(GD_SAVE_SWORDTEAM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix is the byte length of the serialized body, which matches what
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_SWORDTEAM instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
    #endregion


    #region 属性区
    /// <summary>
    /// Raised even by assigning null, so Serialize checks the object itself rather than this flag.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;

    /// <summary>校验数据</summary>
    public bool has_checkdata
    {
        get { return m_isHave_checkdata; }
    }
    public _GDGPacketCheckData checkdata
    {
      get { return this.m_checkdata; }
      set { this.m_checkdata = value;
m_isHave_checkdata = true;
}
    }
    private bool m_isHave_count;
    private int m_count;

    /// <summary>剑盾本个数</summary>
    public bool has_count
    {
        get { return m_isHave_count; }
    }
    public int count
    {
      get { return this.m_count; }
      set { this.m_count = value;
m_isHave_count = true;
}
    }
    private bool m_isHave_datasize;
    private int m_datasize;

    /// <summary>压缩前数据大小</summary>
    public bool has_datasize
    {
        get { return m_isHave_datasize; }
    }
    public int datasize
    {
      get { return this.m_datasize; }
      set { this.m_datasize = value;
m_isHave_datasize = true;
}
    }
    private bool m_isHave_data;
    private byte[] m_data;

    /// <summary>压缩后的数据</summary>
    public bool has_data
    {
        get { return m_isHave_data; }
    }
    /// <summary>
    /// The array is stored by reference, so later changes to the caller's array show up in what is
    /// serialized.
    /// </summary>
    public byte[] data
    {
      get { return this.m_data; }
      set { this.m_data = value;
m_isHave_data = true;
}
    }
    #endregion




  }
  #endregion

  #endregion

}
#pragma warning restore 1591, 0612, 3021
#endregion
