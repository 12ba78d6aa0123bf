/*
 * Converts five packet classes to and from protocol buffer bytes, using SilentOrbit's
 * ProtocolParser for the varint, key and string encoding. Every class has the same shape: the
 * static Deserialize overloads that create or take an instance end in one of two loops, either the
 * read-to-end loop in Deserialize(Stream, instance) or the bounded loop in DeserializeLength.
 * Serialize writes the fields, SerializeToBytes captures that output in a MemoryStream, and
 * SerializeLengthDelimited adds a varint length prefix in front of it. Property setters raise
 * per-field has flags. The classes share no state with each other.
 */
namespace ProtobufPacket
{
	using pro = global::ProtobufPacket;
	using System;
	using System.IO;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Carries one unsigned 64-bit value in field 1. The Serializable attribute also lets .NET
	/// runtime serialization copy the private backing fields and has flags.
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILDBOX_OPENCHECK
	{
		public CG_GUILDBOX_OPENCHECK() {
		}

		/// <summary>
		/// Becomes true only through the BoxGuid setter, whether a caller or the decoder calls it.
		/// Nothing resets it, so after it is set once it stays true.
		/// </summary>
		private bool m_isHave_BoxGuid;

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly one message;
		/// bytes that follow it would be parsed as more fields.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK Deserialize(System.IO.Stream stream)
		{
			pro::CG_GUILDBOX_OPENCHECK instance = new pro::CG_GUILDBOX_OPENCHECK();
			CG_GUILDBOX_OPENCHECK.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body and stops after that many bytes, so
		/// several messages can be read one after another from one stream.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			pro::CG_GUILDBOX_OPENCHECK instance = new pro::CG_GUILDBOX_OPENCHECK();
			CG_GUILDBOX_OPENCHECK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the byte count, and the stream must support Position, because the
		/// bound is worked out from it.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK DeserializeLength(System.IO.Stream stream, int length)
		{
			pro::CG_GUILDBOX_OPENCHECK instance = new pro::CG_GUILDBOX_OPENCHECK();
			CG_GUILDBOX_OPENCHECK.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream ends at the end of the buffer, so the read-to-end loop stops there. An
		/// empty array gives an instance whose has flag is false.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK Deserialize(byte[] buffer)
		{
			pro::CG_GUILDBOX_OPENCHECK instance = new pro::CG_GUILDBOX_OPENCHECK();
			using(var ms = new MemoryStream(buffer))
				CG_GUILDBOX_OPENCHECK.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance. Fields missing from the buffer keep their earlier
		/// values and has flags, so decoding into a reused object merges rather than replaces.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK Deserialize(byte[] buffer, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			using(var ms = new MemoryStream(buffer))
				CG_GUILDBOX_OPENCHECK.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads one key byte at a time. A clean end of stream between fields ends the message and
		/// is not an error. Data that ends inside a field is left to ProtocolParser to report.
		/// </summary>
		public static pro::CG_GUILDBOX_OPENCHECK Deserialize(Stream stream, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field number 1 with wire type 0 (varint), since (1 << 3) | 0 =
					// 8. A key is matched here only when it fits in a single byte, which holds for
					// field numbers below 16.
					case 8: {
						// When field 1 appears more than once, each assignment overwrites the
						// last, so the last value in the stream wins.
						instance.BoxGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default: {
						// An unknown key goes to ProtocolParser, which decodes it starting from
						// the byte already consumed. SkipKey then moves past that field's payload
						// according to its wire type, so fields this class does not know are
						// ignored rather than rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// A field number of 0 is not valid in protocol buffers. Here it means the
						// stream is not aligned on a key, so decoding stops with an exception
						// instead of skipping a payload of unknown size.
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static pro::CG_GUILDBOX_OPENCHECK DeserializeLengthDelimited(Stream stream, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			// The length prefix is read as a varint. For example, the single byte 05 means the
			// next 5 bytes hold the body.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static pro::CG_GUILDBOX_OPENCHECK DeserializeLength(Stream stream, int length, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			// The bound is absolute. Starting at Position 10 with length 5 gives limit 15, and the
			// loop may only read bytes 10 to 14 as keys and values.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Passing it means a field value
				// ran beyond the declared length, and that is treated as an error rather than
				// returning a partly overlapping result.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				// Unlike the unbounded loop, running out of data here is an error, because the
				// length promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8: {
						instance.BoxGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes field 1 even when has_BoxGuid is false, so an unset value goes out as 0. For
		/// example, BoxGuid 300 produces 08 AC 02: key 8, then 300 as the varint bytes AC 02.
		/// </summary>
		public static void Serialize(Stream stream, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.BoxGuid);
		}

		/// <summary>
		/// Disposing the MemoryStream does not affect the array, because ToArray copies the
		/// contents out first.
		/// </summary>
		public static byte[] SerializeToBytes(pro::CG_GUILDBOX_OPENCHECK instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILDBOX_OPENCHECK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary array first, because the varint length has to be written
		/// before the body. A body of 3 bytes gives 03 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, pro::CG_GUILDBOX_OPENCHECK instance)
		{
			byte[] data = CG_GUILDBOX_OPENCHECK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_BoxGuid
		{
			get { return m_isHave_BoxGuid; }
		}
		private ulong m_BoxGuid;
		public ulong BoxGuid
		{
			get { return m_BoxGuid; }
			// Every assignment marks the field as present, including one that assigns 0.
			set { m_BoxGuid = value; m_isHave_BoxGuid = true; }
		}
	}
}
namespace ProtobufPacket
{
	using pro = global::ProtobufPacket;
	using System;
	using System.IO;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Carries a signed 32-bit value in field 1 and a string in field 2. Serialize writes both
	/// fields every time.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILDBOX_OPENCHECK
	{
		public GC_GUILDBOX_OPENCHECK() {
		}

		/// <summary>
		/// Each flag is raised by its property setter and is never cleared, the same as in the
		/// other classes.
		/// </summary>
		private bool m_isHave_OpenMoney;
		private bool m_isHave_SenderName;

		public static pro::GC_GUILDBOX_OPENCHECK Deserialize(System.IO.Stream stream)
		{
			pro::GC_GUILDBOX_OPENCHECK instance = new pro::GC_GUILDBOX_OPENCHECK();
			GC_GUILDBOX_OPENCHECK.Deserialize(stream, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			pro::GC_GUILDBOX_OPENCHECK instance = new pro::GC_GUILDBOX_OPENCHECK();
			GC_GUILDBOX_OPENCHECK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK DeserializeLength(System.IO.Stream stream, int length)
		{
			pro::GC_GUILDBOX_OPENCHECK instance = new pro::GC_GUILDBOX_OPENCHECK();
			GC_GUILDBOX_OPENCHECK.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK Deserialize(byte[] buffer)
		{
			pro::GC_GUILDBOX_OPENCHECK instance = new pro::GC_GUILDBOX_OPENCHECK();
			using(var ms = new MemoryStream(buffer))
				GC_GUILDBOX_OPENCHECK.Deserialize(ms, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK Deserialize(byte[] buffer, pro::GC_GUILDBOX_OPENCHECK instance)
		{
			using(var ms = new MemoryStream(buffer))
				GC_GUILDBOX_OPENCHECK.Deserialize(ms, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK Deserialize(Stream stream, pro::GC_GUILDBOX_OPENCHECK instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8: {
						// The varint is read as 64 bits and then narrowed to int, which drops the
						// upper 32 bits. This reverses the sign extension done in Serialize, so 10
						// bytes that encode ulong 0xFFFFFFFFFFFFFFFF come back as -1.
						instance.OpenMoney = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Key byte 18 is field 2 with wire type 2 (length-delimited), since (2 << 3) |
					// 2 = 18. The value is a byte count followed by that many bytes.
					case 18: {
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					}
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static pro::GC_GUILDBOX_OPENCHECK DeserializeLengthDelimited(Stream stream, pro::GC_GUILDBOX_OPENCHECK instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static pro::GC_GUILDBOX_OPENCHECK DeserializeLength(Stream stream, int length, pro::GC_GUILDBOX_OPENCHECK instance)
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
					case 8: {
						// Same conversion as the unbounded loop, so both readers give identical
						// results for the same bytes.
						instance.OpenMoney = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18: {
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					}
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, pro::GC_GUILDBOX_OPENCHECK instance)
		{
			stream.WriteByte(8);
			// The int is cast to ulong, which sign-extends negative values. OpenMoney 5 becomes 08
			// 05, and -1 becomes the key followed by a 10-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenMoney);
			// Field 1 has already been written to the stream when this check runs. A null
			// SenderName therefore leaves the key and OpenMoney bytes in the stream ahead of the
			// exception.
			if(instance.SenderName == null)
				throw new ArgumentNullException("SenderName", "Required by proto specification.");
			stream.WriteByte(18);
			// The string goes out as UTF-8 bytes with a varint length before them. For example,
			// "abc" becomes 12 03 61 62 63. An empty string is written as 12 00, not left out.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
		}

		public static byte[] SerializeToBytes(pro::GC_GUILDBOX_OPENCHECK instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILDBOX_OPENCHECK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Because SerializeToBytes runs first, a null SenderName throws before anything is written
		/// to the target stream. That differs from calling Serialize on the stream directly.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, pro::GC_GUILDBOX_OPENCHECK instance)
		{
			byte[] data = GC_GUILDBOX_OPENCHECK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_OpenMoney
		{
			get { return m_isHave_OpenMoney; }
		}
		private int m_OpenMoney;
		public int OpenMoney
		{
			get { return m_OpenMoney; }
			set { m_OpenMoney = value; m_isHave_OpenMoney = true; }
		}

		public bool has_SenderName
		{
			get { return m_isHave_SenderName; }
		}
		private string m_SenderName;
		public string SenderName
		{
			get { return m_SenderName; }
			// Assigning null still sets the has flag to true, and Serialize then throws on that
			// null.
			set { m_SenderName = value; m_isHave_SenderName = true; }
		}
	}
}
namespace ProtobufPacket
{
	using pro = global::ProtobufPacket;
	using System;
	using System.IO;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Has no fields. Its encoded form is empty, and decoding only checks and skips any keys it
	/// finds.
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILDBOX_OPEN
	{
		public CG_GUILDBOX_OPEN() {
		}

		public static pro::CG_GUILDBOX_OPEN Deserialize(System.IO.Stream stream)
		{
			pro::CG_GUILDBOX_OPEN instance = new pro::CG_GUILDBOX_OPEN();
			CG_GUILDBOX_OPEN.Deserialize(stream, instance);
			return instance;
		}

		public static pro::CG_GUILDBOX_OPEN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			pro::CG_GUILDBOX_OPEN instance = new pro::CG_GUILDBOX_OPEN();
			CG_GUILDBOX_OPEN.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static pro::CG_GUILDBOX_OPEN DeserializeLength(System.IO.Stream stream, int length)
		{
			pro::CG_GUILDBOX_OPEN instance = new pro::CG_GUILDBOX_OPEN();
			CG_GUILDBOX_OPEN.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static pro::CG_GUILDBOX_OPEN Deserialize(byte[] buffer)
		{
			pro::CG_GUILDBOX_OPEN instance = new pro::CG_GUILDBOX_OPEN();
			using(var ms = new MemoryStream(buffer))
				CG_GUILDBOX_OPEN.Deserialize(ms, instance);
			return instance;
		}

		public static pro::CG_GUILDBOX_OPEN Deserialize(byte[] buffer, pro::CG_GUILDBOX_OPEN instance)
		{
			using(var ms = new MemoryStream(buffer))
				CG_GUILDBOX_OPEN.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields, every key goes to the skip path. An empty stream gives an instance
		/// right away, and unexpected fields are consumed and discarded.
		/// </summary>
		public static pro::CG_GUILDBOX_OPEN Deserialize(Stream stream, pro::CG_GUILDBOX_OPEN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static pro::CG_GUILDBOX_OPEN DeserializeLengthDelimited(Stream stream, pro::CG_GUILDBOX_OPEN instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static pro::CG_GUILDBOX_OPEN DeserializeLength(Stream stream, int length, pro::CG_GUILDBOX_OPEN instance)
		{
			// A length of 0 makes the limit equal to the current Position, so the loop ends
			// without reading a byte.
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
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, pro::CG_GUILDBOX_OPEN instance)
		{
		}

		public static byte[] SerializeToBytes(pro::CG_GUILDBOX_OPEN instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILDBOX_OPEN.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Since the body is empty, the output is the single length byte 00.
		/// DeserializeLengthDelimited reads that byte back as a zero-length message.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, pro::CG_GUILDBOX_OPEN instance)
		{
			byte[] data = CG_GUILDBOX_OPEN.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
namespace ProtobufPacket
{
	using pro = global::ProtobufPacket;
	using System;
	using System.IO;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Carries one boolean in field 1. Serialize always writes it, so false is sent as well.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILDBOX_OPEN
	{
		public GC_GUILDBOX_OPEN() {
		}

		private bool m_isHave_OpenRet;

		public static pro::GC_GUILDBOX_OPEN Deserialize(System.IO.Stream stream)
		{
			pro::GC_GUILDBOX_OPEN instance = new pro::GC_GUILDBOX_OPEN();
			GC_GUILDBOX_OPEN.Deserialize(stream, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			pro::GC_GUILDBOX_OPEN instance = new pro::GC_GUILDBOX_OPEN();
			GC_GUILDBOX_OPEN.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN DeserializeLength(System.IO.Stream stream, int length)
		{
			pro::GC_GUILDBOX_OPEN instance = new pro::GC_GUILDBOX_OPEN();
			GC_GUILDBOX_OPEN.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN Deserialize(byte[] buffer)
		{
			pro::GC_GUILDBOX_OPEN instance = new pro::GC_GUILDBOX_OPEN();
			using(var ms = new MemoryStream(buffer))
				GC_GUILDBOX_OPEN.Deserialize(ms, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN Deserialize(byte[] buffer, pro::GC_GUILDBOX_OPEN instance)
		{
			using(var ms = new MemoryStream(buffer))
				GC_GUILDBOX_OPEN.Deserialize(ms, instance);
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN Deserialize(Stream stream, pro::GC_GUILDBOX_OPEN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8: {
						// Reads the varint value of field 1 as a boolean. Keys whose first byte
						// differs from 8, including field 1 sent with another wire type, go to the
						// skip path.
						instance.OpenRet = ProtocolParser.ReadBool(stream);
						continue;
					}
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static pro::GC_GUILDBOX_OPEN DeserializeLengthDelimited(Stream stream, pro::GC_GUILDBOX_OPEN instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static pro::GC_GUILDBOX_OPEN DeserializeLength(Stream stream, int length, pro::GC_GUILDBOX_OPEN instance)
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
					case 8: {
						instance.OpenRet = ProtocolParser.ReadBool(stream);
						continue;
					}
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, pro::GC_GUILDBOX_OPEN instance)
		{
			// Writes key 8 and then the boolean through ProtocolParser, so an unset OpenRet goes
			// out as false after the key byte.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.OpenRet);
		}

		public static byte[] SerializeToBytes(pro::GC_GUILDBOX_OPEN instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILDBOX_OPEN.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, pro::GC_GUILDBOX_OPEN instance)
		{
			byte[] data = GC_GUILDBOX_OPEN.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_OpenRet
		{
			get { return m_isHave_OpenRet; }
		}
		private bool m_OpenRet;
		public bool OpenRet
		{
			get { return m_OpenRet; }
			// Like the other setters, this records presence, so a decoded false and an unset field
			// can be told apart through has_OpenRet.
			set { m_OpenRet = value; m_isHave_OpenRet = true; }
		}
	}
}
namespace ProtobufPacket
{
	using pro = global::ProtobufPacket;
	using System;
	using System.IO;
	using System.Text;
	using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Like CG_GUILDBOX_OPEN, this class has no fields. Its decoders accept and skip any
	/// well-formed field, and its serializers produce an empty body.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASKSKILLSWITCHINFO
	{
		public CG_ASKSKILLSWITCHINFO() {
		}

		public static pro::CG_ASKSKILLSWITCHINFO Deserialize(System.IO.Stream stream)
		{
			pro::CG_ASKSKILLSWITCHINFO instance = new pro::CG_ASKSKILLSWITCHINFO();
			CG_ASKSKILLSWITCHINFO.Deserialize(stream, instance);
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			pro::CG_ASKSKILLSWITCHINFO instance = new pro::CG_ASKSKILLSWITCHINFO();
			CG_ASKSKILLSWITCHINFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO DeserializeLength(System.IO.Stream stream, int length)
		{
			pro::CG_ASKSKILLSWITCHINFO instance = new pro::CG_ASKSKILLSWITCHINFO();
			CG_ASKSKILLSWITCHINFO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO Deserialize(byte[] buffer)
		{
			pro::CG_ASKSKILLSWITCHINFO instance = new pro::CG_ASKSKILLSWITCHINFO();
			using(var ms = new MemoryStream(buffer))
				CG_ASKSKILLSWITCHINFO.Deserialize(ms, instance);
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO Deserialize(byte[] buffer, pro::CG_ASKSKILLSWITCHINFO instance)
		{
			using(var ms = new MemoryStream(buffer))
				CG_ASKSKILLSWITCHINFO.Deserialize(ms, instance);
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO Deserialize(Stream stream, pro::CG_ASKSKILLSWITCHINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static pro::CG_ASKSKILLSWITCHINFO DeserializeLengthDelimited(Stream stream, pro::CG_ASKSKILLSWITCHINFO instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static pro::CG_ASKSKILLSWITCHINFO DeserializeLength(Stream stream, int length, pro::CG_ASKSKILLSWITCHINFO instance)
		{
			// Relies on stream.Position, so a stream that cannot report its position cannot be
			// read through this path, even though the message has no fields to read.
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
					default: {
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// Empty on purpose, since there are no fields. Nothing is written to the stream.
		/// </summary>
		public static void Serialize(Stream stream, pro::CG_ASKSKILLSWITCHINFO instance)
		{
		}

		public static byte[] SerializeToBytes(pro::CG_ASKSKILLSWITCHINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_ASKSKILLSWITCHINFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The output is one zero length byte and no body, which lets the receiver find where this
		/// empty message ends in a shared stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, pro::CG_ASKSKILLSWITCHINFO instance)
		{
			byte[] data = CG_ASKSKILLSWITCHINFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
