/*
 * Carries an unsigned 64-bit guid (field 1) and a signed int State (field 2), both encoded as
 * protocol buffer varints through the SilentOrbit ProtocolParser helpers. Deserialize reads keys
 * until the stream ends, and DeserializeLength reads until a byte limit taken from stream
 * Position. The remaining overloads only create an instance or wrap a byte array before calling
 * one of these two. Setters mark has_guid and has_State, which tell a reader which fields arrived.
 * Serialize always writes both fields, so unset values are sent as 0.
 */
namespace ProtobufPacket
{
	

	[global::System.Serializable]
	public class GC_SYC_FRIEND_STATE
	{
		private bool m_isHave_guid;
		private ulong m_guid;
		/// <summary>
		/// Set by the State setter, including when a value is assigned during deserialization.
		/// </summary>
		private bool m_isHave_State;
		private int m_State;
	  
		public static GC_SYC_FRIEND_STATE Deserialize(global::System.IO.Stream stream)
		{
			GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYC_FRIEND_STATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYC_FRIEND_STATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYC_FRIEND_STATE Deserialize(byte[] buffer)
		{
			GC_SYC_FRIEND_STATE instance = new GC_SYC_FRIEND_STATE();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance, so fields missing from the buffer keep their old values and
		/// flags.
		/// </summary>
		public static GC_SYC_FRIEND_STATE Deserialize(byte[] buffer, GC_SYC_FRIEND_STATE instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_SYC_FRIEND_STATE Deserialize(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
		{
			while (true)
			{
				// End of stream between fields is the only way this loop stops normally.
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
					// Key byte 16 is field 2 with varint wire type (2 << 3 | 0); casting the
					// 64-bit value to int keeps the low 32 bits, so a State of -1 written as
					// 0xFFFFFFFFFFFFFFFF reads back as -1.
					case 16:
						instance.State = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            			continue;
					default:
						// Unrecognised keys are decoded in full and their values skipped; field 0
						// is rejected.
						key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_SYC_FRIEND_STATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SYC_FRIEND_STATE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYC_FRIEND_STATE instance)
		{
			// A key or value that runs past this limit triggers the exception below instead of
			// being cut short.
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
				
				// An early end of stream inside the declared length is an error here.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				global::SilentOrbit.ProtocolBuffers.Key key;
				
				switch (keyByte)
				{
					case 8:
					    instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					   	continue;	
					case 16:
					    instance.State = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
		{
		
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
			stream.WriteByte(16);
			// Casting a negative State to ulong sign-extends it, so the varint takes 10 bytes; a
			// small positive value such as 5 is written as 10 05 together with its key.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.State));

		}

		public static byte[] SerializeToBytes(GC_SYC_FRIEND_STATE instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_STATE instance)
		{
			// The body is serialized to a buffer first so its exact length can be written ahead of
			// it; guid 1 and State 5 give 08 01 10 05 with prefix 04.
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
		/// True once State has been assigned, even if the value assigned is 0.
		/// </summary>
		public bool has_State { get { return m_isHave_State; } }
		public int State
		{
			get { return m_State;}
			set 
			{
			  m_State = value;
			  m_isHave_State = true;
			}
		}



	}


}
