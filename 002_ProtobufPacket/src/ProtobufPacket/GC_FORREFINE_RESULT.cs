/*
 * Carries nine optional values through the Protocol Buffers wire format as varint fields 1 to 9:
 * three ulong guids and six ints, each with a presence flag that its setter raises. The two parse
 * loops share one switch and differ only in how they stop. One stops at end of stream, the other
 * at a position set by a length or a varint prefix. Known keys go through the property setters, so
 * every parsed field also reports as present. Other keys are decoded by ReadKey and skipped by
 * SkipKey. Serialize writes all nine fields in field-number order, ignoring the flags.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_FORREFINE_RESULT 
	{
		

		
		
		public GC_FORREFINE_RESULT() {}
		

		/// <summary>
		/// Flags and values are kept in pairs that only the setters touch, and no code here resets
		/// a flag to false, so reusing an instance for a second parse keeps the flags from the
		/// first.
		/// </summary>
		private bool m_isHave_equipguid;
		private ulong m_equipguid;
		private bool m_isHave_isoperator;
		private int m_isoperator;
		private bool m_isHave_result;
		private int m_result;
		private bool m_isHave_refinelevel;
		private int m_refinelevel;
		private bool m_isHave_toolguid;
		private ulong m_toolguid;
		private bool m_isHave_toolcount;
		private int m_toolcount;
		private bool m_isHave_blessguid;
		private ulong m_blessguid;
		private bool m_isHave_blesscount;
		private int m_blesscount;
		private bool m_isHave_costcoin;
		private int m_costcoin;
		
		/// <summary>
		/// Parses until ReadByte returns -1, so the stream has to end where this message ends or
		/// trailing bytes are read as extra fields.
		/// </summary>
		public static GC_FORREFINE_RESULT Deserialize(global::System.IO.Stream stream)
		{
			GC_FORREFINE_RESULT instance = new GC_FORREFINE_RESULT();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Expects a varint byte count in front of the body, which is the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_FORREFINE_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_FORREFINE_RESULT instance = new GC_FORREFINE_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_FORREFINE_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_FORREFINE_RESULT instance = new GC_FORREFINE_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		

		public static GC_FORREFINE_RESULT Deserialize(byte[] buffer)
		{
			GC_FORREFINE_RESULT instance = new GC_FORREFINE_RESULT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static GC_FORREFINE_RESULT Deserialize(byte[] buffer, GC_FORREFINE_RESULT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static GC_FORREFINE_RESULT Deserialize(global::System.IO.Stream stream, GC_FORREFINE_RESULT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					
					
					// Each key is the field number shifted left by 3 with wire type 0, so 8 is
					// field 1 and 72 is field 9; all fit in one byte because no field number here
					// exceeds 15.
					case 8:
						// The guid fields take the full 64-bit varint with no cast, while the int
						// fields keep only its low 32 bits.
						instance.equipguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isoperator = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.result = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.refinelevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.toolguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.toolcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.blessguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.blesscount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.costcoin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// A field number of 0 cannot occur in valid protobuf data, so the parse
						// aborts here rather than skipping.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_FORREFINE_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FORREFINE_RESULT instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		
		public static GC_FORREFINE_RESULT DeserializeLength(global::System.IO.Stream stream, int length, GC_FORREFINE_RESULT instance)
		{
			// The limit is absolute: with Position 10 and length 18 the loop must land exactly on
			// 28, and a skipped value that ends past 28 throws.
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
				// Running out of bytes inside the declared length throws EndOfStreamException,
				// unlike the unbounded loop where end of stream is the normal exit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					
					
					case 8:
						instance.equipguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isoperator = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.result = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.refinelevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.toolguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.toolcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.blessguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.blesscount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.costcoin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown field numbers and known fields sent with an unexpected wire type
					// both land here and are skipped, so extra fields from a sender do not stop
					// the parse.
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
	/// True only after equipguid has been assigned, by parsing or by code; while it is false,
	/// equipguid reads as 0.
	/// </summary>
	public bool has_equipguid
	{
		get { return m_isHave_equipguid; }
	}
	public ulong equipguid
	{
		
		get { return m_equipguid; }
		set { m_equipguid = value;m_isHave_equipguid = true; }
	}
	public bool has_isoperator
	{
		get { return m_isHave_isoperator; }
	}
	public int isoperator
	{
		
		get { return m_isoperator; }
		set { m_isoperator = value;m_isHave_isoperator = true; }
	}
	public bool has_result
	{
		get { return m_isHave_result; }
	}
	public int result
	{
		
		get { return m_result; }
		set { m_result = value;m_isHave_result = true; }
	}
	public bool has_refinelevel
	{
		get { return m_isHave_refinelevel; }
	}
	public int refinelevel
	{
		
		get { return m_refinelevel; }
		set { m_refinelevel = value;m_isHave_refinelevel = true; }
	}
	public bool has_toolguid
	{
		get { return m_isHave_toolguid; }
	}
	public ulong toolguid
	{
		
		get { return m_toolguid; }
		set { m_toolguid = value;m_isHave_toolguid = true; }
	}
	public bool has_toolcount
	{
		get { return m_isHave_toolcount; }
	}
	public int toolcount
	{
		
		get { return m_toolcount; }
		set { m_toolcount = value;m_isHave_toolcount = true; }
	}
	public bool has_blessguid
	{
		get { return m_isHave_blessguid; }
	}
	public ulong blessguid
	{
		
		get { return m_blessguid; }
		set { m_blessguid = value;m_isHave_blessguid = true; }
	}
	public bool has_blesscount
	{
		get { return m_isHave_blesscount; }
	}
	public int blesscount
	{
		
		get { return m_blesscount; }
		set { m_blesscount = value;m_isHave_blesscount = true; }
	}
	public bool has_costcoin
	{
		get { return m_isHave_costcoin; }
	}
	public int costcoin
	{
		
		get { return m_costcoin; }
		set { m_costcoin = value;m_isHave_costcoin = true; }
	}

	
		/// <summary>
		/// Emits every field even when its flag is false, writing 0 for an unset value, so after
		/// parsing this output every has_ flag on the receiving side is true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_FORREFINE_RESULT instance)
		{
		stream.WriteByte(8);
		// Example: equipguid 300 is written as key 8 followed by varint bytes 0xAC 0x02, the low
		// seven bits 44 with the continuation bit set, then 2.
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.equipguid);
		stream.WriteByte(16);
		// The int fields are cast to ulong first, so a negative value sign-extends to a ten-byte
		// varint instead of at most five bytes.
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isoperator);
		stream.WriteByte(24);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
		stream.WriteByte(32);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refinelevel);
		stream.WriteByte(40);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.toolguid);
		stream.WriteByte(48);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolcount);
		stream.WriteByte(56);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.blessguid);
		stream.WriteByte(64);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.blesscount);
		stream.WriteByte(72);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.costcoin);
		}
		
		public static byte[] SerializeToBytes(GC_FORREFINE_RESULT instance)
		{
			// Buffering the whole message in memory is what makes its length known before anything
			// reaches the caller's stream.
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FORREFINE_RESULT instance)
		{
			// With all nine values zero the body is 18 bytes, a key and a one-byte varint for each
			// field, so the prefix is 18 and the output is 19 bytes in all.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	
}
