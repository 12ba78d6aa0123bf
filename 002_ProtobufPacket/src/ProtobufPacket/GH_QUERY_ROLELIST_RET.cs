/*
 * Converts a reply message to and from the protocol buffers wire format. The message has three
 * scalar fields (ret, userid, connid) and five repeated fields (playername, playerguid,
 * profession, level, sextype). The Deserialize entry points create or accept an instance and run
 * one of three readers, which stop at end of stream, after a varint length prefix, or after a
 * given length; each reader first makes sure all five lists exist. Scalars are assigned through
 * setters that raise their has_ flags, while repeated values are appended to the lists. Serialize
 * requires userid and writes every element of each non-null list.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GH_QUERY_ROLELIST_RET
	{
		public GH_QUERY_ROLELIST_RET()
		{
		}

		private bool m_isHave_ret;

		private bool m_ret;
		private bool m_isHave_userid;

		private string m_userid;
		private bool m_isHave_connid;

		private long m_connid;
		private bool m_isHave_playername;
		/// <summary>
		/// The lists start empty, but their has_ flags stay false until a list is assigned through
		/// its setter; adding elements does not change the flags.
		/// </summary>
		private System.Collections.Generic.List<string> m_playername = new System.Collections.Generic.List<string>();
		private bool m_isHave_playerguid;
		private System.Collections.Generic.List<ulong> m_playerguid = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_profession;
		private System.Collections.Generic.List<int> m_profession = new System.Collections.Generic.List<int>();
		private bool m_isHave_level;
		private System.Collections.Generic.List<int> m_level = new System.Collections.Generic.List<int>();
		private bool m_isHave_sextype;
		private System.Collections.Generic.List<int> m_sextype = new System.Collections.Generic.List<int>();
		public static GH_QUERY_ROLELIST_RET Deserialize(Stream stream)
		{
			GH_QUERY_ROLELIST_RET instance = new GH_QUERY_ROLELIST_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GH_QUERY_ROLELIST_RET DeserializeLengthDelimited(Stream stream)
		{
			GH_QUERY_ROLELIST_RET instance = new GH_QUERY_ROLELIST_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GH_QUERY_ROLELIST_RET DeserializeLength(Stream stream, int length)
		{
			GH_QUERY_ROLELIST_RET instance = new GH_QUERY_ROLELIST_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GH_QUERY_ROLELIST_RET Deserialize(byte[] buffer)
		{
			GH_QUERY_ROLELIST_RET instance = new GH_QUERY_ROLELIST_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance: scalars present in the buffer overwrite the old values, and
		/// list values are appended after any elements already there.
		/// </summary>
		public static GH_QUERY_ROLELIST_RET Deserialize(byte[] buffer, GH_QUERY_ROLELIST_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GH_QUERY_ROLELIST_RET Deserialize(Stream stream, GH_QUERY_ROLELIST_RET instance)
		{
			// A caller can assign null through the list setters, so each list is recreated before
			// values are appended; recreating it through the setter also sets its has_ flag.
			if (instance.playername == null)
				instance.playername = new System.Collections.Generic.List<string>();
			if (instance.playerguid == null)
				instance.playerguid = new System.Collections.Generic.List<ulong>();
			if (instance.profession == null)
				instance.profession = new System.Collections.Generic.List<int>();
			if (instance.level == null)
				instance.level = new System.Collections.Generic.List<int>();
			if (instance.sextype == null)
				instance.sextype = new System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes are (field << 3) | wire type. Bytes 8, 24, 40, 48, 56 and 64 are
				// varint fields 1, 3, 5, 6, 7 and 8; bytes 18 and 34 are length-delimited fields 2
				// and 4. A repeated scalar key overwrites the earlier value.
				switch (keyByte)
				{
					case 8:
						instance.ret = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// connid travels as a ulong varint; casting back to long restores negative
						// values, so 0xFFFFFFFFFFFFFFFF becomes -1.
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Repeated fields arrive one element per key, so each occurrence appends
						// and the list keeps the order of the stream.
						instance.playername.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						// Keeps only the low 32 bits of the varint, which undoes the
						// sign-extending cast used by Serialize.
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.sextype.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Unknown or multi-byte keys are decoded and their values skipped; field 0
						// cannot occur in a valid stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GH_QUERY_ROLELIST_RET DeserializeLengthDelimited(Stream stream, GH_QUERY_ROLELIST_RET instance)
		{
			if (instance.playername == null)
				instance.playername = new System.Collections.Generic.List<string>();
			if (instance.playerguid == null)
				instance.playerguid = new System.Collections.Generic.List<ulong>();
			if (instance.profession == null)
				instance.profession = new System.Collections.Generic.List<int>();
			if (instance.level == null)
				instance.level = new System.Collections.Generic.List<int>();
			if (instance.sextype == null)
				instance.sextype = new System.Collections.Generic.List<int>();
			// The varint prefix plus the current position gives the end of this message, so the
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message; passing it means a field ran across
				// the boundary, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the prefix claimed more data than
				// the stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ret = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.playername.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.sextype.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static GH_QUERY_ROLELIST_RET DeserializeLength(Stream stream, int length, GH_QUERY_ROLELIST_RET instance)
		{
			if (instance.playername == null)
				instance.playername = new System.Collections.Generic.List<string>();
			if (instance.playerguid == null)
				instance.playerguid = new System.Collections.Generic.List<ulong>();
			if (instance.profession == null)
				instance.profession = new System.Collections.Generic.List<int>();
			if (instance.level == null)
				instance.level = new System.Collections.Generic.List<int>();
			if (instance.sextype == null)
				instance.sextype = new System.Collections.Generic.List<int>();
			// Works like the length-delimited reader, except the caller supplies the byte count;
			// for example, position 20 and length 15 stop at 35.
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
						instance.ret = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.userid = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.playername.Add(ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.sextype.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(Stream stream, GH_QUERY_ROLELIST_RET instance)
		{
			// ret and connid are written whatever their has_ flags say, so unset values go out as
			// false and 0.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.ret);
			// userid is mandatory. When it is null this throws after the ret bytes are already on
			// the stream.
			if (instance.userid == null)
				throw new ArgumentNullException("userid", "Required by proto specification.");
			stream.WriteByte(18);
			// Strings are written as length-prefixed UTF-8 bytes, the form ReadString decodes on
			// the read side.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userid));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			// A null list is skipped and an empty list writes nothing, so both read back as an
			// empty list.
			if (instance.playername != null)
			{
				foreach (var elem in instance.playername)
				{
					stream.WriteByte(34);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if (instance.playerguid != null)
			{
				foreach (var elem in instance.playerguid)
				{
					// Each element gets its own key byte (unpacked encoding), which is the form
					// the readers expect.
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.profession != null)
			{
				foreach (var elem in instance.profession)
				{
					stream.WriteByte(48);
					// A negative int is sign-extended to ulong, so it costs ten varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.level != null)
			{
				foreach (var elem in instance.level)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.sextype != null)
			{
				foreach (var elem in instance.sextype)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}

		public static byte[] SerializeToBytes(GH_QUERY_ROLELIST_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GH_QUERY_ROLELIST_RET instance)
		{
			// The message is serialized to a buffer first so the length prefix can be written
			// before the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_ret
		{
			get
			{
				return m_isHave_ret;
			}
		}

		public bool ret
		{
			get
			{
				return m_ret;
			}
			set
			{
				m_ret = value;
				m_isHave_ret = true;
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
		public bool has_playername
		{
			get
			{
				return m_isHave_playername;
			}
		}

		/// <summary>
		/// Assigning a list replaces the reference the readers append to, so that list object is
		/// the one later deserialization fills.
		/// </summary>
		public System.Collections.Generic.List<string> playername
		{
			get
			{
				return m_playername;
			}
			set
			{
				m_playername = value;
				m_isHave_playername = true;
			}
		}
		public bool has_playerguid
		{
			get
			{
				return m_isHave_playerguid;
			}
		}

		public System.Collections.Generic.List<ulong> playerguid
		{
			get
			{
				return m_playerguid;
			}
			set
			{
				m_playerguid = value;
				m_isHave_playerguid = true;
			}
		}
		public bool has_profession
		{
			get
			{
				return m_isHave_profession;
			}
		}

		public System.Collections.Generic.List<int> profession
		{
			get
			{
				return m_profession;
			}
			set
			{
				m_profession = value;
				m_isHave_profession = true;
			}
		}
		public bool has_level
		{
			get
			{
				return m_isHave_level;
			}
		}

		public System.Collections.Generic.List<int> level
		{
			get
			{
				return m_level;
			}
			set
			{
				m_level = value;
				m_isHave_level = true;
			}
		}
		public bool has_sextype
		{
			get
			{
				return m_isHave_sextype;
			}
		}

		public System.Collections.Generic.List<int> sextype
		{
			get
			{
				return m_sextype;
			}
			set
			{
				m_sextype = value;
				m_isHave_sextype = true;
			}
		}

	}

}
