/*
 * Converts a two-field request, connid and userid, to and from the protocol buffers wire format
 * with the SilentOrbit ProtocolParser helpers. The Deserialize overloads build or reuse an
 * instance and delegate to one of three stream readers, which stop at end of stream, after a
 * varint length prefix, or after a length given by the caller. Values are stored through setters
 * that set the has_ flags. Serialize always writes connid and rejects a null userid.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class HG_QUERY_ROLELIST
	{
		public HG_QUERY_ROLELIST()
		{
		}

		private bool m_isHave_connid;

		private long m_connid;
		private bool m_isHave_userid;

		private string m_userid;
		public static HG_QUERY_ROLELIST Deserialize(Stream stream)
		{
			HG_QUERY_ROLELIST instance = new HG_QUERY_ROLELIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static HG_QUERY_ROLELIST DeserializeLengthDelimited(Stream stream)
		{
			HG_QUERY_ROLELIST instance = new HG_QUERY_ROLELIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static HG_QUERY_ROLELIST DeserializeLength(Stream stream, int length)
		{
			HG_QUERY_ROLELIST instance = new HG_QUERY_ROLELIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static HG_QUERY_ROLELIST Deserialize(byte[] buffer)
		{
			HG_QUERY_ROLELIST instance = new HG_QUERY_ROLELIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Any field missing from the buffer keeps its current value on the reused instance.
		/// </summary>
		public static HG_QUERY_ROLELIST Deserialize(byte[] buffer, HG_QUERY_ROLELIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static HG_QUERY_ROLELIST Deserialize(Stream stream, HG_QUERY_ROLELIST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 8 is field 1 as a varint (connid) and 18 is field 2 as a
				// length-delimited string (userid); a repeated key overwrites the earlier value.
				switch (keyByte)
				{
					case 8:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Other keys, including multi-byte ones, are decoded and their values
						// skipped; field number 0 marks a corrupt stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static HG_QUERY_ROLELIST DeserializeLengthDelimited(Stream stream, HG_QUERY_ROLELIST instance)
		{
			// The varint length is added to the current position to get the absolute end, so the
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Ending exactly on the limit is normal; a field that crosses it throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static HG_QUERY_ROLELIST DeserializeLength(Stream stream, int length, HG_QUERY_ROLELIST instance)
		{
			// Uses the same bounded loop, with the length given by the caller rather than read
			// from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, HG_QUERY_ROLELIST instance)
		{
			stream.WriteByte(8);
			// A negative connid is sign-extended to ulong and written as a ten-byte varint; the
			// readers cast it back to the same long.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			// The check comes after connid is written, so a null userid leaves a partial message
			// in the stream.
			if (instance.userid == null)
				throw new ArgumentNullException("userid", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userid));
		}

		public static byte[] SerializeToBytes(HG_QUERY_ROLELIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, HG_QUERY_ROLELIST instance)
		{
			// Serializing into a buffer first gives the size needed for the length prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_connid
		{
			get
			{
				return m_isHave_connid;
			}
		}

		public long connid
		{
			get
			{
				return m_connid;
			}
			set
			{
				m_connid = value;
				m_isHave_connid = true;
			}
		}
		public bool has_userid
		{
			get
			{
				return m_isHave_userid;
			}
		}

		public string userid
		{
			get
			{
				return m_userid;
			}
			set
			{
				m_userid = value;
				m_isHave_userid = true;
			}
		}

	}

}
