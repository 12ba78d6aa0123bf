/*
 * Reads and writes a message carrying one unsigned 64-bit guid in protocol buffer wire format,
 * using the SilentOrbit ProtocolParser helpers for varints and keys. Every stream and byte-array
 * entry point ends in one of two loops. Deserialize reads until the stream ends. DeserializeLength
 * stops at a byte limit and needs a stream that reports Position. Serialize always writes the
 * guid, and the length-delimited variants wrap that body in a varint byte count.
 */
namespace ProtobufPacket
{
	

	[global::System.Serializable]
	public class GC_DELFRIEND
	{
		/// <summary>
		/// Set only by the guid setter; nothing in this class clears it.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
	  
		public static GC_DELFRIEND Deserialize(global::System.IO.Stream stream)
		{
			GC_DELFRIEND instance = new GC_DELFRIEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DELFRIEND DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DELFRIEND instance = new GC_DELFRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_DELFRIEND DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DELFRIEND instance = new GC_DELFRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DELFRIEND Deserialize(byte[] buffer)
		{
			GC_DELFRIEND instance = new GC_DELFRIEND();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep their previous values
		/// and has_ flags.
		/// </summary>
		public static GC_DELFRIEND Deserialize(byte[] buffer, GC_DELFRIEND instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DELFRIEND Deserialize(global::System.IO.Stream stream, GC_DELFRIEND instance)
		{
			while (true)
			{
				// Running out of bytes at a key boundary is the normal end of the message, since
				// this overload has no length to stop at.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				global::SilentOrbit.ProtocolBuffers.Key key;
			
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0); if field 1 appears
					// twice, the later value overwrites the earlier one.
					case 8:
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            			continue;
					default:
						// Any other first byte starts a key that may span more bytes; the field is
						// decoded and its value skipped, so unknown fields do not stop the read.
						key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_DELFRIEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DELFRIEND instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_DELFRIEND DeserializeLength(global::System.IO.Stream stream, int length, GC_DELFRIEND instance)
		{
			// Reading must end exactly at Position plus length; overshooting means a value
			// straddled the message boundary.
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
				
				// Unlike the unbounded loop, running out of bytes before the limit is an error
				// here.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
					
				global::SilentOrbit.ProtocolBuffers.Key key;
				
				switch (keyByte)
				{
					case 8:
					    instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, GC_DELFRIEND instance)
		{
		
			// Field 1 is written even when has_guid is false, so an unset guid is sent as 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);

		}

		public static byte[] SerializeToBytes(GC_DELFRIEND instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DELFRIEND instance)
		{
			// The body is built first because its byte count must come before it; for example,
			// guid 300 gives body 08 AC 02 and prefix 03.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  
		/// <summary>
		/// True once the setter has run, whether during deserialization or from caller code.
		/// </summary>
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



	}


}
