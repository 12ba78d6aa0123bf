//GENERATED, DO NOT MODIFY!
namespace ProtobufPacket
{
	/// <summary>
	/// Carries no fields. Parsing only consumes and checks keys, and serializing writes nothing.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_ACTIVENESSINFO
	{
		public CG_ASK_ACTIVENESSINFO() {}
				/// <summary>
				/// Creates an empty instance and reads the stream to its end through the
				/// two-argument overload.
				/// </summary>
				public static CG_ASK_ACTIVENESSINFO Deserialize(global::System.IO.Stream stream)
				{
					CG_ASK_ACTIVENESSINFO instance = new CG_ASK_ACTIVENESSINFO();
					Deserialize(stream, instance);
					return instance;
				}

				public static CG_ASK_ACTIVENESSINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
				{
					CG_ASK_ACTIVENESSINFO instance = new CG_ASK_ACTIVENESSINFO();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				public static CG_ASK_ACTIVENESSINFO DeserializeLength(global::System.IO.Stream stream, int length)
				{
					CG_ASK_ACTIVENESSINFO instance = new CG_ASK_ACTIVENESSINFO();
					DeserializeLength(stream, length, instance);
					return instance;
				}
				
		public static CG_ASK_ACTIVENESSINFO Deserialize(byte[] buffer)
				{
					CG_ASK_ACTIVENESSINFO instance = new CG_ASK_ACTIVENESSINFO();
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
				
		/// <summary>
		/// The class holds no data, so the instance comes back unchanged; the only effect is that
		/// the buffer has been read through.
		/// </summary>
		public static CG_ASK_ACTIVENESSINFO Deserialize(byte[] buffer, CG_ASK_ACTIVENESSINFO instance)
				{
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
		
		/// <summary>
		/// Stops at end of stream. Every key takes the general path, because this message has no
		/// fields to match directly.
		/// </summary>
		public static CG_ASK_ACTIVENESSINFO Deserialize(global::System.IO.Stream stream, CG_ASK_ACTIVENESSINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Builds the full key, which may span several bytes, from its first byte. Field
				// number 0 cannot be valid in protobuf, so it is rejected.
				var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(field.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				switch(field.Field)
				{
					default:
						// Every field is skipped by wire type. Bytes written for a message that
						// does carry fields still parse here without error.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						break;
				}
			}
			
			return instance;
		}
	
				public static CG_ASK_ACTIVENESSINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_ACTIVENESSINFO instance)
				{
					// The varint prefix gives the body length, and the bounded parse below reads
					// exactly that span.
					long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return DeserializeLength(stream, (int)len, instance);
				}

				public static CG_ASK_ACTIVENESSINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_ACTIVENESSINFO instance)
				{
					// Stops when Position reaches the limit. End of stream before that throws. A
					// skipped field that ends past the limit fails the final check.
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
		/// Has no fields to write, so the body is zero bytes long.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_ACTIVENESSINFO instance)
		{
		}
	
		public static byte[] SerializeToBytes(CG_ASK_ACTIVENESSINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_ACTIVENESSINFO instance)
		{
			// The body is empty, so the output is just the varint 0, written as one byte.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
