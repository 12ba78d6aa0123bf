/*
 * Serializes and parses a message holding one int result, ret, as protobuf field 1 with varint
 * encoding. The ret setter records presence in a flag read through has_ret, and the three Stream
 * readers fill ret through that setter whenever tag byte 8 appears. The array and new-instance
 * overloads only create a MemoryStream or an instance and pass it on to those readers, which
 * differ in their stopping rule: end of stream, a varint length prefix, or a caller-given length.
 * Serialize writes ret unconditionally, and SerializeLengthDelimited prefixes that output with its
 * byte count.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
	/// <summary>
	/// 客户端发送获取补签成功
	/// </summary>
    [global::System.Serializable]
	public class GC_RET_GETREWARDFORSIGNIN 
	{
    
		/// <summary>
		/// Becomes true when ret is assigned, including during deserialization; it is never set
		/// back to false in this class.
		/// </summary>
		private bool m_isHave_ret = false;
		private int m_ret = default(int);
	
		public bool has_ret
		{
	        get { return m_isHave_ret; }
		}
		/// <summary>
		/// Reads return 0 until something is assigned, which is indistinguishable from a received 0
		/// unless has_ret is checked.
		/// </summary>
		public int ret
		{
	        get { return m_ret; }
	        set 
	        { 
	            m_ret = value;
	            m_isHave_ret = true;
	        }
		}
    
	    public static GC_RET_GETREWARDFORSIGNIN Deserialize(Stream stream)
		{
			GC_RET_GETREWARDFORSIGNIN instance = new GC_RET_GETREWARDFORSIGNIN();
	        Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_GETREWARDFORSIGNIN instance = new GC_RET_GETREWARDFORSIGNIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN DeserializeLength(Stream stream, int length)
		{
			GC_RET_GETREWARDFORSIGNIN instance = new GC_RET_GETREWARDFORSIGNIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN Deserialize(byte[] buffer)
		{
			GC_RET_GETREWARDFORSIGNIN instance = new GC_RET_GETREWARDFORSIGNIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller's instance is filled in place and returned, so values it already held stay if
		/// the buffer does not contain field 1.
		/// </summary>
		public static GC_RET_GETREWARDFORSIGNIN Deserialize(byte[] buffer, GC_RET_GETREWARDFORSIGNIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static GC_RET_GETREWARDFORSIGNIN Deserialize(Stream stream, GC_RET_GETREWARDFORSIGNIN instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{	
					// Byte 8 packs field number 1 shifted left by three with wire type 0, the
					// single-byte key for this varint field.
					case 8:
					    // Truncating the 64-bit varint to int restores negative values that were
					    // written sign-extended, and a repeated field 1 overwrites the earlier
					    // value.
					    instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        // Any other key is decoded in full, possibly over several bytes, and its
                        // value skipped by wire type, so unknown fields do not stop parsing.
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static GC_RET_GETREWARDFORSIGNIN DeserializeLengthDelimited(Stream stream, GC_RET_GETREWARDFORSIGNIN instance)
		{
			// The length is relative to the end of the prefix, so Position is added only after the
			// prefix has been consumed.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is the normal end; landing beyond it means a field
				// straddled the declared boundary.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					case 8:
					    instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN DeserializeLength(Stream stream, int length, GC_RET_GETREWARDFORSIGNIN instance)
		{
			// The limit comes directly from the caller's length, so no prefix is read from the
			// stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					case 8:
					    instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

	
		public static void Serialize(Stream stream, GC_RET_GETREWARDFORSIGNIN instance)
		{
            // Example: ret 0 is still written, as 08 00, so the receiver always gets field 1 even
            // when nothing was set.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
		}
		
		public static byte[] SerializeToBytes(GC_RET_GETREWARDFORSIGNIN instance)
		{
            // ToArray copies only the bytes written, so the array length equals the encoded
            // message length.
            using (var ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_RET_GETREWARDFORSIGNIN instance)
		{
			// For ret 0 the stream receives 02 08 00: the two-byte length, then the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }
    	
}
