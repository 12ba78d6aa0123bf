/*
 * Encodes and decodes a message that pairs an unsigned 64-bit guid (field 1, varint) with a string
 * name (field 2, length-delimited UTF-8), using the SilentOrbit ProtocolParser helpers. The stream
 * and byte-array overloads all lead to one of two loops. Deserialize reads until the stream ends,
 * and DeserializeLength stops at a byte limit measured with stream Position. Each property setter
 * also raises its has_ flag, so a reader can tell which fields a message carried. Serialize writes
 * guid and then name, and rejects a null name.
 */
namespace ProtobufPacket
{
	

	[global::System.Serializable]
	public class GC_NOTICE_ADDED_FRIEND
	{
		private bool m_isHave_guid;
		private ulong m_guid;
		/// <summary>
		/// Stays true even if name is later set to null, because the setter sets it on any
		/// assignment.
		/// </summary>
		private bool m_isHave_name;
		private string m_name;
	  
		public static GC_NOTICE_ADDED_FRIEND Deserialize(global::System.IO.Stream stream)
		{
			GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_NOTICE_ADDED_FRIEND DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_NOTICE_ADDED_FRIEND DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_NOTICE_ADDED_FRIEND Deserialize(byte[] buffer)
		{
			GC_NOTICE_ADDED_FRIEND instance = new GC_NOTICE_ADDED_FRIEND();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Existing field values and flags survive when the buffer lacks those fields.
		/// </summary>
		public static GC_NOTICE_ADDED_FRIEND Deserialize(byte[] buffer, GC_NOTICE_ADDED_FRIEND instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_NOTICE_ADDED_FRIEND Deserialize(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
		{
			while (true)
			{
				// End of stream at a key position ends the message; this overload has no other
				// stopping point.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				global::SilentOrbit.ProtocolBuffers.Key key;
			
				switch (keyByte)
				{
					case 8:
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            			continue;
					// Key byte 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed
					// UTF-8 string.
					case 18:
						instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            			continue;
					default:
						// Other key bytes may begin multi-byte keys; field 0 is never valid, and
						// any other unknown field is skipped according to its wire type.
						key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_NOTICE_ADDED_FRIEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_NOTICE_ADDED_FRIEND DeserializeLength(global::System.IO.Stream stream, int length, GC_NOTICE_ADDED_FRIEND instance)
		{
			// The limit is an absolute stream position, so the stream must support Position;
			// ending up past it means a value crossed the message boundary.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				
				// Here the declared length promised more bytes, so an early end of stream is an
				// error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				global::SilentOrbit.ProtocolBuffers.Key key;
				
				switch (keyByte)
				{
					case 8:
					    instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					   	continue;	
					case 18:
					    instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					   	continue;	
					default:
						key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
				}
				   
			}
			
			

			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
		{
		
			// guid is written unconditionally; if has_guid was never set, it is sent as 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
			// This check runs after guid has been written, so on a caller's stream those bytes are
			// already out when it throws.
			if(instance.name == null)
				throw new global::System.ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes adds the byte-count varint, so the name "ab" is sent as 12 02 61 62.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));

		}

		public static byte[] SerializeToBytes(GC_NOTICE_ADDED_FRIEND instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_NOTICE_ADDED_FRIEND instance)
		{
			// Buffering the body first gives the exact length for the varint prefix that
			// DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  
		public bool has_guid { get { return m_isHave_guid; } }
		public ulong guid
		{
			get { return m_guid;}
			set 
			{
			  m_guid = value;
			  m_isHave_guid = true;
			}
		}


	  
		/// <summary>
		/// Reports whether the setter ran, not whether name is non-null.
		/// </summary>
		public bool has_name { get { return m_isHave_name; } }
		public string name
		{
			get { return m_name;}
			set 
			{
			  m_name = value;
			  m_isHave_name = true;
			}
		}



	}


}
