//GENERATED, DO NOT MODIFY!
namespace ProtobufPacket
{
	/// <summary>
	/// Has no fields. The message body is empty, and parsing only consumes and validates keys.
	/// </summary>
	[global::System.Serializable]
	public class GC_START_AUTOCOMBAT
	{
		public GC_START_AUTOCOMBAT() {}
				/// <summary>
				/// Creates an empty instance and reads the stream to its end through the
				/// two-argument overload.
				/// </summary>
				public static GC_START_AUTOCOMBAT Deserialize(global::System.IO.Stream stream)
				{
					GC_START_AUTOCOMBAT instance = new GC_START_AUTOCOMBAT();
					Deserialize(stream, instance);
					return instance;
				}

				public static GC_START_AUTOCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream)
				{
					GC_START_AUTOCOMBAT instance = new GC_START_AUTOCOMBAT();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				public static GC_START_AUTOCOMBAT DeserializeLength(global::System.IO.Stream stream, int length)
				{
					GC_START_AUTOCOMBAT instance = new GC_START_AUTOCOMBAT();
					DeserializeLength(stream, length, instance);
					return instance;
				}
				
		public static GC_START_AUTOCOMBAT Deserialize(byte[] buffer)
				{
					GC_START_AUTOCOMBAT instance = new GC_START_AUTOCOMBAT();
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
				
		/// <summary>
		/// Reads the buffer through, but the passed instance has no state to change.
		/// </summary>
		public static GC_START_AUTOCOMBAT Deserialize(byte[] buffer, GC_START_AUTOCOMBAT instance)
				{
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
		
		/// <summary>
		/// Continues until ReadByte returns -1. It never stops at a message boundary on its own.
		/// </summary>
		public static GC_START_AUTOCOMBAT Deserialize(global::System.IO.Stream stream, GC_START_AUTOCOMBAT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Every key goes through the general parser, because this message defines no
				// fields. Field 0 is rejected as corrupt input.
				var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(field.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				switch(field.Field)
				{
					default:
						// Each field found is skipped according to its wire type, so unexpected
						// content is tolerated.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						break;
				}
			}
			
			return instance;
		}
	
				public static GC_START_AUTOCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_START_AUTOCOMBAT instance)
				{
					// Reads the varint body length and parses only that span.
					long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return DeserializeLength(stream, (int)len, instance);
				}

				public static GC_START_AUTOCOMBAT DeserializeLength(global::System.IO.Stream stream, int length, GC_START_AUTOCOMBAT instance)
				{
					// Needs a stream with Position. End of stream within the span throws, and a
					// skip that crosses the limit fails the check after the loop. A length of 0
					// returns at once.
					long limit = stream.Position + length;
					while (stream.Position < limit)
					{
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new global::System.IO.EndOfStreamException();
						var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						switch(field.Field)
						{
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
								break;
						}
					}
					
					if (stream.Position != limit)
						throw new global::System.InvalidOperationException("Read past max limit");
					return instance;
				}
		
		/// <summary>
		/// Writes no bytes, because there are no fields.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_START_AUTOCOMBAT instance)
		{
		}
	
		/// <summary>
		/// Always yields an empty array for this message.
		/// </summary>
		public static byte[] SerializeToBytes(GC_START_AUTOCOMBAT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_START_AUTOCOMBAT instance)
		{
			// With an empty body, the output is one 0 byte, the varint length prefix.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
