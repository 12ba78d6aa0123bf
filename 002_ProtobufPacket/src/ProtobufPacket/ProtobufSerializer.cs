/*
 * Four protocol-buffer message classes, each pairing plain fields with presence flags and static
 * readers and writers for the standard wire format through the SilentOrbit ProtocolParser helpers.
 * Each reader either consumes a stream to its end, stops at a varint length prefix, or stops at a
 * caller-given length, and fills a new or supplied instance through the property setters so the
 * has_ flags record which fields arrived. Writers emit a one-byte key, field number shifted left
 * three bits with wire type 0, followed by a varint value. SerializeLengthDelimited and
 * DeserializeLengthDelimited use the same framing, so one stream can carry several messages in a
 * row.
 */
namespace ProtobufPacket{
	/// <summary>
	/// Message with one int in field 1; its readers and writers are the simplest pattern in this
	/// file.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_BIGWORLDSCENEBOSSINFO{

			
			#region Has Properties	
			/// <summary>
			/// False on a new instance and set only by the askBossId setter; nothing ever resets it
			/// to false.
			/// </summary>
			private bool  m_isHave_askBossId;
			public bool  has_askBossId
			{
				get{ return m_isHave_askBossId;}
			}	
			#endregion

			private int m_askBossId;
			/// <summary>
			/// Every assignment, including one made while reading, marks the field present, even
			/// when the value is 0.
			/// </summary>
			public int askBossId
			{
				get{ return m_askBossId;}
				set
				{
					m_askBossId = value;
					m_isHave_askBossId = true;
				}
			}
			
			public CG_ASK_BIGWORLDSCENEBOSSINFO()
			{
			}
			
			#region Deserialize
			/// <summary>
			/// Treats everything left in the stream as one message, so the stream must end where
			/// the message ends.
			/// </summary>
			public static CG_ASK_BIGWORLDSCENEBOSSINFO Deserialize(System.IO.Stream stream)
			{
				var instance = new CG_ASK_BIGWORLDSCENEBOSSINFO();
				Deserialize(stream, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads a varint byte count first and stops there, which leaves any following messages
			/// unread; the stream must support Position.
			/// </summary>
			public static CG_ASK_BIGWORLDSCENEBOSSINFO DeserializeLengthDelimited(System.IO.Stream stream)
			{
				CG_ASK_BIGWORLDSCENEBOSSINFO instance = new CG_ASK_BIGWORLDSCENEBOSSINFO();
				DeserializeLengthDelimited(stream,instance);
				return instance;
			}
			
			/// <summary>
			/// Like DeserializeLengthDelimited, but the byte count comes from the caller rather
			/// than from the stream.
			/// </summary>
			public static CG_ASK_BIGWORLDSCENEBOSSINFO DeserializeLength(System.IO.Stream stream, int length)
			{
				CG_ASK_BIGWORLDSCENEBOSSINFO instance = new CG_ASK_BIGWORLDSCENEBOSSINFO();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			/// <summary>
			/// The MemoryStream ends with the buffer, so the whole array is parsed as one message.
			/// </summary>
			public static CG_ASK_BIGWORLDSCENEBOSSINFO Deserialize(byte[] buffer)
			{
				var instance = new CG_ASK_BIGWORLDSCENEBOSSINFO();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

            /// <summary>
            /// Fills the supplied instance; fields missing from the buffer keep their earlier
            /// values and flags.
            /// </summary>
            public static CG_ASK_BIGWORLDSCENEBOSSINFO Deserialize(byte[] buffer, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads key/value pairs until ReadByte reports end of stream; an empty stream returns
			/// the instance unchanged, with has_askBossId still false if it was never set.
			/// </summary>
			public static CG_ASK_BIGWORLDSCENEBOSSINFO Deserialize(System.IO.Stream stream, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
		
					// Known keys fit in one byte (field 1, wire type 0 gives 1<<3|0 = 8), so the
					// raw first byte is matched directly and only other keys reach the general
					// decoder.
					switch (keyByte)
					{
						
						default:
							// ReadKey continues decoding from the byte already read, so multi-byte
							// keys of large field numbers are handled; field 0 cannot occur in
							// valid data.
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Skips the value according to its wire type, so fields this class
							// does not know are dropped without failing.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							// The cast keeps the low 32 bits in an unchecked context: -1 is sent
							// as ulong 0xFFFFFFFFFFFFFFFF and comes back as -1. A repeated key
							// overwrites the earlier value.
							instance.askBossId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			public static CG_ASK_BIGWORLDSCENEBOSSINFO DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				// Example: bytes 03 08 96 01 read prefix 3 at position 0, so limit = 1 + 3 = 4;
				// key 08 then varint 96 01 = 150 leave Position at 4 and the loop ends.
				long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					// Landing exactly on the limit ends the message; going past it means a value
					// ran across the boundary, which is reported as an error.
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					// Running out of data before the limit throws instead of returning a partly
					// filled instance.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.askBossId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			public static CG_ASK_BIGWORLDSCENEBOSSINFO DeserializeLength(System.IO.Stream stream, int length, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				// The limit is measured from where the stream stands now, so the caller must
				// already have read any prefix.
				long limit = stream.Position + length;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.askBossId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}

			
			#endregion
			
			
			#region Serialize		
			/// <summary>
			/// Writes field 1 whether or not has_askBossId is set, so an unset instance still sends
			/// 08 00 and the reader then sees the field as present.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				stream.WriteByte(8);
				// A negative int is widened to a sign-extended ulong and takes ten varint bytes;
				// the readers' int cast restores it.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.askBossId);
			}
			
			/// <summary>
			/// Serializes into memory; ToArray returns only the bytes written, not the buffer's
			/// spare capacity.
			/// </summary>
			public static byte[] SerializeToBytes(CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Buffers the whole message first because its length must be written as a varint
			/// before the body.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_BIGWORLDSCENEBOSSINFO instance)
			{
				var data = SerializeToBytes(instance);		
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}		
			#endregion
	}
}


namespace ProtobufPacket{
	/// <summary>
	/// Reply message with two ints in fields 1 and 2 and a bool in field 3, each tracked by its own
	/// presence flag.
	/// </summary>
	[System.Serializable]
	public class GC_RET_BIGWORLDSCENEBOSSINFO{

			
			#region Has Properties	
			/// <summary>
			/// The three flags are independent; each one changes only through its own property
			/// setter.
			/// </summary>
			private bool  m_isHave_NpcSceneInsId;
			public bool  has_NpcSceneInsId
			{
				get{ return m_isHave_NpcSceneInsId;}
			}			
			
			private bool  m_isHave_NpcDataId;
			public bool  has_NpcDataId
			{
				get{ return m_isHave_NpcDataId;}
			}			
			
			private bool  m_isHave_NpcIsActive;
			public bool  has_NpcIsActive
			{
				get{ return m_isHave_NpcIsActive;}
			}	
			#endregion

			private int m_NpcSceneInsId;	
			public int NpcSceneInsId
			{
				get{ return m_NpcSceneInsId;}
				set
				{
					m_NpcSceneInsId = value;
					m_isHave_NpcSceneInsId = true;
				}
			}
			private int m_NpcDataId;		
			public int NpcDataId
			{
				get{ return m_NpcDataId;}
				set
				{
					m_NpcDataId = value;
					m_isHave_NpcDataId = true;
				}
			}
			/// <summary>
			/// Sent as a varint 0 or 1 through ReadBool and WriteBool rather than as an int.
			/// </summary>
			private bool m_NpcIsActive;
			public bool NpcIsActive
			{
				get{ return m_NpcIsActive;}
				set
				{
					m_NpcIsActive = value;
					m_isHave_NpcIsActive = true;
				}
			}
			
			public GC_RET_BIGWORLDSCENEBOSSINFO()
			{
			}
			
			#region Deserialize
			public static GC_RET_BIGWORLDSCENEBOSSINFO Deserialize(System.IO.Stream stream)
			{
				var instance = new GC_RET_BIGWORLDSCENEBOSSINFO();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static GC_RET_BIGWORLDSCENEBOSSINFO DeserializeLengthDelimited(System.IO.Stream stream)
			{
				GC_RET_BIGWORLDSCENEBOSSINFO instance = new GC_RET_BIGWORLDSCENEBOSSINFO();
				DeserializeLengthDelimited(stream,instance);
				return instance;
			}
			
			public static GC_RET_BIGWORLDSCENEBOSSINFO DeserializeLength(System.IO.Stream stream, int length)
			{
				GC_RET_BIGWORLDSCENEBOSSINFO instance = new GC_RET_BIGWORLDSCENEBOSSINFO();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static GC_RET_BIGWORLDSCENEBOSSINFO Deserialize(byte[] buffer)
			{
				var instance = new GC_RET_BIGWORLDSCENEBOSSINFO();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

            public static GC_RET_BIGWORLDSCENEBOSSINFO Deserialize(byte[] buffer, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Same loop as the single-field readers, with one case per known key; keys may arrive
			/// in any order and the last value for a key wins.
			/// </summary>
			public static GC_RET_BIGWORLDSCENEBOSSINFO Deserialize(System.IO.Stream stream, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.NpcSceneInsId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						// 16 = 2<<3|0, field 2 as a varint.
						case 16:
							instance.NpcDataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						// 24 = 3<<3|0, field 3 as a varint, read as a bool.
						case 24:
							instance.NpcIsActive = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// Same limit rule as the stream reader above: stop exactly at the prefix-derived end
			/// or throw.
			/// </summary>
			public static GC_RET_BIGWORLDSCENEBOSSINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.NpcSceneInsId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.NpcDataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.NpcIsActive = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// Bounded by the caller's length from the current Position, with the same overshoot
			/// and end-of-stream errors.
			/// </summary>
			public static GC_RET_BIGWORLDSCENEBOSSINFO DeserializeLength(System.IO.Stream stream, int length, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				long limit = stream.Position + length;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.NpcSceneInsId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.NpcDataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.NpcIsActive = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}

			
			#endregion
			
			
			#region Serialize		
			/// <summary>
			/// Always writes all three fields in order 1, 2, 3. Example: NpcSceneInsId 5, NpcDataId
			/// 300, NpcIsActive true give 08 05 10 AC 02 18 01, since 300 encodes as AC 02.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NpcSceneInsId);
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NpcDataId);
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.NpcIsActive);
			}
			
			public static byte[] SerializeToBytes(GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Prefix plus body; a reader must use DeserializeLengthDelimited to consume exactly
			/// these bytes.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_BIGWORLDSCENEBOSSINFO instance)
			{
				var data = SerializeToBytes(instance);		
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}		
			#endregion
	}
}


namespace ProtobufPacket{
	/// <summary>
	/// Request message with a single optional int id in field 1; unlike the other writers, its
	/// writer honours the presence flag.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_PERSONALREBATE{

			
			#region Has Properties	
			private bool  m_isHave_id;
			public bool  has_id
			{
				get{ return m_isHave_id;}
			}	
			#endregion

			/// <summary>
			/// Assigning id marks it present, which decides whether Serialize emits it at all.
			/// </summary>
			private int m_id;
			public int id
			{
				get{ return m_id;}
				set
				{
					m_id = value;
					m_isHave_id = true;
				}
			}
			
			public CG_ASK_PERSONALREBATE()
			{
			}
			
			#region Deserialize
			public static CG_ASK_PERSONALREBATE Deserialize(System.IO.Stream stream)
			{
				var instance = new CG_ASK_PERSONALREBATE();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static CG_ASK_PERSONALREBATE DeserializeLengthDelimited(System.IO.Stream stream)
			{
				CG_ASK_PERSONALREBATE instance = new CG_ASK_PERSONALREBATE();
				DeserializeLengthDelimited(stream,instance);
				return instance;
			}
			
			public static CG_ASK_PERSONALREBATE DeserializeLength(System.IO.Stream stream, int length)
			{
				CG_ASK_PERSONALREBATE instance = new CG_ASK_PERSONALREBATE();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static CG_ASK_PERSONALREBATE Deserialize(byte[] buffer)
			{
				var instance = new CG_ASK_PERSONALREBATE();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

            public static CG_ASK_PERSONALREBATE Deserialize(byte[] buffer, CG_ASK_PERSONALREBATE instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads to end of stream; if no key 8 appears, has_id stays as it was on the instance
			/// passed in.
			/// </summary>
			public static CG_ASK_PERSONALREBATE Deserialize(System.IO.Stream stream, CG_ASK_PERSONALREBATE instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						// 8 = field 1, varint; the int cast keeps the low 32 bits so negative ids
						// survive the round trip.
						case 8:
							instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// Length-prefixed form of the reader; the framing matches SerializeLengthDelimited
			/// below.
			/// </summary>
			public static CG_ASK_PERSONALREBATE DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_PERSONALREBATE instance)
			{
				long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// Bounded by the caller-supplied length in place of a prefix.
			/// </summary>
			public static CG_ASK_PERSONALREBATE DeserializeLength(System.IO.Stream stream, int length, CG_ASK_PERSONALREBATE instance)
			{
				long limit = stream.Position + length;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
					}
		
				}
				
				
				return instance;
			}

			
			#endregion
			
			
			#region Serialize		
			/// <summary>
			/// Emits nothing when id was never assigned, but id set to 0 writes 08 00, so a
			/// receiver can tell the two apart through has_id.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, CG_ASK_PERSONALREBATE instance)
			{
				if(instance.has_id)
				{
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
				}
			}
			
			public static byte[] SerializeToBytes(CG_ASK_PERSONALREBATE instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// An instance with no id gives an empty body, so only a single 00 length byte is
			/// written.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_PERSONALREBATE instance)
			{
				var data = SerializeToBytes(instance);		
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}		
			#endregion
	}
}


namespace ProtobufPacket{
	/// <summary>
	/// Sync message with a ulong in field 1, two ints in fields 2 and 3, and two repeated int lists
	/// in fields 4 and 5.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_PERSONALREBATE{

			
			#region Has Properties	
			private bool  m_isHave_overtime;
			public bool  has_overtime
			{
				get{ return m_isHave_overtime;}
			}			
			
			private bool  m_isHave_nowcount;
			public bool  has_nowcount
			{
				get{ return m_isHave_nowcount;}
			}			
			
			private bool  m_isHave_needcount;
			public bool  has_needcount
			{
				get{ return m_isHave_needcount;}
			}						
			/// <summary>
			/// Tracks assignment of the list itself, not its contents; adding elements to the
			/// existing list leaves it false.
			/// </summary>
			private bool  m_isHave_itemid;
			public bool  has_itemid
			{
				get{ return m_isHave_itemid;}
			}				
			private bool  m_isHave_itemnum;
			public bool  has_itemnum
			{
				get{ return m_isHave_itemnum;}
			}	
			#endregion

			/// <summary>
			/// Kept as a full ulong, so it is read and written with no cast.
			/// </summary>
			private ulong m_overtime;		
			public ulong overtime
			{
				get{ return m_overtime;}
				set
				{
					m_overtime = value;
					m_isHave_overtime = true;
				}
			}
			private int m_nowcount;			
			public int nowcount
			{
				get{ return m_nowcount;}
				set
				{
					m_nowcount = value;
					m_isHave_nowcount = true;
				}
			}
			private int m_needcount;				
			public int needcount
			{
				get{ return m_needcount;}
				set
				{
					m_needcount = value;
					m_isHave_needcount = true;
				}
			}
		  				
			
		  /// <summary>
		  /// Created non-null with the instance, so readers can append at once while has_itemid
		  /// stays false.
		  /// </summary>
		  private System.Collections.Generic.List<int> m_itemid = new System.Collections.Generic.List<int>();		
			public System.Collections.Generic.List<int> itemid
			{
				get{ return m_itemid;}
				set
				{
					m_itemid = value;
					m_isHave_itemid = true;
				}
			}
		  				
			
		  /// <summary>
		  /// Independent of itemid; the code does not keep the two lists the same length or pair
		  /// them by index.
		  /// </summary>
		  private System.Collections.Generic.List<int> m_itemnum = new System.Collections.Generic.List<int>();		
			public System.Collections.Generic.List<int> itemnum
			{
				get{ return m_itemnum;}
				set
				{
					m_itemnum = value;
					m_isHave_itemnum = true;
				}
			}
		  				
			
			public GC_SYNC_PERSONALREBATE()
			{
			}
			
			#region Deserialize
			public static GC_SYNC_PERSONALREBATE Deserialize(System.IO.Stream stream)
			{
				var instance = new GC_SYNC_PERSONALREBATE();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static GC_SYNC_PERSONALREBATE DeserializeLengthDelimited(System.IO.Stream stream)
			{
				GC_SYNC_PERSONALREBATE instance = new GC_SYNC_PERSONALREBATE();
				DeserializeLengthDelimited(stream,instance);
				return instance;
			}
			
			public static GC_SYNC_PERSONALREBATE DeserializeLength(System.IO.Stream stream, int length)
			{
				GC_SYNC_PERSONALREBATE instance = new GC_SYNC_PERSONALREBATE();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static GC_SYNC_PERSONALREBATE Deserialize(byte[] buffer)
			{
				var instance = new GC_SYNC_PERSONALREBATE();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

            public static GC_SYNC_PERSONALREBATE Deserialize(byte[] buffer, GC_SYNC_PERSONALREBATE instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// The null checks cover a caller who assigned null to a list; replacing it through the
			/// setter also sets its has_ flag.
			/// </summary>
			public static GC_SYNC_PERSONALREBATE Deserialize(System.IO.Stream stream, GC_SYNC_PERSONALREBATE instance)
			{
				// init
				if(instance.itemid == null)
					instance.itemid = new System.Collections.Generic.List<int>();
				if(instance.itemnum == null)
					instance.itemnum = new System.Collections.Generic.List<int>();
				while (true)
				{
					// End of stream is the only normal exit; scalar fields missing from the data
					// keep their prior values.
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.overtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.nowcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.needcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						// 32 = 4<<3|0: each element comes with its own key and is appended, so k
						// keys add k entries. The list is never cleared, so reusing a filled
						// instance keeps the old entries ahead of the new ones.
						case 32:
							instance.itemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						// 40 = 5<<3|0, appended to itemnum the same way.
						case 40:
							instance.itemnum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// The lists are initialised before the prefix is read, so they exist even if the read
			/// then fails.
			/// </summary>
			public static GC_SYNC_PERSONALREBATE DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_PERSONALREBATE instance)
			{
				// init
				if(instance.itemid == null)
					instance.itemid = new System.Collections.Generic.List<int>();
				if(instance.itemnum == null)
					instance.itemnum = new System.Collections.Generic.List<int>();
				// The limit is the prefix value plus the position just after the prefix, as in the
				// other length-delimited readers.
				long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.overtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.nowcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.needcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 32:
							instance.itemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						case 40:
							instance.itemnum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
					}
		
				}
				
				
				return instance;
			}
				
			/// <summary>
			/// Same per-key handling as the other readers, stopping at the caller-given byte count.
			/// </summary>
			public static GC_SYNC_PERSONALREBATE DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_PERSONALREBATE instance)
			{
				// init
				if(instance.itemid == null)
					instance.itemid = new System.Collections.Generic.List<int>();
				if(instance.itemnum == null)
					instance.itemnum = new System.Collections.Generic.List<int>();
				// The caller's length counts from the current Position; a length of 0 returns at
				// once without reading.
				long limit = stream.Position + length;
				while (true)
				{
					if(stream.Position >= limit)
					{
						if(stream.Position == limit)
							break;
						else
							throw new System.InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
		
					switch (keyByte)
					{
						
						default:
							var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.overtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.nowcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.needcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 32:
							instance.itemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						case 40:
							instance.itemnum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
					}
		
				}
				
				
				return instance;
			}

			
			#endregion
			
			
			#region Serialize		
			/// <summary>
			/// The three scalars are always written; each list element is then written with its own
			/// key, so empty lists add no bytes. Example: overtime 1, nowcount 2, needcount 3,
			/// itemid [7] give 08 01 10 02 18 03 20 07.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, GC_SYNC_PERSONALREBATE instance)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.overtime);
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nowcount);
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.needcount);
				// A null list is skipped rather than iterated, so it simply contributes no
				// elements.
				if(instance.itemid != null)
				{
					foreach(var element in instance.itemid)
					{
						stream.WriteByte(32);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
					}
				}
				// itemnum entries come after all itemid entries; readers accept either order
				// because each key names its field.
				if(instance.itemnum != null)
				{
					foreach(var element in instance.itemnum)
					{
						stream.WriteByte(40);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
					}
				}
			}
			
			public static byte[] SerializeToBytes(GC_SYNC_PERSONALREBATE instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// The body is built in full first so its exact length can precede it as a varint.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_PERSONALREBATE instance)
			{
				var data = SerializeToBytes(instance);		
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}		
			#endregion
	}
}
