/*
 * Converts a message with a single ulong field, guid, to and from protocol buffer bytes via the
 * SilentOrbit ProtocolParser helpers. It uses the same layout as CG_PUT_ITEM_STORAGEPACK, so bytes
 * from either class parse as the other. Read overloads only create an instance or wrap an array,
 * then call one of three loops that stop at end of stream, at a varint length prefix, or after a
 * caller-given count. The guid setter raises has_guid; Serialize always writes guid, and
 * SerializeLengthDelimited pairs with DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
  #region Messages

  [global::System.Serializable]
  public class CG_TAKE_ITEM_STORAGEPACK {

    #region Field

    /// <summary>
    /// Becomes true only through the guid setter, including when a parsing loop meets key byte 8.
    /// </summary>
    private bool m_isHave_guid = false;

    private ulong m_guid = default(ulong);

    #endregion

    #region Constructor

    public CG_TAKE_ITEM_STORAGEPACK() { }

    #endregion

    #region Serializer / Deserializer Methods

    /// <summary>
    /// Treats everything up to end of stream as this message, so bytes of a later message would be
    /// read as more fields.
    /// </summary>
    public static CG_TAKE_ITEM_STORAGEPACK Deserialize(global::System.IO.Stream stream)
    {
      CG_TAKE_ITEM_STORAGEPACK instance = new CG_TAKE_ITEM_STORAGEPACK();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TAKE_ITEM_STORAGEPACK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_TAKE_ITEM_STORAGEPACK instance = new CG_TAKE_ITEM_STORAGEPACK();
      CG_TAKE_ITEM_STORAGEPACK.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_TAKE_ITEM_STORAGEPACK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_TAKE_ITEM_STORAGEPACK instance = new CG_TAKE_ITEM_STORAGEPACK();
      CG_TAKE_ITEM_STORAGEPACK.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_TAKE_ITEM_STORAGEPACK Deserialize(byte[] buffer)
    {
      CG_TAKE_ITEM_STORAGEPACK instance = new CG_TAKE_ITEM_STORAGEPACK();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_TAKE_ITEM_STORAGEPACK.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Parses into an existing instance, so a buffer without field 1 leaves its old guid and flag.
    /// </summary>
    public static CG_TAKE_ITEM_STORAGEPACK Deserialize(byte[] buffer, CG_TAKE_ITEM_STORAGEPACK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        CG_TAKE_ITEM_STORAGEPACK.Deserialize(ms, instance);
      }
      return instance;
    }

     /// <summary>
     /// Key byte 8 means field 1 as a varint, so 08 01 sets guid to 1. A value above 127 takes
     /// several bytes, and a repeated field keeps its last value.
     /// </summary>
     public static CG_TAKE_ITEM_STORAGEPACK Deserialize(global::System.IO.Stream stream, CG_TAKE_ITEM_STORAGEPACK instance) {    
      while (true) {
        int fieldNumber = stream.ReadByte();
        if (fieldNumber == -1)
          break;
        if(fieldNumber == 8) {
          instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Other keys, possibly multi-byte, are decoded and their values skipped, which lets
        // unknown fields pass; bytes 0 to 7 give field 0 and throw instead.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldNumber, stream);
        uint field_id = key.Field;
        if (field_id == 0)
          throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      return instance;
    }


    public static CG_TAKE_ITEM_STORAGEPACK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TAKE_ITEM_STORAGEPACK instance) {
       // Reads the varint length, then adds the current Position to get the end offset; prefix 2
       // at position 0 gives limit 3.
       long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
       limit += stream.Position;   
      while (true) {
        // An exact hit on the limit ends the message; a larger Position means the last value
        // overran it.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int fieldNumber = stream.ReadByte();
        // End of stream before the limit means a truncated message.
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


    public static CG_TAKE_ITEM_STORAGEPACK DeserializeLength(global::System.IO.Stream stream, int length, CG_TAKE_ITEM_STORAGEPACK instance) {
       // Uses the caller's length instead of a prefix; the limit still counts from the current
       // Position.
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
    /// has_guid is not checked, so an unset guid goes out as 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_TAKE_ITEM_STORAGEPACK instance)
    {
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
    }
    
    public static byte[] SerializeToBytes(CG_TAKE_ITEM_STORAGEPACK instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_TAKE_ITEM_STORAGEPACK.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The buffered bytes are counted first, then written after the length, so guid 1 gives 02 08
    /// 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TAKE_ITEM_STORAGEPACK instance)
    {
      byte[] buffer = CG_TAKE_ITEM_STORAGEPACK.SerializeToBytes(instance);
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
