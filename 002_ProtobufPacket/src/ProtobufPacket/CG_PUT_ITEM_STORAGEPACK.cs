/*
 * Converts a message with one ulong field, guid, to and from protocol buffer bytes through the
 * SilentOrbit ProtocolParser helpers. Every read overload ends in one of three loops that differ
 * only in where they stop: at end of stream, at a varint length prefix, or after a caller-given
 * byte count. The loops assign through the guid setter, so has_guid shows whether the field was
 * present. Serialize writes guid every time, and SerializeLengthDelimited writes the length prefix
 * that DeserializeLengthDelimited reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
  #region Messages

  [global::System.Serializable]
  public class CG_PUT_ITEM_STORAGEPACK {

    #region Field

    /// <summary>
    /// Set only by the guid setter, so a fresh instance, or input without key byte 8, leaves it
    /// false with guid 0.
    /// </summary>
    private bool m_isHave_guid = false;

    private ulong m_guid = default(ulong);

    #endregion

    #region Constructor

    public CG_PUT_ITEM_STORAGEPACK() { }

    #endregion

    #region Serializer / Deserializer Methods

    public static CG_PUT_ITEM_STORAGEPACK Deserialize(global::System.IO.Stream stream)
    {
      CG_PUT_ITEM_STORAGEPACK instance = new CG_PUT_ITEM_STORAGEPACK();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_PUT_ITEM_STORAGEPACK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_PUT_ITEM_STORAGEPACK instance = new CG_PUT_ITEM_STORAGEPACK();
      CG_PUT_ITEM_STORAGEPACK.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_PUT_ITEM_STORAGEPACK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_PUT_ITEM_STORAGEPACK instance = new CG_PUT_ITEM_STORAGEPACK();
      CG_PUT_ITEM_STORAGEPACK.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed after parsing; an empty array yields guid
    /// 0 and has_guid false.
    /// </summary>
    public static CG_PUT_ITEM_STORAGEPACK Deserialize(byte[] buffer)
    {
      CG_PUT_ITEM_STORAGEPACK instance = new CG_PUT_ITEM_STORAGEPACK();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_PUT_ITEM_STORAGEPACK.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the given instance, so if the buffer lacks field 1, the earlier guid and flag remain.
    /// </summary>
    public static CG_PUT_ITEM_STORAGEPACK Deserialize(byte[] buffer, CG_PUT_ITEM_STORAGEPACK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_PUT_ITEM_STORAGEPACK.Deserialize(ms, instance);
      }
      return instance;
    }

     /// <summary>
     /// Consumes everything to end of stream. Key byte 8 is the tag for field 1 with varint wire
     /// type, so 08 AC 02 sets guid to 300, and a repeated field keeps its last value.
     /// </summary>
     public static CG_PUT_ITEM_STORAGEPACK Deserialize(global::System.IO.Stream stream, CG_PUT_ITEM_STORAGEPACK instance) {    
      while (true) {
        int fieldNumber = stream.ReadByte();
        if (fieldNumber == -1)
          break;
        if(fieldNumber == 8) {
          instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Any other first byte is decoded with its continuation bytes into a key whose value is
        // skipped; bytes 0 to 7 mean field 0 and throw.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    public static CG_PUT_ITEM_STORAGEPACK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PUT_ITEM_STORAGEPACK instance) {
       // The length prefix becomes an absolute end position, so the stream's Position must be
       // readable.
       long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
       limit += stream.Position;   
      while (true) {
        // Landing exactly on the limit ends parsing; going past it means a value ran over the
        // declared length.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int fieldNumber = stream.ReadByte();
        // Unlike the unbounded loop, ending before the limit is an error.
        if (fieldNumber == -1)
          throw new global::System.IO.EndOfStreamException();
        if(fieldNumber == 8) {
          instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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


    public static CG_PUT_ITEM_STORAGEPACK DeserializeLength(global::System.IO.Stream stream, int length, CG_PUT_ITEM_STORAGEPACK instance) {
       // Uses the same bounds as the length-delimited loop, but the count comes from the caller; 0
       // reads nothing and a negative count throws.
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
        if(fieldNumber == 8) {
          instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes the tag and value whether or not has_guid is set, so guid 300 gives 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_PUT_ITEM_STORAGEPACK instance)
    {
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
    }
    
    public static byte[] SerializeToBytes(CG_PUT_ITEM_STORAGEPACK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_PUT_ITEM_STORAGEPACK.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is buffered to learn its length, so guid 300 is written as 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PUT_ITEM_STORAGEPACK instance)
    {
      byte[] buffer = CG_PUT_ITEM_STORAGEPACK.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #endregion


    #region Properties

    public bool has_guid
    {
      get { return m_isHave_guid; }
    }
    
    public ulong guid
    {
      get { return m_guid; }
      set
      {
        m_guid = value;
        m_isHave_guid = true;
      }
    }
    #endregion

  }
  
  #endregion
  
}
#endregion
