/*
 * Converts a message holding two int fields, type and packtype, to and from protocol buffer bytes
 * through the SilentOrbit ProtocolParser helpers. The overloads only create an instance or wrap a
 * byte array, then reach one of three parsing loops: one reads to end of stream, one reads to a
 * varint length prefix, and one reads a caller-given length. Parsing goes through the property
 * setters, so the has_ flags show which fields arrived. Serialize always writes both fields, and
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
  #region Messages

  [global::System.Serializable]
  public class CG_ITEMPACK_UNLOCK {

    #region Field

    /// <summary>
    /// False until the type setter runs; Serialize ignores this flag and writes 0 for an unset
    /// field.
    /// </summary>
    private bool m_isHave_type = false;

    private int m_type = default(int);

    private bool m_isHave_packtype = false;

    private int m_packtype = default(int);

    #endregion

    #region Constructor

    public CG_ITEMPACK_UNLOCK() { }

    #endregion

    #region Serializer / Deserializer Methods

    /// <summary>
    /// Reads until ReadByte returns -1, so any later message in the same stream would be parsed as
    /// more fields.
    /// </summary>
    public static CG_ITEMPACK_UNLOCK Deserialize(global::System.IO.Stream stream)
    {
      CG_ITEMPACK_UNLOCK instance = new CG_ITEMPACK_UNLOCK();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ITEMPACK_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ITEMPACK_UNLOCK instance = new CG_ITEMPACK_UNLOCK();
      CG_ITEMPACK_UNLOCK.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ITEMPACK_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ITEMPACK_UNLOCK instance = new CG_ITEMPACK_UNLOCK();
      CG_ITEMPACK_UNLOCK.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ITEMPACK_UNLOCK Deserialize(byte[] buffer)
    {
      CG_ITEMPACK_UNLOCK instance = new CG_ITEMPACK_UNLOCK();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_ITEMPACK_UNLOCK.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields absent from the buffer keep their earlier values and
    /// flags.
    /// </summary>
    public static CG_ITEMPACK_UNLOCK Deserialize(byte[] buffer, CG_ITEMPACK_UNLOCK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_ITEMPACK_UNLOCK.Deserialize(ms, instance);
      }
      return instance;
    }

     /// <summary>
     /// Key bytes are protobuf tags, which are the field number times 8 plus the wire type, so 8 is
     /// field 1 and 16 is field 2. The bytes 08 03 10 01 give type 3 and packtype 1, and a repeated
     /// field keeps its last value.
     /// </summary>
     public static CG_ITEMPACK_UNLOCK Deserialize(global::System.IO.Stream stream, CG_ITEMPACK_UNLOCK instance) {    
      while (true) {
        int fieldNumber = stream.ReadByte();
        if (fieldNumber == -1)
          break;
        switch (fieldNumber)
        {
          case 8:
            // The 64-bit varint is cast down, which keeps the low 32 bits in an unchecked context,
            // so a negative int written by Serialize reads back unchanged.
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 16:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Other first bytes, such as 24 for field 3, are decoded together with any following key
        // bytes, and their values are skipped.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        // Bytes 0 to 7 decode to field number 0, which the format forbids, so parsing stops here.
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    public static CG_ITEMPACK_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ITEMPACK_UNLOCK instance) {
       // With prefix 4 read at position 0, Position becomes 1 and the limit is 5; the stream must
       // support reading Position.
       long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
       limit += stream.Position;   
      while (true) {
        // Stopping exactly at the limit is success; overshooting means a field's value crossed the
        // declared length.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int fieldNumber = stream.ReadByte();
        // Ending before the limit is an error here, since the prefix promised more bytes.
        if (fieldNumber == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (fieldNumber)
        {
          case 8:
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;

          case 16:
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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


    public static CG_ITEMPACK_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length, CG_ITEMPACK_UNLOCK instance) {
       // The caller gives the byte count, counted from the current Position; a length of 0 reads
       // nothing.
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
            instance.packtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes both tags and values regardless of the has_ flags; the example above serializes back
    /// to 08 03 10 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ITEMPACK_UNLOCK instance)
    {
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.packtype);
    }
    
    public static byte[] SerializeToBytes(CG_ITEMPACK_UNLOCK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_ITEMPACK_UNLOCK.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Buffers the message first because its length must be written before it, giving 04 08 03 10
    /// 01 for the example.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ITEMPACK_UNLOCK instance)
    {
      byte[] buffer = CG_ITEMPACK_UNLOCK.SerializeToBytes(instance);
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
      set
      {
        m_type = value;
        m_isHave_type = true;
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
    #endregion

  }
  
  #endregion
  
}
#endregion
