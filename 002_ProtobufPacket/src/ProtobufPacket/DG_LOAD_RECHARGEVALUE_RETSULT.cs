/*
 * Converts a five-field record to and from protobuf wire format: a nested _GDGPacketCheckData
 * message, two ints, a string and a long. The read methods all end in one of two parse loops, an
 * unbounded one that runs to end of stream and a bounded one driven by a byte limit.
 * DeserializeLengthDelimited reads a varint length and hands off to the bounded loop, and the
 * nested message is parsed through _GDGPacketCheckData's own length-delimited reader. Serialize
 * writes all five fields on every call in tag order without consulting the has_ flags, and the
 * byte-array and prefixed writers build on it.
 */
namespace ProtobufPacket {
  using System;
  using SilentOrbit.ProtocolBuffers;
  
  [System.Serializable]
  public class DG_LOAD_RECHARGEVALUE_RETSULT {
    public DG_LOAD_RECHARGEVALUE_RETSULT() {}
    
    /// <summary>
    /// The property setters set these flags and nothing clears them; Serialize does not consult
    /// them.
    /// </summary>
    private bool m_isHave_checkdata = false;
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_loadresult = false;
    private int m_loadresult;
    private bool m_isHave_accname = false;
    private string m_accname;
    private bool m_isHave_playerid = false;
    private int m_playerid;
    private bool m_isHave_rechargevalue = false;
    private long m_rechargevalue;
    public static DG_LOAD_RECHARGEVALUE_RETSULT Deserialize(System.IO.Stream stream) {
      DG_LOAD_RECHARGEVALUE_RETSULT instance = new DG_LOAD_RECHARGEVALUE_RETSULT();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT DeserializeLengthDelimited(System.IO.Stream stream) {
      DG_LOAD_RECHARGEVALUE_RETSULT instance = new DG_LOAD_RECHARGEVALUE_RETSULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT DeserializeLength(System.IO.Stream stream, int length) {
      DG_LOAD_RECHARGEVALUE_RETSULT instance = new DG_LOAD_RECHARGEVALUE_RETSULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT Deserialize(byte[] buffer) {
      DG_LOAD_RECHARGEVALUE_RETSULT instance = new DG_LOAD_RECHARGEVALUE_RETSULT();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT Deserialize(byte[] buffer, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Tag bytes map to fields as (field &lt;&lt; 3) | wire type: 10 is field 1 length-delimited,
    /// 16 is field 2 varint, 26 is field 3 length-delimited, 32 is field 4 varint, and 40 is field
    /// 5 varint. Reading continues until ReadByte returns -1.
    /// </summary>
    public static DG_LOAD_RECHARGEVALUE_RETSULT Deserialize(System.IO.Stream stream, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      while (true)  {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 10:
            // A second field-1 entry, or a reused instance that already holds checkdata, merges
            // into the existing object instead of replacing it.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.accname = ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            // The varint is taken as an unsigned 64-bit value and cast back, so negative longs
            // round-trip: -5 is written as ulong 18446744073709551611 and read back as -5.
            instance.rechargevalue = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte is decoded as a complete key, possibly multi-byte, and its
            // payload is skipped by wire type; field 0 means the stream is misaligned.
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static DG_LOAD_RECHARGEVALUE_RETSULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      // limit is absolute in stream coordinates, so the stream must support Position. The nested
      // checkdata read inside this loop advances Position past its own bytes before the loop
      // checks the limit again.
      long limit = stream.Position + length;
      while (stream.Position < limit)  {
        int i = stream.ReadByte();
        if (i == -1)
          throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.accname = ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.rechargevalue = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Landing past limit means the last field ran over the declared length. For example, with
      // length 5, a string whose prefix says 10 bytes ends at position 12.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// checkdata and accname are required and throw when null, and a null accname throws after
    /// fields 1 and 2 are already written. loadresult, playerid and rechargevalue are always
    /// written, as 0 if never set.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      if (instance.checkdata == null)
        throw new ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message is serialized into its own buffer first because its length prefix must
      // come before its bytes. GetBuffer can return an array larger than the data, so only
      // size_instance_checkdata bytes are copied.
      using (var ms_instance_checkdata = new System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms_instance_checkdata, instance.checkdata);
        uint size_instance_checkdata = (uint)ms_instance_checkdata.Length;
        ProtocolParser.WriteUInt32(stream, size_instance_checkdata);
        stream.Write(ms_instance_checkdata.GetBuffer(), 0, (int)size_instance_checkdata);
      }
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      if (instance.accname == null)
        throw new ArgumentNullException("accname", "Required by proto specification.");
      stream.WriteByte(26);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accname));
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.rechargevalue);
    }
    
    public static byte[] SerializeToBytes(DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes a varint byte count and then the message, the layout DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_RECHARGEVALUE_RETSULT instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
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
    public bool has_accname {
      get {
        return m_isHave_accname;
      }
    }
    public string accname {
      get {
        return m_accname;
      }
      set {
        m_accname = value;
        m_isHave_accname = true;
      }
    }
    public bool has_playerid {
      get {
        return m_isHave_playerid;
      }
    }
    public int playerid {
      get {
        return m_playerid;
      }
      set {
        m_playerid = value;
        m_isHave_playerid = true;
      }
    }
    public bool has_rechargevalue {
      get {
        return m_isHave_rechargevalue;
      }
    }
    public long rechargevalue {
      get {
        return m_rechargevalue;
      }
      set {
        m_rechargevalue = value;
        m_isHave_rechargevalue = true;
      }
    }
  }
}
