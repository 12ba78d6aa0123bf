/*
 * Holds a reply made of a nested _GDGPacketCheckData, a load result, a flag, a mail count, a
 * declared data size and a raw mail byte blob, and converts it to and from the protobuf wire
 * format with SilentOrbit's ProtocolParser. The Deserialize overloads create or fill an instance
 * and end in one of three key-dispatch loops that differ only in where they stop: end of stream,
 * after a varint length prefix's count of bytes, or after a caller-given length. Serialize writes
 * the fields in field-number order, and SerializeToBytes and SerializeLengthDelimited build on it.
 * Each field pairs a private value with a presence flag that its property setter raises.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class DG_LOAD_SYSTEMMAIL_RESULT
  {
    
    /// <summary>
    /// Each value field is paired with an m_isHave_ flag; only the property setters raise a flag,
    /// and nothing here clears it, so a flag stays true once any value, null included, is assigned.
    /// </summary>
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_checkdata = false;
    private int m_loadresult;
    private bool m_isHave_loadresult = false;
    private bool m_finalretmsg;
    private bool m_isHave_finalretmsg = false;
    private int m_mailcount;
    private bool m_isHave_mailcount = false;
    private int m_maildatasize;
    private bool m_isHave_maildatasize = false;
    private byte[] m_maildata;
    private bool m_isHave_maildata = false;
    public DG_LOAD_SYSTEMMAIL_RESULT()
    {
    }
    
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance = new global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT();
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance = new global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT();
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance = new global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT();
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance = new global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT();
      // The MemoryStream spans the whole buffer, so the end-of-stream loop treats every byte of it
      // as fields of this message.
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Fills and returns the caller's instance, so fields absent from the buffer keep whatever
    /// values the instance already had.
    /// </summary>
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT Deserialize(byte[] buffer, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        return global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.Deserialize(ms, instance);
      }
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold only this message; each one-byte
    /// key is (field &lt;&lt; 3) | wire type, e.g. 16 is field 2 varint and 50 is field 6
    /// length-delimited. A scalar field that appears twice keeps its last value.
    /// </summary>
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2; an existing checkdata is merged into rather than
          // replaced, so repeated occurrences accumulate into one object.
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            // Varints are read as 64 bits and truncated to int, so a negative value written
            // sign-extended, such as -1 as 0xFFFFFFFFFFFFFFFF, comes back as -1.
            instance.loadresult = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.finalretmsg = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.mailcount = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.maildatasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            // ReadBytes returns the payload without its length prefix; maildatasize is stored as
            // read and is not compared with this array's length.
            instance.maildata = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            // Keys that match no case, including those of field numbers 16 and above whose keys
            // span several bytes, are decoded here from the first byte plus any continuation
            // bytes; field 0 never occurs in valid protobuf, and other unknown fields are skipped
            // by wire type without being kept.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// The varint prefix is turned into an absolute end position: a prefix of 5 that leaves
    /// Position at 1 gives an end of 6, so the stream's Position must be readable.
    /// </summary>
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Stopping exactly at the end is success; a field that ran past it means the prefix and
        // contents disagree, which throws. Running out of stream before the end throws
        // EndOfStreamException, unlike the unbounded loop, which simply stops.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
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
            instance.loadresult = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.finalretmsg = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.mailcount = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.maildatasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.maildata = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      // Same loop as the length-delimited form, but no prefix is read: the caller supplies the
      // byte count, for example after reading an outer prefix itself.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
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
            instance.loadresult = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.finalretmsg = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.mailcount = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.maildatasize = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.maildata = ProtocolParser.ReadBytes(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      // checkdata is the only field whose absence throws; the scalar fields are written even when
      // their has_ flag is false, as zero or false.
      if (instance.checkdata == null)
        throw new ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested message is serialized into a scratch stream first so its length is known before
      // the prefix; GetBuffer may be longer than the data, so only packedLength bytes are copied.
      using (var ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint packedLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, packedLength);
        stream.Write(ms.GetBuffer(), 0, (int)packedLength);
      }
      stream.WriteByte(16);
      // Casting int to ulong sign-extends, so a negative value takes ten bytes on the wire.
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.loadresult));
      stream.WriteByte(24);
      ProtocolParser.WriteBool(stream, instance.finalretmsg);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.mailcount));
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.maildatasize));
      // maildata is left out when null, so a copy decoded from this output then reports
      // has_maildata as false.
      if (instance.maildata != null)
      {
        stream.WriteByte(50);
        ProtocolParser.WriteBytes(stream, instance.maildata);
      }
    }
    
    public static byte[] SerializeToBytes(global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a byte array first because the length prefix must precede the body;
    /// DeserializeLengthDelimited reads this form back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT instance)
    {
      byte[] buffer = global::ProtobufPacket.DG_LOAD_SYSTEMMAIL_RESULT.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reports whether the setter ran, not whether the value differs from its default.
    /// </summary>
    public bool has_checkdata
    {
      get {
        return this.m_isHave_checkdata;
      }
    }
    
    public _GDGPacketCheckData checkdata
    {
      get {
        return m_checkdata;
      }
      set {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }
    }
    
    public bool has_loadresult
    {
      get {
        return this.m_isHave_loadresult;
      }
    }
    
    public int loadresult
    {
      get {
        return m_loadresult;
      }
      set {
        m_loadresult = value;
        m_isHave_loadresult = true;
      }
    }
    
    public bool has_finalretmsg
    {
      get {
        return this.m_isHave_finalretmsg;
      }
    }
    
    public bool finalretmsg
    {
      get {
        return m_finalretmsg;
      }
      set {
        m_finalretmsg = value;
        m_isHave_finalretmsg = true;
      }
    }
    
    public bool has_mailcount
    {
      get {
        return this.m_isHave_mailcount;
      }
    }
    
    public int mailcount
    {
      get {
        return m_mailcount;
      }
      set {
        m_mailcount = value;
        m_isHave_mailcount = true;
      }
    }
    
    public bool has_maildatasize
    {
      get {
        return this.m_isHave_maildatasize;
      }
    }
    
    public int maildatasize
    {
      get {
        return m_maildatasize;
      }
      set {
        m_maildatasize = value;
        m_isHave_maildatasize = true;
      }
    }
    
    public bool has_maildata
    {
      get {
        return this.m_isHave_maildata;
      }
    }
    
    public byte[] maildata
    {
      get {
        return m_maildata;
      }
      set {
        m_maildata = value;
        m_isHave_maildata = true;
      }
    }
  }
  
}
