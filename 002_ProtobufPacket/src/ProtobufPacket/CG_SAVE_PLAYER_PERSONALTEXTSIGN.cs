/*
 * Encodes and decodes a message with one string field, number 1, in the Protocol Buffers wire
 * format through SilentOrbit's ProtocolParser. Every Deserialize overload ends in one of three
 * loops that differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. Serialize refuses a null string before writing anything and otherwise
 * writes the key followed by the UTF-8 bytes. SerializeToBytes and SerializeLengthDelimited build
 * on Serialize, and the read loops assign through the newTextSign setter, which also raises the
 * presence flag.
 */
namespace ProtobufPacket
{ 
  [global::System.Serializable]
  public class CG_SAVE_PLAYER_PERSONALTEXTSIGN
  {
  
    /// <summary>
    /// Set by the newTextSign setter even when the value assigned is null, so it reports that an
    /// assignment happened, not that a string is present.
    /// </summary>
    private bool m_isHave_newTextSign;
    /// <summary>
    /// Null until assigned. Serialize rejects that state.
    /// </summary>
    private string m_newTextSign;
    public CG_SAVE_PLAYER_PERSONALTEXTSIGN() {}
  
    /// <summary>
    /// Consumes the stream to its end as a single message.
    /// </summary>
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN Deserialize(global::System.IO.Stream stream)
    {
      CG_SAVE_PLAYER_PERSONALTEXTSIGN instance = new CG_SAVE_PLAYER_PERSONALTEXTSIGN();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For records written by SerializeLengthDelimited, where a varint byte count precedes the
    /// body.
    /// </summary>
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SAVE_PLAYER_PERSONALTEXTSIGN instance = new CG_SAVE_PLAYER_PERSONALTEXTSIGN();
      DeserializeLengthDelimited(stream, instance);
      return instance;      
    }
    
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SAVE_PLAYER_PERSONALTEXTSIGN instance = new CG_SAVE_PLAYER_PERSONALTEXTSIGN();
      DeserializeLength(stream, length, instance);
      return instance;      
    }
    
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN Deserialize(byte[] buffer)
    {
      CG_SAVE_PLAYER_PERSONALTEXTSIGN instance = new CG_SAVE_PLAYER_PERSONALTEXTSIGN();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Overwrites newTextSign on the given instance only if the buffer contains field 1. Otherwise
    /// the previous string stays.
    /// </summary>
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN Deserialize(byte[] buffer, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN Deserialize(global::System.IO.Stream stream, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      while (true)
      {
        // -1 signals end of stream, which is how this loop ends normally.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (length-delimited): 1 shifted left three bits is 8,
          // plus 2. ReadString reads the length and decodes the bytes as a string. If the key
          // appears twice, the later string replaces the earlier one.
          case 10:
            instance.newTextSign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Keys that are not the single byte 10 go through ReadKey, which may read further key
            // bytes from the stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A field number of 0 cannot appear in valid data, so this stops parsing at once.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are skipped by wire type instead of failing the whole message.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      // The prefix counts bytes from the position right after it. Adding Position gives the
      // absolute end, so the stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Reaching the limit exactly is the normal end. Overshooting means a string's own length
        // ran past the declared message length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else 
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // The stream ended before the declared length was consumed.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.newTextSign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static CG_SAVE_PLAYER_PERSONALTEXTSIGN DeserializeLength(global::System.IO.Stream stream, int length, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      // Same bounded loop with the length passed in. Zero yields an empty instance, and a negative
      // value throws on the first check.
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
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.newTextSign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }


    public static void Serialize(global::System.IO.Stream stream, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      // The check comes before any byte is written, so a null string leaves the target stream
      // untouched.
      if (instance.newTextSign == null)
        throw new global::System.ArgumentNullException("newTextSign", "Required by proto specification.");
      stream.WriteByte(10);
      // The length written is the UTF-8 byte count, not the character count: "é" is one character
      // but two bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.newTextSign));
    }

    /// <summary>
    /// Any ArgumentNullException from Serialize propagates out of the using block, which still
    /// disposes the MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
         Serialize(ms, instance);
         return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializing into an array first gives the byte count needed for the prefix, and a null
    /// string throws before the prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SAVE_PLAYER_PERSONALTEXTSIGN instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_newTextSign
    {
      get{ return m_isHave_newTextSign;}
    }
    public string newTextSign
    {
      get{ return m_newTextSign;}
      set{ m_newTextSign = value; m_isHave_newTextSign = true;}
    }
  }
}
