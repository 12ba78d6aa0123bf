/*
 * Models a message with a nested _GDGPacketCheckData at field 1, int count and datasize at fields
 * 2 and 3, and a byte array at field 4, converting it to and from protocol buffer bytes with
 * ProtocolParser. Setters raise has_ flags and readers assign through them, so the flags show
 * which fields were read. The nested value travels as a length-delimited submessage through
 * _GDGPacketCheckData's own methods. Serialize demands checkdata, always writes count and
 * datasize, and writes data only when it is not null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_SAVE_TMALLORDER
	{
		public GD_SAVE_TMALLORDER() {}
		
		private bool m_isHave_checkdata;
		/// <summary>
		/// Starts null; the readers create it on first sight of field 1, and Serialize refuses to
		/// run without it.
		/// </summary>
		private _GDGPacketCheckData m_checkdata = null;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		private int m_datasize;
		private bool m_isHave_data;
		/// <summary>
		/// Starts null and stays null when field 4 never appears, in which case Serialize leaves
		/// field 4 out.
		/// </summary>
		private byte[] m_data = null;
		public bool has_checkdata
		{
			get{ return m_isHave_checkdata; }
		}

		public _GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			set {
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		public bool has_count
		{
			get{ return m_isHave_count; }
		}

		public int count
		{
			get { return m_count; }
			set {
				m_count = value;
				m_isHave_count = true;
			}
		}
		public bool has_datasize
		{
			get{ return m_isHave_datasize; }
		}

		public int datasize
		{
			get { return m_datasize; }
			set {
				m_datasize = value;
				m_isHave_datasize = true;
			}
		}
		public bool has_data
		{
			get{ return m_isHave_data; }
		}

		public byte[] data
		{
			get { return m_data; }
			set {
				m_data = value;
				m_isHave_data = true;
			}
		}


		public static GD_SAVE_TMALLORDER Deserialize(Stream stream)
		{
			GD_SAVE_TMALLORDER t = new GD_SAVE_TMALLORDER();
			GD_SAVE_TMALLORDER.Deserialize(stream, t);
			return t;
		}

		public static GD_SAVE_TMALLORDER DeserializeLengthDelimited(Stream stream)
		{
			GD_SAVE_TMALLORDER t = new GD_SAVE_TMALLORDER();
			GD_SAVE_TMALLORDER.DeserializeLengthDelimited(stream, t);
			return t;
		}

		public static GD_SAVE_TMALLORDER DeserializeLength(Stream stream, int length)
		{
			GD_SAVE_TMALLORDER t = new GD_SAVE_TMALLORDER();
			GD_SAVE_TMALLORDER.DeserializeLength(stream, length, t);
			return t;
		}

		public static GD_SAVE_TMALLORDER Deserialize(byte[] buffer)
		{
			GD_SAVE_TMALLORDER t = new GD_SAVE_TMALLORDER();
			using(var ms = new MemoryStream(buffer))
				GD_SAVE_TMALLORDER.Deserialize(ms, t);
			return t;
		}

		/// <summary>
		/// Merging parse: fields missing from the buffer keep their prior values, and an existing
		/// checkdata object is updated in place.
		/// </summary>
		public static GD_SAVE_TMALLORDER Deserialize(byte[] buffer, GD_SAVE_TMALLORDER instance)
		{
			using(var ms = new MemoryStream(buffer))
				return GD_SAVE_TMALLORDER.Deserialize(ms, instance);
		}

		public static GD_SAVE_TMALLORDER Deserialize(Stream stream, GD_SAVE_TMALLORDER instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 10 is field 1 with the length-delimited wire type; a new check-data
					// object is made only when none exists, otherwise the incoming bytes are
					// merged into the current one.
					case 10:
						if (instance.checkdata == null)
							 instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
							// Reached from both branches, so field 1 never falls through to the
							// skip logic below.
							continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 34 is field 4, length-delimited; ReadBytes returns the payload after its
					// length varint, replacing any earlier array.
					case 34:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static GD_SAVE_TMALLORDER DeserializeLengthDelimited(Stream stream, GD_SAVE_TMALLORDER instance)
		{
			// limit is the end position of this message; the nested check-data read in the loop
			// uses its own prefix, and if it runs past this limit the check after the loop rejects
			// it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
					switch(keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							 instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
							continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GD_SAVE_TMALLORDER DeserializeLength(Stream stream, int length, GD_SAVE_TMALLORDER instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							 instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
							continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, GD_SAVE_TMALLORDER instance)
		{
			// The check runs before any byte is written, so a missing checkdata leaves the stream
			// untouched.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(0x0a);
			// The submessage is encoded into a scratch stream first because its length must
			// precede it on the wire.
			using(var ms = new MemoryStream())
					{
					_GDGPacketCheckData.Serialize(ms, instance.checkdata);
					uint ___msglen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, ___msglen);
					// GetBuffer returns the stream's whole internal array, which can be longer
					// than what was written, so only ___msglen bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)___msglen);
					}

			// count and datasize are written even when unassigned; a negative value becomes a
			// ten-byte varint after the (ulong) cast.
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);

			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);

			// 0x22 is key 34, field 4 length-delimited; WriteBytes writes the array's length and
			// then its bytes.
			if(instance.data != null)
			{
				stream.WriteByte(0x22);
				ProtocolParser.WriteBytes(stream, (byte[])instance.data);
			}
		}

		public static byte[] SerializeToBytes(GD_SAVE_TMALLORDER instance)
		{
			using(var ms = new MemoryStream())
			{
				GD_SAVE_TMALLORDER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes the whole message into an array first so its length can be written as the varint
		/// prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_SAVE_TMALLORDER instance)
		{
			byte[] buffer = GD_SAVE_TMALLORDER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
