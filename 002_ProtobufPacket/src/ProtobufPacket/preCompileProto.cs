/*
 * Defines three message classes that convert objects to and from the protocol buffers wire format,
 * using the SilentOrbit ProtocolParser helpers for varints, strings and skipping. Each class has
 * static Deserialize overloads that create or fill an instance from a stream or byte array. These
 * all end in one of three read loops: one that reads to the end of the stream, one bounded by a
 * varint length prefix, and one bounded by a length the caller passes in. Serialize writes each
 * field as a one-byte key followed by its value, and SerializeToBytes and SerializeLengthDelimited
 * build on it, so the key bytes on the read and write sides must match. Object state lives in
 * private fields, each paired with a has_ flag that only the property setters raise.
 */
#pragma warning disable 1591, 0612

#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  /// <summary>
  /// Holds four repeated fields: a string list for field 1 and int lists for fields 2 to 4.
  /// Decoding appends to these lists, so each list keeps the order in which its entries appear in
  /// the stream.
  /// </summary>
  [global::System.Serializable]
  public class GC_FAMILYACTIVITY_RESULT {
    /// <summary>
    /// The flags change only through the property setters. The lists below are created by field
    /// initializers and filled by Add, so on a fresh instance the flags stay false even after
    /// entries are read.
    /// </summary>
    private bool m_isHave_playername;
    private bool m_isHave_largeNum;
    private bool m_isHave_normalNum;
    private bool m_isHave_littleNum;
    private scg::List<string> m_playername = new scg::List<string>();
    private scg::List<int> m_largeNum = new scg::List<int>();
    private scg::List<int> m_normalNum = new scg::List<int>();
    private scg::List<int> m_littleNum = new scg::List<int>();

    public GC_FAMILYACTIVITY_RESULT() {}
    

    /// <summary>
    /// Reads until the stream ends, so the stream must hold this message and nothing after it. A
    /// new instance means every list starts empty.
    /// </summary>
    public static GC_FAMILYACTIVITY_RESULT Deserialize(global::System.IO.Stream stream) {
      GC_FAMILYACTIVITY_RESULT instance = new GC_FAMILYACTIVITY_RESULT();
      
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the message, which is the layout
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static GC_FAMILYACTIVITY_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_FAMILYACTIVITY_RESULT instance = new GC_FAMILYACTIVITY_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Takes the byte count from the caller instead of reading a prefix from the stream.
    /// </summary>
    public static GC_FAMILYACTIVITY_RESULT DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_FAMILYACTIVITY_RESULT instance = new GC_FAMILYACTIVITY_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_FAMILYACTIVITY_RESULT Deserialize(byte[] buffer) {
      GC_FAMILYACTIVITY_RESULT instance = new GC_FAMILYACTIVITY_RESULT();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the instance the caller passes in. Existing list entries are kept and new ones are
    /// appended after them, so reusing an instance across messages merges their lists.
    /// </summary>
    public static GC_FAMILYACTIVITY_RESULT Deserialize(byte[] buffer, GC_FAMILYACTIVITY_RESULT instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// A list set to null through its setter is replaced before reading, because the cases below
    /// call Add without checking. The replacement also goes through the setter, so it raises that
    /// list's has_ flag.
    /// </summary>
    public static GC_FAMILYACTIVITY_RESULT Deserialize(global::System.IO.Stream stream, GC_FAMILYACTIVITY_RESULT instance) {
      if(instance.playername == null) instance.playername = new scg::List<string>();
      if(instance.largeNum == null) instance.largeNum = new scg::List<int>();
      if(instance.normalNum == null) instance.normalNum = new scg::List<int>();
      if(instance.littleNum == null) instance.littleNum = new scg::List<int>();

      // ReadByte returns -1 only at the end of the stream, which is the only normal way out of
      // this loop. Each pass reads one key byte and then that key's value.
      for(int num; (num = stream.ReadByte()) != -1;)
      switch (num) {
        // Key 10 is (1<<3)|2: field 1 with wire type 2, a length-delimited value. ReadString reads
        // the length and then that many UTF-8 bytes.
        case 10: instance.playername.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;
        // Key 16 is (2<<3)|0: field 2 as a varint. Casting the 64-bit value to int keeps the low
        // 32 bits, so a -1 written as the ten-byte varint 0xFFFFFFFFFFFFFFFF reads back as -1.
        case 16:instance.largeNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
        case 24:instance.normalNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
        case 32:instance.littleNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
        // Every other first byte comes here. That includes keys for field numbers too large to fit
        // in one byte, and known fields sent with a different wire type. ReadKey combines the byte
        // already read with any bytes that follow to form the full key.
        default:
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        var field = key.Field;
        // Protocol buffers does not allow field number 0, so the stream is treated as corrupt
        // instead of the field being skipped.
        if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // SkipKey consumes the value according to its wire type. The unknown field is dropped and
        // reading resumes at the next key.
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    

    public static GC_FAMILYACTIVITY_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILYACTIVITY_RESULT instance) {
      if(instance.playername == null) instance.playername = new scg::List<string>();
      if(instance.largeNum == null) instance.largeNum = new scg::List<int>();
      if(instance.normalNum == null) instance.normalNum = new scg::List<int>();
      if(instance.littleNum == null) instance.littleNum = new scg::List<int>();
      // Adding the current Position turns the relative prefix into an absolute end offset. For
      // example, a prefix of 5 that leaves Position at 1 gives an end of 6. The stream must allow
      // Position to be read.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true){
        // The bound is checked only before each key. A value that runs past the end is caught at
        // the next check, which throws, while landing exactly on the end stops the loop.
        if (stream.Position >= length) {
          if (stream.Position == length) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // If the stream runs out before the computed end, the message was cut short.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: instance.playername.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;
          case 16:instance.largeNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          case 24:instance.normalNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          case 32:instance.littleNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static GC_FAMILYACTIVITY_RESULT DeserializeLength(global::System.IO.Stream stream, int length, GC_FAMILYACTIVITY_RESULT instance) {
      if(instance.playername == null) instance.playername = new scg::List<string>();
      if(instance.largeNum == null) instance.largeNum = new scg::List<int>();
      if(instance.normalNum == null) instance.normalNum = new scg::List<int>();
      if(instance.littleNum == null) instance.littleNum = new scg::List<int>();
      // The limit is measured from the position when the method is called. A length of 0 returns
      // at once, and the instance is changed only by the null-list replacement above.
      long limit = stream.Position + length;
      while (true){
        if (stream.Position >= limit) {
          if (stream.Position == limit) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: instance.playername.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;
          case 16:instance.largeNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          case 24:instance.normalNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          case 32:instance.littleNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Fields are written in order 1 to 4, and each element gets its own key byte. Null lists and
    /// empty lists write nothing, so an instance with all lists empty serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_FAMILYACTIVITY_RESULT instance) {
      if (instance.playername != null) {
        for ( int i = 0; i < instance.playername.Count; i++ ) {
          stream.WriteByte(10);
          // Encoding.UTF8.GetBytes throws ArgumentNullException for a null element. Wire type 2
          // requires the byte count to be written ahead of the bytes.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playername[i]));
        }
      }
      if (instance.largeNum != null) {
        for ( int i = 0; i < instance.largeNum.Count; i++ ) {
          stream.WriteByte(16);
          // Casting a negative int to ulong sign-extends it, so a negative entry takes ten varint
          // bytes. A value of 5 is written as just the two bytes 16, 5.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.largeNum[i]);
        }
      }
      if (instance.normalNum != null) {
        for ( int i = 0; i < instance.normalNum.Count; i++ ) {
          stream.WriteByte(24);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.normalNum[i]);
        }
      }
      if (instance.littleNum != null) {
        for ( int i = 0; i < instance.littleNum.Count; i++ ) {
          stream.WriteByte(32);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.littleNum[i]);
        }
      }
    }    

    /// <summary>
    /// MemoryStream.ToArray returns only the bytes that were written, not the stream's whole
    /// internal buffer.
    /// </summary>
    public static byte[] SerializeToBytes(GC_FAMILYACTIVITY_RESULT instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized into a buffer first because its length has to be written before it.
    /// That length goes out as a varint, matching what DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILYACTIVITY_RESULT instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// True only after the playername setter has run, including the deserializers' null
    /// replacement. Adding entries to the list does not set it.
    /// </summary>
    public bool has_playername {
      get{ return m_isHave_playername;}
    }
    

    public scg::List<string> playername {
      get { return m_playername; }
      set { m_playername = value;m_isHave_playername=true; }
    }

    public bool has_largeNum {
      get{ return m_isHave_largeNum;}
    }
    

    public scg::List<int> largeNum {
      get { return m_largeNum; }
      set { m_largeNum = value;m_isHave_largeNum=true; }
    }

    public bool has_normalNum {
      get{ return m_isHave_normalNum;}
    }
    

    public scg::List<int> normalNum {
      get { return m_normalNum; }
      set { m_normalNum = value;m_isHave_normalNum=true; }
    }

    public bool has_littleNum {
      get{ return m_isHave_littleNum;}
    }
    

    public scg::List<int> littleNum {
      get { return m_littleNum; }
      set { m_littleNum = value;m_isHave_littleNum=true; }
    }
  }
  /// <summary>
  /// Holds one string and five ints as fields 1 to 6. If a key appears more than once in the
  /// stream, the later value overwrites the earlier one.
  /// </summary>
  [global::System.Serializable]
  public class CG_HONGBAO_SEND {
    /// <summary>
    /// These flags record only setter calls. Serialize does not read them when deciding what to
    /// write.
    /// </summary>
    private bool m_isHave_strDesc;
    private string m_strDesc;

    private bool m_isHave_nType;
    private int m_nType;

    private bool m_isHave_nChannel;
    private int m_nChannel;

    private bool m_isHave_nMaxCount;
    private int m_nMaxCount;

    private bool m_isHave_nMoneyType;
    private int m_nMoneyType;

    private bool m_isHave_nMoney;
    private int m_nMoney;

    public CG_HONGBAO_SEND() {}
    

    public static CG_HONGBAO_SEND Deserialize(global::System.IO.Stream stream) {
      CG_HONGBAO_SEND instance = new CG_HONGBAO_SEND();
      
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_HONGBAO_SEND DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_HONGBAO_SEND instance = new CG_HONGBAO_SEND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_HONGBAO_SEND DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_HONGBAO_SEND instance = new CG_HONGBAO_SEND();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_HONGBAO_SEND Deserialize(byte[] buffer) {
      CG_HONGBAO_SEND instance = new CG_HONGBAO_SEND();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_HONGBAO_SEND Deserialize(byte[] buffer, CG_HONGBAO_SEND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// There are no lists, so nothing needs a null guard. Each field that is read is assigned
    /// through its setter, which raises that field's has_ flag.
    /// </summary>
    public static CG_HONGBAO_SEND Deserialize(global::System.IO.Stream stream, CG_HONGBAO_SEND instance) {
      for(int num; (num = stream.ReadByte()) != -1;)
      switch (num) {
        case 10: instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
        case 16:instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        case 24:instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        case 32:instance.nMaxCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        // Key 40 is (5<<3)|0 and key 48 is (6<<3)|0; both are varints read the same way as the
        // other int fields.
        case 40:instance.nMoneyType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        case 48:instance.nMoney = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        default:
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        var field = key.Field;
        if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    

    public static CG_HONGBAO_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HONGBAO_SEND instance) {
      // Bounded the same way as GC_FAMILYACTIVITY_RESULT.DeserializeLengthDelimited: a varint
      // prefix plus the current Position gives the end offset.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true){
        if (stream.Position >= length) {
          if (stream.Position == length) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
          case 16:instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 24:instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 32:instance.nMaxCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 40:instance.nMoneyType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 48:instance.nMoney = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static CG_HONGBAO_SEND DeserializeLength(global::System.IO.Stream stream, int length, CG_HONGBAO_SEND instance) {
      // The caller-given length is added to the current position, and reading stops exactly there.
      long limit = stream.Position + length;
      while (true){
        if (stream.Position >= limit) {
          if (stream.Position == limit) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: instance.strDesc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
          case 16:instance.nType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 24:instance.nChannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 32:instance.nMaxCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 40:instance.nMoneyType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          case 48:instance.nMoney = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// strDesc is checked before any byte is written, so a null value throws without writing a
    /// partial message. The five ints are always written, even if never set. A fresh instance with
    /// strDesc "" writes 10, 0 followed by 16, 0, 24, 0, 32, 0, 40, 0, 48, 0, which is 12 bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_HONGBAO_SEND instance) {
      if (instance.strDesc == null)
        throw new global::System.ArgumentNullException("strDesc", "Required by proto specification.");
        // These two writes run every time the null check passes, whatever their indentation
        // suggests.
        stream.WriteByte(10);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.strDesc));
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nChannel);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nMaxCount);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nMoneyType);
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nMoney);
    }    

    public static byte[] SerializeToBytes(CG_HONGBAO_SEND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HONGBAO_SEND instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_strDesc {
      get{ return m_isHave_strDesc;}
    }
    

    /// <summary>
    /// The setter accepts null and still raises the flag; Serialize rejects the null value only
    /// when it is called.
    /// </summary>
    public string strDesc {
      get { return m_strDesc; }
      set { m_strDesc = value;m_isHave_strDesc=true; }
    }
    public bool has_nType {
      get{ return m_isHave_nType;}
    }
    

    public int nType {
      get { return m_nType; }
      set { m_nType = value;m_isHave_nType=true; }
    }
    public bool has_nChannel {
      get{ return m_isHave_nChannel;}
    }
    

    public int nChannel {
      get { return m_nChannel; }
      set { m_nChannel = value;m_isHave_nChannel=true; }
    }
    public bool has_nMaxCount {
      get{ return m_isHave_nMaxCount;}
    }
    

    public int nMaxCount {
      get { return m_nMaxCount; }
      set { m_nMaxCount = value;m_isHave_nMaxCount=true; }
    }
    public bool has_nMoneyType {
      get{ return m_isHave_nMoneyType;}
    }
    

    public int nMoneyType {
      get { return m_nMoneyType; }
      set { m_nMoneyType = value;m_isHave_nMoneyType=true; }
    }
    public bool has_nMoney {
      get{ return m_isHave_nMoney;}
    }
    

    public int nMoney {
      get { return m_nMoney; }
      set { m_nMoney = value;m_isHave_nMoney=true; }
    }
  }

	/// <summary>
	/// Carries a single int as field 1, using key 8, which is (1&lt;&lt;3)|0.
	/// </summary>
	[global::System.Serializable]
  public class GC_HONGBAO_SEND {
    private bool m_isHave_nNoParam;
    private int m_nNoParam;

    public GC_HONGBAO_SEND() {}
    

    public static GC_HONGBAO_SEND Deserialize(global::System.IO.Stream stream) {
      GC_HONGBAO_SEND instance = new GC_HONGBAO_SEND();
      
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_HONGBAO_SEND DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_HONGBAO_SEND instance = new GC_HONGBAO_SEND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_HONGBAO_SEND DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_HONGBAO_SEND instance = new GC_HONGBAO_SEND();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_HONGBAO_SEND Deserialize(byte[] buffer) {
      GC_HONGBAO_SEND instance = new GC_HONGBAO_SEND();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_HONGBAO_SEND Deserialize(byte[] buffer, GC_HONGBAO_SEND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// If the stream has no key 8, nNoParam stays 0 and has_nNoParam stays false.
    /// </summary>
    public static GC_HONGBAO_SEND Deserialize(global::System.IO.Stream stream, GC_HONGBAO_SEND instance) {
      for(int num; (num = stream.ReadByte()) != -1;)
      switch (num) {
        case 8: instance.nNoParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
        default:
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        var field = key.Field;
        if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    

    public static GC_HONGBAO_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HONGBAO_SEND instance) {
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true){
        if (stream.Position >= length) {
          if (stream.Position == length) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: instance.nNoParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static GC_HONGBAO_SEND DeserializeLength(global::System.IO.Stream stream, int length, GC_HONGBAO_SEND instance) {
      long limit = stream.Position + length;
      while (true){
        if (stream.Position >= limit) {
          if (stream.Position == limit) break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: instance.nNoParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);continue;
          default:
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          var field = key.Field;
          if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, GC_HONGBAO_SEND instance) {
      // Always written, even when zero. For example, 300 becomes the bytes 8, 0xAC, 0x02: the low
      // seven bits with the continuation bit set, then 300>>7, which is 2.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nNoParam);
    }    

    public static byte[] SerializeToBytes(GC_HONGBAO_SEND instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// With nNoParam set to 1 the body is 8, 1, so the output is 2, 8, 1, with the length prefix
    /// first.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HONGBAO_SEND instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_nNoParam {
      get{ return m_isHave_nNoParam;}
    }
    

    /// <summary>
    /// Setting this raises has_nNoParam, but Serialize writes the value whether or not it was set.
    /// </summary>
    public int nNoParam {
      get { return m_nNoParam; }
      set { m_nNoParam = value;m_isHave_nNoParam=true; }
    }
  }
  #endregion
  
}

#endregion Designer generated code
