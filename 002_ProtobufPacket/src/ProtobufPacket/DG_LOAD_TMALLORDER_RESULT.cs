/*
 * Reads and writes a protobuf message of five fields: a nested _GDGPacketCheckData as field 1, the
 * ints loadresult, count and datasize as varint fields 2 to 4, and the byte array data as field 5.
 * Parsing runs in one of three loops: to end of stream, to a varint length prefix, or to a
 * caller-given length. Each loop switches on the key byte, assigns through the setters so the
 * matching has_ flags turn true, and skips unknown fields. Serialize needs checkdata, writes the
 * three ints unconditionally and writes data only when it is non-null; the byte-array and
 * length-prefixed helpers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class DG_LOAD_TMALLORDER_RESULT
	{
		/// <summary>
		/// Each has_ flag is set by its setter, even when the value assigned is null, and parsing
		/// sets only the flags of fields present in the input.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_loadresult;
		private int m_loadresult;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		/// <summary>
		/// Kept as its own field; no code in this class compares it with data.Length.
		/// </summary>
		private int m_datasize;
		private bool m_isHave_data;
		private byte[] m_data;

		public bool has_checkdata { get { return m_isHave_checkdata; } }

		public _GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			set
			{
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}

		public bool has_loadresult { get { return m_isHave_loadresult; } }

		public int loadresult
		{
			get { return m_loadresult; }
			set
			{
				m_loadresult = value;
				m_isHave_loadresult = true;
			}
		}

		public bool has_count { get { return m_isHave_count; } }

		public int count
		{
			get { return m_count; }
			set
			{
				m_count = value;
				m_isHave_count = true;
			}
		}

		public bool has_datasize { get { return m_isHave_datasize; } }

		public int datasize
		{
			get { return m_datasize; }
			set
			{
				m_datasize = value;
				m_isHave_datasize = true;
			}
		}

		public bool has_data { get { return m_isHave_data; } }

		public byte[] data
		{
			get { return m_data; }
			set
			{
				m_data = value;
				m_isHave_data = true;
			}
		}

		#region Public static functions
		public static DG_LOAD_TMALLORDER_RESULT Deserialize(Stream stream)
		{
			DG_LOAD_TMALLORDER_RESULT instance = new DG_LOAD_TMALLORDER_RESULT();
			Deserialize(stream, instance);
			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT DeserializeLengthDelimited(Stream stream)
		{
			DG_LOAD_TMALLORDER_RESULT instance = new DG_LOAD_TMALLORDER_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT DeserializeLength(Stream stream, int length)
		{
			DG_LOAD_TMALLORDER_RESULT instance = new DG_LOAD_TMALLORDER_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_TMALLORDER_RESULT instance = new DG_LOAD_TMALLORDER_RESULT();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT Deserialize(byte[] buffer, DG_LOAD_TMALLORDER_RESULT instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT Deserialize(Stream stream, DG_LOAD_TMALLORDER_RESULT instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the only stop condition here, so any bytes after the message
				// are parsed as more fields of it.
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2. The nested message is read through its
					// own length prefix. When checkdata already exists, its fields are merged into
					// that object instead of replacing it, as protobuf does for a message field
					// seen twice.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					// Keys 16, 24 and 32 are fields 2, 3 and 4 as varints; the int cast turns a
					// sign-extended 64-bit value back into a negative int, and a repeated field
					// keeps the last value.
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 42 is field 5, length-delimited; assignment replaces any earlier array,
					// so the last field 5 wins.
					case 42:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_TMALLORDER_RESULT instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static DG_LOAD_TMALLORDER_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_TMALLORDER_RESULT instance)
		{
			// Bounded like the length-delimited loop, but the caller gives the body length and no
			// prefix is read; a length of 0 returns the instance unchanged.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static void Serialize(Stream stream, DG_LOAD_TMALLORDER_RESULT instance)
		{
			// Checked before any byte is written, so a missing checkdata throws without leaving a
			// partial message in the stream.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is written to a scratch stream first because its length must be
			// known before the prefix is emitted.
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer returns the internal array without a copy; it can be longer than the
				// data, so only size bytes are written.
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}
			// These three fields are written whatever their has_ flags say, so unset values go out
			// as 0 and a negative value takes a 10-byte varint.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			// data is the only field that may be left out: null omits field 5, while an empty
			// array still writes key 42 and a zero length.
			if(instance.data != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, instance.data);
			}
		}

		public static byte[] SerializeToBytes(DG_LOAD_TMALLORDER_RESULT instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_TMALLORDER_RESULT instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}
