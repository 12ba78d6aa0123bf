/*
 * Defines three protocol-buffer message classes, each with typed properties and static encode and
 * decode routines built on SilentOrbit's ProtocolParser. Each property setter also raises a
 * matching has_ flag, so the flag reports whether a value was ever assigned, either by caller code
 * or by a decoder that met that field. Decoding reads one key byte at a time, sends known
 * single-byte keys to the matching reader and skips unknown fields. Serialize writes fields in
 * ascending field-number order. SerializeLengthDelimited and DeserializeLengthDelimited form a
 * pair: the first writes a varint byte count before the message, and the second reads that count
 * to bound its loop. Every Serialize requires checkdata to be non-null.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket{
/// <summary>
/// Message with six fields: nested checkdata (field 1), varint fields 2 to 5 (loadresult,
/// finalretmsg, stallcount, stallsize), and the byte array stalldata (field 6).
/// </summary>
[global::System.Serializable]
public class DG_LOAD_STALLDATA_RESULT {
  public DG_LOAD_STALLDATA_RESULT() {}
  
  /// <summary>
  /// Set only by the checkdata setter and never cleared, so assigning null still makes
  /// has_checkdata true.
  /// </summary>
  private bool m_isHave_checkdata;
  private _GDGPacketCheckData m_checkdata = null;
  public bool has_checkdata {
    get {
      return m_isHave_checkdata;
    }
  }
  public _GDGPacketCheckData checkdata {
    get {
      return m_checkdata;
    }
    set {
      m_checkdata = value;
      m_isHave_checkdata = true;
    }
  }
  
  private bool m_isHave_loadresult;
  /// <summary>
  /// Held as an int, but carried on the wire as a varint of its 64-bit form; see the cast in the
  /// decoders and in Serialize.
  /// </summary>
  private int m_loadresult = default(int);
  public bool has_loadresult {
    get {
      return m_isHave_loadresult;
    }
  }
  public int loadresult {
    get {
      return m_loadresult;
    }
    set {
      m_loadresult = value;
      m_isHave_loadresult = true;
    }
  }
  
  private bool m_isHave_finalretmsg;
  private bool m_finalretmsg = default(bool);
  public bool has_finalretmsg {
    get {
      return m_isHave_finalretmsg;
    }
  }
  public bool finalretmsg {
    get {
      return m_finalretmsg;
    }
    set {
      m_finalretmsg = value;
      m_isHave_finalretmsg = true;
    }
  }
  
  private bool m_isHave_stallcount;
  private int m_stallcount = default(int);
  public bool has_stallcount {
    get {
      return m_isHave_stallcount;
    }
  }
  public int stallcount {
    get {
      return m_stallcount;
    }
    set {
      m_stallcount = value;
      m_isHave_stallcount = true;
    }
  }
  
  private bool m_isHave_stallsize;
  private int m_stallsize = default(int);
  public bool has_stallsize {
    get {
      return m_isHave_stallsize;
    }
  }
  public int stallsize {
    get {
      return m_stallsize;
    }
    set {
      m_stallsize = value;
      m_isHave_stallsize = true;
    }
  }
  
  private bool m_isHave_stalldata;
  /// <summary>
  /// The setter stores whatever array reference it is given; each decoder assigns the array that
  /// ReadBytes returns.
  /// </summary>
  private byte[] m_stalldata = null;
  public bool has_stalldata {
    get {
      return m_isHave_stalldata;
    }
  }
  public byte[] stalldata {
    get {
      return m_stalldata;
    }
    set {
      m_stalldata = value;
      m_isHave_stalldata = true;
    }
  }


  // 스트림을 받아서 패킷을 돌려준다.
  public static DG_LOAD_STALLDATA_RESULT Deserialize(System.IO.Stream stream) {
    DG_LOAD_STALLDATA_RESULT instance = new DG_LOAD_STALLDATA_RESULT();

    // Reads until the stream ends, so everything from the current position to the end is taken as
    // this one message.
    Deserialize(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static DG_LOAD_STALLDATA_RESULT DeserializeLengthDelimited(System.IO.Stream stream) {
    DG_LOAD_STALLDATA_RESULT instance = new DG_LOAD_STALLDATA_RESULT();
    // Expects a varint length prefix at the current position, as written by
    // SerializeLengthDelimited.
    DeserializeLengthDelimited(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static DG_LOAD_STALLDATA_RESULT DeserializeLength(System.IO.Stream stream, int length) {
    DG_LOAD_STALLDATA_RESULT instance = new DG_LOAD_STALLDATA_RESULT();
    // The caller supplies the byte count, so no prefix is read from the stream.
    DeserializeLength(stream, length, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static DG_LOAD_STALLDATA_RESULT Deserialize(byte[] buffer)
  {
    DG_LOAD_STALLDATA_RESULT instance = new DG_LOAD_STALLDATA_RESULT();
    // The whole buffer is decoded as one message through the unbounded stream decoder.
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static DG_LOAD_STALLDATA_RESULT Deserialize(byte[] buffer, DG_LOAD_STALLDATA_RESULT instance)
  {
    // Decodes into an existing instance. Fields absent from the buffer keep their earlier values,
    // and a present checkdata is merged into the existing nested object rather than replaced.
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  // 스트림을 통해서 전송받은 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static DG_LOAD_STALLDATA_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_STALLDATA_RESULT instance)
  {
    // Reaching end of stream at a key boundary is the normal exit. There is no length limit, so
    // any bytes after this message in the same stream are read as fields of it.
    while(true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        break;
      }
      
      // Each case is a whole protobuf key byte, (field number << 3) | wire type. 10 is field 1
      // length-delimited, 16, 24, 32 and 40 are fields 2 to 5 as varints, and 50 is field 6
      // length-delimited. Only keys that fit in one byte can match here.
      switch(keyByte)
      {
        case 10:
          // If checkdata already exists, the nested fields are merged into it, so a repeated field
          // 1 accumulates instead of starting fresh.
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. A negative
          // value written as ten bytes comes back unchanged: -1 travels as 0xFFFFFFFFFFFFFFFF and
          // casts back to -1.
          instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          // Field 3 is a varint interpreted as a bool.
          instance.finalretmsg = ProtocolParser.ReadBool(stream);
          continue;
        case 32:
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 50:
          // A repeated field 6 replaces the earlier array, and a repeated scalar likewise
          // overwrites, so the last occurrence wins.
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      // Reached only for keys not matched above, including multi-byte keys. ReadKey builds the
      // full key starting from this already-consumed first byte.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      // Field number 0 is invalid in protobuf, so it signals corrupt or misaligned input.
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      // Unknown fields are skipped according to their wire type, so input carrying extra fields
      // still decodes.
      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static DG_LOAD_STALLDATA_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLDATA_RESULT instance)
  {
    // Reads the varint byte count and adds the current position to make an absolute end offset.
    // Example: at position 100, a one-byte prefix of 5 moves the stream to 101 and sets limit to
    // 106. The stream must support Position.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;

    while (true)
    {
      // The loop stops exactly at the limit. Ending past it means a field crossed the prefixed
      // boundary, so that case throws.
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      // Unlike the unbounded decoder, end of stream before the limit is an error, because the
      // prefix promised more bytes.
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      // Same key dispatch as the unbounded decoder. The field readers are not bounded by limit, so
      // an overshoot is detected only at the next loop check.
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.finalretmsg = ProtocolParser.ReadBool(stream);
          continue;
        case 32:
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 50:
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      // Skipped fields count toward the limit like any other bytes.
      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static DG_LOAD_STALLDATA_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_STALLDATA_RESULT instance)
  {
    // The limit is relative to the position on entry. With length 0, the loop ends at once and the
    // instance is returned unchanged.
    long limit = stream.Position + length;
    while (true)
    {
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // End of stream before the caller's length is reached is treated as truncated input.
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.finalretmsg = ProtocolParser.ReadBool(stream);
          continue;
        case 32:
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 50:
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  // 패킷을 인코딩한다.
  public static void Serialize(System.IO.Stream stream, DG_LOAD_STALLDATA_RESULT instance)
  {
    // checkdata is the only field checked. The check runs before any byte is written, so a failure
    // leaves the stream untouched.
    if (instance.checkdata == null) {
      throw new ArgumentNullException("checkdata", "Required by proto specification.");
    }
    
    // Key 10 marks field 1 as length-delimited, so the nested message's byte count must precede
    // its bytes.
    stream.WriteByte((byte)10);
    // The nested message is encoded into a scratch stream first, because its length must be known
    // before the prefix can be written.
    using (var ms = new MemoryStream())
    {
      _GDGPacketCheckData.Serialize(ms, instance.checkdata);
      uint length = (uint)ms.Length;
      ProtocolParser.WriteUInt32(stream, length);
      // GetBuffer returns the stream's whole internal array, which can be longer than the data, so
      // only length bytes are written. Example: a 7-byte nested message yields 0x0A, 0x07, then
      // those 7 bytes.
      stream.Write(ms.GetBuffer(), 0, (int)length);
    }
    // Scalars are written even when their has_ flag is false, so an unset field goes out as 0 or
    // false. A negative int is cast to ulong with sign extension and takes ten varint bytes.
    // Example: loadresult 1 encodes as 0x10 0x01.
    stream.WriteByte((byte)16);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);

    stream.WriteByte((byte)24);
    ProtocolParser.WriteBool(stream, instance.finalretmsg);

    stream.WriteByte((byte)32);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.stallcount);

    stream.WriteByte((byte)40);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.stallsize);

    // Only the byte array is optional on output. Null omits field 6 entirely, while an empty array
    // still writes key 50 and a zero length.
    if (instance.stalldata != null)
    {
      stream.WriteByte((byte)50);
      ProtocolParser.WriteBytes(stream, instance.stalldata);
    }
  }

  // 패킷을 인코딩한 후, byte[] 형태로 리턴한다.
  public static byte[] SerializeToBytes(DG_LOAD_STALLDATA_RESULT instance)
  {
    using(MemoryStream ms=new MemoryStream())
    {
      Serialize(ms, instance);
      // ToArray returns just the written bytes, unlike GetBuffer in Serialize.
      return ms.ToArray();
    }
  }
  // 패킷을 인코딩한 후, Stream을 통해 전송한다.
  public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLDATA_RESULT instance)
  {
    // Encodes to a complete array first, so the byte count is known for the varint prefix that
    // DeserializeLengthDelimited reads back.
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}


/// <summary>
/// Message with seven fields: nested checkdata (1), varints stallcount (2) and stallsize (3), bytes
/// stalldata (4), varints guidcount (5) and guiddatasize (6), and bytes guiddata (7). It follows
/// the same has_ flag and codec pattern as the result message.
/// </summary>
[global::System.Serializable]
public class GD_SAVE_STALLDATA {
  public GD_SAVE_STALLDATA() {}
  
  private bool m_isHave_checkdata;
  private _GDGPacketCheckData m_checkdata = null;
  public bool has_checkdata {
    get {
      return m_isHave_checkdata;
    }
  }
  public _GDGPacketCheckData checkdata {
    get {
      return m_checkdata;
    }
    set {
      m_checkdata = value;
      m_isHave_checkdata = true;
    }
  }
  
  private bool m_isHave_stallcount;
  private int m_stallcount = default(int);
  public bool has_stallcount {
    get {
      return m_isHave_stallcount;
    }
  }
  public int stallcount {
    get {
      return m_stallcount;
    }
    set {
      m_stallcount = value;
      m_isHave_stallcount = true;
    }
  }
  
  private bool m_isHave_stallsize;
  private int m_stallsize = default(int);
  public bool has_stallsize {
    get {
      return m_isHave_stallsize;
    }
  }
  public int stallsize {
    get {
      return m_stallsize;
    }
    set {
      m_stallsize = value;
      m_isHave_stallsize = true;
    }
  }
  
  private bool m_isHave_stalldata;
  private byte[] m_stalldata = null;
  public bool has_stalldata {
    get {
      return m_isHave_stalldata;
    }
  }
  public byte[] stalldata {
    get {
      return m_stalldata;
    }
    set {
      m_stalldata = value;
      m_isHave_stalldata = true;
    }
  }
  
  /// <summary>
  /// As with the other int fields, any assignment sets the flag, including assigning 0.
  /// </summary>
  private bool m_isHave_guidcount;
  private int m_guidcount = default(int);
  public bool has_guidcount {
    get {
      return m_isHave_guidcount;
    }
  }
  public int guidcount {
    get {
      return m_guidcount;
    }
    set {
      m_guidcount = value;
      m_isHave_guidcount = true;
    }
  }
  
  private bool m_isHave_guiddatasize;
  private int m_guiddatasize = default(int);
  public bool has_guiddatasize {
    get {
      return m_isHave_guiddatasize;
    }
  }
  public int guiddatasize {
    get {
      return m_guiddatasize;
    }
    set {
      m_guiddatasize = value;
      m_isHave_guiddatasize = true;
    }
  }
  
  private bool m_isHave_guiddata;
  /// <summary>
  /// Null until assigned. Serialize omits field 7 while this stays null.
  /// </summary>
  private byte[] m_guiddata = null;
  public bool has_guiddata {
    get {
      return m_isHave_guiddata;
    }
  }
  public byte[] guiddata {
    get {
      return m_guiddata;
    }
    set {
      m_guiddata = value;
      m_isHave_guiddata = true;
    }
  }


  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_SAVE_STALLDATA Deserialize(System.IO.Stream stream) {
    GD_SAVE_STALLDATA instance = new GD_SAVE_STALLDATA();

    // Reads to end of stream with no limit, as in the other messages.
    Deserialize(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_SAVE_STALLDATA DeserializeLengthDelimited(System.IO.Stream stream) {
    GD_SAVE_STALLDATA instance = new GD_SAVE_STALLDATA();
    DeserializeLengthDelimited(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_SAVE_STALLDATA DeserializeLength(System.IO.Stream stream, int length) {
    GD_SAVE_STALLDATA instance = new GD_SAVE_STALLDATA();
    DeserializeLength(stream, length, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_SAVE_STALLDATA Deserialize(byte[] buffer)
  {
    GD_SAVE_STALLDATA instance = new GD_SAVE_STALLDATA();
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_SAVE_STALLDATA Deserialize(byte[] buffer, GD_SAVE_STALLDATA instance)
  {
    // Fields missing from the buffer keep the values already in the instance.
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  // 스트림을 통해서 전송받은 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_SAVE_STALLDATA Deserialize(System.IO.Stream stream, GD_SAVE_STALLDATA instance)
  {
    // The loop ends only at end of stream, so a buffer must hold exactly one message.
    while(true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        break;
      }
      
      // Key layout differs from the result message: 34 and 58 are fields 4 and 7 length-delimited,
      // and 40 and 48 are fields 5 and 6 as varints. A byte of 50 here decodes as field 6
      // length-delimited and is skipped.
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          // Same 64-to-32-bit cast as in the result message, so negative counts survive a round
          // trip.
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 34:
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
        case 40:
          instance.guidcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 48:
          instance.guiddatasize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
          instance.guiddata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static GD_SAVE_STALLDATA DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLDATA instance)
  {
    // Varint length prefix plus the current position gives the absolute end offset.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;

    while (true)
    {
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      // End of stream before the prefixed length is reached throws.
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 34:
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
        case 40:
          instance.guidcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 48:
          instance.guiddatasize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
          instance.guiddata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      // Unknown fields are skipped, and their bytes count toward the limit.
      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static GD_SAVE_STALLDATA DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_STALLDATA instance)
  {
    // Bounded by the caller's length rather than a prefix read from the stream.
    long limit = stream.Position + length;
    while (true)
    {
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
        case 16:
          instance.stallcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.stallsize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 34:
          instance.stalldata = ProtocolParser.ReadBytes(stream);
          continue;
        case 40:
          instance.guidcount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 48:
          instance.guiddatasize = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
          instance.guiddata = ProtocolParser.ReadBytes(stream);
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  // 패킷을 인코딩한다.
  public static void Serialize(System.IO.Stream stream, GD_SAVE_STALLDATA instance)
  {
    // Required check, done before any output, as in the result message.
    if (instance.checkdata == null) {
      throw new ArgumentNullException("checkdata", "Required by proto specification.");
    }
    
    stream.WriteByte((byte)10);
    using (var ms = new MemoryStream())
    {
      _GDGPacketCheckData.Serialize(ms, instance.checkdata);
      uint length = (uint)ms.Length;
      ProtocolParser.WriteUInt32(stream, length);
      // Write only the nested message's used bytes, not the scratch stream's full internal buffer.
      stream.Write(ms.GetBuffer(), 0, (int)length);
    }
    stream.WriteByte((byte)16);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.stallcount);

    stream.WriteByte((byte)24);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.stallsize);

    // stalldata sits between varint fields because output follows field-number order, 1 through 7.
    if (instance.stalldata != null)
    {
      stream.WriteByte((byte)34);
      ProtocolParser.WriteBytes(stream, instance.stalldata);
    }

    // Written even when never assigned, so an unset guidcount encodes as 0.
    stream.WriteByte((byte)40);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.guidcount);

    stream.WriteByte((byte)48);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.guiddatasize);

    // Null omits field 7, while an empty array writes key 58 with a zero length.
    if (instance.guiddata != null)
    {
      stream.WriteByte((byte)58);
      ProtocolParser.WriteBytes(stream, instance.guiddata);
    }
  }

  // 패킷을 인코딩한 후, byte[] 형태로 리턴한다.
  public static byte[] SerializeToBytes(GD_SAVE_STALLDATA instance)
  {
    using(MemoryStream ms=new MemoryStream())
    {
      Serialize(ms, instance);
      // Returns only the bytes Serialize wrote.
      return ms.ToArray();
    }
  }
  // 패킷을 인코딩한 후, Stream을 통해 전송한다.
  public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLDATA instance)
  {
    // Prefixes the encoded message with its varint length, which is the framing
    // DeserializeLengthDelimited expects.
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}


/// <summary>
/// Message holding only the nested checkdata as field 1. Any other field in the input is skipped.
/// </summary>
[global::System.Serializable]
public class GD_LOAD_STALLPRICE {
  public GD_LOAD_STALLPRICE() {}
  
  private bool m_isHave_checkdata;
  private _GDGPacketCheckData m_checkdata = null;
  public bool has_checkdata {
    get {
      return m_isHave_checkdata;
    }
  }
  public _GDGPacketCheckData checkdata {
    get {
      return m_checkdata;
    }
    set {
      m_checkdata = value;
      m_isHave_checkdata = true;
    }
  }


  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_LOAD_STALLPRICE Deserialize(System.IO.Stream stream) {
    GD_LOAD_STALLPRICE instance = new GD_LOAD_STALLPRICE();

    // Consumes the stream to its end, even though only field 1 is kept.
    Deserialize(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_LOAD_STALLPRICE DeserializeLengthDelimited(System.IO.Stream stream) {
    GD_LOAD_STALLPRICE instance = new GD_LOAD_STALLPRICE();
    DeserializeLengthDelimited(stream, instance);

    return instance;
  }

  // 스트림을 받아서 패킷을 돌려준다.
  public static GD_LOAD_STALLPRICE DeserializeLength(System.IO.Stream stream, int length) {
    GD_LOAD_STALLPRICE instance = new GD_LOAD_STALLPRICE();
    DeserializeLength(stream, length, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_LOAD_STALLPRICE Deserialize(byte[] buffer)
  {
    GD_LOAD_STALLPRICE instance = new GD_LOAD_STALLPRICE();
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);

    return instance;
  }

  // 인코딩된 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_LOAD_STALLPRICE Deserialize(byte[] buffer, GD_LOAD_STALLPRICE instance)
  {
    // A checkdata already in the instance receives the decoded nested fields by merge.
    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  // 스트림을 통해서 전송받은 데이타를 받아서 패킷을 인스턴스에 채운다.
  public static GD_LOAD_STALLPRICE Deserialize(System.IO.Stream stream, GD_LOAD_STALLPRICE instance)
  {
    while(true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        break;
      }
      
      // Only key 10 is recognised. Every other key goes through ReadKey and SkipKey.
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static GD_LOAD_STALLPRICE DeserializeLengthDelimited(System.IO.Stream stream, GD_LOAD_STALLPRICE instance)
  {
    // The length prefix bounds the message. With a prefix of 0, no fields are read and checkdata
    // stays as it was.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;

    while (true)
    {
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  public static GD_LOAD_STALLPRICE DeserializeLength(System.IO.Stream stream, int length, GD_LOAD_STALLPRICE instance)
  {
    // The limit comes from the caller's length relative to the current position.
    long limit = stream.Position + length;
    while (true)
    {
      if (stream.Position >= limit) {
        if (stream.Position == limit) {
          break;
        }
        throw new System.InvalidOperationException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // Running out of input inside the declared length throws.
      if (keyByte == -1) {
        throw new System.IO.EndOfStreamException();
      }
      
      switch(keyByte)
      {
        case 10:
          if (instance.checkdata == null) {
            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
          } else {
            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
          }
          continue;
      }
  
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if (field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

      ProtocolParser.SkipKey(stream, key);
    }

    return instance;
  }

  // 패킷을 인코딩한다.
  public static void Serialize(System.IO.Stream stream, GD_LOAD_STALLPRICE instance)
  {
    // Without checkdata there is nothing required to send, so null is rejected before writing.
    if (instance.checkdata == null) {
      throw new ArgumentNullException("checkdata", "Required by proto specification.");
    }
    
    stream.WriteByte((byte)10);
    using (var ms = new MemoryStream())
    {
      _GDGPacketCheckData.Serialize(ms, instance.checkdata);
      uint length = (uint)ms.Length;
      ProtocolParser.WriteUInt32(stream, length);
      // Output is key 10, the nested length and its bytes, so the encoding is at least two bytes
      // long.
      stream.Write(ms.GetBuffer(), 0, (int)length);
    }
  }

  // 패킷을 인코딩한 후, byte[] 형태로 리턴한다.
  public static byte[] SerializeToBytes(GD_LOAD_STALLPRICE instance)
  {
    using(MemoryStream ms=new MemoryStream())
    {
      Serialize(ms, instance);
      // Copies out only the written bytes.
      return ms.ToArray();
    }
  }
  // 패킷을 인코딩한 후, Stream을 통해 전송한다.
  public static void SerializeLengthDelimited(System.IO.Stream stream, GD_LOAD_STALLPRICE instance)
  {
    // Writes the varint length and then the bytes, matching DeserializeLengthDelimited on the
    // reading side.
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}

}
