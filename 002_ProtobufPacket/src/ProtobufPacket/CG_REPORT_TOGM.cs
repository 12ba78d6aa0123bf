/*
 * Reads and writes one protobuf message with four fields: an unsigned 64-bit id (field 1), two
 * UTF-8 strings (fields 2 and 3) and an int carried as a varint (field 4). Three readers share one
 * switch on the key byte. Deserialize stops at end of stream, DeserializeLengthDelimited stops at
 * a length prefix read from the stream, and DeserializeLength stops at a caller-given length. Each
 * property setter marks its field as present for the has_ properties. Serialize ignores those
 * marks: it writes all four fields in field order and throws if either string is null.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_REPORT_TOGM
  {
    public CG_REPORT_TOGM() {}
    public static CG_REPORT_TOGM Deserialize(global::System.IO.Stream stream)
    {
      CG_REPORT_TOGM instance = new  CG_REPORT_TOGM();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_REPORT_TOGM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_REPORT_TOGM instance = new  CG_REPORT_TOGM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_REPORT_TOGM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_REPORT_TOGM instance = new  CG_REPORT_TOGM();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_REPORT_TOGM Deserialize(byte[] buffer)
    {
      CG_REPORT_TOGM instance = new CG_REPORT_TOGM();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_REPORT_TOGM Deserialize(byte[] buffer, CG_REPORT_TOGM instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance in place. Fields found in the stream overwrite its values and set
    /// their has_ flags, while fields absent from the stream keep whatever the instance already
    /// held.
    /// </summary>
    public static CG_REPORT_TOGM Deserialize(global::System.IO.Stream stream, CG_REPORT_TOGM instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Each key byte is the field number shifted left three bits plus the wire type: 8 is
          // field 1 varint, 18 is field 2 length-delimited, 26 is field 3 length-delimited, and 32
          // is field 4 varint. Matching a single byte works because these small field numbers give
          // one-byte keys.
          case 8:
          {
            // continue starts the next key read at once. If a key repeats in the stream, the last
            // value read wins.
            instance.charguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 18:
          {
            // Reads the length-prefixed text that Serialize produces by UTF-8 encoding the string
            // and passing it to WriteBytes.
            instance.charname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 26:
          {
            instance.charchat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 32:
          {
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. A
            // profession of -1 goes out as 0xFFFFFFFFFFFFFFFF in ten varint bytes and comes back
            // here as -1.
            instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          default:
          {
            
            // Keys not matched above are skipped, not rejected, including a known field number
            // with another wire type. For example, key 10 (field 1 length-delimited) is skipped
            // and charguid is left as it was.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);            break;
          }
        }
      }
      return instance;
    }
    
    
    public static CG_REPORT_TOGM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REPORT_TOGM instance)
    {
      // limit is absolute. A prefix of 20 that takes one byte, read starting at Position 100,
      // leaves Position at 101, so limit is 121.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          // Stopping exactly at limit ends the message. Overshooting means a field ran past the
          // declared length.
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data inside the declared length throws. Fields already read stay set on
        // the instance.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:
          {
            instance.charguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 18:
          {
            instance.charname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 26:
          {
            instance.charchat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 32:
          {
            instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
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
    
    public static CG_REPORT_TOGM DeserializeLength(global::System.IO.Stream stream, int length, CG_REPORT_TOGM instance)
    {
      // No prefix is read here, so the stream must already sit on the first key of the message.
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
          
          case 8:
          {
            instance.charguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
          }
          case 18:
          {
            instance.charname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 26:
          {
            instance.charchat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);            continue;
          }
          case 32:
          {
            instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);            continue;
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
    /// Fields go out in ascending field order with fixed key bytes. charguid and profession are
    /// written even when never set, so they appear on the wire as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REPORT_TOGM instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.charguid);
      // A null string throws only after charguid is already on the stream, so a failed call leaves
      // partial output behind.
      if(instance.charname == null)
        throw new global::System.ArgumentNullException("charname", "Required by proto specification.");
      stream.WriteByte(18);
      // WriteBytes puts the UTF-8 byte count as a varint before the bytes. An empty string
      // therefore becomes a single zero length byte after the key.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.charname));
      if(instance.charchat == null)
        throw new global::System.ArgumentNullException("charchat", "Required by proto specification.");
      stream.WriteByte(26);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.charchat));
      stream.WriteByte(32);
      // Casting int to ulong sign-extends. For example, 3 takes one varint byte but -1 takes ten.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
    }

    /// <summary>
    /// Buffering in a MemoryStream gives the exact byte count, and ToArray copies only the bytes
    /// written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_REPORT_TOGM instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The length prefix lets a reader using DeserializeLengthDelimited find where this message
    /// ends inside a larger stream.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REPORT_TOGM instance)
    {
      byte[] buffer = CG_REPORT_TOGM.SerializeToBytes(instance);
      uint instanceLength = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceLength);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>Defines whether the field is written into and read from a serialization stream.</summary>
    private bool _isHave_charguid, _isHave_charname, _isHave_charchat, _isHave_profession;
    /// <summary>角色unique id</summary>
    public ulong charguid
    {
      get { return _charguid; }
      // Every setter records presence, even for 0, null or empty values, and no shown code clears
      // the flag. has_ therefore means assigned at least once, not non-default.
      set { _charguid = value;_isHave_charguid = true; }
    }
    private ulong _charguid;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_charguid { get { return _isHave_charguid; }}
    /// <summary>角色名称</summary>
    public string charname
    {
      get { return _charname; }
      set { _charname = value;_isHave_charname = true; }
    }
    private string _charname;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_charname { get { return _isHave_charname; }}
    /// <summary>举报时的聊天记录</summary>
    public string charchat
    {
      get { return _charchat; }
      set { _charchat = value;_isHave_charchat = true; }
    }
    private string _charchat;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_charchat { get { return _isHave_charchat; }}
    /// <summary>角色职业</summary>
    public int profession
    {
      get { return _profession; }
      set { _profession = value;_isHave_profession = true; }
    }
    private int _profession;
    /// <summary>Check if a field has a value.</summary>
    /// <returns>True if it has it.</returns>
    public bool has_profession { get { return _isHave_profession; }}
  }
}

#pragma warning restore CS1591, CS0612, CS3021
