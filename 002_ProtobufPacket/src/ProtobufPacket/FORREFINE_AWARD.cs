/*
 * Holds three optional integers and moves them through the Protocol Buffers wire format as varint
 * fields 1, 2 and 3. Each value has a presence flag that turns true the first time its setter
 * runs. Parsing recognizes each field by its one-byte key, casts the 64-bit varint down to int and
 * stores it through the setter, skipping every other field. Writing ignores the flags and always
 * emits all three fields, so a round trip leaves every flag on.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class FORREFINE_AWARD 
	{
		

		
		
		public FORREFINE_AWARD() {}
		

		/// <summary>
		/// Each m_isHave_ flag is set only by the matching setter and cleared by nothing in this
		/// class, so a fresh instance reports all three as absent until it is parsed or assigned.
		/// </summary>
		private bool m_isHave_award_type;
		private int m_award_type;
		private bool m_isHave_award_id;
		private int m_award_id;
		private bool m_isHave_award_count;
		private int m_award_count;
		
		public static FORREFINE_AWARD Deserialize(global::System.IO.Stream stream)
		{
			FORREFINE_AWARD instance = new FORREFINE_AWARD();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static FORREFINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			FORREFINE_AWARD instance = new FORREFINE_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FORREFINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			FORREFINE_AWARD instance = new FORREFINE_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		

		public static FORREFINE_AWARD Deserialize(byte[] buffer)
		{
			FORREFINE_AWARD instance = new FORREFINE_AWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Fills the caller's instance rather than a new one, so fields missing from the buffer
		/// keep whatever values and flags the instance already had.
		/// </summary>
		public static FORREFINE_AWARD Deserialize(byte[] buffer, FORREFINE_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static FORREFINE_AWARD Deserialize(global::System.IO.Stream stream, FORREFINE_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					
					
					// Key 8 is field 1 with wire type 0 (1 << 3 | 0); the same field sent with
					// another wire type, say key byte 10, falls to default and is skipped.
					case 8:
						// Casting to int keeps the low 32 bits: a negative value written by
						// Serialize arrives as a ten-byte varint of 0xFFFFFFFFFFFFFFFF and
						// truncates back to -1.
						instance.award_type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.award_id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// A field that appears twice is simply assigned twice, so the last value in
					// the stream wins.
					case 24:
						instance.award_count = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static FORREFINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, FORREFINE_AWARD instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		
		public static FORREFINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, FORREFINE_AWARD instance)
		{
			// With length 0 the limit equals the start position and the loop exits at once,
			// leaving the instance untouched.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					
					
					case 8:
						instance.award_type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.award_id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.award_count = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		

	/// <summary>
	/// Lets a reader tell an explicit 0 apart from a stream that never carried field 1.
	/// </summary>
	public bool has_award_type
	{
		get { return m_isHave_award_type; }
	}
	public int award_type
	{
		
		get { return m_award_type; }
		set { m_award_type = value;m_isHave_award_type = true; }
	}
	public bool has_award_id
	{
		get { return m_isHave_award_id; }
	}
	public int award_id
	{
		
		get { return m_award_id; }
		set { m_award_id = value;m_isHave_award_id = true; }
	}
	public bool has_award_count
	{
		get { return m_isHave_award_count; }
	}
	public int award_count
	{
		
		get { return m_award_count; }
		set { m_award_count = value;m_isHave_award_count = true; }
	}

	
		/// <summary>
		/// Writes fields 1, 2 and 3 in order whatever the flags say; for award_type 2, award_id 7
		/// and award_count 5 the bytes are 8 2 16 7 24 5.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, FORREFINE_AWARD instance)
		{
		stream.WriteByte(8);
		// The int to ulong cast sign-extends, so a negative int costs ten bytes on the wire where
		// a non-negative one takes at most five.
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.award_type);
		stream.WriteByte(16);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.award_id);
		stream.WriteByte(24);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.award_count);
		}
		
		public static byte[] SerializeToBytes(FORREFINE_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FORREFINE_AWARD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// With every value below 128 the body is 6 bytes, so the prefix is the single byte 6
			// and the whole output is 7 bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	
}
