/*
 * Encodes and decodes five small Protocol Buffers messages by hand. Each class keeps its fields in
 * private slots, each paired with a has_ flag that the property setter raises. The static
 * Deserialize overloads either wrap a byte array in a MemoryStream or create a fresh instance,
 * then pass into one of three read loops. Each loop dispatches on the raw key byte and hands
 * unknown keys to ProtocolParser.ReadKey and SkipKey. The loops differ only in where they stop: at
 * end of stream, at a varint length prefix read first, or at a length passed by the caller.
 * Serialize writes each field as a one-byte tag plus a varint, and SerializeLengthDelimited
 * buffers that output through SerializeToBytes so it can write the byte count in front.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// 透支添加
	/// </summary>
	[global::System.Serializable]
	public class CG_WAITPAY_ADD 
	{
		/// <summary>
		/// Holds fields 1, 2 and 3 of the message, all varint-encoded. A new instance has every
		/// value at zero and every has_ flag false until a setter or a decode loop assigns it.
		/// </summary>
		public CG_WAITPAY_ADD () { }
		
		/// <summary>
		/// Raised only by the FriendGuid setter, so it stays true once any value, even 0, has been
		/// assigned; nothing in this class lowers it again.
		/// </summary>
		private bool m_isHave_FriendGuid;
		private global::System.UInt64 m_FriendGuid;
		private bool m_isHave_GoodsId;
		private int m_GoodsId;
		private bool m_isHave_GoodsCount;
		private int m_GoodsCount;
		/// <summary>
		/// Reports whether FriendGuid was assigned, either by a caller or by a decode that met key
		/// byte 8. Serialize does not consult it.
		/// </summary>
		public bool has_FriendGuid
		{ get { return m_isHave_FriendGuid; }}
		public global::System.UInt64 FriendGuid
		{
			get { return m_FriendGuid; }
			set
			{
				m_FriendGuid = value;
				m_isHave_FriendGuid = true;
 			}
		}
		public bool has_GoodsId
		{ get { return m_isHave_GoodsId; }}
		public int GoodsId
		{
			get { return m_GoodsId; }
			set
			{
				m_GoodsId = value;
				m_isHave_GoodsId = true;
 			}
		}
		public bool has_GoodsCount
		{ get { return m_isHave_GoodsCount; }}
		public int GoodsCount
		{
			get { return m_GoodsCount; }
			set
			{
				m_GoodsCount = value;
				m_isHave_GoodsCount = true;
 			}
		}
		
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly this one
		/// message; any bytes after it would be decoded as more fields of the same message.
		/// </summary>
		public static CG_WAITPAY_ADD Deserialize(global::System.IO.Stream stream)
		{
			CG_WAITPAY_ADD instance = new CG_WAITPAY_ADD();
			Deserialize (stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// It leaves the stream just after the message, so several messages can be read back to
		/// back.
		/// </summary>
		public static CG_WAITPAY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_WAITPAY_ADD instance = new CG_WAITPAY_ADD();
			CG_WAITPAY_ADD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the byte count instead of a prefix being read from the stream; the
		/// stream must be able to report Position.
		/// </summary>
		public static CG_WAITPAY_ADD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_WAITPAY_ADD instance = new CG_WAITPAY_ADD();
			CG_WAITPAY_ADD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_WAITPAY_ADD Deserialize(byte[] buffer)
		{
			CG_WAITPAY_ADD instance = new CG_WAITPAY_ADD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance, so fields absent from the buffer keep their previous
		/// values and has_ flags, while fields present overwrite them.
		/// </summary>
		public static CG_WAITPAY_ADD Deserialize(byte[] buffer, CG_WAITPAY_ADD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_WAITPAY_ADD Deserialize(global::System.IO.Stream stream, CG_WAITPAY_ADD instance)
		{
			while (true)
			{
				// A key is (field number << 3) | wire type. For fields 1 to 15 it fits in one
				// byte, so comparing the raw byte finds the known fields without decoding. End of
				// stream before a key is the normal end of the message here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0 (varint). A field 1 sent with another wire
					// type gives a different byte, falls to default and is skipped rather than
					// read.
					case 8:
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// GoodsId travels as a 64-bit varint and the cast keeps the low 32 bits. A
						// negative value such as -1 is written as the ten-byte varint of
						// 0xFFFFFFFFFFFFFFFF and, in the default unchecked context, truncates back
						// to -1 here.
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// For an unknown key, ReadKey finishes decoding it from this first byte,
						// which may start a multi-byte varint for field numbers of 16 and up.
						// SkipKey then consumes the value according to its wire type, so messages
						// carrying extra fields still decode.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						// Field number 0 is not legal in protobuf, so a key that decodes to it
						// means the reader is out of step with the data; decoding stops with an
						// exception instead of skipping.
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_WAITPAY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WAITPAY_ADD instance)
		{
			// The prefix is a varint count of message bytes, and adding the position after reading
			// it gives the absolute offset where this message ends. Example: a prefix 06 read at
			// offset 0 leaves position 1, so the limit is 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting means a varint or a
				// skipped value crossed the boundary, so the prefix and the contents disagree.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, end of stream is an error, unlike the unbounded loop
				// where it simply ends the message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_WAITPAY_ADD DeserializeLength(global::System.IO.Stream stream, int length, CG_WAITPAY_ADD instance)
		{
			// Same bounds checks as the length-delimited loop, but measured from the current
			// position with the caller's length; a length of 0 returns at once with nothing read.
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
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_WAITPAY_ADD instance)
		{
			// Writes all three fields every time, whatever the has_ flags say, so never-assigned
			// fields go out as 0. Example: FriendGuid 5, GoodsId 2, GoodsCount 1 gives the six
			// bytes 08 05 10 02 18 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.FriendGuid);
			stream.WriteByte(16);
			// The cast sign-extends a negative int to 64 bits, which is why the read loops
			// truncate back with (int).
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsCount);
		}
		
		public static byte[] SerializeToBytes(CG_WAITPAY_ADD instance)
		{
			// The MemoryStream grows as needed, and ToArray returns only the bytes written, not
			// the whole internal buffer.
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WAITPAY_ADD instance)
		{
			// The whole message is built first because its byte count must come before it, and the
			// width of that count's varint depends on the count.
			byte[] buffer = SerializeToBytes(instance);
			// A 6-byte body gets the single prefix byte 06; bodies of 128 bytes or more need a
			// prefix of two bytes or more.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 透支添加返回
	/// </summary>
	[global::System.Serializable]
	public class GC_WAITPAY_ADD 
	{
		/// <summary>
		/// Declares no fields, so the message carries no data on the wire, and every key the decode
		/// loops meet goes to the default branch.
		/// </summary>
		public GC_WAITPAY_ADD () { }
		
		
		public static GC_WAITPAY_ADD Deserialize(global::System.IO.Stream stream)
		{
			GC_WAITPAY_ADD instance = new GC_WAITPAY_ADD();
			Deserialize (stream, instance);
			return instance;
		}

		public static GC_WAITPAY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_WAITPAY_ADD instance = new GC_WAITPAY_ADD();
			GC_WAITPAY_ADD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_WAITPAY_ADD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_WAITPAY_ADD instance = new GC_WAITPAY_ADD();
			GC_WAITPAY_ADD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_WAITPAY_ADD Deserialize(byte[] buffer)
		{
			GC_WAITPAY_ADD instance = new GC_WAITPAY_ADD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_WAITPAY_ADD Deserialize(byte[] buffer, GC_WAITPAY_ADD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known keys the switch has only the default branch, yet the loop still rejects
		/// field 0 and skips whatever fields a sender includes.
		/// </summary>
		public static GC_WAITPAY_ADD Deserialize(global::System.IO.Stream stream, GC_WAITPAY_ADD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_WAITPAY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WAITPAY_ADD instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_WAITPAY_ADD DeserializeLength(global::System.IO.Stream stream, int length, GC_WAITPAY_ADD instance)
		{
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
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array for any instance.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_WAITPAY_ADD instance)
		{
		}
		
		public static byte[] SerializeToBytes(GC_WAITPAY_ADD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WAITPAY_ADD instance)
		{
			// With an empty buffer the output is the single prefix byte 00.
			// DeserializeLengthDelimited reads it, finds Position equal to the limit and returns
			// at once.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 礼金领取 CG_PRESENT_RECEIVE
	/// </summary>
	[global::System.Serializable]
	public class CG_PRESENT_RECEIVE 
	{
		/// <summary>
		/// Carries one varint field, number 1, holding BillGuid.
		/// </summary>
		public CG_PRESENT_RECEIVE () { }
		
		private bool m_isHave_BillGuid;
		private global::System.UInt64 m_BillGuid;
		public bool has_BillGuid
		{ get { return m_isHave_BillGuid; }}
		public global::System.UInt64 BillGuid
		{
			get { return m_BillGuid; }
			set
			{
				m_BillGuid = value;
				m_isHave_BillGuid = true;
 			}
		}
		
		public static CG_PRESENT_RECEIVE Deserialize(global::System.IO.Stream stream)
		{
			CG_PRESENT_RECEIVE instance = new CG_PRESENT_RECEIVE();
			Deserialize (stream, instance);
			return instance;
		}

		public static CG_PRESENT_RECEIVE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_PRESENT_RECEIVE instance = new CG_PRESENT_RECEIVE();
			CG_PRESENT_RECEIVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_PRESENT_RECEIVE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_PRESENT_RECEIVE instance = new CG_PRESENT_RECEIVE();
			CG_PRESENT_RECEIVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_PRESENT_RECEIVE Deserialize(byte[] buffer)
		{
			CG_PRESENT_RECEIVE instance = new CG_PRESENT_RECEIVE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_PRESENT_RECEIVE Deserialize(byte[] buffer, CG_PRESENT_RECEIVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_PRESENT_RECEIVE Deserialize(global::System.IO.Stream stream, CG_PRESENT_RECEIVE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// A later occurrence of key 8 overwrites an earlier one, so the last
						// BillGuid in the input wins.
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_PRESENT_RECEIVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PRESENT_RECEIVE instance)
		{
			// The loop below compares against stream.Position, so streams that cannot report
			// Position cannot be decoded this way.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_PRESENT_RECEIVE DeserializeLength(global::System.IO.Stream stream, int length, CG_PRESENT_RECEIVE instance)
		{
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_PRESENT_RECEIVE instance)
		{
			// Example: BillGuid 300 becomes 08 AC 02, because 300 splits into the 7-bit groups
			// 0x2C (sent as 0xAC with the continuation bit) and 0x02. SerializeLengthDelimited
			// would then write 03 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.BillGuid);
		}
		
		public static byte[] SerializeToBytes(CG_PRESENT_RECEIVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PRESENT_RECEIVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 礼金领取返回 GC_PRESENT_RECEIVE
	/// </summary>
	[global::System.Serializable]
	public class GC_PRESENT_RECEIVE 
	{
		/// <summary>
		/// Same wire layout as CG_PRESENT_RECEIVE, field 1 as a varint BillGuid, so bytes produced
		/// by either class decode into the other.
		/// </summary>
		public GC_PRESENT_RECEIVE () { }
		
		private bool m_isHave_BillGuid;
		private global::System.UInt64 m_BillGuid;
		public bool has_BillGuid
		{ get { return m_isHave_BillGuid; }}
		public global::System.UInt64 BillGuid
		{
			get { return m_BillGuid; }
			set
			{
				m_BillGuid = value;
				m_isHave_BillGuid = true;
 			}
		}
		
		public static GC_PRESENT_RECEIVE Deserialize(global::System.IO.Stream stream)
		{
			GC_PRESENT_RECEIVE instance = new GC_PRESENT_RECEIVE();
			Deserialize (stream, instance);
			return instance;
		}

		public static GC_PRESENT_RECEIVE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_PRESENT_RECEIVE instance = new GC_PRESENT_RECEIVE();
			GC_PRESENT_RECEIVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_PRESENT_RECEIVE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_PRESENT_RECEIVE instance = new GC_PRESENT_RECEIVE();
			GC_PRESENT_RECEIVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_PRESENT_RECEIVE Deserialize(byte[] buffer)
		{
			GC_PRESENT_RECEIVE instance = new GC_PRESENT_RECEIVE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PRESENT_RECEIVE Deserialize(byte[] buffer, GC_PRESENT_RECEIVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PRESENT_RECEIVE Deserialize(global::System.IO.Stream stream, GC_PRESENT_RECEIVE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_PRESENT_RECEIVE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PRESENT_RECEIVE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_PRESENT_RECEIVE DeserializeLength(global::System.IO.Stream stream, int length, GC_PRESENT_RECEIVE instance)
		{
			// A negative length puts the limit behind the current position, so the first check
			// sees Position past the limit and throws InvalidOperationException before reading
			// anything.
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// As in the other writers, BillGuid is written even when has_BillGuid is false; a zero
		/// value still costs two bytes, 08 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_PRESENT_RECEIVE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.BillGuid);
		}
		
		public static byte[] SerializeToBytes(GC_PRESENT_RECEIVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PRESENT_RECEIVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 透支支付
	/// </summary>
	[global::System.Serializable]
	public class CG_WAITPAY_PAY 
	{
		/// <summary>
		/// Single field 1, BillGuid, encoded the same way as in the two present-receive messages.
		/// </summary>
		public CG_WAITPAY_PAY () { }
		
		private bool m_isHave_BillGuid;
		private global::System.UInt64 m_BillGuid;
		public bool has_BillGuid
		{ get { return m_isHave_BillGuid; }}
		public global::System.UInt64 BillGuid
		{
			get { return m_BillGuid; }
			set
			{
				m_BillGuid = value;
				m_isHave_BillGuid = true;
 			}
		}
		
		public static CG_WAITPAY_PAY Deserialize(global::System.IO.Stream stream)
		{
			CG_WAITPAY_PAY instance = new CG_WAITPAY_PAY();
			Deserialize (stream, instance);
			return instance;
		}

		public static CG_WAITPAY_PAY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_WAITPAY_PAY instance = new CG_WAITPAY_PAY();
			CG_WAITPAY_PAY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_WAITPAY_PAY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_WAITPAY_PAY instance = new CG_WAITPAY_PAY();
			CG_WAITPAY_PAY.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream wraps the caller's array without copying it and is disposed once the
		/// loop returns; a null buffer fails in the MemoryStream constructor before any decoding.
		/// </summary>
		public static CG_WAITPAY_PAY Deserialize(byte[] buffer)
		{
			CG_WAITPAY_PAY instance = new CG_WAITPAY_PAY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_WAITPAY_PAY Deserialize(byte[] buffer, CG_WAITPAY_PAY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_WAITPAY_PAY Deserialize(global::System.IO.Stream stream, CG_WAITPAY_PAY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_WAITPAY_PAY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WAITPAY_PAY instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_WAITPAY_PAY DeserializeLength(global::System.IO.Stream stream, int length, CG_WAITPAY_PAY instance)
		{
			// Both the limit and Position are absolute offsets, so this works mid-stream, for
			// example when this message is embedded after other data already consumed.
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_WAITPAY_PAY instance)
		{
			// The tag byte must precede the value. Reversing them would make a reader treat the
			// varint's first byte as a key.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.BillGuid);
		}
		
		public static byte[] SerializeToBytes(CG_WAITPAY_PAY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Unlike Serialize, which emits bare fields, this form lets a reader find the message's
		/// end without reaching end of stream, so several messages can share one stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WAITPAY_PAY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
