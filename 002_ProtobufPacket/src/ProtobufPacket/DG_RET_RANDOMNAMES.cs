/*
 * Encodes and decodes a protocol buffers message holding a nested _GDGPacketCheckData as checkdata
 * (field 1, length-delimited), a repeated string list, names (field 2), and a repeated integer
 * list, sexs (field 3, varint). The three stream readers share one tag loop and differ only in
 * where the message ends. The byte-array overloads wrap the buffer in a MemoryStream and call the
 * first reader. Inside the loop, the nested message is read by
 * _GDGPacketCheckData.DeserializeLengthDelimited. On writing, _GDGPacketCheckData.Serialize fills
 * a scratch stream so the nested length can be written first. Serialization refuses an instance
 * without checkdata, and each setter also raises its has_ flag.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class DG_RET_RANDOMNAMES
  {
    
    /// <summary>
    /// Has no initial value, unlike the two lists, and Serialize throws while it is null.
    /// </summary>
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_checkdata = false;
    /// <summary>
    /// The list flags become true only when a list is assigned, never when entries are added.
    /// </summary>
    private bool m_isHave_names = false;
    private bool m_isHave_sexs = false;
    private global::System.Collections.Generic.List<string> m_names = new global::System.Collections.Generic.List<string>();
    private global::System.Collections.Generic.List<int> m_sexs = new global::System.Collections.Generic.List<int>();

    public DG_RET_RANDOMNAMES()
    {
    }
  
    public static DG_RET_RANDOMNAMES Deserialize(global::System.IO.Stream stream)
    {
      DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
      Deserialize(stream, instance);
      return instance;
    }

    public static DG_RET_RANDOMNAMES DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
      DG_RET_RANDOMNAMES.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static DG_RET_RANDOMNAMES DeserializeLength(global::System.IO.Stream stream, int length)
    {
      DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
      DG_RET_RANDOMNAMES.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static DG_RET_RANDOMNAMES Deserialize(byte[] buffer)
    {
      DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static DG_RET_RANDOMNAMES Deserialize(byte[] buffer, DG_RET_RANDOMNAMES instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. Reusing an instance merges: checkdata is filled in place and list
    /// entries are appended.
    /// </summary>
    public static DG_RET_RANDOMNAMES Deserialize(global::System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
    {
      // Null lists are replaced before the loop so the Add calls below never see null.
      if(instance.names == null)
        instance.names = new global::System.Collections.Generic.List<string>();
      if(instance.sexs == null)
        instance.sexs = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        int num;
        switch(num = stream.ReadByte())
        {
          // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
          case 10:
          {
            // The first occurrence creates the nested object through the setter; later occurrences
            // are parsed into that same object.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          }
          // Tag 18 is field 2, length-delimited. Each occurrence adds one string, so names keep
          // the order they had on the wire.
          case 18:
          {
            instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          }
          // Tag 24 is field 3, varint, with one tag per element. The cast to int recovers negative
          // values that were written sign-extended.
          case 24:
          {
            instance.sexs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          // End of stream is the normal end of a message in this reader.
          case -1:
            return instance;
          default:
          {
            // Unknown keys, including multi-byte ones, are skipped by wire type, and field number
            // 0 aborts the read.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static DG_RET_RANDOMNAMES DeserializeLengthDelimited(global::System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
    {
      if(instance.names == null)
        instance.names = new global::System.Collections.Generic.List<string>();
      if(instance.sexs == null)
        instance.sexs = new global::System.Collections.Generic.List<int>();
      // Example: a prefix of 20 read from position 5 leaves Position at 6, so the body ends at 26.
      long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = num1 + stream.Position;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3;
          switch(num3 = stream.ReadByte())
          {
            case 10:
            {
              if (instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            }
            case 18:
            {
              instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
              continue;
            }
            case 24:
            {
              instance.sexs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            case -1:
              // Data ending before the computed end is treated as truncation.
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      // A field that ran past the end leaves Position beyond it and is rejected.
      if (stream.Position != num2)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static DG_RET_RANDOMNAMES DeserializeLength(global::System.IO.Stream stream, int length, DG_RET_RANDOMNAMES instance)
    {
      if(instance.names == null)
        instance.names = new global::System.Collections.Generic.List<string>();
      if(instance.sexs == null)
        instance.sexs = new global::System.Collections.Generic.List<int>();
      // Same as DeserializeLengthDelimited, except the end comes from the caller's length and no
      // prefix is read.
      long num = stream.Position + length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2;
          switch(num2 = stream.ReadByte())
          {
            case 10:
            {
              if (instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
            }
            case 18:
            {
              instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
              continue;
            }
            case 24:
            {
              instance.sexs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        else
          break;
      }
      if (stream.Position != num)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
    {
      // Checked before any byte is written, so a failed call leaves the stream untouched.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The nested body goes to a scratch stream first because its length prefix must come before
      // it.
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        _GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
        uint index = (uint) memoryStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, index);
        // GetBuffer can return more bytes than were written, so the copy is bounded by the
        // measured length.
        stream.Write(memoryStream.GetBuffer(), 0, (int) index);
      }
      if(instance.names != null)
      {
        // Strings are encoded as UTF-8, one tag 18 entry each; an empty list writes nothing for
        // field 2.
        foreach (string current in instance.names)
        {
          stream.WriteByte(18);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(current));
        }
      }
      if(instance.sexs != null)
      {
        // Each value is sign-extended to 64 bits, so -1 takes ten varint bytes.
        foreach (int current in instance.sexs)
        {
          stream.WriteByte(24);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) current);
        }
      }
    }

    public static byte[] SerializeToBytes(DG_RET_RANDOMNAMES instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        DG_RET_RANDOMNAMES.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
    {
      // Serializes the whole message into memory to learn its length, then writes the length and
      // the body.
      byte[] buffer = DG_RET_RANDOMNAMES.SerializeToBytes(instance);
      uint num = (uint) buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_checkdata
    {
      get
      {
        return this.m_isHave_checkdata;
      }
    }
    /// <summary>
    /// Parsing assigns through this setter on the first field 1, so has_checkdata is true after
    /// such a read.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get
      {
        return this.m_checkdata;
      }
      set
      {
        this.m_checkdata = value;
        this.m_isHave_checkdata = true;
      }
    }
  
    public bool has_names
    {
      get
      {
        return this.m_isHave_names;
      }
    }
    /// <summary>
    /// Adding to the returned list leaves has_names unchanged.
    /// </summary>
    public global::System.Collections.Generic.List<string> names
    {
      get
      {
        return this.m_names;
      }
      set
      {
        this.m_names = value;
        this.m_isHave_names = true;
      }
    }
  
    public bool has_sexs
    {
      get
      {
        return this.m_isHave_sexs;
      }
    }
    public global::System.Collections.Generic.List<int> sexs
    {
      get
      {
        return this.m_sexs;
      }
      set
      {
        this.m_sexs = value;
        this.m_isHave_sexs = true;
      }
    }
  }
}
