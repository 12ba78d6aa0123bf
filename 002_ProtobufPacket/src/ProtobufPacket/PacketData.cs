/*
 * Defines four message classes that convert themselves to and from the protocol buffers wire
 * format, using SilentOrbit's ProtocolParser for varints and keys. Each class keeps a has_ flag
 * beside every value, and the property setter turns that flag on, so after decoding a caller can
 * tell which fields arrived. The decoding entry points differ only in where they stop: at end of
 * stream, at a length prefix read from the stream, or at a byte count the caller gives. The
 * convenience overloads create an instance and hand it to the instance-taking versions. Encoding
 * writes every field as a one-byte tag followed by a varint, and the length-delimited form buffers
 * the message first so that its size can be written ahead of it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with four varint fields numbered 1 to 4: two int ids and two ulong guids, each
	/// paired with a presence flag.
	/// </summary>
	[Serializable]
	public class CG_TALISMAN_INHERIT 
	{
		/// <summary>
		/// Only the destTalismanid setter sets this, and nothing clears it, so it stays false after
		/// decoding only if field 1 never appeared.
		/// </summary>
		private bool m_isHave_destTalismanid;
		private int m_destTalismanid;
		private bool m_isHave_destTalismanGuid;
		private ulong m_destTalismanGuid;
		private bool m_isHave_consumeTalismanid;
		private int m_consumeTalismanid;
		private bool m_isHave_consumeTalismanGuid;
		private ulong m_consumeTalismanGuid;

		public bool has_destTalismanid { get { return m_isHave_destTalismanid; } }
		/// <summary>
		/// Assigning any value, 0 included, marks the field as present.
		/// </summary>
		public int destTalismanid { get { return m_destTalismanid; } set { m_destTalismanid = value; m_isHave_destTalismanid = true; } }
		public bool has_destTalismanGuid { get { return m_isHave_destTalismanGuid; } }
		public ulong destTalismanGuid { get { return m_destTalismanGuid; } set { m_destTalismanGuid = value; m_isHave_destTalismanGuid = true; } }
		public bool has_consumeTalismanid { get { return m_isHave_consumeTalismanid; } }
		public int consumeTalismanid { get { return m_consumeTalismanid; } set { m_consumeTalismanid = value; m_isHave_consumeTalismanid = true; } }
		public bool has_consumeTalismanGuid { get { return m_isHave_consumeTalismanGuid; } }
		public ulong consumeTalismanGuid { get { return m_consumeTalismanGuid; } set { m_consumeTalismanGuid = value; m_isHave_consumeTalismanGuid = true; } }

		public CG_TALISMAN_INHERIT()
		{
		}

		/// <summary>
		/// Reads until end of stream, so the stream must hold this one message and nothing after
		/// it.
		/// </summary>
		public static CG_TALISMAN_INHERIT Deserialize(Stream stream)
		{
			var instance = new CG_TALISMAN_INHERIT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_TALISMAN_INHERIT DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_TALISMAN_INHERIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_TALISMAN_INHERIT DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_TALISMAN_INHERIT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TALISMAN_INHERIT Deserialize(byte[] buffer)
		{
			var instance = new CG_TALISMAN_INHERIT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so fields missing from the buffer keep their earlier values
		/// and flags; reusing an instance without resetting it merges old and new data.
		/// </summary>
		public static CG_TALISMAN_INHERIT Deserialize(byte[] buffer, CG_TALISMAN_INHERIT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TALISMAN_INHERIT Deserialize(Stream stream, CG_TALISMAN_INHERIT instance)
		{
			// End of stream (-1) is the only normal exit; an empty stream returns an instance with
			// every flag false and every value 0.
			while (true)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					break;

				switch (prefix)
				{
					// Each tag byte is the field number shifted left three bits, with wire type 0
					// (varint) in the low bits: 8 is field 1, 16 field 2, 24 field 3, 32 field 4.
					// If a field repeats, the later value overwrites the earlier one.
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits; -1 sent as the sign-extended ten-byte varint 0xFFFFFFFFFFFFFFFF
						// comes back as -1.
						instance.destTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.destTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.consumeTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.consumeTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte starts the key of a field this class does not map, or of a known
				// field sent with another wire type; the key may span several bytes, so it is
				// parsed from this first byte before its payload is skipped.
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				// Field number 0 is not allowed in the wire format, so meeting it means the reader
				// is misaligned or the data is corrupt.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static CG_TALISMAN_INHERIT DeserializeLengthDelimited(Stream stream, CG_TALISMAN_INHERIT instance)
		{
			// The prefix counts only the message body and is turned into an absolute end position;
			// with prefix 6 read and Position left at 1, the loop stops at 7. The stream must
			// support Position.
			var length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				var prefix = stream.ReadByte();
				// Inside the declared length, running out of data is an error, unlike the
				// unbounded Deserialize, where it ends the loop.
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.destTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.destTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.consumeTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.consumeTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A varint or skipped payload that crosses the end leaves Position beyond it, and this
			// check turns that overshoot into an exception.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_TALISMAN_INHERIT DeserializeLength(Stream stream, int length, CG_TALISMAN_INHERIT instance)
		{
			// The caller supplies the byte count instead of a prefix; with Position 10 and length
			// 4, reading stops at 14.
			var max = (long)stream.Position+length;
			while (stream.Position < max)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.destTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.destTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.consumeTalismanid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.consumeTalismanGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != max)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		/// <summary>
		/// Every field is written whether or not its has_ flag is set, so unset fields go out as 0
		/// and a decoder will report them as present. Fields are written in number order 1 to 4.
		/// </summary>
		public static void Serialize(Stream stream, CG_TALISMAN_INHERIT instance)
		{
				stream.WriteByte(8);
			// Casting int to ulong sign-extends, so any negative id takes ten varint bytes, while
			// 300 encodes as 08 AC 02.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.destTalismanid);

				stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.destTalismanGuid);

				stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.consumeTalismanid);

				stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.consumeTalismanGuid);
		}
		
		/// <summary>
		/// Encodes into a memory buffer; ToArray copies out only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(CG_TALISMAN_INHERIT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_INHERIT instance)
		{
			// The body is encoded first because its varint length must come before it and is not
			// known until encoding is done; DeserializeLengthDelimited reads this layout back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}

namespace ProtobufPacket
{
	/// <summary>
	/// Five varint fields: fellowguid as field 1 (ulong), then adddouzhi, addjianti, addzhongxin
	/// and addlingdong as int fields 2 to 5, each with a presence flag.
	/// </summary>
	[Serializable]
	public class CG_ADD_POINT_FELLOW 
	{
		private bool m_isHave_fellowguid;
		private ulong m_fellowguid;
		private bool m_isHave_adddouzhi;
		private int m_adddouzhi;
		private bool m_isHave_addjianti;
		private int m_addjianti;
		private bool m_isHave_addzhongxin;
		private int m_addzhongxin;
		private bool m_isHave_addlingdong;
		private int m_addlingdong;

		public bool has_fellowguid { get { return m_isHave_fellowguid; } }
		/// <summary>
		/// The setter records presence, so even an explicit 0 reads as present.
		/// </summary>
		public ulong fellowguid { get { return m_fellowguid; } set { m_fellowguid = value; m_isHave_fellowguid = true; } }
		public bool has_adddouzhi { get { return m_isHave_adddouzhi; } }
		public int adddouzhi { get { return m_adddouzhi; } set { m_adddouzhi = value; m_isHave_adddouzhi = true; } }
		public bool has_addjianti { get { return m_isHave_addjianti; } }
		public int addjianti { get { return m_addjianti; } set { m_addjianti = value; m_isHave_addjianti = true; } }
		public bool has_addzhongxin { get { return m_isHave_addzhongxin; } }
		public int addzhongxin { get { return m_addzhongxin; } set { m_addzhongxin = value; m_isHave_addzhongxin = true; } }
		public bool has_addlingdong { get { return m_isHave_addlingdong; } }
		public int addlingdong { get { return m_addlingdong; } set { m_addlingdong = value; m_isHave_addlingdong = true; } }

		public CG_ADD_POINT_FELLOW()
		{
		}

		public static CG_ADD_POINT_FELLOW Deserialize(Stream stream)
		{
			var instance = new CG_ADD_POINT_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ADD_POINT_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_ADD_POINT_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ADD_POINT_FELLOW DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_ADD_POINT_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ADD_POINT_FELLOW Deserialize(byte[] buffer)
		{
			var instance = new CG_ADD_POINT_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields absent from the buffer keep whatever the passed instance already held.
		/// </summary>
		public static CG_ADD_POINT_FELLOW Deserialize(byte[] buffer, CG_ADD_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ADD_POINT_FELLOW Deserialize(Stream stream, CG_ADD_POINT_FELLOW instance)
		{
			while (true)
			{
				// Same tag dispatch as the other messages, extended to 40 for field 5; the loop
				// ends only at end of stream.
				var prefix = stream.ReadByte();
				if (prefix == -1)
					break;

				switch (prefix)
				{
					case 8:
						// The guid keeps all 64 bits, without a cast.
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The four int fields keep the low 32 bits of the decoded varint.
						instance.adddouzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.addjianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.addzhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.addlingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static CG_ADD_POINT_FELLOW DeserializeLengthDelimited(Stream stream, CG_ADD_POINT_FELLOW instance)
		{
			// Absolute end is Position after the prefix plus the prefix value; a prefix of 0 reads
			// nothing and returns the instance unchanged.
			var length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.adddouzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.addjianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.addzhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.addlingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Fires when a field crossed the declared end, not when the body stops short.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_ADD_POINT_FELLOW DeserializeLength(Stream stream, int length, CG_ADD_POINT_FELLOW instance)
		{
			// Bounded by the caller's byte count; data past it stays unread for the caller.
			var max = (long)stream.Position+length;
			while (stream.Position < max)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.adddouzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.addjianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.addzhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.addlingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != max)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		/// <summary>
		/// All five tags 8, 16, 24, 32 and 40 are always written, with the ulong guid first and
		/// then the four ints sign-extended to ulong.
		/// </summary>
		public static void Serialize(Stream stream, CG_ADD_POINT_FELLOW instance)
		{
				stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);

				stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.adddouzhi);

				stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.addjianti);

				stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.addzhongxin);

				stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.addlingdong);
		}
		
		public static byte[] SerializeToBytes(CG_ADD_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ADD_POINT_FELLOW instance)
		{
			// Writes the length varint and then the body produced by SerializeToBytes.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}

namespace ProtobufPacket
{
	/// <summary>
	/// Single-field message carrying only fellowguid as field 1.
	/// </summary>
	[Serializable]
	public class CG_RESET_POINT_FELLOW 
	{
		private bool m_isHave_fellowguid;
		private ulong m_fellowguid;

		public bool has_fellowguid { get { return m_isHave_fellowguid; } }
		public ulong fellowguid { get { return m_fellowguid; } set { m_fellowguid = value; m_isHave_fellowguid = true; } }

		public CG_RESET_POINT_FELLOW()
		{
		}

		public static CG_RESET_POINT_FELLOW Deserialize(Stream stream)
		{
			var instance = new CG_RESET_POINT_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_RESET_POINT_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_RESET_POINT_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_RESET_POINT_FELLOW DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_RESET_POINT_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_RESET_POINT_FELLOW Deserialize(byte[] buffer)
		{
			var instance = new CG_RESET_POINT_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_RESET_POINT_FELLOW Deserialize(byte[] buffer, CG_RESET_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_RESET_POINT_FELLOW Deserialize(Stream stream, CG_RESET_POINT_FELLOW instance)
		{
			while (true)
			{
				// Only tag 8 is mapped; every other key is parsed and skipped.
				var prefix = stream.ReadByte();
				if (prefix == -1)
					break;

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static CG_RESET_POINT_FELLOW DeserializeLengthDelimited(Stream stream, CG_RESET_POINT_FELLOW instance)
		{
			// The end position is absolute, so it is computed after the prefix has been consumed.
			var length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_RESET_POINT_FELLOW DeserializeLength(Stream stream, int length, CG_RESET_POINT_FELLOW instance)
		{
			// A length of 0 or less ends the loop at once, and the final check then passes.
			var max = (long)stream.Position+length;
			while (stream.Position < max)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != max)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, CG_RESET_POINT_FELLOW instance)
		{
				// The encoding is always at least two bytes: tag 8 plus the varint, so guid 0
				// becomes 08 00.
				stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);
		}
		
		public static byte[] SerializeToBytes(CG_RESET_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_RESET_POINT_FELLOW instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Two-field message: fellowguid as field 1 and buypoint as field 2.
	/// </summary>
	[Serializable]
	public class CG_BUY_POINT_FELLOW 
	{
		private bool m_isHave_fellowguid;
		private ulong m_fellowguid;
		private bool m_isHave_buypoint;
		private int m_buypoint;

		public bool has_fellowguid { get { return m_isHave_fellowguid; } }
		public ulong fellowguid { get { return m_fellowguid; } set { m_fellowguid = value; m_isHave_fellowguid = true; } }
		public bool has_buypoint { get { return m_isHave_buypoint; } }
		/// <summary>
		/// Setting buypoint flags it as present even if the value is 0.
		/// </summary>
		public int buypoint { get { return m_buypoint; } set { m_buypoint = value; m_isHave_buypoint = true; } }

		public CG_BUY_POINT_FELLOW()
		{
		}

		public static CG_BUY_POINT_FELLOW Deserialize(Stream stream)
		{
			var instance = new CG_BUY_POINT_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BUY_POINT_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_BUY_POINT_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_BUY_POINT_FELLOW DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_BUY_POINT_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BUY_POINT_FELLOW Deserialize(byte[] buffer)
		{
			var instance = new CG_BUY_POINT_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_BUY_POINT_FELLOW Deserialize(byte[] buffer, CG_BUY_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_BUY_POINT_FELLOW Deserialize(Stream stream, CG_BUY_POINT_FELLOW instance)
		{
			while (true)
			{
				// Reads every message byte up to the end of the stream.
				var prefix = stream.ReadByte();
				if (prefix == -1)
					break;

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The int cast keeps the low 32 bits, so a sign-extended negative buypoint
						// round-trips.
						instance.buypoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static CG_BUY_POINT_FELLOW DeserializeLengthDelimited(Stream stream, CG_BUY_POINT_FELLOW instance)
		{
			// The stream must report Position, because the loop compares against an absolute end.
			var length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.buypoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_BUY_POINT_FELLOW DeserializeLength(Stream stream, int length, CG_BUY_POINT_FELLOW instance)
		{
			// Unknown keys inside this window are skipped, but their payloads still count toward
			// the limit.
			var max = (long)stream.Position+length;
			while (stream.Position < max)
			{
				var prefix = stream.ReadByte();
				if (prefix == -1)
					throw new System.IO.EndOfStreamException();

				switch (prefix)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.buypoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)prefix, stream);
				var field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Rejects a read that went past max; a body that ends short of max triggers
			// EndOfStreamException in the loop instead.
			if (stream.Position != max)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, CG_BUY_POINT_FELLOW instance)
		{
				stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);

				stream.WriteByte(16);
			// Written even when has_buypoint is false, as 0.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.buypoint);
		}
		
		public static byte[] SerializeToBytes(CG_BUY_POINT_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_BUY_POINT_FELLOW instance)
		{
			// The length prefix is a varint of the buffered body size, so a three-byte body gets
			// the single byte 03 in front.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
