/*
 * Reads and writes a message with one integer field, signInIndex, in the protocol buffers wire
 * format, using the SilentOrbit ProtocolParser helpers. The Deserialize overloads differ only in
 * how they bound the input. One reads to the end of the stream, one reads a varint length prefix
 * first, and one takes a length from the caller; the byte-array forms wrap the array in a
 * MemoryStream and use the unbounded reader. Serialize always writes the field, and
 * SerializeToBytes and SerializeLengthDelimited build on it. The property setter marks the field
 * present, so a decoded field also shows through has_signInIndex.
 */
namespace ProtobufPacket 
{ 
	[global::System.Serializable]
	public class CG_ASK_GETREWARDFORSIGNIN_DAILY 
	{
		/// <summary>
		/// Set to true only by the signInIndex setter and never reset, so once the field is
		/// assigned the flag stays true for this instance.
		/// </summary>
		private bool m_isHave_signInIndex = false; 
		private int m_signInIndex = 0; 
		public CG_ASK_GETREWARDFORSIGNIN_DAILY()
		{ 
		} 
		
		public bool has_signInIndex
		{ 
			get 
			{ 
				return m_isHave_signInIndex; 
			} 
		} 
		
		public int signInIndex 
		{ 
			get 
			{ 
				return m_signInIndex; 
			} 
			set 
			{ 
				m_signInIndex = value; 
				m_isHave_signInIndex = true; 
			} 
		} 
		
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_GETREWARDFORSIGNIN_DAILY();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASK_GETREWARDFORSIGNIN_DAILY instance = new CG_ASK_GETREWARDFORSIGNIN_DAILY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASK_GETREWARDFORSIGNIN_DAILY instance = new CG_ASK_GETREWARDFORSIGNIN_DAILY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY Deserialize(byte[] buffer)
		{
			CG_ASK_GETREWARDFORSIGNIN_DAILY instance = new CG_ASK_GETREWARDFORSIGNIN_DAILY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so if the buffer has no field 1, the earlier value and
		/// presence flag are left untouched.
		/// </summary>
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY Deserialize(byte[] buffer, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY Deserialize(global::System.IO.Stream stream, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Loops until ReadByte returns -1, so this form consumes everything left in the
			// stream; a message followed by other data needs one of the length-bounded forms.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint), because a key is the field
					// number shifted left three bits OR the wire type. If field 1 appears twice,
					// the later value wins.
					case 8:
						// Negative ints travel as sign-extended 64-bit values, so truncating to
						// int restores them: -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to
						// -1.
						instance.signInIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other keys, including ones longer than one byte, are completed by
						// ReadKey from this first byte; SkipKey then skips the value by its wire
						// type, so unknown fields are dropped, not kept.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}

			return instance;
		}
	
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			// The limit is the prefix value plus the position just after the prefix. For example,
			// a prefix of 2 read from position 0 leaves Position at 1, so the limit is 3. The
			// stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside the limit, running out of bytes means the input is truncated, unlike the
				// unbounded form where -1 is the normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.signInIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			// A value that runs across the limit leaves Position past it, and this check turns
			// that into an error.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
	
		public static CG_ASK_GETREWARDFORSIGNIN_DAILY DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Same as the length-delimited reader, but the caller supplies the length, so no
			// prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.signInIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			// Written even when has_signInIndex is false, so a fresh instance encodes as bytes 08
			// 00 and decodes with has_signInIndex true; the value 300 encodes as 08 AC 02.
			stream.WriteByte(8);
			// A negative value is sign-extended to 64 bits here, so it takes ten varint bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.signInIndex);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_GETREWARDFORSIGNIN_DAILY instance)
		{
			// The body is built in full first because its byte count has to be written ahead of
			// it.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
	}
	
}
