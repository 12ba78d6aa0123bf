/*
 * Encodes and decodes a message with a single integer field, ret, in the protocol buffers wire
 * format through the SilentOrbit ProtocolParser. Every Deserialize form loops over key bytes,
 * stores field 1 through the ret setter and skips other fields. They differ in where they stop:
 * end of stream, a leading length prefix, or a length passed in. Serialize writes field 1
 * unconditionally, and the byte-array and length-delimited writers wrap it.
 */
namespace ProtobufPacket 
{ 
	[global::System.Serializable]
	public class GC_RET_GETREWARDFORSIGNIN_DAILY 
	{
		/// <summary>
		/// Turned true by the ret setter and never cleared, including when ret is set by a decoded
		/// field.
		/// </summary>
		private bool m_isHave_ret = false; 
		private int m_ret = 0; 
		public GC_RET_GETREWARDFORSIGNIN_DAILY()
		{ 
		} 
		
		public bool has_ret
		{ 
			get 
			{ 
				return m_isHave_ret; 
			} 
		} 
		
		public int ret 
		{ 
			get 
			{ 
				return m_ret; 
			} 
			set 
			{ 
				m_ret = value; 
				m_isHave_ret = true; 
			} 
		} 
		
		public static GC_RET_GETREWARDFORSIGNIN_DAILY Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_RET_GETREWARDFORSIGNIN_DAILY();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_RET_GETREWARDFORSIGNIN_DAILY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RET_GETREWARDFORSIGNIN_DAILY instance = new GC_RET_GETREWARDFORSIGNIN_DAILY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN_DAILY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RET_GETREWARDFORSIGNIN_DAILY instance = new GC_RET_GETREWARDFORSIGNIN_DAILY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN_DAILY Deserialize(byte[] buffer)
		{
			GC_RET_GETREWARDFORSIGNIN_DAILY instance = new GC_RET_GETREWARDFORSIGNIN_DAILY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into a caller-owned object, so a value left from an earlier use survives if the
		/// buffer lacks field 1.
		/// </summary>
		public static GC_RET_GETREWARDFORSIGNIN_DAILY Deserialize(byte[] buffer, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_GETREWARDFORSIGNIN_DAILY Deserialize(global::System.IO.Stream stream, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Stops only at end of stream, so the message must occupy the rest of the stream.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Key 8 is (field 1 << 3) | wire type 0, a varint.
					case 8:
						// The varint is a sign-extended 64-bit value, so truncating to int brings
						// back negative codes, e.g. 0xFFFFFFFFFFFFFFFE becomes -2.
						instance.ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 cannot occur in valid wire data, so a zero here means the
						// bytes are not a well-formed message.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}

			return instance;
		}
	
		public static GC_RET_GETREWARDFORSIGNIN_DAILY DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Read the length prefix first; adding the post-prefix Position turns it into an
			// absolute end offset, which requires a seekable stream.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting the end before the limit means the data is shorter than its prefix
				// claimed.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			// Only equality is accepted: stopping short is impossible after the loop, so this
			// fires when a field read overshot the limit.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
	
		public static GC_RET_GETREWARDFORSIGNIN_DAILY DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			// The end offset comes from the caller's length; a length of 0 skips the loop and
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Field 1 is always emitted, so a decoded copy of a never-set instance reports has_ret
			// true with ret 0.
			stream.WriteByte(8);
			// Value 1 is written as the single byte 01, giving 08 01 in total.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
		}
		
		public static byte[] SerializeToBytes(GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GETREWARDFORSIGNIN_DAILY instance)
		{
			// The body is built first so the varint length prefix can be written before it.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
	}
	
}
