/*
 * Carries one integer, pos, and converts it to and from the protocol buffer wire format using the
 * SilentOrbit.ProtocolBuffers parser. Each reader overload ends up in one of three key-reading
 * loops. They differ only in where they stop: at the end of the stream, at a length prefix read
 * from the stream, or at a length the caller supplies. The writers put field 1 out as key byte 8
 * followed by a varint. The length-delimited writer builds on SerializeToBytes so it can measure
 * the body first.
 */
namespace ProtobufPacket {
	  [global::System.Serializable]
	  public class CG_GET_REFINE_QILING_AWARD
	  {
	    public CG_GET_REFINE_QILING_AWARD() {
	    }
	    
	    /// <summary>
	    /// Starts false and only the pos setter raises it. Every reader assigns through that
	    /// setter, so after a read it tells whether field 1 appeared. Nothing in the class clears
	    /// it.
	    /// </summary>
	    private bool m_isHave_pos;
	    private int m_pos;
	    public bool has_pos {
	      get {
	        return m_isHave_pos;
	      }
	    }
	    public int pos {
	      get {
	        return m_pos;
	      }
	      set {
	        m_pos = value;
	        m_isHave_pos = true;
	      }
	    }
	    
	    public static CG_GET_REFINE_QILING_AWARD Deserialize(global::System.IO.Stream stream)
	    {
	      CG_GET_REFINE_QILING_AWARD instance = new CG_GET_REFINE_QILING_AWARD();
	      Deserialize(stream, instance);
	      return instance;
	    }
	    
	    public static CG_GET_REFINE_QILING_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
	    {
	      CG_GET_REFINE_QILING_AWARD instance = new CG_GET_REFINE_QILING_AWARD();
	      DeserializeLengthDelimited(stream, instance);
	      return instance;
	    }
	    
	    public static CG_GET_REFINE_QILING_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
	    {
	      CG_GET_REFINE_QILING_AWARD instance = new CG_GET_REFINE_QILING_AWARD();
	      DeserializeLength(stream, length, instance);
	      return instance;
	    }
	    
	    public static CG_GET_REFINE_QILING_AWARD Deserialize(byte[] buffer)
	    {
	      CG_GET_REFINE_QILING_AWARD instance = new CG_GET_REFINE_QILING_AWARD();
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    
	    /// <summary>
	    /// Fills an existing instance. A field missing from buffer keeps the value and flag the
	    /// instance already had.
	    /// </summary>
	    public static CG_GET_REFINE_QILING_AWARD Deserialize(byte[] buffer, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream(buffer))
	        Deserialize(ms, instance);
	      return instance;
	    }
	    public static CG_GET_REFINE_QILING_AWARD Deserialize(global::System.IO.Stream stream, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      // Stops only when ReadByte returns -1, so it consumes the rest of the stream. Messages
	      // placed back to back on one stream need the length-bounded readers.
	      while (true)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          break;
	        switch (keyByte)
	        {
	          // Byte 8 is the one-byte key for field 1 with varint wire type (1 << 3 | 0). The
	          // 64-bit varint is cast to int, which keeps its low 32 bits. A later field 1
	          // overwrites an earlier one.
	          case 8:
	            instance.pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	            continue;
	          // Other bytes begin a key that ReadKey decodes, reading further bytes when the field
	          // number is above 15. Field 0 is invalid in the format. A field 1 sent with a
	          // different wire type, such as byte 10, lands here and is skipped, so has_pos stays
	          // false.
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
	    
	    public static CG_GET_REFINE_QILING_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      // The varint prefix counts body bytes after itself, so limit is the absolute end
	      // position, and the stream must report Position. For the body 08 05 the prefix is 02; if
	      // the prefix ends at position 1, then limit is 3.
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
	            instance.pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
	      // A value or skipped field that runs across the limit leaves Position beyond it, and
	      // this check reports that.
	      if (stream.Position != limit)
	        throw new global::System.InvalidOperationException("Read past max limit");
	      return instance;
	    }
	    public static CG_GET_REFINE_QILING_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      long limit = stream.Position + length;
	      while (stream.Position < limit)
	      {
	        int keyByte = stream.ReadByte();
	        if (keyByte == -1)
	          throw new global::System.IO.EndOfStreamException();
	        switch (keyByte)
	        {
	          case 8:
	            instance.pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
	    
	    public static void Serialize(global::System.IO.Stream stream, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      // Field 1 is written even when has_pos is false, so an unset pos goes out as 0. pos = 5
	      // gives 08 05. pos = -1 is sign-extended by the cast to ulong and takes ten varint
	      // bytes.
	      stream.WriteByte(8);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.pos));
	    }
	    
	    public static byte[] SerializeToBytes(CG_GET_REFINE_QILING_AWARD instance)
	    {
	      using (var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }
	    
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GET_REFINE_QILING_AWARD instance)
	    {
	      // The body is built first because its byte count has to be written before it. For pos =
	      // 5 the output is 02 08 05.
	      byte[] buffer = SerializeToBytes(instance);
	      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
	      stream.Write(buffer, 0, buffer.Length);
	    }
	  }
	
}
