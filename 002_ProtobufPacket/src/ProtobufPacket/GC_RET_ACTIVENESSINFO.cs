//GENERATED, DO NOT MODIFY!
namespace ProtobufPacket
{
	/// <summary>
	/// Holds two varint fields, numbers 1 and 2, each with its own presence flag.
	/// </summary>
	[global::System.Serializable]
	public class GC_RET_ACTIVENESSINFO
	{
		public GC_RET_ACTIVENESSINFO() {}
		
		/// <summary>
		/// Each flag is set only by its property's setter and never cleared. Parsing into a reused
		/// instance keeps earlier flags true.
		/// </summary>
		private bool m_isHave_activenessValue = false;
		private int m_activenessValue = default(int);
		private bool m_isHave_activeAwardFlag = false;
		private int m_activeAwardFlag = default(int);
				public static GC_RET_ACTIVENESSINFO Deserialize(global::System.IO.Stream stream)
				{
					GC_RET_ACTIVENESSINFO instance = new GC_RET_ACTIVENESSINFO();
					Deserialize(stream, instance);
					return instance;
				}

				public static GC_RET_ACTIVENESSINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
				{
					GC_RET_ACTIVENESSINFO instance = new GC_RET_ACTIVENESSINFO();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				public static GC_RET_ACTIVENESSINFO DeserializeLength(global::System.IO.Stream stream, int length)
				{
					GC_RET_ACTIVENESSINFO instance = new GC_RET_ACTIVENESSINFO();
					DeserializeLength(stream, length, instance);
					return instance;
				}
				
		/// <summary>
		/// Creates a fresh instance and parses the whole buffer into it with the stream overload.
		/// </summary>
		public static GC_RET_ACTIVENESSINFO Deserialize(byte[] buffer)
				{
					GC_RET_ACTIVENESSINFO instance = new GC_RET_ACTIVENESSINFO();
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
				
		/// <summary>
		/// Fills an existing instance. Fields present in the buffer overwrite, and missing fields
		/// keep their prior values and flags.
		/// </summary>
		public static GC_RET_ACTIVENESSINFO Deserialize(byte[] buffer, GC_RET_ACTIVENESSINFO instance)
				{
					using (var ms = new global::System.IO.MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}
		
		/// <summary>
		/// Reads keys until end of stream. The fields may come in any order, and a repeated field
		/// keeps its last value.
		/// </summary>
		public static GC_RET_ACTIVENESSINFO Deserialize(global::System.IO.Stream stream, GC_RET_ACTIVENESSINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key 8 is field 1 as a varint, (1 << 3) | 0. Key 16 is field 2 as a varint,
					// (2 << 3) | 0. Both bypass the general key parser, and continue resumes the
					// loop.
					case 8:
										// The cast keeps the low 32 bits, so a negative value
										// written as a 64-bit varint reads back unchanged.
										instance.activenessValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
										continue;
					case 16:
										instance.activeAwardFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
										continue;
				}
				
				// Any other key is decoded in full from its first byte. Field 0 is invalid in
				// protobuf and means corrupt data.
				var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(field.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				switch(field.Field)
				{
					default:
						// Unknown fields are skipped by wire type, so later additions to the
						// message do not break this reader.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						break;
				}
			}
			
			return instance;
		}
	
				public static GC_RET_ACTIVENESSINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_ACTIVENESSINFO instance)
				{
					// The varint prefix gives the body length for the bounded parse.
					long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return DeserializeLength(stream, (int)len, instance);
				}

				public static GC_RET_ACTIVENESSINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_ACTIVENESSINFO instance)
				{
					// Stops once Position reaches the limit. End of stream before that throws
					// EndOfStreamException, and ending past the limit throws
					// InvalidOperationException. For example, length 4 over the bytes 8, 3, 16, 1
					// sets the values 3 and 1 and ends exactly at the limit.
					long limit = stream.Position + length;
					while (stream.Position < limit)
					{
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new global::System.IO.EndOfStreamException();
						switch(keyByte)
						{
							case 8:
															instance.activenessValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
															continue;
							case 16:
															instance.activeAwardFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, GC_RET_ACTIVENESSINFO instance)
		{
			// Writes both fields in order, field 1 then field 2, whatever the presence flags say.
			// A new instance therefore gives the bytes 8, 0, 16, 0. An activenessValue of 300 is
			// written as 8, 172, 2, because 300 needs two varint bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.activenessValue);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.activeAwardFlag);
		}
	
		public static byte[] SerializeToBytes(GC_RET_ACTIVENESSINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_ACTIVENESSINFO instance)
		{
			// Serializes first so the prefix can carry the exact body length, then copies the body
			// after it.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_activenessValue
					{
						get{ return m_isHave_activenessValue;}
						}		public int activenessValue
					{
						get{ return m_activenessValue;}
						set{
							// Every assignment, including one made while parsing, marks
							// activenessValue present.
							m_activenessValue = value;
							m_isHave_activenessValue = true;		}
			}
		public bool has_activeAwardFlag
					{
						get{ return m_isHave_activeAwardFlag;}
						}		public int activeAwardFlag
					{
						get{ return m_activeAwardFlag;}
						set{
							// Every assignment marks activeAwardFlag present, so
							// has_activeAwardFlag becomes true once key 16 has been parsed.
							m_activeAwardFlag = value;
							m_isHave_activeAwardFlag = true;		}
			}
			
	}
	
}
