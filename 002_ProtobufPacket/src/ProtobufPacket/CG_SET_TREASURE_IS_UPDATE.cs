/*
 * Holds one integer flag value, isopen, and reads or writes it as protocol buffer field 1 with
 * varint encoding through the SilentOrbit.ProtocolBuffers parser. A private flag set only by the
 * isopen setter records whether the value was assigned or read from input. The reading overloads
 * share three loops: one reads to end of stream, one bounds itself by a varint length prefix, and
 * one bounds itself by a length the caller passes. Serialize writes the key and value
 * unconditionally, and SerializeLengthDelimited prefixes that output with its size.
 */
namespace ProtobufPacket {
	  [global::System.Serializable]
	  public class CG_SET_TREASURE_IS_UPDATE
	  {
	    /// <summary>
	    /// Leaves isopen at 0 and has_isopen false until something assigns isopen.
	    /// </summary>
	    public CG_SET_TREASURE_IS_UPDATE() {
	    }
	    
	    private bool m_isHave_isopen;
	    private int m_isopen;
	    public bool has_isopen {
	      get {
	        return m_isHave_isopen;
	      }
	    }
	    public int isopen {
	      get {
	        return m_isopen;
	      }
	      set {
	        m_isopen = value;
	        m_isHave_isopen = true;
	      }
	    }
	    
	    public static CG_SET_TREASURE_IS_UPDATE Deserialize(global::System.IO.Stream stream)
	    {
	      CG_SET_TREASURE_IS_UPDATE instance = new CG_SET_TREASURE_IS_UPDATE();
	      Deserialize(stream, instance);
	      return instance;
	    }
	    
	    public static CG_SET_TREASURE_IS_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
	    {
	      CG_SET_TREASURE_IS_UPDATE instance = new CG_SET_TREASURE_IS_UPDATE();
	      DeserializeLengthDelimited(stream, instance);
	      return instance;
	    }
	    
	    public static CG_SET_TREASURE_IS_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
	    {
	      CG_SET_TREASURE_IS_UPDATE instance = new CG_SET_TREASURE_IS_UPDATE();
	      DeserializeLength(stream, length, instance);
	      return instance;
	    }
	    
	    public static CG_SET_TREASURE_IS_UPDATE Deserialize(byte[] buffer)
	    {
	      CG_SET_TREASURE_IS_UPDATE instance = new CG_SET_TREASURE_IS_UPDATE();
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    
	    /// <summary>
	    /// Existing values in instance survive unless buffer contains field 1, which replaces them.
	    /// </summary>
	    public static CG_SET_TREASURE_IS_UPDATE Deserialize(byte[] buffer, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    public static CG_SET_TREASURE_IS_UPDATE Deserialize(global::System.IO.Stream stream, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      // End of stream is the normal way out, so an empty stream returns the instance
	      // unchanged.
	      while (true)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          break;
	        switch (keyByte)
	        {
	          // Key 8 is field 1 with varint wire type. The varint is read as 64 bits and narrowed
	          // to int, so the sign-extended ten-byte form written for a negative value reads back
	          // as that value.
	          case 8:
	            instance.isopen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	            continue;
	          // Unknown keys, including multi-byte keys for high field numbers, are decoded by
	          // ReadKey and skipped by SkipKey according to their wire type. A key whose field
	          // number is 0 stops the read with an exception.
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
	    
	    public static CG_SET_TREASURE_IS_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      // Adds the position just after the prefix, giving the absolute end. A prefix of 3 read
	      // with its last byte ending at position 10 sets limit to 13.
	      long limit =global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	      limit += stream.Position;
	      while (stream.Position < limit)
	      {
	        int keyByte = stream.ReadByte();
	        // A short stream before the limit is an error here, unlike the unbounded reader, where
	        // end of stream ends the loop normally.
	        if (keyByte == -1)
	          throw new global::System.IO.EndOfStreamException();
	        switch (keyByte)
	        {
	          case 8:
	            instance.isopen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
	    public static CG_SET_TREASURE_IS_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      // With length 0 the loop never runs and the instance comes back untouched. A negative
	      // length puts limit behind Position, so the loop is skipped and the check below throws.
	      long limit = stream.Position + length;
	      while (stream.Position < limit)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          throw new global::System.IO.EndOfStreamException();
	        switch (keyByte)
	        {
	          case 8:
	            instance.isopen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
	    
	    public static void Serialize(global::System.IO.Stream stream, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      // Written even when has_isopen is false. isopen = 1 gives 08 01, and isopen = 300 gives
	      // 08 AC 02.
	      stream.WriteByte(8);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.isopen));
	    }
	    
	    public static byte[] SerializeToBytes(CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }
	    
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SET_TREASURE_IS_UPDATE instance)
	    {
	      // Serializing to bytes first lets the prefix carry the exact body size. For isopen = 1
	      // that is 02 08 01.
	      byte[] buffer = SerializeToBytes(instance);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
	      stream.Write(buffer, 0, buffer.Length);
	    }
	  }
	
}
