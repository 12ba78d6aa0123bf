/*
 * Encodes and decodes a protocol-buffers message that holds an unsigned 64-bit Guid as field 1 and
 * a UTF-8 Name string as field 2, using the SilentOrbit ProtocolParser helpers. The Deserialize
 * overloads read key bytes until the stream ends. DeserializeLength stops after a given byte
 * count, and DeserializeLengthDelimited first reads that count as a varint prefix. All of them
 * store fields through the property setters, which raise the matching has_ flags. Serialize writes
 * both fields on every call, and the byte-array and length-prefixed forms build on it.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_FINDPLAYER
	{
		public CG_FINDPLAYER()
		{
		}
		public static CG_FINDPLAYER Deserialize(global::System.IO.Stream stream)
		{
			CG_FINDPLAYER instance = new CG_FINDPLAYER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_FINDPLAYER Deserialize(byte[] buffer, CG_FINDPLAYER instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_FINDPLAYER Deserialize(global::System.IO.Stream stream, CG_FINDPLAYER instance)
		{
			while (true)
			{
				// Each pass reads one key byte. A result of -1 means the stream has ended, and
				// that is the only way out of the loop, so the message must fill the rest of the
				// stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					default:
						// Keys other than the two single-byte ones are decoded in full and their
						// payload is skipped, so unknown fields are tolerated. Field number 0
						// never occurs in valid data and is rejected.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					// Key 8 is field 1 with the varint wire type (1<<3|0). A repeated occurrence
					// overwrites the earlier value.
					case 8:
					{
						instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
					// Key 18 is field 2 with the length-delimited wire type (2<<3|2): a varint
					// byte count followed by UTF-8 text.
					case 18:
					{
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}
		public static CG_FINDPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FINDPLAYER instance = new CG_FINDPLAYER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FINDPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FINDPLAYER instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_FINDPLAYER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FINDPLAYER instance = new CG_FINDPLAYER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FINDPLAYER DeserializeLength(global::System.IO.Stream stream, int length, CG_FINDPLAYER instance)
		{
			// The stream must report Position. Reading stops exactly at endPosition. Overshooting
			// means a field ran past the declared length, and reaching the stream end first is an
			// error rather than a normal stop.
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
					}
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
						break;
					case 8:
					{
						instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						
						break;
					}
					case 18:
					{
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						
						break;
					}
				}
			}
			
			return instance;
		}

		public static CG_FINDPLAYER Deserialize(byte[] buffer)
		{
			CG_FINDPLAYER instance = new CG_FINDPLAYER();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static void Serialize(global::System.IO.Stream stream, CG_FINDPLAYER instance)
		{
			// Guid is written even when has_Guid is false, as 0 in that case. For Guid 300 and
			// Name "ab" the output is 08 AC 02 12 02 61 62.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
			
			// The Guid bytes are already on the stream when this throws.
			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
		}
		
		public static byte[] SerializeToBytes(CG_FINDPLAYER instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FINDPLAYER instance)
		{
			// The body is serialized to a buffer first because its length must be written ahead of
			// it as a varint.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// The has_ flags are set only by the setters, so after decoding they show which fields the
		/// input contained.
		/// </summary>
		private bool m_isHave_Guid = false;
		private ulong m_Guid = new ulong();
		public bool has_Guid
		{
			get { return m_isHave_Guid; }
		}
		
		public ulong Guid
		{
			get{ return m_Guid; }
			set 
			{ 
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}

		private bool m_isHave_Name = false;
		private string m_Name;
		public bool has_Name
		{
			get { return m_isHave_Name; }
		}
		
		public string Name
		{
			get{ return m_Name; }
			set 
			{ 
				m_Name = value;
				m_isHave_Name = true;
			}
		}
	}
}
