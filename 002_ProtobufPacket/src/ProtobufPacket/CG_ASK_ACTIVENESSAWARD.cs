//GENERATED, DO NOT MODIFY!
namespace ProtobufPacket
{
	/// <summary>
	/// Holds one varint field, field number 1, with a separate presence flag next to its value.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_ACTIVENESSAWARD
	{
		public CG_ASK_ACTIVENESSAWARD() {}
		
		/// <summary>
		/// Only the awardIndex setter sets this flag, and nothing here clears it. An instance that
		/// is parsed into a second time therefore keeps reporting the field as present.
		/// </summary>
		private bool m_isHave_awardIndex = false;
		private int m_awardIndex = default(int);
				/// <summary>
				/// Creates a fresh instance and hands it to the two-argument overload, which does
				/// the parsing. That overload reads to the end of the stream.
				/// </summary>
				public static CG_ASK_ACTIVENESSAWARD Deserialize(global::System.IO.Stream stream)
				{
					CG_ASK_ACTIVENESSAWARD instance = new CG_ASK_ACTIVENESSAWARD();
					Deserialize(stream, instance);
					return instance;
				}

				public static CG_ASK_ACTIVENESSAWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
				{
					CG_ASK_ACTIVENESSAWARD instance = new CG_ASK_ACTIVENESSAWARD();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				public static CG_ASK_ACTIVENESSAWARD DeserializeLength(global::System.IO.Stream stream, int length)
				{
					CG_ASK_ACTIVENESSAWARD instance = new CG_ASK_ACTIVENESSAWARD();
					DeserializeLength(stream, length, instance);
					return instance;
				}
				
		public static CG_ASK_ACTIVENESSAWARD Deserialize(byte[] buffer)
				{
					CG_ASK_ACTIVENESSAWARD instance = new CG_ASK_ACTIVENESSAWARD();
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
				
		/// <summary>
		/// Fills the instance the caller passes in. Fields found in the buffer overwrite its
		/// values, and fields that are absent keep their earlier values and presence flags.
		/// </summary>
		public static CG_ASK_ACTIVENESSAWARD Deserialize(byte[] buffer, CG_ASK_ACTIVENESSAWARD instance)
				{
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
		
		/// <summary>
		/// Loops until ReadByte returns -1, so it consumes everything left in the stream. When more
		/// data follows the message, use the length-delimited forms instead.
		/// </summary>
		public static CG_ASK_ACTIVENESSAWARD Deserialize(global::System.IO.Stream stream, CG_ASK_ACTIVENESSAWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8. It
					// is matched directly, without the general key parser, and continue goes back
					// to the while loop for the next key.
					case 8:
										// The cast keeps the low 32 bits. For example, -1 is
										// written as the 64-bit varint 0xFFFFFFFFFFFFFFFF and
										// reads back as -1. A repeated field 1 overwrites the
										// earlier value.
										instance.awardIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
										continue;
				}
				
				// Any other key, including multi-byte keys, is decoded in full starting from the
				// byte already read. Protobuf field numbers start at 1, so 0 means the data is
				// corrupt.
				var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(field.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				switch(field.Field)
				{
					default:
						// Unknown fields are skipped according to their wire type rather than
						// rejected.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						break;
				}
			}
			
			return instance;
		}
	
				public static CG_ASK_ACTIVENESSAWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_ACTIVENESSAWARD instance)
				{
					// Reads the varint length prefix, then parses only that many bytes.
					long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return DeserializeLength(stream, (int)len, instance);
				}

				public static CG_ASK_ACTIVENESSAWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_ACTIVENESSAWARD instance)
				{
					// Needs a stream that reports Position. Reaching the end of the stream inside
					// the limit throws EndOfStreamException. A field that runs past the limit
					// fails the Position check after the loop. For example, length 2 over the
					// bytes 8, 5 sets awardIndex to 5 and stops exactly at the limit.
					long limit = stream.Position + length;
					while (stream.Position < limit)
					{
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new global::System.IO.EndOfStreamException();
						switch(keyByte)
						{
							case 8:
															instance.awardIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
															continue;
						}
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
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_ACTIVENESSAWARD instance)
		{
			// Writes the field even when has_awardIndex is false, so a new instance serializes to
			// the two bytes 8, 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.awardIndex);
		}
	
		public static byte[] SerializeToBytes(CG_ASK_ACTIVENESSAWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_ACTIVENESSAWARD instance)
		{
			// Builds the body first so its byte count is known for the prefix. For awardIndex 5,
			// the body is 8, 5 and the output is 2, 8, 5.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_awardIndex
					{
						get{ return m_isHave_awardIndex;}
						}		public int awardIndex
					{
						get{ return m_awardIndex;}
						// Every assignment marks the field present, including the assignment made
						// while parsing.
						set{
							m_awardIndex = value;
							m_isHave_awardIndex = true;		}
			}
			
	}
	
}
