/*
 * Carries a 64-bit user identifier (field 1, varint) and a user name (field 2, length-delimited
 * string), encoded with the SilentOrbit.ProtocolBuffers parser. Each property has a private flag
 * that only its setter raises, and the readers assign through the setters, so the flags show which
 * fields the input held. Three key-reading loops serve all the reading overloads, stopping at end
 * of stream, at a varint length prefix, or at a caller-given length. Serialize writes both fields
 * in field order and needs userName to be non-null.
 */
namespace ProtobufPacket {
	  [global::System.Serializable]
	  public class CG_SWORDTEAM_JOIN_OTHERPLAYER
	  {
	    /// <summary>
	    /// userGuid starts at 0 and userName at null. Serialize throws until userName is assigned.
	    /// </summary>
	    public CG_SWORDTEAM_JOIN_OTHERPLAYER() {
	    }
	    
	    private bool m_isHave_userGuid;
	    private ulong m_userGuid;
	    public bool has_userGuid {
	      get {
	        return m_isHave_userGuid;
	      }
	    }
	    public ulong userGuid {
	      get {
	        return m_userGuid;
	      }
	      set {
	        m_userGuid = value;
	        m_isHave_userGuid = true;
	      }
	    }
	    /// <summary>
	    /// Set only by the userName setter. Assigning null through the setter still sets it to
	    /// true.
	    /// </summary>
	    private bool m_isHave_userName;
	    private string m_userName;
	    public bool has_userName {
	      get {
	        return m_isHave_userName;
	      }
	    }
	    public string userName {
	      get {
	        return m_userName;
	      }
	      set {
	        m_userName = value;
	        m_isHave_userName = true;
	      }
	    }
	    
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER Deserialize(global::System.IO.Stream stream)
	    {
	      CG_SWORDTEAM_JOIN_OTHERPLAYER instance = new CG_SWORDTEAM_JOIN_OTHERPLAYER();
	      Deserialize(stream, instance);
	      return instance;
	    }
	    
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
	    {
	      CG_SWORDTEAM_JOIN_OTHERPLAYER instance = new CG_SWORDTEAM_JOIN_OTHERPLAYER();
	      DeserializeLengthDelimited(stream, instance);
	      return instance;
	    }
	    
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER DeserializeLength(global::System.IO.Stream stream, int length)
	    {
	      CG_SWORDTEAM_JOIN_OTHERPLAYER instance = new CG_SWORDTEAM_JOIN_OTHERPLAYER();
	      DeserializeLength(stream, length, instance);
	      return instance;
	    }
	    
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER Deserialize(byte[] buffer)
	    {
	      CG_SWORDTEAM_JOIN_OTHERPLAYER instance = new CG_SWORDTEAM_JOIN_OTHERPLAYER();
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    
	    /// <summary>
	    /// Fields absent from buffer keep their previous values and flags in instance.
	    /// </summary>
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER Deserialize(byte[] buffer, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER Deserialize(global::System.IO.Stream stream, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      // Runs until ReadByte returns -1, taking the rest of the stream as one message.
	      while (true)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          break;
	        switch (keyByte)
	        {
	          // Field 1 is read as a full ulong with no narrowing cast, so all 64 bits survive.
	          case 8:
	            instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	            continue;
	          // Byte 18 is field 2 with wire type 2 (2 << 3 | 2). ReadString consumes a length
	          // prefix and then that many bytes. A later field 2 replaces an earlier one.
	          case 18:
	            instance.userName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	          // Other keys are decoded by ReadKey and skipped, except field number 0, which
	          // throws. A field 2 sent with varint wire type (byte 16) is skipped here rather than
	          // read as the name.
	          default:
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            if (field == 0)
	              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	            continue;
	        }
	      }
	      return instance;
	    }
	    
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      // Adds the post-prefix position to the prefix to get the absolute end of the message,
	      // which requires a stream that reports Position.
	      long limit =global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	      limit += stream.Position;
	      while (stream.Position < limit)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          throw new global::System.IO.EndOfStreamException();
	        switch (keyByte)
	        {
	          case 8:
	            instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	            continue;
	          case 18:
	            instance.userName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	          default:
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            if (field == 0)
	              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	            continue;
	        }
	      }
	      // A string or skipped value whose length carries it past the limit leaves Position
	      // beyond it, and this check throws.
	      if (stream.Position != limit)
	        throw new global::System.InvalidOperationException("Read past max limit");
	      return instance;
	    }
	    public static CG_SWORDTEAM_JOIN_OTHERPLAYER DeserializeLength(global::System.IO.Stream stream, int length, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      // The caller supplies the body size, so no prefix is read. A zero length returns the
	      // instance unchanged.
	      long limit = stream.Position + length;
	      while (stream.Position < limit)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          throw new global::System.IO.EndOfStreamException();
	        switch (keyByte)
	        {
	          case 8:
	            instance.userGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	            continue;
	          case 18:
	            instance.userName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	          default:
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            if (field == 0)
	              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	            continue;
	        }
	      }
	      if (stream.Position != limit)
	        throw new global::System.InvalidOperationException("Read past max limit");
	      return instance;
	    }
	    
	    public static void Serialize(global::System.IO.Stream stream, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      // userGuid = 300 is written as 08 AC 02, whether or not has_userGuid is set.
	      stream.WriteByte(8);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.userGuid);
	      // This check runs after field 1 has already gone to the stream. A caller writing
	      // straight to a shared stream can therefore be left with those bytes when the exception
	      // is thrown.
	      if(instance.userName == null)
	        throw new global::System.ArgumentNullException("userName", "Required by proto specification.");
	      stream.WriteByte(18);
	      // WriteBytes writes the UTF-8 byte count and then the bytes. "ab" becomes 12 02 61 62,
	      // and a non-ASCII character adds more than one byte, so the prefix counts bytes, not
	      // characters.
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userName));
	    }
	    
	    public static byte[] SerializeToBytes(CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }
	    
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_JOIN_OTHERPLAYER instance)
	    {
	      // SerializeToBytes must run first so the prefix holds the exact body length. A null
	      // userName throws before anything reaches this stream.
	      byte[] buffer = SerializeToBytes(instance);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
	      stream.Write(buffer, 0, buffer.Length);
	    }
	  }
	
}
