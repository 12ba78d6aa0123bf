/*
 * Encodes and decodes two protobuf messages with the same fields 2 to 4 (guid, misID, misName). In
 * field 1, GC_AID_PUBLISH_CONFIG carries a string name and CG_AID_PUBLISH_CONFIG carries an int
 * ret. Each property setter stores its value and raises a has_ flag, and deserialization goes
 * through those setters, so has_ tells whether a field was assigned or decoded. Every Deserialize
 * overload ends in one of two loops: Deserialize(Stream, instance) reads keys until the stream
 * ends, and DeserializeLength stops at a byte limit. Serialize writes every field in field order
 * without consulting the has_ flags, and the byte-array and length-delimited writers wrap it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	//**************************************************[GC包]*****************************************************
	/// <summary>
	/// 渠道认证配置 GCPacket
	/// </summary>
	[System.Serializable]
	public class GC_AID_PUBLISH_CONFIG
	{
		public GC_AID_PUBLISH_CONFIG()
		{
		}

		/// <summary>
		/// Only the name setter sets this flag and nothing clears it, so once true it stays true
		/// for the life of the instance.
		/// </summary>
		private bool m_isHave_name;
		private string m_name;
		///<summary>
		/// 渠道名
		///</summary>
		public bool has_name
		{
			get{ return m_isHave_name;	}
		}
		public string name
		{
			get{ return m_name;	}
			set
			{
				m_name = value;
				m_isHave_name = true;
			}
		}

		private bool m_isHave_guid;
		private ulong m_guid;
		///<summary>
		/// 渠道服务guid
		///</summary>
		public bool has_guid
		{
			get{ return m_isHave_guid;	}
		}
		public ulong guid
		{
			get{ return m_guid;	}
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		private bool m_isHave_misID;
		/// <summary>
		/// Held as int but carried on the wire as a 64-bit varint; the casts in Serialize and in
		/// the decode loops keep negative values intact.
		/// </summary>
		private int m_misID;
		///<summary>
		/// 游戏Id
		///</summary>
		public bool has_misID
		{
			get{ return m_isHave_misID;	}
		}
		public int misID
		{
			get{ return m_misID;	}
			set
			{
				m_misID = value;
				m_isHave_misID = true;
			}
		}

		private bool m_isHave_misName;
		private string m_misName;
		public bool has_misName
		{
			get{ return m_isHave_misName;	}
		}
		public string misName
		{
			get{ return m_misName;	}
			set
			{
				m_misName = value;
				m_isHave_misName = true;
			}
		}


		/// <summary>
		/// Only end of stream stops the loop, so the stream must hold this one message with nothing
		/// after it.
		/// </summary>
		public static GC_AID_PUBLISH_CONFIG Deserialize(Stream stream)
		{
			GC_AID_PUBLISH_CONFIG instance = new GC_AID_PUBLISH_CONFIG ();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count ahead of the message body, which SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static GC_AID_PUBLISH_CONFIG DeserializeLengthDelimited(Stream stream)
		{
			GC_AID_PUBLISH_CONFIG instance = new GC_AID_PUBLISH_CONFIG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length in bytes, and the stream must allow reading
		/// Position.
		/// </summary>
		public static GC_AID_PUBLISH_CONFIG DeserializeLength(Stream stream, int length)
		{
			GC_AID_PUBLISH_CONFIG instance = new GC_AID_PUBLISH_CONFIG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so fields absent from buffer keep their current values and
		/// their has_ flags stay true.
		/// </summary>
		public static GC_AID_PUBLISH_CONFIG Deserialize(byte[] buffer, GC_AID_PUBLISH_CONFIG instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static GC_AID_PUBLISH_CONFIG Deserialize(byte[] buffer)
		{
			GC_AID_PUBLISH_CONFIG instance = new GC_AID_PUBLISH_CONFIG();
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Each byte read is a key. Known keys are matched as single bytes because tag = field
		/// &lt;&lt; 3 | wire type fits in one byte for fields 1 to 15.
		/// </summary>
		public static GC_AID_PUBLISH_CONFIG Deserialize(Stream stream, GC_AID_PUBLISH_CONFIG instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				// A result of -1 means end of stream and is the only normal exit from this loop.
				if (num == -1)
				{
					break;
				}
				// Tag 8 (CG_AID_PUBLISH_CONFIG's ret) is not listed here, so a ret field in the
				// input is skipped as an unknown key.
				switch (num)
				{
					// 10 = field 1 << 3 | wire type 2 (length-delimited): a byte count followed by
					// UTF-8 text.
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					// 16 = field 2 << 3 | wire type 0 (varint).
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					// 24 = field 3, varint. The 64-bit value is truncated to int, so a
					// sign-extended negative value comes back unchanged, e.g. -1 →
					// 0xFFFFFFFFFFFFFFFF → -1.
					case 24:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.misName = ProtocolParser.ReadString(stream);
						// A repeated tag calls the setter again, so the last occurrence of a field
						// wins.
						continue;
				}
				// Any other byte starts the key of an unlisted field or wire type. ReadKey decodes
				// it from the stream, and SkipKey discards its value so parsing resumes at the
				// next key.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				// Protobuf has no field number 0, so a zero here means the reader is misaligned
				// with the data.
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static GC_AID_PUBLISH_CONFIG DeserializeLengthDelimited(Stream stream, GC_AID_PUBLISH_CONFIG instance)
		{
			// The varint prefix is cast to int. A prefix above int.MaxValue turns negative, which
			// puts limit behind Position, and DeserializeLength then throws on its first check.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_AID_PUBLISH_CONFIG DeserializeLength(Stream stream, int length, GC_AID_PUBLISH_CONFIG instance)
		{
			// limit is an absolute stream position: Position 5 and length 12 give limit 17.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on limit ends the message. Overshooting means the last field ran
				// past the boundary, for example a string whose length reaches beyond limit.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded loop, running out of stream before limit is an error here.
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num)
				{
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.misName = ProtocolParser.ReadString(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Writes all four fields in order whether or not their has_ flags are set, so an unset
		/// guid or misID goes out as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_AID_PUBLISH_CONFIG instance)
		{
			// Each string is checked just before its own field is written. If misName is null,
			// name, guid and misID are already on the stream when the exception is thrown.
			if (instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(10);
			// The text is sent as UTF-8 bytes under tag 10, the length-delimited form that
			// ReadString decodes.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.guid);
	
			stream.WriteByte(24);
			// Casting int to ulong sign-extends, so a negative misID takes a full 10-byte varint,
			// e.g. -1 → 0xFFFFFFFFFFFFFFFF.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
	
			if (instance.misName == null)
				throw new ArgumentNullException("misName", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.misName));
		}

		/// <summary>
		/// Produces the body without a length prefix. ToArray is taken before the MemoryStream is
		/// disposed.
		/// </summary>
		public static byte[] SerializeToBytes(GC_AID_PUBLISH_CONFIG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializing to bytes first gives the body length needed for the varint prefix, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_AID_PUBLISH_CONFIG instance)
		{
			byte[] buffer = GC_AID_PUBLISH_CONFIG.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}


	//**************************************************[CG包]*****************************************************
	/// <summary>
	/// 向服务器请求 CGPacket
	/// </summary>
	[System.Serializable]
	public class CG_AID_PUBLISH_CONFIG
	{
		public CG_AID_PUBLISH_CONFIG()
		{
		}

		/// <summary>
		/// Field 1 of this message is an int ret in place of a string name; fields 2 to 4 use the
		/// same numbers and encodings as GC_AID_PUBLISH_CONFIG.
		/// </summary>
		private bool m_isHave_ret;
		private int m_ret;
		///<summary>
		/// 返回值
		///</summary>
		public bool has_ret
		{
			get{ return m_isHave_ret;	}
		}
		public int ret
		{
			get{ return m_ret;	}
			set
			{
				m_ret = value;
				m_isHave_ret = true;
			}
		}

		private bool m_isHave_guid;
		private ulong m_guid;
		///<summary>
		/// 服务连接guid
		///</summary>
		public bool has_guid
		{
			get{ return m_isHave_guid;	}
		}
		public ulong guid
		{
			get{ return m_guid;	}
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		private bool m_isHave_misID;
		private int m_misID;
		///<summary>
		/// 游戏Id
		///</summary>
		public bool has_misID
		{
			get{ return m_isHave_misID;	}
		}
		public int misID
		{
			get{ return m_misID;	}
			set
			{
				m_misID = value;
				m_isHave_misID = true;
			}
		}

		private bool m_isHave_misName;
		private string m_misName;
		public bool has_misName
		{
			get{ return m_isHave_misName;	}
		}
		public string misName
		{
			get{ return m_misName;	}
			set
			{
				m_misName = value;
				m_isHave_misName = true;
			}
		}


		public static CG_AID_PUBLISH_CONFIG Deserialize(Stream stream)
		{
			CG_AID_PUBLISH_CONFIG instance = new CG_AID_PUBLISH_CONFIG ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_AID_PUBLISH_CONFIG DeserializeLengthDelimited(Stream stream)
		{
			CG_AID_PUBLISH_CONFIG instance = new CG_AID_PUBLISH_CONFIG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_AID_PUBLISH_CONFIG DeserializeLength(Stream stream, int length)
		{
			CG_AID_PUBLISH_CONFIG instance = new CG_AID_PUBLISH_CONFIG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_AID_PUBLISH_CONFIG Deserialize(byte[] buffer, CG_AID_PUBLISH_CONFIG instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static CG_AID_PUBLISH_CONFIG Deserialize(byte[] buffer)
		{
			CG_AID_PUBLISH_CONFIG instance = new CG_AID_PUBLISH_CONFIG();
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// This matches the GC_AID_PUBLISH_CONFIG loop except that tag 10 is not listed. A name
		/// field written by GC_AID_PUBLISH_CONFIG.Serialize is therefore skipped as an unknown key.
		/// </summary>
		public static CG_AID_PUBLISH_CONFIG Deserialize(Stream stream, CG_AID_PUBLISH_CONFIG instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
					// 8 = field 1 << 3 | wire type 0. ret is read as a varint and truncated to
					// int, like misID.
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.misName = ProtocolParser.ReadString(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static CG_AID_PUBLISH_CONFIG DeserializeLengthDelimited(Stream stream, CG_AID_PUBLISH_CONFIG instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Same limit and end-of-stream rules as GC_AID_PUBLISH_CONFIG.DeserializeLength, with ret
		/// decoded from tag 8.
		/// </summary>
		public static CG_AID_PUBLISH_CONFIG DeserializeLength(Stream stream, int length, CG_AID_PUBLISH_CONFIG instance)
		{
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
				switch (num)
				{
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.misName = ProtocolParser.ReadString(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// ret is an int, so it has no null check. Only a null misName throws, and by then ret,
		/// guid and misID are already written.
		/// </summary>
		public static void Serialize(Stream stream, CG_AID_PUBLISH_CONFIG instance)
		{
			stream.WriteByte(8);
			// A negative ret is sign-extended to ulong and written as a 10-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.guid);
	
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
	
			if (instance.misName == null)
				throw new ArgumentNullException("misName", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.misName));
		}

		public static byte[] SerializeToBytes(CG_AID_PUBLISH_CONFIG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_AID_PUBLISH_CONFIG instance)
		{
			byte[] buffer = CG_AID_PUBLISH_CONFIG.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}


}
