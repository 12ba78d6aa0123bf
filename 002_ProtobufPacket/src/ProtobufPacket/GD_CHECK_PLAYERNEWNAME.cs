/*
 * Reads and writes one protobuf message holding a nested check-data message, a 64-bit player id
 * and a UTF-8 name. The Deserialize overloads all end in one of two loops: Deserialize(Stream,
 * instance) reads until the stream ends, and DeserializeLength reads until a byte limit. Both
 * assign through the property setters, which also raise the matching has_ flags. Serialize writes
 * the three fields in field order and throws if a required reference is null.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_CHECK_PLAYERNEWNAME
	{
		/// <summary>
		/// Each value has an m_isHave flag that only its property setter turns on, so after a read
		/// the has_ properties show which keys appeared.
		/// </summary>
		private bool m_isHave_checkdata = false;
		private _GDGPacketCheckData m_checkdata = null;
		private bool m_isHave_playerguid = false;
		private ulong m_playerguid = (ulong)0uL;
		private bool m_isHave_newname = false;
		private string m_newname;

		public GD_CHECK_PLAYERNEWNAME()
		{
		}

		public static GD_CHECK_PLAYERNEWNAME Deserialize(Stream stream)
		{
			GD_CHECK_PLAYERNEWNAME instance = new GD_CHECK_PLAYERNEWNAME();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_CHECK_PLAYERNEWNAME DeserializeLengthDelimited(Stream stream)
		{
			GD_CHECK_PLAYERNEWNAME instance = new GD_CHECK_PLAYERNEWNAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_CHECK_PLAYERNEWNAME DeserializeLength(Stream stream, int length)
		{
			GD_CHECK_PLAYERNEWNAME instance = new GD_CHECK_PLAYERNEWNAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_CHECK_PLAYERNEWNAME Deserialize(byte[] buffer)
		{
			GD_CHECK_PLAYERNEWNAME instance = new GD_CHECK_PLAYERNEWNAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so fields absent from the buffer keep their earlier
		/// values.
		/// </summary>
		public static GD_CHECK_PLAYERNEWNAME Deserialize(byte[] buffer, GD_CHECK_PLAYERNEWNAME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_CHECK_PLAYERNEWNAME Deserialize(Stream stream, GD_CHECK_PLAYERNEWNAME instance)
		{
			while (true)
			{
				// At a key boundary, -1 means the stream has ended, which is the normal end of an
				// unframed message rather than an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Protobuf key byte is (field << 3) | wire type: 10 is field 1,
					// length-delimited.
					case 10:
						// A repeated field 1 is merged into the existing nested object instead of
						// replacing it.
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					// 16 is field 2 with wire type 0 (varint).
					case 16:
						
						instance.playerguid = ProtocolParser.ReadUInt64(stream);
						continue;
					// 26 is field 3, length-delimited, read as a UTF-8 string.
					case 26:
						
						instance.newname = ProtocolParser.ReadString(stream);
						continue;
				}
				// Any other byte starts an unknown or multi-byte key, which is parsed as a varint
				// and then skipped over.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Key bytes 0 to 7 decode to field 0, which protobuf never uses, so reading
				// further would be misaligned.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GD_CHECK_PLAYERNEWNAME DeserializeLengthDelimited(Stream stream, GD_CHECK_PLAYERNEWNAME instance)
		{
			// The varint prefix gives the body size in bytes, and the body is then read up to that
			// limit.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GD_CHECK_PLAYERNEWNAME DeserializeLength(Stream stream, int length, GD_CHECK_PLAYERNEWNAME instance)
		{
			// Needs a stream with a usable Position. With Position 5 and length 12, reading stops
			// exactly at 17.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// A field that runs past the limit leaves Position beyond it, and that throws
					// instead of returning.
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unframed loop, running out of input before the limit is an error
				// here.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						
						instance.playerguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						
						instance.newname = ProtocolParser.ReadString(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, GD_CHECK_PLAYERNEWNAME instance)
		{
			// Fields 1 and 3 must be set, or nothing useful can be written. Field 2 is always
			// written, whatever has_playerguid says.
			if (instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			
			stream.WriteByte(10);
			// The nested message goes into a scratch stream first, because its length prefix has
			// to come before its bytes.
			using (var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer can be longer than the data, so only the first length bytes are
				// copied.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			
			{
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.playerguid);
			}
			if (instance.newname == null)
				throw new ArgumentNullException("newname", "Required by proto specification.");
			
			{
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.newname));
			}
		}

		public static byte[] SerializeToBytes(GD_CHECK_PLAYERNEWNAME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GD_CHECK_PLAYERNEWNAME instance)
		{
			// The message is built in memory first so that its exact byte count can be written as
			// the prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_checkdata
		{
			get{ return m_isHave_checkdata; }
		}

		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata; }
			// The flag is set even when null is assigned.
			set{
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}

		public bool has_playerguid
		{
			get{ return m_isHave_playerguid; }
		}

		public ulong playerguid
		{
			get{ return m_playerguid; }
			set{
				m_playerguid = value;
				m_isHave_playerguid = true;
			}
		}

		public bool has_newname
		{
			get{ return m_isHave_newname; }
		}

		public string newname
		{
			get{ return m_newname; }
			set{
				m_newname = value;
				m_isHave_newname = true;
			}
		}
	}
}
