/*
 * Holds a nested _GDGPacketCheckData message, two integers and an optional byte array, and
 * converts them to and from protobuf wire format with the SilentOrbit ProtocolParser helpers. The
 * Deserialize overloads share three stream loops that end at end of stream, at a varint-prefixed
 * length, or at a length the caller gives. Each loop hands field 1 to _GDGPacketCheckData's own
 * length-delimited reader. Serialize writes checkdata through a scratch MemoryStream so its size
 * can go in front of it. It always writes count and datasize, and writes data only when it is
 * non-null.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_SAVE_IWPLAYORDER
	{
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;

		private bool m_isHave_count;
		private int m_count;

		private bool m_isHave_datasize;
		private int m_datasize;

		private bool m_isHave_data;
		private byte[] m_data;

		public GD_SAVE_IWPLAYORDER()
		{
		}

		public static GD_SAVE_IWPLAYORDER Deserialize(Stream stream)
		{
			GD_SAVE_IWPLAYORDER instance = new GD_SAVE_IWPLAYORDER();
			GD_SAVE_IWPLAYORDER.Deserialize(stream,instance);
			return instance;
		}

		public static GD_SAVE_IWPLAYORDER DeserializeLengthDelimited(Stream stream)
		{
			GD_SAVE_IWPLAYORDER instance = new GD_SAVE_IWPLAYORDER();
			GD_SAVE_IWPLAYORDER.DeserializeLengthDelimited(stream,instance);
			return instance;
		}

		public static GD_SAVE_IWPLAYORDER DeserializeLength(Stream stream, int length)
		{
			GD_SAVE_IWPLAYORDER instance = new GD_SAVE_IWPLAYORDER();
			GD_SAVE_IWPLAYORDER.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_SAVE_IWPLAYORDER Deserialize(byte[] buffer)
		{
			GD_SAVE_IWPLAYORDER instance = new GD_SAVE_IWPLAYORDER();
			using (var stream = new MemoryStream(buffer))
				GD_SAVE_IWPLAYORDER.Deserialize(stream, instance);
			return instance;
		}

		public static GD_SAVE_IWPLAYORDER Deserialize(byte[] buffer, GD_SAVE_IWPLAYORDER instance)
		{
			using (var stream = new MemoryStream(buffer))
				GD_SAVE_IWPLAYORDER.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Key bytes are protobuf tags: 10 and 34 are fields 1 and 4, length-delimited, while 16
		/// and 24 are fields 2 and 3 as varints.
		/// </summary>
		public static GD_SAVE_IWPLAYORDER Deserialize(Stream stream, GD_SAVE_IWPLAYORDER instance)
		{
			while (true)
			{
				int num = stream.ReadByte();

				if (num == -1)
				{
					break;
				}
				else if (num == 10)
				{

					// A repeated field 1 merges into the existing checkdata rather than replacing
					// it; the nested reader consumes its own length prefix and stops at its own
					// limit.
					if (instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

					continue;
				}
				else if (num == 16)
				{
					instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 24)
				{
					instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 34)
				{

					// datasize and data are stored independently; this class neither derives one
					// from the other nor checks them against each other.
					instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
					
					continue;
				}
				else
				{
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

			}

				
			
			return instance;
		}

		/// <summary>
		/// A nested checkdata read is bounded by its own prefix, not by this limit; overrunning the
		/// outer limit is caught by the next pass's check.
		/// </summary>
		public static GD_SAVE_IWPLAYORDER DeserializeLengthDelimited(Stream stream, GD_SAVE_IWPLAYORDER instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 10)
		{

					if (instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

					continue;
		}
		else if (num == 16)
		{
					instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 24)
		{
					instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 34)
		{

					instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
					
					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}

		public static GD_SAVE_IWPLAYORDER DeserializeLength(Stream stream, int length, GD_SAVE_IWPLAYORDER instance)
		{
			// The limit counts from the current Position: at Position 20 with length 12, reading
			// must end exactly at 32.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 10)
		{

					if (instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

					continue;
		}
		else if (num == 16)
		{
					instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 24)
		{
					instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 34)
		{

					instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
					
					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}


		public static void Serialize(Stream stream, GD_SAVE_IWPLAYORDER instance)
		{

			// Because the null check comes first, a missing checkdata throws before any byte
			// reaches the output stream.
			if (instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is written to a scratch stream first because its byte length must
			// be written as a varint before its bytes.
			using(var ms = new MemoryStream())
			{
			_GDGPacketCheckData.Serialize(ms, instance.checkdata);
			uint msecm0 = (uint)ms.Length;
			// GetBuffer returns the internal array, which may be longer than the data written, so
			// only ms.Length bytes are copied.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msecm0); stream.Write(ms.GetBuffer(), 0, (int)msecm0);
			}
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);


			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);


			// Field 4 is optional: a null array omits key 34 entirely, while an empty array still
			// writes the key and a zero length.
			if (instance.data != null)
			{
				stream.WriteByte(34);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
			}
		}

		public static byte[] SerializeToBytes(GD_SAVE_IWPLAYORDER instance)
		{
			using (var stream = new MemoryStream())
			{
				GD_SAVE_IWPLAYORDER.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GD_SAVE_IWPLAYORDER instance)
		{
			var data = GD_SAVE_IWPLAYORDER.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_checkdata
		{
			get{ return m_isHave_checkdata; }
		}

		/// <summary>
		/// Assigning null still sets has_checkdata, but Serialize then throws
		/// ArgumentNullException.
		/// </summary>
		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata ;}
			set{ m_checkdata = value ;m_isHave_checkdata = true;}
		}

		public bool has_count
		{
			get{ return m_isHave_count; }
		}

		public int count
		{
			get{ return m_count ;}
			set{ m_count = value ;m_isHave_count = true;}
		}

		public bool has_datasize
		{
			get{ return m_isHave_datasize; }
		}

		public int datasize
		{
			get{ return m_datasize ;}
			set{ m_datasize = value ;m_isHave_datasize = true;}
		}

		public bool has_data
		{
			get{ return m_isHave_data; }
		}

		public byte[] data
		{
			get{ return m_data ;}
			// The caller's array reference is stored as it is, so later changes to that array show
			// up in what Serialize writes.
			set{ m_data = value ;m_isHave_data = true;}
		}

	}
}
