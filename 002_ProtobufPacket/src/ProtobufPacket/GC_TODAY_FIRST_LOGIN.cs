/*
 * Handles a message with no fields of its own. Every Deserialize form reads keys only to check and
 * skip them, then returns the instance as it came in. Serialize writes nothing, so the encoded
 * body is empty and the length-delimited form is a single zero length byte. The overload set
 * matches the other message classes, so callers can treat this message the same way.
 */
namespace ProtobufPacket 
{ 
	[global::System.Serializable]
	public class GC_TODAY_FIRST_LOGIN 
	{
		/// <summary>
		/// Holds no state, so every instance is interchangeable once constructed.
		/// </summary>
		public GC_TODAY_FIRST_LOGIN()
		{ 
		} 
		
		public static GC_TODAY_FIRST_LOGIN Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_TODAY_FIRST_LOGIN();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_TODAY_FIRST_LOGIN DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_TODAY_FIRST_LOGIN instance = new GC_TODAY_FIRST_LOGIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_TODAY_FIRST_LOGIN DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_TODAY_FIRST_LOGIN instance = new GC_TODAY_FIRST_LOGIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TODAY_FIRST_LOGIN Deserialize(byte[] buffer)
		{
			GC_TODAY_FIRST_LOGIN instance = new GC_TODAY_FIRST_LOGIN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TODAY_FIRST_LOGIN Deserialize(byte[] buffer, GC_TODAY_FIRST_LOGIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TODAY_FIRST_LOGIN Deserialize(global::System.IO.Stream stream, GC_TODAY_FIRST_LOGIN instance)
		{
			// Runs to the end of the stream; empty input breaks out at once and returns the
			// instance untouched.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// With no known fields, every key lands here: ReadKey completes the key, field
					// 0 is rejected as invalid data, and SkipKey moves past the value by its wire
					// type.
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
	
		public static GC_TODAY_FIRST_LOGIN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TODAY_FIRST_LOGIN instance)
		{
			// For this message's own encoding the prefix is 0, so the limit equals the current
			// Position and the loop body never runs.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
							
			}
			// Fires if a skipped value ran past the bounded region, for example data written by a
			// sender that added fields.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
	
		public static GC_TODAY_FIRST_LOGIN DeserializeLength(global::System.IO.Stream stream, int length, GC_TODAY_FIRST_LOGIN instance)
		{
			// With a length of 0 the loop is skipped and nothing is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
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
		
		/// <summary>
		/// Writes nothing because there are no fields, so the encoded message has zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_TODAY_FIRST_LOGIN instance)
		{
		}
		
		/// <summary>
		/// Always returns an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TODAY_FIRST_LOGIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TODAY_FIRST_LOGIN instance)
		{
			// The buffer is empty, so only the varint 0, one byte 0x00, reaches the stream.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
	}
	
}
