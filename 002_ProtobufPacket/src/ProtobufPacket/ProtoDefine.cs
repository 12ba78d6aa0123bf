/*
 * Three message types for stall price and stall record packets are encoded and decoded in the
 * Protocol Buffers wire format, using SilentOrbit's ProtocolParser for varints, keys and byte
 * fields. Each class stores its fields in private value/flag pairs, and public setters raise the
 * flag, so the has_ properties report which fields were assigned or read from the wire. Every
 * class offers three read modes, all sharing one tag switch: read until the stream ends, read a
 * varint length prefix and then exactly that many bytes, or read a caller-given number of bytes.
 * Serialize writes the required nested checkdata message first, then the scalar fields, and skips
 * null byte arrays; SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	/// <summary>
	/// Result message with a required nested _GDGPacketCheckData (field 1), three integers sent as
	/// varints (fields 2 to 4) and an optional byte blob (field 5).
	/// </summary>
	[System.Serializable]
	public class DG_LOAD_STALLPRICE_RESULT
	{
		/// <summary>
		/// Each m_isHave_ flag is set to true only by the matching property setter and is never
		/// cleared, so a flag stays true even if null or zero was assigned.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_loadresult;
		private int m_loadresult;
		private bool m_isHave_pricecount;
		private int m_pricecount;
		private bool m_isHave_pricesize;
		private int m_pricesize;
		private bool m_isHave_pricedata;
		private byte[] m_pricedata;
		/// <summary>
		/// Reads fields until the stream returns end-of-data, so the stream must hold this one
		/// message and nothing after it.
		/// </summary>
		public static DG_LOAD_STALLPRICE_RESULT Deserialize(System.IO.Stream stream)
		{
			DG_LOAD_STALLPRICE_RESULT instance = new DG_LOAD_STALLPRICE_RESULT();
			DG_LOAD_STALLPRICE_RESULT.Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count ahead of the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static DG_LOAD_STALLPRICE_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			DG_LOAD_STALLPRICE_RESULT instance = new DG_LOAD_STALLPRICE_RESULT();
			DG_LOAD_STALLPRICE_RESULT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes from the current position, with no prefix on the wire.
		/// </summary>
		public static DG_LOAD_STALLPRICE_RESULT DeserializeLength(System.IO.Stream stream, int length)
		{
			DG_LOAD_STALLPRICE_RESULT instance = new DG_LOAD_STALLPRICE_RESULT();
			DG_LOAD_STALLPRICE_RESULT.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole buffer is taken as one message, read to its last byte.
		/// </summary>
		public static DG_LOAD_STALLPRICE_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_STALLPRICE_RESULT instance = new DG_LOAD_STALLPRICE_RESULT();
			using (MemoryStream ms = new MemoryStream(buffer))
				DG_LOAD_STALLPRICE_RESULT.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads into an existing instance, so fields absent from the buffer keep their earlier
		/// values and the has_ flags already set stay set.
		/// </summary>
		public static DG_LOAD_STALLPRICE_RESULT Deserialize(byte[] buffer, DG_LOAD_STALLPRICE_RESULT instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				DG_LOAD_STALLPRICE_RESULT.Deserialize(ms, instance);
			return instance;
		}
		public static DG_LOAD_STALLPRICE_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_STALLPRICE_RESULT instance)
		{
			// Each pass reads one key byte; ReadByte returning -1 at a field boundary is the
			// normal end of the message here, not an error.
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited), since a key is (field
					// << 3) | wire type.
					case 10:
						// A new nested object is made only when none exists; otherwise the bytes
						// are merged into the current one, as protobuf does for a repeated nested
						// field.
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					// Key 16 is field 2 as a varint; the 64-bit value is narrowed back to int, so
					// a negative number written as a ten-byte varint comes back as the same int.
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pricesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 42 is field 5, length-delimited; a later occurrence replaces the array
					// rather than appending to it.
					case 42:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					// Keys that are not single-byte known tags go through ReadKey, which also
					// handles field numbers above 15 whose keys take more than one byte.
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// A field number of 0 cannot occur in valid protobuf data, so it signals a
						// misaligned or corrupt stream; SkipKey then drops the value of any other
						// unknown field by its wire type.
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static DG_LOAD_STALLPRICE_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLPRICE_RESULT instance)
		{
			// The varint prefix holds the body length; it is widened to long before the stream
			// position is added.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			// The end position is absolute: a prefix of 5 read at offset 0 leaves Position at 1,
			// so the body ends at offset 6.
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				// Here end-of-stream inside the declared length is an error, because the prefix
				// promised more bytes.
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch (num2)
				{
					case 10:
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pricesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field whose value runs past the declared end leaves Position beyond num, and this
			// check rejects the message instead of silently accepting it.
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static DG_LOAD_STALLPRICE_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_STALLPRICE_RESULT instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the limit is the caller's
			// length, so the stream must support Position.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch (num2)
				{
					case 10:
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pricesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, DG_LOAD_STALLPRICE_RESULT instance)
		{
			// The check runs before any byte is written, so a missing checkdata leaves the output
			// stream untouched.
			if (instance.checkdata == null)
				throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is first written to a scratch stream so its length is known
			// before the prefix has to be written.
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint num = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, num);
				// GetBuffer returns the internal array, which may be larger than the data, so only
				// num bytes are copied.
				stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			}
			// The three integer fields are written every time, even when never set; an unset field
			// goes out as its key followed by a single 0 byte.
			stream.WriteByte(16);
			// A negative int is sign-extended to ulong, so -1 becomes a ten-byte varint, which the
			// reader narrows back to -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pricecount);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pricesize);
			// A null pricedata is left out of the output, while an empty array is still written
			// with a length of 0.
			if (instance.pricedata != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, instance.pricedata);
			}
		}
		/// <summary>
		/// ToArray returns a copy trimmed to the written length, unlike GetBuffer.
		/// </summary>
		public static byte[] SerializeToBytes(DG_LOAD_STALLPRICE_RESULT instance)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				DG_LOAD_STALLPRICE_RESULT.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}
		/// <summary>
		/// The message is built in memory first so its exact byte count can be written as the
		/// varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_STALLPRICE_RESULT instance)
		{
			byte[] array = DG_LOAD_STALLPRICE_RESULT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		/// <summary>
		/// True once checkdata has been assigned, including by deserialization; it does not check
		/// for null.
		/// </summary>
		public bool has_checkdata
		{
			get
			{
				return this.m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata
		{
			get
			{
				return this.m_checkdata;
			}
			set
			{
				this.m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
		public bool has_loadresult
		{
			get
			{
				return this.m_isHave_loadresult;
			}
		}
		public int loadresult
		{
			get
			{
				return this.m_loadresult;
			}
			set
			{
				this.m_loadresult = value;
				this.m_isHave_loadresult = true;
			}
		}
		public bool has_pricecount
		{
			get
			{
				return this.m_isHave_pricecount;
			}
		}
		public int pricecount
		{
			get
			{
				return this.m_pricecount;
			}
			set
			{
				this.m_pricecount = value;
				this.m_isHave_pricecount = true;
			}
		}
		public bool has_pricesize
		{
			get
			{
				return this.m_isHave_pricesize;
			}
		}
		public int pricesize
		{
			get
			{
				return this.m_pricesize;
			}
			set
			{
				this.m_pricesize = value;
				this.m_isHave_pricesize = true;
			}
		}
		public bool has_pricedata
		{
			get
			{
				return this.m_isHave_pricedata;
			}
		}
		/// <summary>
		/// The setter stores the caller's array reference, and the getter hands the same reference
		/// back.
		/// </summary>
		public byte[] pricedata
		{
			get
			{
				return this.m_pricedata;
			}
			set
			{
				this.m_pricedata = value;
				this.m_isHave_pricedata = true;
			}
		}
	}
} 
namespace ProtobufPacket 
{
	/// <summary>
	/// Save request carrying the required nested check data, two integer varints (fields 2 and 3)
	/// and an optional byte blob in field 4.
	/// </summary>
	[System.Serializable]
	public class GD_SAVE_STALLPRICE
	{
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		/// <summary>
		/// Same value/flag pairing as the result message; setters raise the flags and nothing
		/// lowers them.
		/// </summary>
		private bool m_isHave_pricecount;
		private int m_pricecount;
		private bool m_isHave_pricedatasize;
		private int m_pricedatasize;
		private bool m_isHave_pricedata;
		private byte[] m_pricedata;
		public static GD_SAVE_STALLPRICE Deserialize(System.IO.Stream stream)
		{
			GD_SAVE_STALLPRICE instance = new GD_SAVE_STALLPRICE();
			GD_SAVE_STALLPRICE.Deserialize(stream, instance);
			return instance;
		}
		public static GD_SAVE_STALLPRICE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_SAVE_STALLPRICE instance = new GD_SAVE_STALLPRICE();
			GD_SAVE_STALLPRICE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GD_SAVE_STALLPRICE DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_SAVE_STALLPRICE instance = new GD_SAVE_STALLPRICE();
			GD_SAVE_STALLPRICE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GD_SAVE_STALLPRICE Deserialize(byte[] buffer)
		{
			GD_SAVE_STALLPRICE instance = new GD_SAVE_STALLPRICE();
			using (MemoryStream ms = new MemoryStream(buffer))
				GD_SAVE_STALLPRICE.Deserialize(ms, instance);
			return instance;
		}
		public static GD_SAVE_STALLPRICE Deserialize(byte[] buffer, GD_SAVE_STALLPRICE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GD_SAVE_STALLPRICE.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Same end-of-stream loop as the other Deserialize methods, with this message's own field
		/// layout.
		/// </summary>
		public static GD_SAVE_STALLPRICE Deserialize(System.IO.Stream stream, GD_SAVE_STALLPRICE instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 10:
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 34 is field 4, length-delimited; this message has no fourth integer, so
					// the blob moves up one field number compared with DG_LOAD_STALLPRICE_RESULT.
					case 34:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GD_SAVE_STALLPRICE DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLPRICE instance)
		{
			// Prefix-bounded read; the end is the prefix plus the position just after the prefix.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch (num2)
				{
					case 10:
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// The limit comes from the caller; reading beyond it or hitting end-of-stream inside it
		/// throws.
		/// </summary>
		public static GD_SAVE_STALLPRICE DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_STALLPRICE instance)
		{
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch (num2)
				{
					case 10:
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
							continue;
						}
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.pricecount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pricedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.pricedata = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// checkdata is required and is written first as a length-prefixed nested message.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GD_SAVE_STALLPRICE instance)
		{
			if (instance.checkdata == null)
				throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint num = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, num);
				stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			}
			// Both integers are written without regard to their has_ flags, so a receiver always
			// sees fields 2 and 3.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pricecount);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pricedatasize);
			// The blob is written only when not null.
			if (instance.pricedata != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, instance.pricedata);
			}
		}
		public static byte[] SerializeToBytes(GD_SAVE_STALLPRICE instance)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				GD_SAVE_STALLPRICE.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}
		/// <summary>
		/// The output from here is what DeserializeLengthDelimited on this class reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_STALLPRICE instance)
		{
			byte[] array = GD_SAVE_STALLPRICE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		public bool has_checkdata
		{
			get
			{
				return this.m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata
		{
			get
			{
				return this.m_checkdata;
			}
			set
			{
				this.m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
		public bool has_pricecount
		{
			get
			{
				return this.m_isHave_pricecount;
			}
		}
		public int pricecount
		{
			get
			{
				return this.m_pricecount;
			}
			set
			{
				this.m_pricecount = value;
				this.m_isHave_pricecount = true;
			}
		}
		/// <summary>
		/// Reports only whether the setter ran, not whether the value is non-zero.
		/// </summary>
		public bool has_pricedatasize
		{
			get
			{
				return this.m_isHave_pricedatasize;
			}
		}
		public int pricedatasize
		{
			get
			{
				return this.m_pricedatasize;
			}
			set
			{
				this.m_pricedatasize = value;
				this.m_isHave_pricedatasize = true;
			}
		}
		public bool has_pricedata
		{
			get
			{
				return this.m_isHave_pricedata;
			}
		}
		public byte[] pricedata
		{
			get
			{
				return this.m_pricedata;
			}
			set
			{
				this.m_pricedata = value;
				this.m_isHave_pricedata = true;
			}
		}
	}
} 
namespace ProtobufPacket 
{
	/// <summary>
	/// Request holding only the required nested check data in field 1, with no other fields.
	/// </summary>
	[System.Serializable]
	public class GD_LOAD_STALLRECORD
	{
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		/// <summary>
		/// Reads the whole remaining stream as a single message.
		/// </summary>
		public static GD_LOAD_STALLRECORD Deserialize(System.IO.Stream stream)
		{
			GD_LOAD_STALLRECORD instance = new GD_LOAD_STALLRECORD();
			GD_LOAD_STALLRECORD.Deserialize(stream, instance);
			return instance;
		}
		public static GD_LOAD_STALLRECORD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_LOAD_STALLRECORD instance = new GD_LOAD_STALLRECORD();
			GD_LOAD_STALLRECORD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GD_LOAD_STALLRECORD DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_LOAD_STALLRECORD instance = new GD_LOAD_STALLRECORD();
			GD_LOAD_STALLRECORD.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GD_LOAD_STALLRECORD Deserialize(byte[] buffer)
		{
			GD_LOAD_STALLRECORD instance = new GD_LOAD_STALLRECORD();
			using (MemoryStream ms = new MemoryStream(buffer))
				GD_LOAD_STALLRECORD.Deserialize(ms, instance);
			return instance;
		}
		public static GD_LOAD_STALLRECORD Deserialize(byte[] buffer, GD_LOAD_STALLRECORD instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GD_LOAD_STALLRECORD.Deserialize(ms, instance);
			return instance;
		}
		public static GD_LOAD_STALLRECORD Deserialize(System.IO.Stream stream, GD_LOAD_STALLRECORD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				// With one known field the tag switch becomes an if/else: any key other than 10 is
				// parsed and skipped, except field 0, which throws.
				if (num != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					// Repeated field-1 entries merge into one nested object instead of replacing
					// it.
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						continue;
					}
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				}
			}
			return instance;
		}
		public static GD_LOAD_STALLRECORD DeserializeLengthDelimited(System.IO.Stream stream, GD_LOAD_STALLRECORD instance)
		{
			// The prefix length is taken as unsigned and widened so adding Position cannot
			// overflow an int.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				// Same skip-or-merge choice as in Deserialize, written without continue because
				// the while condition is checked after each field.
				if (num2 != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				else if (instance.checkdata == null)
				{
					instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
				}
				else
				{
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
				}
			}
			// Rejects a nested value that ran past the declared end.
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GD_LOAD_STALLRECORD DeserializeLength(System.IO.Stream stream, int length, GD_LOAD_STALLRECORD instance)
		{
			// The caller supplies the byte count; the stream must report Position for the bound to
			// work.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new System.IO.EndOfStreamException();
				if (num2 != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				else if (instance.checkdata == null)
				{
					instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
				}
				else
				{
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
				}
			}
			if (stream.Position != num)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// The only output is field 1, so the serialized message is the key byte, a length varint
		/// and the nested bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GD_LOAD_STALLRECORD instance)
		{
			if (instance.checkdata == null)
				throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
			// Writing starts only after the null check, so the output stays empty when that check
			// throws.
			stream.WriteByte(10);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint num = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, num);
				stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			}
		}
		public static byte[] SerializeToBytes(GD_LOAD_STALLRECORD instance)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				GD_LOAD_STALLRECORD.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}
		/// <summary>
		/// Adds the varint length prefix in front of the encoded message.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_LOAD_STALLRECORD instance)
		{
			byte[] array = GD_LOAD_STALLRECORD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		public bool has_checkdata
		{
			get
			{
				return this.m_isHave_checkdata;
			}
		}
		/// <summary>
		/// Assigning null still sets has_checkdata, but Serialize will throw for it.
		/// </summary>
		public _GDGPacketCheckData checkdata
		{
			get
			{
				return this.m_checkdata;
			}
			set
			{
				this.m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
	}
} 
