/*
 * Converts a message with four int fields, type, size, packtype and unlockindex, to and from
 * protocol buffer bytes through the SilentOrbit ProtocolParser helpers. Read overloads create an
 * instance or wrap a byte array, then call one of three parsing loops that stop at end of stream,
 * at a varint length prefix, or after a caller-given byte count. Each loop assigns through the
 * property setters, so each has_ flag shows whether its field appeared. Serialize writes all four
 * fields every time, and SerializeLengthDelimited writes the length prefix that
 * DeserializeLengthDelimited reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
  #region Messages

  /// <summary>
  /// The has_ flags are set only by the setters and are never read by Serialize, so they report
  /// what arrived in the input, not what will be written.
  /// </summary>
  [global::System.Serializable]
  public class GC_ITEMPACK_RESIZE {

    #region Field

    /// <summary>
    /// Stays false until the type setter runs, for example when a parsing loop meets key byte 8.
    /// </summary>
    private bool m_isHave_type = false;

    private int m_type = default(int);

    private bool m_isHave_size = false;

    private int m_size = default(int);

    private bool m_isHave_packtype = false;

    private int m_packtype = default(int);

    private bool m_isHave_unlockindex = false;

    private int m_unlockindex = default(int);

    #endregion

    #region Constructor

    public GC_ITEMPACK_RESIZE() { }

    #endregion

    #region Serializer / Deserializer Methods

    /// <summary>
    /// Parses until ReadByte returns -1, so the rest of the stream is treated as one message.
    /// </summary>
    public static GC_ITEMPACK_RESIZE Deserialize(global::System.IO.Stream stream)
    {
      GC_ITEMPACK_RESIZE instance = new GC_ITEMPACK_RESIZE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ITEMPACK_RESIZE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_ITEMPACK_RESIZE instance = new GC_ITEMPACK_RESIZE();
      GC_ITEMPACK_RESIZE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ITEMPACK_RESIZE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_ITEMPACK_RESIZE instance = new GC_ITEMPACK_RESIZE();
      GC_ITEMPACK_RESIZE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ITEMPACK_RESIZE Deserialize(byte[] buffer)
    {
      GC_ITEMPACK_RESIZE instance = new GC_ITEMPACK_RESIZE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        GC_ITEMPACK_RESIZE.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields missing from the buffer keep their previous values
    /// and flags.
    /// </summary>
    public static GC_ITEMPACK_RESIZE Deserialize(byte[] buffer, GC_ITEMPACK_RESIZE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        GC_ITEMPACK_RESIZE.Deserialize(ms, instance);
      }
      return instance;
    }

     /// <summary>
     /// Tags are the field number times 8 plus wire type 0, so 8, 16, 24 and 32 are fields 1 to 4
     /// as varints. Fields may come in any order, and a repeated one keeps its last value.
     /// </summary>
     public static GC_ITEMPACK_RESIZE Deserialize(global::System.IO.Stream stream, GC_ITEMPACK_RESIZE instance) {    
      while (true) {
        int fieldNumber = stream.ReadByte();
        if (fieldNumber == -1)
          break;
        switch (fieldNumber)
        {
          case 8:
            // Each value is read as 64 bits and cast to int, which keeps the low 32 bits in an
            // unchecked context, so negatives written by Serialize return intact.
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 16:
            instance.size = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 24:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 32:
            instance.unlockindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Other first bytes, for instance 40 for field 5, are decoded with any continuation bytes,
        // and their values are skipped.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        // Bytes 0 to 7 give field number 0, which the format forbids, so parsing aborts.
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    public static GC_ITEMPACK_RESIZE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ITEMPACK_RESIZE instance) {
       // The prefix plus the Position after it gives an absolute limit; prefix 8 read at position
       // 0 gives limit 9.
       long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
       limit += stream.Position;   
      while (true) {
        // Reaching the limit exactly ends parsing; passing it means a value crossed the declared
        // length.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int fieldNumber = stream.ReadByte();
        // A stream that ends before the limit means the message was cut short.
        if (fieldNumber == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (fieldNumber)
        {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 16:
            instance.size = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 24:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 32:
            instance.unlockindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    public static GC_ITEMPACK_RESIZE DeserializeLength(global::System.IO.Stream stream, int length, GC_ITEMPACK_RESIZE instance) {
       // Works like the length-delimited loop, with the caller's length counted from the current
       // Position; 0 reads nothing and a negative length throws.
       long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int fieldNumber = stream.ReadByte();
        if (fieldNumber == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (fieldNumber)
        {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 16:
            instance.size = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 24:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 32:
            instance.unlockindex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    /// <summary>
    /// Writes all four tags and values regardless of the has_ flags; type 1, size 20, packtype 0
    /// and unlockindex 5 give 08 01 10 14 18 00 20 05.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_ITEMPACK_RESIZE instance)
    {
      
      stream.WriteByte(8);
      // Casting int to ulong sign-extends, so a negative value is written as a full 64-bit varint.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.size);
      
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.packtype);
      
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.unlockindex);
    }
    
    public static byte[] SerializeToBytes(GC_ITEMPACK_RESIZE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_ITEMPACK_RESIZE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a buffer first so the length is known; the eight-byte example goes out as
    /// prefix 08 followed by those eight bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ITEMPACK_RESIZE instance)
    {
      byte[] buffer = GC_ITEMPACK_RESIZE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #endregion


    #region Properties

    public bool has_type
    {
      get { return m_isHave_type; }
    }
    
    public int type
    {
      get { return m_type; }
      // Any assignment, even 0, marks type as present.
      set
      {
        m_type = value;
        m_isHave_type = true;
      }
    }

    public bool has_size
    {
      get { return m_isHave_size; }
    }
    
    public int size
    {
      get { return m_size; }
      set
      {
        m_size = value;
        m_isHave_size = true;
      }
    }

    public bool has_packtype
    {
      get { return m_isHave_packtype; }
    }
    
    public int packtype
    {
      get { return m_packtype; }
      set
      {
        m_packtype = value;
        m_isHave_packtype = true;
      }
    }

    public bool has_unlockindex
    {
      get { return m_isHave_unlockindex; }
    }
    
    public int unlockindex
    {
      get { return m_unlockindex; }
      set
      {
        m_unlockindex = value;
        m_isHave_unlockindex = true;
      }
    }
    #endregion

  }
  
  #endregion
  
}
#endregion
