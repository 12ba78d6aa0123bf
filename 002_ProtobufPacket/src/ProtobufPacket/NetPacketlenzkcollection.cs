/*
 * Defines three message classes that read and write the protocol-buffer wire format through
 * SilentOrbit's ProtocolParser. The first carries four strings and two integers. The other two
 * carry a nested _GDGPacketCheckData, and one of them adds three integers and a byte array. Each
 * class has three static read loops: one runs to end of stream, one stops at a varint length
 * prefix, and one stops at a length the caller gives. Byte-array wrappers feed a MemoryStream into
 * the end-of-stream loop. Writing goes the other way: Serialize emits tag bytes and values in
 * field order, SerializeToBytes captures that into an array, and SerializeLengthDelimited prefixes
 * the array's length. Every property setter also raises a matching has_ flag, and the readers set
 * values only through those setters.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds fields 1–4 as strings and fields 5–6 as int varints. Serialize demands that all four
	/// strings be non-null but writes the two ints unconditionally, so an unset appid goes out as
	/// 0.
	/// </summary>
	[Serializable]
	public class GC_GIVESIGN_FORPIC
	{
		
		/// <summary>
		/// Each m_isHave_ flag pairs with the value field below it and becomes true only through
		/// that property's setter; nothing in this class sets it back to false.
		/// </summary>
		private bool m_isHave_fileId;
		private string m_fileId;
		private bool m_isHave_sign;
		private string m_sign;
		private bool m_isHave_filePath;
		private string m_filePath;
		private bool m_isHave_bucketname;
		private string m_bucketname;
		private bool m_isHave_appid;
		private int m_appid;
		private bool m_isHave_reqSignType;
		private int m_reqSignType;


		/// <summary>
		/// Leaves every value at its default and every has_ flag false; the readers then fill it
		/// through the setters.
		/// </summary>
		public GC_GIVESIGN_FORPIC()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports end, so it consumes everything after the current
		/// position; use a length-limited form when more data follows the message.
		/// </summary>
		public static GC_GIVESIGN_FORPIC Deserialize(Stream stream)
		{
			var _GC_GIVESIGN_FORPIC = new GC_GIVESIGN_FORPIC();
			Deserialize(stream, _GC_GIVESIGN_FORPIC);
			return _GC_GIVESIGN_FORPIC;
		}
		
		/// <summary>
		/// Expects a varint byte count before the fields; the instance overload below shows how the
		/// end is found.
		/// </summary>
		public static GC_GIVESIGN_FORPIC DeserializeLengthDelimited(Stream stream)
		{
			GC_GIVESIGN_FORPIC _GC_GIVESIGN_FORPIC = new GC_GIVESIGN_FORPIC();
			DeserializeLengthDelimited(stream, _GC_GIVESIGN_FORPIC);
			return _GC_GIVESIGN_FORPIC;
		}
		
		/// <summary>
		/// The caller supplies the byte count here instead of it being read from the stream.
		/// </summary>
		public static GC_GIVESIGN_FORPIC DeserializeLength(Stream stream, int length)
		{
			GC_GIVESIGN_FORPIC _GC_GIVESIGN_FORPIC = new GC_GIVESIGN_FORPIC();
			DeserializeLength(stream, length, _GC_GIVESIGN_FORPIC);
			return _GC_GIVESIGN_FORPIC;
		}
		
		public static GC_GIVESIGN_FORPIC Deserialize(byte[] buffer)
		{
			GC_GIVESIGN_FORPIC _GC_GIVESIGN_FORPIC = new GC_GIVESIGN_FORPIC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, _GC_GIVESIGN_FORPIC);
			return _GC_GIVESIGN_FORPIC;
		}
		
		/// <summary>
		/// Fields present in the buffer overwrite those already on instance; absent fields keep
		/// their old values and has_ flags.
		/// </summary>
		public static GC_GIVESIGN_FORPIC Deserialize(byte[] buffer, GC_GIVESIGN_FORPIC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Each single tag byte is (field number &lt;&lt; 3) | wire type. So 10, 18, 26 and 34 are
		/// fields 1–4 as length-delimited strings, and 40 and 48 are fields 5–6 as varints. A
		/// repeated tag simply overwrites, so the last value wins.
		/// </summary>
		public static GC_GIVESIGN_FORPIC Deserialize(Stream stream, GC_GIVESIGN_FORPIC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream between fields is the normal stop for this overload.
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
				case 10:
					instance.fileId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.filePath = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					// The varint is read as 64 bits and cast down. A -1 written by Serialize
					// becomes 0xFFFFFFFFFFFFFFFF on the wire, and the cast keeps the low 32 bits,
					// which gives -1 back.
					instance.appid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					{
						// Any other first byte, whether an unknown field or a key whose varint
						// needs more than one byte, is re-read as a full key. Its value is then
						// skipped by wire type so that later fields stay readable.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						// Field number 0 is not legal in the wire format, so it signals a
						// misaligned or corrupt stream.
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static GC_GIVESIGN_FORPIC DeserializeLengthDelimited(Stream stream, GC_GIVESIGN_FORPIC instance)
		{
			// The limit is absolute: the prefix value plus the position right after the prefix.
			// For example, a prefix of 12 read from offset 0 leaves Position at 1, so reading
			// stops at 13. The stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;

			while (true)
			{
				// Landing exactly on the limit means success. Passing it means the last field ran
				// over the declared size, which throws.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded overload, end of stream here is an error, because the
				// declared length promised more bytes.
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
				case 10:
					instance.fileId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.filePath = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.appid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static GC_GIVESIGN_FORPIC DeserializeLength(Stream stream, int length, GC_GIVESIGN_FORPIC instance)
		{
			// Uses the same limit check as the prefixed form, but with the length supplied. A
			// length of 0 returns at once with nothing read.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
				case 10:
					instance.fileId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.filePath = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.appid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes fields in number order 1 to 6. A null string throws ArgumentNullException before
		/// its tag is written, but earlier fields are already on the stream, so a failed call can
		/// leave a partial message behind.
		/// </summary>
		public static void Serialize(Stream stream, GC_GIVESIGN_FORPIC instance)
		{
			if (instance.fileId == null)
			{
				throw new ArgumentNullException("fileId", "Required by proto specification.");
			}
			stream.WriteByte(10);
			// WriteBytes puts the UTF-8 byte count as a varint before the bytes, so the length
			// counts bytes, not characters.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.fileId));
			
			if (instance.sign == null)
			{
				throw new ArgumentNullException("sign", "Required by proto specification.");
			}
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.sign));
			
			if (instance.filePath == null)
			{
				throw new ArgumentNullException("filePath", "Required by proto specification.");
			}
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.filePath));
			
			if (instance.bucketname == null)
			{
				throw new ArgumentNullException("bucketname", "Required by proto specification.");
			}
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.bucketname));
		
			// appid and reqSignType are written whether or not has_appid or has_reqSignType is
			// set.
			stream.WriteByte(40);
			// Casting an int to ulong sign-extends, so a negative value takes the full ten-byte
			// varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.appid);
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
		}
		
		/// <summary>
		/// Buffers the whole message so its length is known; SerializeLengthDelimited depends on
		/// this.
		/// </summary>
		public static byte[] SerializeToBytes(GC_GIVESIGN_FORPIC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_GIVESIGN_FORPIC instance)
		{
			// The prefix is the byte count of the body alone, which is what
			// DeserializeLengthDelimited adds to Position to get its limit.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		/// <summary>
		/// True once fileId has been assigned, even when null was assigned.
		/// </summary>
		public bool has_fileId
		{
			get{ return this.m_isHave_fileId; }
		}


		/// <summary>
		/// The setter records presence as well as the value; the other five properties follow the
		/// same pattern.
		/// </summary>
		public string fileId
		{
			get{ return m_fileId; }
			set {
				m_fileId = value;
				this.m_isHave_fileId = true;
			}
		}


		public bool has_sign
		{
			get{ return this.m_isHave_sign; }
		}


		public string sign
		{
			get{ return m_sign; }
			set {
				m_sign = value;
				this.m_isHave_sign = true;
			}
		}


		public bool has_filePath
		{
			get{ return this.m_isHave_filePath; }
		}


		public string filePath
		{
			get{ return m_filePath; }
			set {
				m_filePath = value;
				this.m_isHave_filePath = true;
			}
		}


		public bool has_bucketname
		{
			get{ return this.m_isHave_bucketname; }
		}


		public string bucketname
		{
			get{ return m_bucketname; }
			set {
				m_bucketname = value;
				this.m_isHave_bucketname = true;
			}
		}


		public bool has_appid
		{
			get{ return this.m_isHave_appid; }
		}


		public int appid
		{
			get{ return m_appid; }
			set {
				m_appid = value;
				this.m_isHave_appid = true;
			}
		}


		public bool has_reqSignType
		{
			get{ return this.m_isHave_reqSignType; }
		}


		public int reqSignType
		{
			get{ return m_reqSignType; }
			set {
				m_reqSignType = value;
				this.m_isHave_reqSignType = true;
			}
		}
	}
	
	/// <summary>
	/// Carries only field 1, a nested _GDGPacketCheckData sent as a length-prefixed submessage.
	/// Serialize refuses a null checkdata.
	/// </summary>
	[Serializable]
	public class GD_LOAD_GENERALRANK
	{
		
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;


		public GD_LOAD_GENERALRANK()
		{
		}
		
		public static GD_LOAD_GENERALRANK Deserialize(Stream stream)
		{
			var _GD_LOAD_GENERALRANK = new GD_LOAD_GENERALRANK();
			Deserialize(stream, _GD_LOAD_GENERALRANK);
			return _GD_LOAD_GENERALRANK;
		}
		
		public static GD_LOAD_GENERALRANK DeserializeLengthDelimited(Stream stream)
		{
			GD_LOAD_GENERALRANK _GD_LOAD_GENERALRANK = new GD_LOAD_GENERALRANK();
			DeserializeLengthDelimited(stream, _GD_LOAD_GENERALRANK);
			return _GD_LOAD_GENERALRANK;
		}
		
		public static GD_LOAD_GENERALRANK DeserializeLength(Stream stream, int length)
		{
			GD_LOAD_GENERALRANK _GD_LOAD_GENERALRANK = new GD_LOAD_GENERALRANK();
			DeserializeLength(stream, length, _GD_LOAD_GENERALRANK);
			return _GD_LOAD_GENERALRANK;
		}
		
		public static GD_LOAD_GENERALRANK Deserialize(byte[] buffer)
		{
			GD_LOAD_GENERALRANK _GD_LOAD_GENERALRANK = new GD_LOAD_GENERALRANK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, _GD_LOAD_GENERALRANK);
			return _GD_LOAD_GENERALRANK;
		}
		
		public static GD_LOAD_GENERALRANK Deserialize(byte[] buffer, GD_LOAD_GENERALRANK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Tag 10 is field 1 with wire type 2; every other first byte goes to the skip path.
		/// </summary>
		public static GD_LOAD_GENERALRANK Deserialize(Stream stream, GD_LOAD_GENERALRANK instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				if (num != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					// The first occurrence builds a new object. A repeated field 1 is passed to
					// the instance overload together with the existing object, rather than
					// replacing it.
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
				}
			}
			return instance;
		}
		
		public static GD_LOAD_GENERALRANK DeserializeLengthDelimited(Stream stream, GD_LOAD_GENERALRANK instance)
		{
			// The limit is the prefix plus the position after the prefix, as in the first class,
			// and the nested checkdata read must end on or before it.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new EndOfStreamException();
					}
					if (num2 != 10)
					{
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						}
					}
				}
			}
			return instance;
		}
		
		public static GD_LOAD_GENERALRANK DeserializeLength(Stream stream, int length, GD_LOAD_GENERALRANK instance)
		{
			// With a negative length the limit lies behind Position, so the first check throws
			// InvalidOperationException.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new EndOfStreamException();
					}
					if (num2 != 10)
					{
						Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0u)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						if (instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						}
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// The nested message is first written to a scratch MemoryStream, because its length prefix
		/// must come before it and is not known until it is serialized.
		/// </summary>
		public static void Serialize(Stream stream, GD_LOAD_GENERALRANK instance)
		{
			if (instance.checkdata == null)
			{
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			}
			stream.WriteByte(10);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint num = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, num);
				// GetBuffer returns the internal array, which can be longer than the data written,
				// so only the first num bytes are copied.
				stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			}
		}
		
		/// <summary>
		/// The using block disposes the stream only after ToArray has copied its contents out.
		/// </summary>
		public static byte[] SerializeToBytes(GD_LOAD_GENERALRANK instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				GD_LOAD_GENERALRANK.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_GENERALRANK instance)
		{
			// Serializing to an array first gives the exact byte count for the prefix.
			byte[] array = GD_LOAD_GENERALRANK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		
		/// <summary>
		/// True once checkdata has been assigned, through a setter or a reader.
		/// </summary>
		public bool has_checkdata
		{
			get{ return this.m_isHave_checkdata; }
		}
		
		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata; }
			set {
				m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
	}
	
	/// <summary>
	/// Field 1 is a nested _GDGPacketCheckData, fields 2–4 are int varints, and field 5 is a byte
	/// array. On write, checkdata is required, the three ints are always sent, and rankdata is sent
	/// only when non-null.
	/// </summary>
	[Serializable]
	public class DG_LOAD_GENERALRANK_RESULT
	{
		
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_loadresult;
		private int m_loadresult;
		private bool m_isHave_rankcount;
		private int m_rankcount;
		/// <summary>
		/// rankdatasize and rankdata are independent fields; nothing in this class compares the
		/// size with the array's length.
		/// </summary>
		private bool m_isHave_rankdatasize;
		private int m_rankdatasize;
		private bool m_isHave_rankdata;
		private byte[] m_rankdata;


		public DG_LOAD_GENERALRANK_RESULT()
		{
		}
		
		public static DG_LOAD_GENERALRANK_RESULT Deserialize(Stream stream)
		{
			var _DG_LOAD_GENERALRANK_RESULT = new DG_LOAD_GENERALRANK_RESULT();
			Deserialize(stream, _DG_LOAD_GENERALRANK_RESULT);
			return _DG_LOAD_GENERALRANK_RESULT;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT DeserializeLengthDelimited(Stream stream)
		{
			DG_LOAD_GENERALRANK_RESULT _DG_LOAD_GENERALRANK_RESULT = new DG_LOAD_GENERALRANK_RESULT();
			DeserializeLengthDelimited(stream, _DG_LOAD_GENERALRANK_RESULT);
			return _DG_LOAD_GENERALRANK_RESULT;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT DeserializeLength(Stream stream, int length)
		{
			DG_LOAD_GENERALRANK_RESULT _DG_LOAD_GENERALRANK_RESULT = new DG_LOAD_GENERALRANK_RESULT();
			DeserializeLength(stream, length, _DG_LOAD_GENERALRANK_RESULT);
			return _DG_LOAD_GENERALRANK_RESULT;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_GENERALRANK_RESULT _DG_LOAD_GENERALRANK_RESULT = new DG_LOAD_GENERALRANK_RESULT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, _DG_LOAD_GENERALRANK_RESULT);
			return _DG_LOAD_GENERALRANK_RESULT;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT Deserialize(byte[] buffer, DG_LOAD_GENERALRANK_RESULT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Tag 10 is the field 1 submessage, 16, 24 and 32 are the varint fields 2–4, and 42 is the
		/// field 5 bytes (wire type 2).
		/// </summary>
		public static DG_LOAD_GENERALRANK_RESULT Deserialize(Stream stream, DG_LOAD_GENERALRANK_RESULT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
				case 10:
					// As in the previous class, a repeated field 1 reuses the existing checkdata
					// object instead of replacing it.
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.rankcount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.rankdatasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					// ReadBytes takes a varint length and then that many bytes. A repeated field 5
					// replaces the earlier array; it does not append to it.
					instance.rankdata = ProtocolParser.ReadBytes(stream);
					continue;
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_GENERALRANK_RESULT instance)
		{
			// The prefix counts only the bytes after itself, so Position is added once the prefix
			// has been read.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;

			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.rankcount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.rankdatasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.rankdata = ProtocolParser.ReadBytes(stream);
					continue;
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static DG_LOAD_GENERALRANK_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_GENERALRANK_RESULT instance)
		{
			// Supplying length 0 yields an instance with no fields set and no flags raised.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.rankcount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.rankdatasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.rankdata = ProtocolParser.ReadBytes(stream);
					continue;
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field3 = key.Field;
						if (field3 == 0)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Fields go on the wire in order 1 to 5, matching the order of the tags.
		/// </summary>
		public static void Serialize(Stream stream, DG_LOAD_GENERALRANK_RESULT instance)
		{
			if (instance.checkdata == null)
			{
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			}
			stream.WriteByte(10);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint num = (uint)memoryStream.Length;
				ProtocolParser.WriteUInt32(stream, num);
				// Only num bytes of the scratch buffer are written, as in the previous class.
				stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			}
			stream.WriteByte(16);
			// The three int fields are sign-extended to ulong, so each negative value costs ten
			// bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.rankcount);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.rankdatasize);
			// A null rankdata is left out entirely, so a fresh reader sees has_rankdata false. An
			// empty array is still written as tag 42 with length 0.
			if (instance.rankdata != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, instance.rankdata);
			}
		}
		
		/// <summary>
		/// Its output has no length prefix; SerializeLengthDelimited adds one.
		/// </summary>
		public static byte[] SerializeToBytes(DG_LOAD_GENERALRANK_RESULT instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				DG_LOAD_GENERALRANK_RESULT.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_GENERALRANK_RESULT instance)
		{
			// The array length becomes the varint prefix that DeserializeLengthDelimited reads
			// back.
			byte[] array = DG_LOAD_GENERALRANK_RESULT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}


		public bool has_checkdata
		{
			get{ return this.m_isHave_checkdata; }
		}


		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata; }
			set {
				m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}


		public bool has_loadresult
		{
			get{ return this.m_isHave_loadresult; }
		}


		public int loadresult
		{
			get{ return m_loadresult; }
			set {
				m_loadresult = value;
				this.m_isHave_loadresult = true;
			}
		}


		public bool has_rankcount
		{
			get{ return this.m_isHave_rankcount; }
		}


		public int rankcount
		{
			get{ return m_rankcount; }
			set {
				m_rankcount = value;
				this.m_isHave_rankcount = true;
			}
		}


		public bool has_rankdatasize
		{
			get{ return this.m_isHave_rankdatasize; }
		}


		public int rankdatasize
		{
			get{ return m_rankdatasize; }
			set {
				m_rankdatasize = value;
				this.m_isHave_rankdatasize = true;
			}
		}


		/// <summary>
		/// True once rankdata has been assigned, including when it was set to null.
		/// </summary>
		public bool has_rankdata
		{
			get{ return this.m_isHave_rankdata; }
		}


		/// <summary>
		/// Stores the array reference as given, so changing the array later changes what Serialize
		/// writes.
		/// </summary>
		public byte[] rankdata
		{
			get{ return m_rankdata; }
			set {
				m_rankdata = value;
				this.m_isHave_rankdata = true;
			}
		}
	}
}
