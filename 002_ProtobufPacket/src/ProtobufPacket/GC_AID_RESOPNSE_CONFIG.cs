/*
 * Encodes and decodes a protobuf message that extends the GC_AID_PUBLISH_CONFIG layout with field
 * 5, memname (a string), and field 6, memguid (a varint ulong). Setters store a value and raise a
 * has_ flag that is never lowered, and the decoders use those setters, so decoded fields read as
 * present. Deserialize(Stream, instance) reads keys until the stream ends and DeserializeLength
 * reads up to a byte limit; the other overloads build an instance or a MemoryStream around them.
 * Serialize writes all six fields in order without consulting the has_ flags, and name, misName
 * and memname must all be non-null.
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
	public class GC_AID_RESOPNSE_CONFIG
	{
		public GC_AID_RESOPNSE_CONFIG()
		{
		}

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

		private bool m_isHave_memname;
		/// <summary>
		/// Field 5. Like name and misName, it must be non-null before Serialize, which checks it
		/// just before writing tag 42.
		/// </summary>
		private string m_memname;
		///<summary>
		/// 绑定用户名
		///</summary>
		public bool has_memname
		{
			get{ return m_isHave_memname;	}
		}
		public string memname
		{
			get{ return m_memname;	}
			set
			{
				m_memname = value;
				m_isHave_memname = true;
			}
		}

		private bool m_isHave_memguid;
		/// <summary>
		/// Field 6 is written as an unsigned varint with no cast, so its full 64-bit range
		/// round-trips.
		/// </summary>
		private ulong m_memguid;
		///<summary>
		/// 关联玩家guid
		///</summary>
		public bool has_memguid
		{
			get{ return m_isHave_memguid;	}
		}
		public ulong memguid
		{
			get{ return m_memguid;	}
			set
			{
				m_memguid = value;
				m_isHave_memguid = true;
			}
		}


		/// <summary>
		/// Only end of stream stops the loop, so the stream must end right after this message.
		/// </summary>
		public static GC_AID_RESOPNSE_CONFIG Deserialize(Stream stream)
		{
			GC_AID_RESOPNSE_CONFIG instance = new GC_AID_RESOPNSE_CONFIG ();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_AID_RESOPNSE_CONFIG DeserializeLengthDelimited(Stream stream)
		{
			GC_AID_RESOPNSE_CONFIG instance = new GC_AID_RESOPNSE_CONFIG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_AID_RESOPNSE_CONFIG DeserializeLength(Stream stream, int length)
		{
			GC_AID_RESOPNSE_CONFIG instance = new GC_AID_RESOPNSE_CONFIG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reuses instance, so fields missing from buffer keep their earlier values and their has_
		/// flags stay true.
		/// </summary>
		public static GC_AID_RESOPNSE_CONFIG Deserialize(byte[] buffer, GC_AID_RESOPNSE_CONFIG instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static GC_AID_RESOPNSE_CONFIG Deserialize(byte[] buffer)
		{
			GC_AID_RESOPNSE_CONFIG instance = new GC_AID_RESOPNSE_CONFIG();
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Bytes from GC_AID_PUBLISH_CONFIG.Serialize parse here too. memname and memguid stay
		/// unset in that case because tags 42 and 48 never appear.
		/// </summary>
		public static GC_AID_RESOPNSE_CONFIG Deserialize(Stream stream, GC_AID_RESOPNSE_CONFIG instance)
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
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					// misID is read as 64 bits and truncated to int, which restores a
					// sign-extended negative value, e.g. 0xFFFFFFFFFFFFFFFF → -1.
					case 24:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.misName = ProtocolParser.ReadString(stream);
						continue;
					// 42 = field 5 << 3 | wire type 2, a length-delimited UTF-8 string. 48 = field
					// 6 << 3 | wire type 0, a varint.
					case 42:
						instance.memname = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.memguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unlisted tags are decoded as a full key and their value is skipped. This
				// includes a known field number sent with a different wire type, e.g. field 1 as a
				// varint (byte 8).
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static GC_AID_RESOPNSE_CONFIG DeserializeLengthDelimited(Stream stream, GC_AID_RESOPNSE_CONFIG instance)
		{
			// The length prefix is a varint. A value above int.MaxValue turns negative after the
			// cast, and DeserializeLength then throws because Position already exceeds limit.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_AID_RESOPNSE_CONFIG DeserializeLength(Stream stream, int length, GC_AID_RESOPNSE_CONFIG instance)
		{
			// Example: Position 3 and length 20 give limit 23, and the loop ends normally only
			// when Position lands exactly on 23.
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
				// Running out of stream before limit throws here instead of returning normally.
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
					case 42:
						instance.memname = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.memguid = ProtocolParser.ReadUInt64(stream);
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
		/// Writes all six fields in order. An unset guid, misID or memguid goes out as 0 because
		/// the has_ flags are not consulted.
		/// </summary>
		public static void Serialize(Stream stream, GC_AID_RESOPNSE_CONFIG instance)
		{
			if (instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
	
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.guid);
	
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
	
			if (instance.misName == null)
				throw new ArgumentNullException("misName", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.misName));
	
			// If memname is null, the first four fields are already on the stream when this
			// throws.
			if (instance.memname == null)
				throw new ArgumentNullException("memname", "Required by proto specification.");
			stream.WriteByte(42);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.memname));
	
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, instance.memguid);
		}

		/// <summary>
		/// Returns only the message body, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_AID_RESOPNSE_CONFIG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The varint prefix counts the body's bytes. A 40-byte body gets the single prefix byte
		/// 40, since any count below 128 fits in one byte.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_AID_RESOPNSE_CONFIG instance)
		{
			byte[] buffer = GC_AID_RESOPNSE_CONFIG.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}


}
