/*
 * Holds a startup-data load result and converts it to and from the protocol buffer wire format: a
 * nested _GDGPacketCheckData block, an int result code, three lists of uint values, a list of
 * strings and a list of longs. Every Deserialize overload ends in one of three reading loops. Each
 * loop dispatches on the raw key byte, appends repeated values to the lists and passes anything
 * unrecognized to ProtocolParser to be skipped. Serialize writes the fields in field-number order,
 * and SerializeToBytes and SerializeLengthDelimited build on it. Setting checkdata or loadresult
 * through its property, as the reading loops do, also raises its has_ flag.
 */
namespace ProtobufPacket {
  using System;
  using System.IO;
  using System.Text;
  using System.Collections.Generic;
  using SilentOrbit.ProtocolBuffers;
  
  /// <summary>
  /// スタートアップデータロード結果
  /// </summary>
  [global::System.Serializable]
  public class DG_LOAD_STARTUPDATA_RESULT
  {
    public DG_LOAD_STARTUPDATA_RESULT()
    {
    }
    
    /// <summary>
    /// Each has_ flag starts false and turns true only when the matching setter runs; nothing here
    /// clears it again.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata = null;
    public bool has_checkdata
    {
      get { return m_isHave_checkdata;}
    }
    
    public _GDGPacketCheckData checkdata
    {
      get { return m_checkdata; }
      set { m_checkdata = value; m_isHave_checkdata = true; }
    }
    
    private bool m_isHave_loadresult;
    private int m_loadresult;
    public bool has_loadresult
    {
      get { return m_isHave_loadresult;}
    }
    
    public int loadresult
    {
      get { return m_loadresult; }
      set { m_loadresult = value; m_isHave_loadresult = true; }
    }
    
    private bool m_isHave_guidtype;
    /// <summary>
    /// The list fields start as empty lists, so has_guidtype and its siblings stay false even after
    /// elements are added through the getter; only assigning a whole list through the setter raises
    /// them.
    /// </summary>
    private System.Collections.Generic.List<uint> m_guidtype = new System.Collections.Generic.List<uint>();
    public bool has_guidtype
    {
      get { return m_isHave_guidtype;}
    }
    
    public System.Collections.Generic.List<uint> guidtype
    {
      get { return m_guidtype; }
      set { m_guidtype = value; m_isHave_guidtype = true; }
    }
    
    private bool m_isHave_guidcarry;
    private System.Collections.Generic.List<uint> m_guidcarry = new System.Collections.Generic.List<uint>();
    public bool has_guidcarry
    {
      get { return m_isHave_guidcarry;}
    }
    
    public System.Collections.Generic.List<uint> guidcarry
    {
      get { return m_guidcarry; }
      set { m_guidcarry = value; m_isHave_guidcarry = true; }
    }
    
    private bool m_isHave_guidserial;
    private System.Collections.Generic.List<uint> m_guidserial = new System.Collections.Generic.List<uint>();
    public bool has_guidserial
    {
      get { return m_isHave_guidserial;}
    }
    
    public System.Collections.Generic.List<uint> guidserial
    {
      get { return m_guidserial; }
      set { m_guidserial = value; m_isHave_guidserial = true; }
    }
    
    private bool m_isHave_worlddatakey;
    private System.Collections.Generic.List<string> m_worlddatakey = new System.Collections.Generic.List<string>();
    public bool has_worlddatakey
    {
      get { return m_isHave_worlddatakey;}
    }
    
    public System.Collections.Generic.List<string> worlddatakey
    {
      get { return m_worlddatakey; }
      set { m_worlddatakey = value; m_isHave_worlddatakey = true; }
    }
    
    private bool m_isHave_worlddataval;
    private System.Collections.Generic.List<long> m_worlddataval = new System.Collections.Generic.List<long>();
    public bool has_worlddataval
    {
      get { return m_isHave_worlddataval;}
    }
    
    public System.Collections.Generic.List<long> worlddataval
    {
      get { return m_worlddataval; }
      set { m_worlddataval = value; m_isHave_worlddataval = true; }
    }
    
    /// <summary>
    /// Reads fields until the stream reports end of data, so the message must run to the end of the
    /// stream; any bytes after it would be parsed as more fields.
    /// </summary>
    public static DG_LOAD_STARTUPDATA_RESULT Deserialize(Stream stream)
    {
      DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte-length prefix before the fields, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static DG_LOAD_STARTUPDATA_RESULT DeserializeLengthDelimited(Stream stream)
    {
      DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes of fields with no prefix, for callers that already know the size.
    /// </summary>
    public static DG_LOAD_STARTUPDATA_RESULT DeserializeLength(Stream stream, int length)
    {
      DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static DG_LOAD_STARTUPDATA_RESULT Deserialize(byte[] buffer)
    {
      DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer into an existing instance: scalar fields are overwritten and list fields
    /// are appended to, so reusing an instance accumulates list entries.
    /// </summary>
    public static DG_LOAD_STARTUPDATA_RESULT Deserialize(byte[] buffer, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DG_LOAD_STARTUPDATA_RESULT Deserialize(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      // A caller can set a list property to null; recreating it here keeps the Add calls below
      // from throwing, and because it goes through the setter it also raises that list's has_
      // flag.
      if(instance.guidtype == null)
        instance.guidtype = new System.Collections.Generic.List<uint>();
      if(instance.guidcarry == null)
        instance.guidcarry = new System.Collections.Generic.List<uint>();
      if(instance.guidserial == null)
        instance.guidserial = new System.Collections.Generic.List<uint>();
      if(instance.worlddatakey == null)
        instance.worlddatakey = new System.Collections.Generic.List<string>();
      if(instance.worlddataval == null)
        instance.worlddataval = new System.Collections.Generic.List<long>();
      while (true)
      {
        // The first byte is taken as the whole key, which holds for field numbers 1 to 15; larger
        // field numbers use multi-byte keys and fall through to ReadKey below.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case value is (field number << 3) | wire type; for example 10 = (1 << 3) | 2 is
        // field 1 as a length-delimited nested message, and 16 = (2 << 3) | 0 is field 2 as a
        // varint.
        switch (keyByte)
        {
          case 10:
            // A second occurrence of field 1 merges into the existing check data instead of
            // replacing it.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            // The varint is read as 64 bits and truncated to int, so a negative loadresult written
            // as a ten-byte varint comes back intact: -1 travels as 0xFFFFFFFFFFFFFFFF and the
            // cast yields -1.
            instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Each occurrence of key 24 appends one value; a packed encoding of field 3 would
            // arrive under key 26, which matches no case and is skipped.
            instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 32:
            instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 40:
            instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          // 50 = (6 << 3) | 2, a length-prefixed UTF-8 string appended to worlddatakey.
          case 50:
            instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
            continue;
          case 56:
            instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
            continue;
        }
        // Unmatched keys, including known fields sent with an unexpected wire type, are re-read as
        // a full key and their payload skipped according to its wire type.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 never occurs in valid protocol buffer data, so reaching it means the
        // reader is misaligned with the stream.
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static DG_LOAD_STARTUPDATA_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      if(instance.guidtype == null)
        instance.guidtype = new System.Collections.Generic.List<uint>();
      if(instance.guidcarry == null)
        instance.guidcarry = new System.Collections.Generic.List<uint>();
      if(instance.guidserial == null)
        instance.guidserial = new System.Collections.Generic.List<uint>();
      if(instance.worlddatakey == null)
        instance.worlddatakey = new System.Collections.Generic.List<string>();
      if(instance.worlddataval == null)
        instance.worlddataval = new System.Collections.Generic.List<long>();
      // The prefix is read as a varint and turned into an absolute stop position, so the stream
      // must support Position.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of data before the limit means the prefix promised more bytes than the
        // stream holds.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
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
          case 24:
            instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 32:
            instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 40:
            instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 50:
            instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
            continue;
          case 56:
            instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // A field whose payload crosses the limit leaves Position beyond it; that case throws rather
      // than returning a partly read message.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static DG_LOAD_STARTUPDATA_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      if(instance.guidtype == null)
        instance.guidtype = new System.Collections.Generic.List<uint>();
      if(instance.guidcarry == null)
        instance.guidcarry = new System.Collections.Generic.List<uint>();
      if(instance.guidserial == null)
        instance.guidserial = new System.Collections.Generic.List<uint>();
      if(instance.worlddatakey == null)
        instance.worlddatakey = new System.Collections.Generic.List<string>();
      if(instance.worlddataval == null)
        instance.worlddataval = new System.Collections.Generic.List<long>();
      // Works like the length-delimited loop, but the limit comes from the caller instead of a
      // prefix in the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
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
          case 24:
            instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 32:
            instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 40:
            instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 50:
            instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
            continue;
          case 56:
            instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      // checkdata is the only field checked for null, and the check comes before any byte is
      // written, so a failure leaves the stream untouched.
      if (instance.checkdata == null)
        throw new ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message is written to a scratch stream first because its length prefix must
      // precede it.
      using (var ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint packedLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, packedLength);
        // GetBuffer returns the internal array, which can be longer than the data, so only
        // packedLength bytes are copied.
        stream.Write(ms.GetBuffer(), 0, (int)packedLength);
      }
      // loadresult is written every time, even when has_loadresult is false, so an unset value
      // goes out as 0.
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      // Repeated fields are written unpacked, with one key byte before every element; an empty
      // list writes nothing.
      if (instance.guidtype != null)
      {
        foreach (uint element in instance.guidtype)
        {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt32(stream, (uint)element);
        }
      }
      if (instance.guidcarry != null)
      {
        foreach (uint element in instance.guidcarry)
        {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt32(stream, (uint)element);
        }
      }
      if (instance.guidserial != null)
      {
        foreach (uint element in instance.guidserial)
        {
          stream.WriteByte(40);
          ProtocolParser.WriteUInt32(stream, (uint)element);
        }
      }
      if (instance.worlddatakey != null)
      {
        foreach (string element in instance.worlddatakey)
        {
          stream.WriteByte(50);
          // Each string is written as its UTF-8 bytes behind a varint length prefix.
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if (instance.worlddataval != null)
      {
        foreach (long element in instance.worlddataval)
        {
          stream.WriteByte(56);
          // Negative values are cast to ulong and so take the full ten varint bytes.
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
    }
    
    /// <summary>
    /// Builds the whole message in memory; ToArray copies only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(DG_LOAD_STARTUPDATA_RESULT instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes first so the exact byte count is known, then writes it as the varint prefix that
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
