//GENERATED, DO NOT MODIFY!
namespace ProtobufPacket
{
	/// <summary>
	/// Has no fields. Its bytes are just an empty body, and parsing checks and discards whatever
	/// keys it finds.
	/// </summary>
	[global::System.Serializable]
	public class GC_CANCEL_AUTOCOMBAT
	{
		public GC_CANCEL_AUTOCOMBAT() {}
				/// <summary>
				/// Creates an empty instance and consumes the rest of the stream through the
				/// two-argument overload.
				/// </summary>
				public static GC_CANCEL_AUTOCOMBAT Deserialize(global::System.IO.Stream stream)
				{
					GC_CANCEL_AUTOCOMBAT instance = new GC_CANCEL_AUTOCOMBAT();
					Deserialize(stream, instance);
					return instance;
				}

				public static GC_CANCEL_AUTOCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream)
				{
					GC_CANCEL_AUTOCOMBAT instance = new GC_CANCEL_AUTOCOMBAT();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				public static GC_CANCEL_AUTOCOMBAT DeserializeLength(global::System.IO.Stream stream, int length)
				{
					GC_CANCEL_AUTOCOMBAT instance = new GC_CANCEL_AUTOCOMBAT();
					DeserializeLength(stream, length, instance);
					return instance;
				}
				
		public static GC_CANCEL_AUTOCOMBAT Deserialize(byte[] buffer)
				{
					GC_CANCEL_AUTOCOMBAT instance = new GC_CANCEL_AUTOCOMBAT();
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
				
		/// <summary>
		/// Only reads the buffer through. No state of the passed instance changes.
		/// </summary>
		public static GC_CANCEL_AUTOCOMBAT Deserialize(byte[] buffer, GC_CANCEL_AUTOCOMBAT instance)
				{
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
		
		/// <summary>
		/// Runs until ReadByte returns -1. When more bytes follow this message in the same stream,
		/// use the length-delimited forms.
		/// </summary>
		public static GC_CANCEL_AUTOCOMBAT Deserialize(global::System.IO.Stream stream, GC_CANCEL_AUTOCOMBAT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Decodes the complete key from its first byte. A field number of 0 means the
				// bytes are not valid protobuf.
				var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(field.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				switch(field.Field)
				{
					default:
						// Any field present is skipped by its wire type, so extra data is
						// tolerated rather than rejected.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						break;
				}
			}
			
			return instance;
		}
	
				public static GC_CANCEL_AUTOCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CANCEL_AUTOCOMBAT instance)
				{
					// Reads the varint length prefix, then parses within exactly that many bytes.
					long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return DeserializeLength(stream, (int)len, instance);
				}

				public static GC_CANCEL_AUTOCOMBAT DeserializeLength(global::System.IO.Stream stream, int length, GC_CANCEL_AUTOCOMBAT instance)
				{
					// Requires a stream with Position. End of stream inside the span throws
					// EndOfStreamException. Overrunning the span throws InvalidOperationException.
					// A length of 0 reads nothing.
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
		/// Writes nothing, because the message has no fields.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_CANCEL_AUTOCOMBAT instance)
		{
		}
	
		/// <summary>
		/// Always returns an empty array for this message.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CANCEL_AUTOCOMBAT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CANCEL_AUTOCOMBAT instance)
		{
			// With an empty body, the stream receives a single 0 byte as the length prefix.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
