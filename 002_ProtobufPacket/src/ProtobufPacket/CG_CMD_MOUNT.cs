/*
 * Encodes and decodes two mount-related messages in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser for varints, strings and skipping. Each class keeps a value field
 * plus a presence flag per message field, and each property setter raises that flag. Decoding
 * comes in three forms: read to end of stream, read a varint length prefix then that many bytes,
 * or read a caller-given byte count. All of them can fill a new or an existing instance. Encoding
 * writes fields in ascending field order. Some fields are written unconditionally, some only when
 * non-null, and some only when their presence flag is set.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{

  /// <summary>
  /// Seven-field message: fields 1, 3 and 7 are varint integers, and fields 2, 4, 5 and 6 are UTF-8
  /// strings.
  /// </summary>
  [global::System.Serializable]
  public class CG_MOUNT_MOUNT
  {
    /// <summary>
    /// Each m_isHave_ flag starts false and becomes true only through the matching property setter.
    /// Nothing here ever clears it again, so reusing an instance for a merge keeps earlier flags
    /// set.
    /// </summary>
    private bool m_isHave_MountID;
    private int m_MountID;

    private bool m_isHave_MountEffect;
    private string m_MountEffect;

    private bool m_isHave_MountMCount;
    private int m_MountMCount;

    private bool m_isHave_MountHColor;
    private string m_MountHColor;

    private bool m_isHave_MountBColor;
    private string m_MountBColor;

    private bool m_isHave_MountFColor;
    private string m_MountFColor;

    private bool m_isHave_MountData;
    private int m_MountData;

    public CG_MOUNT_MOUNT() {}

    /// <summary>
    /// Reads until ReadByte reports end of stream, so the stream must hold exactly this one message
    /// with nothing after it. Any bytes that follow are parsed as more fields of this message.
    /// </summary>
    public static  CG_MOUNT_MOUNT Deserialize(global::System.IO.Stream stream)
    {
      CG_MOUNT_MOUNT instance = new CG_MOUNT_MOUNT();
      CG_MOUNT_MOUNT.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the message, as written by SerializeLengthDelimited,
    /// and stops exactly after that many bytes.
    /// </summary>
    public static  CG_MOUNT_MOUNT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_MOUNT_MOUNT instance = new CG_MOUNT_MOUNT();
      CG_MOUNT_MOUNT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Same bounded read as the length-prefixed form, but the byte count comes from the caller and
    /// no prefix is read from the stream.
    /// </summary>
    public static CG_MOUNT_MOUNT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_MOUNT_MOUNT instance = new CG_MOUNT_MOUNT();
      CG_MOUNT_MOUNT.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream, so the array must contain one complete message and
    /// nothing more.
    /// </summary>
    public static CG_MOUNT_MOUNT Deserialize(byte[] buffer)
    {
      CG_MOUNT_MOUNT instance = new CG_MOUNT_MOUNT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance as a merge. Fields absent from the buffer keep their old
    /// values and flags, and fields present overwrite them.
    /// </summary>
    public static CG_MOUNT_MOUNT Deserialize(byte[] buffer, CG_MOUNT_MOUNT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each pass reads one key byte and dispatches on it. Known fields are read and the loop
    /// continues, and unknown fields are skipped. The loop ends only at end of stream, which is
    /// also the only way out of this method besides an exception.
    /// </summary>
    public static CG_MOUNT_MOUNT Deserialize(global::System.IO.Stream stream, CG_MOUNT_MOUNT instance)
    {
      while (true)
      {
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          break;
        
        // Keys are matched as raw bytes: key = field number × 8 + wire type. This works because
        // every field here is below 16, so each key fits in one byte.
        switch (rawKeyByte)
        {
          default:
          {
            // Any other byte, including the first byte of a multi-byte key, is passed back to
            // ReadKey to finish decoding the key. A field number of 0 cannot occur in valid data
            // and is rejected.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Unknown fields are skipped according to their wire type rather than rejected, so
            // messages carrying extra fields still decode.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		// This break only leaves the switch; the while loop then goes on to the next key,
        		// just as the continue statements do.
        		break;
          }
          // 8 = field 1 × 8 + wire type 0 (varint).
          case 8:
            // The varint is read as 64 bits and truncated to int. For example, MountID −1 is
            // written as 18446744073709551615 (ten varint bytes), and this cast turns it back into
            // −1.
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 = field 2 × 8 + wire type 2 (length-delimited), a length prefix followed by UTF-8
          // bytes. Keys 34, 42 and 50 below are fields 4, 5 and 6 in the same form.
          case 18:
            instance.MountEffect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // 24 = field 3 varint; 56 below is field 7 varint.
          case 24:
            instance.MountMCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.MountHColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.MountBColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.MountFColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.MountData = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CG_MOUNT_MOUNT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_MOUNT instance)
    {
      // The limit is absolute: the decoded length plus the position just after the prefix. If a
      // prefix of 5 leaves Position at 11, parsing must end at exactly 16. The stream must
      // therefore support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the message. Going past it means the last field
        // straddled the boundary, and that is reported as an error instead of returning partly
        // wrong data.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        
        // Inside a bounded read, end of stream before the limit means the data was cut short, so
        // it throws instead of breaking out as the unbounded form does.
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.MountEffect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.MountMCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.MountHColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.MountBColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.MountFColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.MountData = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_MOUNT_MOUNT DeserializeLength(global::System.IO.Stream stream, int length, CG_MOUNT_MOUNT instance)
    {
      // Same exact-boundary rule as the prefixed form. A length of 0 returns at once without
      // reading anything.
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
        
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.MountEffect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.MountMCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.MountHColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.MountBColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.MountFColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.MountData = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Fields are written in ascending number order. Field 1 is written unconditionally, string
    /// fields are written only when non-null, and fields 3 and 7 only when their has_ flag is set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MOUNT_MOUNT instance)
    {
        // MountID is written even if it was never set, in which case its default 0 goes out.
        // has_MountID is not consulted here.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
      
      // String fields are gated on null rather than on their has_ flag. A string explicitly set to
      // null is flagged as present but is not written, while an empty string is written as a
      // zero-length field.
      if(instance.MountEffect != null)
      {
        stream.WriteByte(18);
        // WriteBytes puts the varint byte count before the UTF-8 bytes, which is the form
        // ReadString expects when decoding.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MountEffect));
      }
      // An int field that was never set is omitted entirely, so a decoder sees it as absent rather
      // than as 0.
      if (instance.has_MountMCount)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountMCount);
      }
      if(instance.MountHColor != null)
      {
        stream.WriteByte(34);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MountHColor));
      }
      if(instance.MountBColor != null)
      {
        stream.WriteByte(42);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MountBColor));
      }
      if(instance.MountFColor != null)
      {
        stream.WriteByte(50);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MountFColor));
      }
      if (instance.has_MountData)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountData);
      }
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written,
    /// without the buffer's spare capacity.
    /// </summary>
    public static byte[] SerializeToBytes(CG_MOUNT_MOUNT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_MOUNT_MOUNT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is first encoded to a temporary array so its length is known and can be written
    /// as a varint before the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_MOUNT instance)
    {
      byte[] buffer = CG_MOUNT_MOUNT.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reports whether MountID has been assigned through its setter or by decoding, not whether the
    /// value is non-zero.
    /// </summary>
    public bool has_MountID
    {
      get{ return m_isHave_MountID; }
    }
    

    public int MountID
    {
      get { return m_MountID; }
      // Assigning any value, 0 included, marks the field as present.
      set
      {
        m_MountID = value;
        m_isHave_MountID = true;
      }
    }
    
    public bool has_MountEffect
    {
      get{ return m_isHave_MountEffect; }
    }
    
    public string MountEffect
    {
      get{ return m_MountEffect; }
      // Setting null still sets the presence flag, so has_MountEffect can be true while the getter
      // returns null.
      set
      {
        m_MountEffect = value;
        m_isHave_MountEffect = true;
      }
    }
    
    public bool has_MountMCount
    {
      get{ return m_isHave_MountMCount; }
    }

    public int MountMCount
    {
      get { return m_MountMCount; }
      set
      {
        m_MountMCount = value;
        m_isHave_MountMCount = true;
      }
    }
    
    public bool has_MountHColor
    {
      get{ return m_isHave_MountHColor; }
    }
    
    public string MountHColor
    {
      get{ return m_MountHColor; }
      set
      {
        m_MountHColor = value;
        m_isHave_MountHColor = true;
      }
    }
    
    public bool has_MountBColor
    {
      get{ return m_isHave_MountBColor; }
    }
    
    public string MountBColor
    {
      get{ return m_MountBColor; }
      set
      {
        m_MountBColor = value;
        m_isHave_MountBColor = true;
      }
    }
    
    public bool has_MountFColor
    {
      get{ return m_isHave_MountFColor; }
    }
    
    public string MountFColor
    {
      get{ return m_MountFColor; }
      set
      {
        m_MountFColor = value;
        m_isHave_MountFColor = true;
      }
    }
    
    public bool has_MountData
    {
      get{ return m_isHave_MountData; }
    }

    public int MountData
    {
      get { return m_MountData; }
      set
      {
        m_MountData = value;
        m_isHave_MountData = true;
      }
    }
  }
  

  /// <summary>
  /// Two-field message: field 1 and field 2 are both varint integers.
  /// </summary>
  [global::System.Serializable]
  public class CG_MOUNT_UNMOUNT
  {
    private bool m_isHave_MountID;
    private int m_MountID;

    private bool m_isHave_flag;
    private int m_flag;

    public CG_MOUNT_UNMOUNT() {}

    public static  CG_MOUNT_UNMOUNT Deserialize(global::System.IO.Stream stream)
    {
      CG_MOUNT_UNMOUNT instance = new CG_MOUNT_UNMOUNT();
      CG_MOUNT_UNMOUNT.Deserialize(stream, instance);
      return instance;
    }
    
    public static  CG_MOUNT_UNMOUNT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_MOUNT_UNMOUNT instance = new CG_MOUNT_UNMOUNT();
      CG_MOUNT_UNMOUNT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_MOUNT_UNMOUNT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_MOUNT_UNMOUNT instance = new CG_MOUNT_UNMOUNT();
      CG_MOUNT_UNMOUNT.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_MOUNT_UNMOUNT Deserialize(byte[] buffer)
    {
      CG_MOUNT_UNMOUNT instance = new CG_MOUNT_UNMOUNT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_MOUNT_UNMOUNT Deserialize(byte[] buffer, CG_MOUNT_UNMOUNT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Same loop as the mount message, restricted to keys 8 and 16. Every other key is skipped by
    /// wire type, and a field that repeats takes its last value.
    /// </summary>
    public static CG_MOUNT_UNMOUNT Deserialize(global::System.IO.Stream stream, CG_MOUNT_UNMOUNT instance)
    {
      while (true)
      {
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          break;
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 16 = field 2 × 8 + wire type 0 (varint).
          case 16:
            instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CG_MOUNT_UNMOUNT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_UNMOUNT instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_MOUNT_UNMOUNT DeserializeLength(global::System.IO.Stream stream, int length, CG_MOUNT_UNMOUNT instance)
    {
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
        
        int rawKeyByte = stream.ReadByte();
        if (rawKeyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (rawKeyByte)
        {
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKeyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        		break;
          }
          case 8:
            instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// MountID is written unconditionally, as 0 if unset, while flag is written only when it has
    /// been assigned.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MOUNT_UNMOUNT instance)
    {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
      // An unset flag is left out of the output, so on the receiving side has_flag stays false.
      if (instance.has_flag) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
      }
    }
    
    public static byte[] SerializeToBytes(CG_MOUNT_UNMOUNT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_MOUNT_UNMOUNT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_UNMOUNT instance)
    {
      byte[] buffer = CG_MOUNT_UNMOUNT.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_MountID
    {
      get{ return m_isHave_MountID; }
    }
    

    public int MountID
    {
      get { return m_MountID; }
      set
      {
        m_MountID = value;
        m_isHave_MountID = true;
      }
    }
    
    public bool has_flag
    {
      get{ return m_isHave_flag; }
    }

    public int flag
    {
      get { return m_flag; }
      set
      {
        m_flag = value;
        m_isHave_flag = true;
      }
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
