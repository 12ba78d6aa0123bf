/*
 * Carries three optional int values, fields 1 to 3, in the protobuf wire format, each with a has_
 * flag that only its property setter raises. Deserialize overloads either create a fresh instance
 * or fill a supplied one, then parse until end of stream, until a varint length prefix is used up,
 * or until a caller-given length is used up. Known one-byte keys are decoded inline and any other
 * key is skipped by wire type. Serialize writes all three fields every time, whatever the flags
 * say, and the byte-array and length-delimited writers both build on it.
 */
#pragma warning disable 1591
namespace ProtobufPacket
{
	/********************************************** GC_YUANBAOSHOP_BUY_EXTRA_RET*/
	[global::System.Serializable]
	public class GC_YUANBAOSHOP_BUY_EXTRA_RET
	{
		/// <summary>
		/// Each m_isHave_ flag starts false and becomes true only through the matching setter,
		/// whether user code or a Deserialize method calls it; nothing here resets it.
		/// </summary>
		private bool m_isHave_ret;
		private int m_ret;
		private bool m_isHave_extraOptionType;
		private int m_extraOptionType;
		private bool m_isHave_extraOptionId;
		private int m_extraOptionId;

		public GC_YUANBAOSHOP_BUY_EXTRA_RET() {}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET Deserialize(global::System.IO.Stream stream)
		{
			GC_YUANBAOSHOP_BUY_EXTRA_RET instance = new GC_YUANBAOSHOP_BUY_EXTRA_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_YUANBAOSHOP_BUY_EXTRA_RET instance = new GC_YUANBAOSHOP_BUY_EXTRA_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_YUANBAOSHOP_BUY_EXTRA_RET instance = new GC_YUANBAOSHOP_BUY_EXTRA_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET Deserialize(byte[] buffer)
		{
			GC_YUANBAOSHOP_BUY_EXTRA_RET instance = new GC_YUANBAOSHOP_BUY_EXTRA_RET();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the passed instance, so fields absent from the buffer keep their earlier values
		/// and flags, and a field present more than once ends with the last value read.
		/// </summary>
		public static GC_YUANBAOSHOP_BUY_EXTRA_RET Deserialize(byte[] buffer, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET Deserialize(global::System.IO.Stream stream, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a whole key byte, (field << 3) | wire type: 8, 16 and 24 are fields
				// 1, 2 and 3 as varints, and continue bypasses the generic key handling.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative value
						// written by Serialize comes back unchanged; e.g. -1 goes out as the
						// ten-byte varint of 0xFFFFFFFFFFFFFFFF and the cast returns -1.
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.extraOptionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.extraOptionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other key, including a known field sent with a different wire type, is
				// decoded in full and its value skipped.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			// Absolute end is the varint byte count plus the position just after it; e.g. a prefix
			// of 6 read at position 0 gives endPosition 7.
			long endPosition = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				// Landing exactly on endPosition ends the message; going past it means a value ran
				// over the declared length.
				if (stream.Position >= endPosition) {
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.extraOptionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.extraOptionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static GC_YUANBAOSHOP_BUY_EXTRA_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			// The caller states the body length, so no prefix is read and the end is measured from
			// the current position.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition) {
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.extraOptionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.extraOptionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		/// <summary>
		/// All three fields are written unconditionally, so an instance whose setters were never
		/// called still produces 08 00 10 00 18 00, which reads back with every has_ flag true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			stream.WriteByte((byte)8);
			// Casting int to ulong sign-extends, so any negative value takes ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			stream.WriteByte((byte)16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.extraOptionType);
			stream.WriteByte((byte)24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.extraOptionId);
		}

		public static byte[] SerializeToBytes(GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built fully in memory first so its length can be written as a varint before
		/// it, the layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YUANBAOSHOP_BUY_EXTRA_RET instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Reports whether ret was ever assigned, not whether it is nonzero.
		/// </summary>
		public bool has_ret
		{
			get{ return m_isHave_ret; }
		}
			
		public int ret
		{
			get{ return m_ret; }
			set { m_ret = value; m_isHave_ret = true; }
		}
		
		public bool has_extraOptionType
		{
			get{ return m_isHave_extraOptionType; }
		}
			
		public int extraOptionType
		{
			get{ return m_extraOptionType; }
			set { m_extraOptionType = value; m_isHave_extraOptionType = true; }
		}
		
		public bool has_extraOptionId
		{
			get{ return m_isHave_extraOptionId; }
		}
			
		public int extraOptionId
		{
			get{ return m_extraOptionId; }
			set { m_extraOptionId = value; m_isHave_extraOptionId = true; }
		}
	}
}
#pragma warning restore 1591
