/*
 * Encodes and decodes a protobuf message of fifteen fields: two single ints at fields 1 and 14,
 * and thirteen repeated fields holding ints, ulongs or UTF-8 strings, one list per field. The
 * readers share one shape. First they make sure every list exists; then they loop over tag bytes,
 * appending each repeated value to its list and overwriting the single ones, and skip any unknown
 * field through ReadKey and SkipKey. They differ only in where the message ends: at stream end,
 * after a varint length prefix, or after a caller-given length. Serialize writes fields in
 * ascending number order with one tag per list element, and the byte-array and length-prefixed
 * helpers build on it.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Each field pairs a value with an m_isHave flag that only the matching property setter turns
	/// on. The lists start out empty from the field initializers, and adding items through a getter
	/// leaves their flags false. A list flag turns true only when a list is assigned, and that
	/// includes the null guards in the readers.
	/// </summary>
	[System.Serializable]
	public class GC_LOVEWALL_RETINFO
	{
		public enum ASKTYPE
		{
			MALE = 1,
			FEMALE = 2,
			SEARCH = 3
		}

		/// <summary>
		/// Field numbers follow declaration order, from infoindex as field 1 to birth as field 15,
		/// matching the tags the readers switch on; infoindex arrives under tag 8, (1 &lt;&lt; 3) |
		/// 0, as a varint.
		/// </summary>
		private bool m_isHave_infoindex;
		private int m_infoindex;
		private bool m_isHave_charname;
		private System.Collections.Generic.List<string> m_charname = new System.Collections.Generic.List<string>();
		private bool m_isHave_guid;
		private System.Collections.Generic.List<ulong> m_guid = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_level;
		private System.Collections.Generic.List<int> m_level = new System.Collections.Generic.List<int>();
		private bool m_isHave_viplevel;
		private System.Collections.Generic.List<int> m_viplevel = new System.Collections.Generic.List<int>();
		private bool m_isHave_profession;
		private System.Collections.Generic.List<int> m_profession = new System.Collections.Generic.List<int>();
		private bool m_isHave_rolesex;
		private System.Collections.Generic.List<int> m_rolesex = new System.Collections.Generic.List<int>();
		private bool m_isHave_headpic;
		private System.Collections.Generic.List<string> m_headpic = new System.Collections.Generic.List<string>();
		private bool m_isHave_sex;
		private System.Collections.Generic.List<int> m_sex = new System.Collections.Generic.List<int>();
		private bool m_isHave_location;
		private System.Collections.Generic.List<string> m_location = new System.Collections.Generic.List<string>();
		private bool m_isHave_timestamp;
		private System.Collections.Generic.List<ulong> m_timestamp = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_online;
		private System.Collections.Generic.List<int> m_online = new System.Collections.Generic.List<int>();
		private bool m_isHave_lovemsg;
		private System.Collections.Generic.List<string> m_lovemsg = new System.Collections.Generic.List<string>();
		/// <summary>
		/// type is field 14, the other single int; its tag 112 is (14 &lt;&lt; 3) | 0.
		/// </summary>
		private bool m_isHave_type;
		private int m_type;
		private bool m_isHave_birth;
		private System.Collections.Generic.List<int> m_birth = new System.Collections.Generic.List<int>();
		public GC_LOVEWALL_RETINFO()
		{
		}

		/// <summary>
		/// Builds a fresh instance, so the decoded lists hold only the values found in the stream.
		/// </summary>
		public static GC_LOVEWALL_RETINFO Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.GC_LOVEWALL_RETINFO gC_LOVEWALL_RETINFO = new ProtobufPacket.GC_LOVEWALL_RETINFO();
			ProtobufPacket.GC_LOVEWALL_RETINFO.Deserialize(stream, gC_LOVEWALL_RETINFO);
			return gC_LOVEWALL_RETINFO;
		}

		public static ProtobufPacket.GC_LOVEWALL_RETINFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.GC_LOVEWALL_RETINFO gC_LOVEWALL_RETINFO = new ProtobufPacket.GC_LOVEWALL_RETINFO();
			ProtobufPacket.GC_LOVEWALL_RETINFO.DeserializeLengthDelimited(stream, gC_LOVEWALL_RETINFO);
			return gC_LOVEWALL_RETINFO;
		}

		public static ProtobufPacket.GC_LOVEWALL_RETINFO DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.GC_LOVEWALL_RETINFO gC_LOVEWALL_RETINFO = new ProtobufPacket.GC_LOVEWALL_RETINFO();
			ProtobufPacket.GC_LOVEWALL_RETINFO.DeserializeLength(stream, length, gC_LOVEWALL_RETINFO);
			return gC_LOVEWALL_RETINFO;
		}

		/// <summary>
		/// The MemoryStream wraps the buffer and is disposed once decoding returns; the whole
		/// buffer is read as one message because Deserialize runs to the end of the stream.
		/// </summary>
		public static ProtobufPacket.GC_LOVEWALL_RETINFO Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_LOVEWALL_RETINFO result;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer))
			{
				result = ProtobufPacket.GC_LOVEWALL_RETINFO.Deserialize(memoryStream);
			}
			return result;
		}

		/// <summary>
		/// Decodes into a caller-supplied instance, so items already in its lists stay and new ones
		/// are appended after them; pass a fresh instance for a clean result.
		/// </summary>
		public static ProtobufPacket.GC_LOVEWALL_RETINFO Deserialize(byte[] buffer, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer))
			{
				ProtobufPacket.GC_LOVEWALL_RETINFO.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold nothing after this message.
		/// </summary>
		public static ProtobufPacket.GC_LOVEWALL_RETINFO Deserialize(System.IO.Stream stream, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			// A caller may have set any list to null through its property. Each guard puts an
			// empty list back so the Add calls below cannot hit null, and as a side effect it sets
			// that list's has_ flag. On a fresh instance the initializers already made the lists,
			// so none of the guards fire.
			if (instance.charname == null)
			{
				instance.charname = new System.Collections.Generic.List<string>();
			}
			if (instance.guid == null)
			{
				instance.guid = new System.Collections.Generic.List<ulong>();
			}
			if (instance.level == null)
			{
				instance.level = new System.Collections.Generic.List<int>();
			}
			if (instance.viplevel == null)
			{
				instance.viplevel = new System.Collections.Generic.List<int>();
			}
			if (instance.profession == null)
			{
				instance.profession = new System.Collections.Generic.List<int>();
			}
			if (instance.rolesex == null)
			{
				instance.rolesex = new System.Collections.Generic.List<int>();
			}
			if (instance.headpic == null)
			{
				instance.headpic = new System.Collections.Generic.List<string>();
			}
			if (instance.sex == null)
			{
				instance.sex = new System.Collections.Generic.List<int>();
			}
			if (instance.location == null)
			{
				instance.location = new System.Collections.Generic.List<string>();
			}
			if (instance.timestamp == null)
			{
				instance.timestamp = new System.Collections.Generic.List<ulong>();
			}
			if (instance.online == null)
			{
				instance.online = new System.Collections.Generic.List<int>();
			}
			if (instance.lovemsg == null)
			{
				instance.lovemsg = new System.Collections.Generic.List<string>();
			}
			if (instance.birth == null)
			{
				instance.birth = new System.Collections.Generic.List<int>();
			}
			// Each pass reads one tag byte and dispatches on it; every handled case ends with
			// continue, so reaching the code after the switch means the tag was not recognised.
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
				// Tags are (field << 3) | wire type: varint fields use type 0 (8, 24, 32 and so
				// on) and strings use type 2 (18, 66, 82, 106). All fifteen tags fit in one byte
				// because every field number stays below 16.
				case 8:
					// ReadUInt64 returns the full 64-bit varint and the int cast keeps the low 32
					// bits. So a value of -1, written sign-extended as 0xFFFFFFFFFFFFFFFF, comes
					// back as -1.
					instance.infoindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Repeated fields append, so three tag-18 entries give a charname list of
					// three strings in wire order.
					instance.charname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					continue;
				case 24:
					// guid and timestamp are ulong lists and take the varint without a cast.
					instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 32:
					instance.level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 40:
					instance.viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 48:
					instance.profession.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 56:
					instance.rolesex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 66:
					instance.headpic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					continue;
				case 72:
					instance.sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 82:
					instance.location.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					continue;
				case 88:
					instance.timestamp.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 96:
					instance.online.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				case 106:
					instance.lovemsg.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					continue;
				case 112:
					// Like infoindex, a second occurrence overwrites the first, so only the last
					// value on the wire is kept.
					instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 120:
					// birth values are ints like level, so the same sign-extension round trip
					// applies.
					instance.birth.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				}
				// ReadKey is given the byte already consumed so it can finish a key that spans
				// more bytes, such as fields 16 and up, before SkipKey moves past the value.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				// Field 0 is not valid in protobuf, so a zero field number means the bytes are not
				// a message of this format, and decoding stops with an exception.
				if (field == 0u)
				{
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Same decoding as Deserialize, but bounded by a varint length prefix read from the
		/// stream, matching what SerializeLengthDelimited writes.
		/// </summary>
		public static ProtobufPacket.GC_LOVEWALL_RETINFO DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			if (instance.charname == null)
			{
				instance.charname = new System.Collections.Generic.List<string>();
			}
			if (instance.guid == null)
			{
				instance.guid = new System.Collections.Generic.List<ulong>();
			}
			if (instance.level == null)
			{
				instance.level = new System.Collections.Generic.List<int>();
			}
			if (instance.viplevel == null)
			{
				instance.viplevel = new System.Collections.Generic.List<int>();
			}
			if (instance.profession == null)
			{
				instance.profession = new System.Collections.Generic.List<int>();
			}
			if (instance.rolesex == null)
			{
				instance.rolesex = new System.Collections.Generic.List<int>();
			}
			if (instance.headpic == null)
			{
				instance.headpic = new System.Collections.Generic.List<string>();
			}
			if (instance.sex == null)
			{
				instance.sex = new System.Collections.Generic.List<int>();
			}
			if (instance.location == null)
			{
				instance.location = new System.Collections.Generic.List<string>();
			}
			if (instance.timestamp == null)
			{
				instance.timestamp = new System.Collections.Generic.List<ulong>();
			}
			if (instance.online == null)
			{
				instance.online = new System.Collections.Generic.List<int>();
			}
			if (instance.lovemsg == null)
			{
				instance.lovemsg = new System.Collections.Generic.List<string>();
			}
			if (instance.birth == null)
			{
				instance.birth = new System.Collections.Generic.List<int>();
			}
			// Turns the prefix into an absolute end position; for example, a prefix of 12 that
			// leaves Position at 3 gives an end of 15. The stream must support Position.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					// Running out of bytes before the end position is an error here, unlike in
					// Deserialize, where the end of the stream finishes the message.
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.infoindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.charname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.profession.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.rolesex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.headpic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.location.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 88:
						instance.timestamp.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.online.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						instance.lovemsg.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.birth.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// Landing exactly on the end finishes decoding; if the last value crossed the end,
				// Position is past it and the message is rejected.
				if (stream.Position == num)
				{
					break;
				}
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		/// <summary>
		/// Same as the length-delimited reader, except that the caller gives the body length and no
		/// prefix is read.
		/// </summary>
		public static ProtobufPacket.GC_LOVEWALL_RETINFO DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			if (instance.charname == null)
			{
				instance.charname = new System.Collections.Generic.List<string>();
			}
			if (instance.guid == null)
			{
				instance.guid = new System.Collections.Generic.List<ulong>();
			}
			if (instance.level == null)
			{
				instance.level = new System.Collections.Generic.List<int>();
			}
			if (instance.viplevel == null)
			{
				instance.viplevel = new System.Collections.Generic.List<int>();
			}
			if (instance.profession == null)
			{
				instance.profession = new System.Collections.Generic.List<int>();
			}
			if (instance.rolesex == null)
			{
				instance.rolesex = new System.Collections.Generic.List<int>();
			}
			if (instance.headpic == null)
			{
				instance.headpic = new System.Collections.Generic.List<string>();
			}
			if (instance.sex == null)
			{
				instance.sex = new System.Collections.Generic.List<int>();
			}
			if (instance.location == null)
			{
				instance.location = new System.Collections.Generic.List<string>();
			}
			if (instance.timestamp == null)
			{
				instance.timestamp = new System.Collections.Generic.List<ulong>();
			}
			if (instance.online == null)
			{
				instance.online = new System.Collections.Generic.List<int>();
			}
			if (instance.lovemsg == null)
			{
				instance.lovemsg = new System.Collections.Generic.List<string>();
			}
			if (instance.birth == null)
			{
				instance.birth = new System.Collections.Generic.List<int>();
			}
			// The end offset is the current position plus length; a length of 0 reads nothing and
			// returns the instance with only the null guards applied.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					// Tag dispatch is identical in all three readers, so a change to any field's
					// tag must be made in all three switches and in Serialize.
					switch (num2)
					{
					case 8:
						instance.infoindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.charname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.viplevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.profession.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.rolesex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.headpic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.sex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.location.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 88:
						instance.timestamp.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.online.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						instance.lovemsg.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.birth.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				if (stream.Position == num)
				{
					break;
				}
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		/// <summary>
		/// Fields go out in ascending number order. infoindex and type are written every time, as 0
		/// if never set, because the has_ flags are not checked. Lists are written only when
		/// non-null, one tag per element, so an empty list writes nothing.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			stream.WriteByte(8);
			// An int cast to ulong is sign-extended, so a negative value becomes a 10-byte varint;
			// the readers' int cast restores it.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.infoindex);
			if (instance.charname != null)
			{
				foreach (string current in instance.charname)
				{
					stream.WriteByte(18);
					// Each string is encoded as UTF-8 before being written under wire type 2.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(current));
				}
			}
			// Element order is kept, so a reader rebuilds the list in the same order it had here.
			if (instance.guid != null)
			{
				foreach (ulong current2 in instance.guid)
				{
					stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, current2);
				}
			}
			if (instance.level != null)
			{
				foreach (int current3 in instance.level)
				{
					stream.WriteByte(32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current3);
				}
			}
			if (instance.viplevel != null)
			{
				foreach (int current4 in instance.viplevel)
				{
					stream.WriteByte(40);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current4);
				}
			}
			if (instance.profession != null)
			{
				foreach (int current5 in instance.profession)
				{
					stream.WriteByte(48);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current5);
				}
			}
			if (instance.rolesex != null)
			{
				foreach (int current6 in instance.rolesex)
				{
					stream.WriteByte(56);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current6);
				}
			}
			if (instance.headpic != null)
			{
				foreach (string current7 in instance.headpic)
				{
					stream.WriteByte(66);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(current7));
				}
			}
			if (instance.sex != null)
			{
				foreach (int current8 in instance.sex)
				{
					stream.WriteByte(72);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current8);
				}
			}
			if (instance.location != null)
			{
				foreach (string current9 in instance.location)
				{
					stream.WriteByte(82);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(current9));
				}
			}
			if (instance.timestamp != null)
			{
				foreach (ulong current10 in instance.timestamp)
				{
					stream.WriteByte(88);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, current10);
				}
			}
			if (instance.online != null)
			{
				foreach (int current11 in instance.online)
				{
					stream.WriteByte(96);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current11);
				}
			}
			if (instance.lovemsg != null)
			{
				foreach (string current12 in instance.lovemsg)
				{
					stream.WriteByte(106);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(current12));
				}
			}
			// type goes between lovemsg (field 13) and birth (field 15) to keep field order
			// ascending.
			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			if (instance.birth != null)
			{
				foreach (int current13 in instance.birth)
				{
					stream.WriteByte(120);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)current13);
				}
			}
		}

		/// <summary>
		/// Returns the encoded message without any length prefix, which is the form
		/// Deserialize(byte[]) expects.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			byte[] result;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				ProtobufPacket.GC_LOVEWALL_RETINFO.Serialize(memoryStream, instance);
				// ToArray copies only the bytes written, not the stream's spare capacity.
				result = memoryStream.ToArray();
			}
			return result;
		}

		/// <summary>
		/// Encodes to a byte array first because the length prefix, written as a uint32 varint,
		/// must come before the body and needs its size. For example, a 40-byte body is written as
		/// a single prefix byte 40 followed by the 40 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_LOVEWALL_RETINFO instance)
		{
			byte[] array = ProtobufPacket.GC_LOVEWALL_RETINFO.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		/// <summary>
		/// The has_ properties only report the flag; nothing here clears a flag once it is set.
		/// </summary>
		public bool has_infoindex
		{
			get
			{
				return this.m_isHave_infoindex;
			}
		}

		public int infoindex
		{
			get
			{
				return this.m_infoindex;
			}
			set
			{
				this.m_infoindex = value;
				this.m_isHave_infoindex = true;
			}
		}

		public bool has_charname
		{
			get
			{
				return this.m_isHave_charname;
			}
		}

		/// <summary>
		/// Setting the list stores the caller's reference without copying it, so later changes to
		/// that list show up here. It also sets has_charname, even for a null or empty list.
		/// </summary>
		public System.Collections.Generic.List<string> charname
		{
			get
			{
				return this.m_charname;
			}
			set
			{
				this.m_charname = value;
				this.m_isHave_charname = true;
			}
		}

		public bool has_guid
		{
			get
			{
				return this.m_isHave_guid;
			}
		}

		public System.Collections.Generic.List<ulong> guid
		{
			get
			{
				return this.m_guid;
			}
			set
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}

		public bool has_level
		{
			get
			{
				return this.m_isHave_level;
			}
		}

		public System.Collections.Generic.List<int> level
		{
			get
			{
				return this.m_level;
			}
			set
			{
				this.m_level = value;
				this.m_isHave_level = true;
			}
		}

		public bool has_viplevel
		{
			get
			{
				return this.m_isHave_viplevel;
			}
		}

		public System.Collections.Generic.List<int> viplevel
		{
			get
			{
				return this.m_viplevel;
			}
			set
			{
				this.m_viplevel = value;
				this.m_isHave_viplevel = true;
			}
		}

		public bool has_profession
		{
			get
			{
				return this.m_isHave_profession;
			}
		}

		public System.Collections.Generic.List<int> profession
		{
			get
			{
				return this.m_profession;
			}
			set
			{
				this.m_profession = value;
				this.m_isHave_profession = true;
			}
		}

		public bool has_rolesex
		{
			get
			{
				return this.m_isHave_rolesex;
			}
		}

		public System.Collections.Generic.List<int> rolesex
		{
			get
			{
				return this.m_rolesex;
			}
			set
			{
				this.m_rolesex = value;
				this.m_isHave_rolesex = true;
			}
		}

		public bool has_headpic
		{
			get
			{
				return this.m_isHave_headpic;
			}
		}

		public System.Collections.Generic.List<string> headpic
		{
			get
			{
				return this.m_headpic;
			}
			set
			{
				this.m_headpic = value;
				this.m_isHave_headpic = true;
			}
		}

		public bool has_sex
		{
			get
			{
				return this.m_isHave_sex;
			}
		}

		public System.Collections.Generic.List<int> sex
		{
			get
			{
				return this.m_sex;
			}
			set
			{
				this.m_sex = value;
				this.m_isHave_sex = true;
			}
		}

		public bool has_location
		{
			get
			{
				return this.m_isHave_location;
			}
		}

		public System.Collections.Generic.List<string> location
		{
			get
			{
				return this.m_location;
			}
			set
			{
				this.m_location = value;
				this.m_isHave_location = true;
			}
		}

		public bool has_timestamp
		{
			get
			{
				return this.m_isHave_timestamp;
			}
		}

		public System.Collections.Generic.List<ulong> timestamp
		{
			get
			{
				return this.m_timestamp;
			}
			set
			{
				this.m_timestamp = value;
				this.m_isHave_timestamp = true;
			}
		}

		public bool has_online
		{
			get
			{
				return this.m_isHave_online;
			}
		}

		public System.Collections.Generic.List<int> online
		{
			get
			{
				return this.m_online;
			}
			set
			{
				this.m_online = value;
				this.m_isHave_online = true;
			}
		}

		public bool has_lovemsg
		{
			get
			{
				return this.m_isHave_lovemsg;
			}
		}

		public System.Collections.Generic.List<string> lovemsg
		{
			get
			{
				return this.m_lovemsg;
			}
			set
			{
				this.m_lovemsg = value;
				this.m_isHave_lovemsg = true;
			}
		}

		public bool has_type
		{
			get
			{
				return this.m_isHave_type;
			}
		}

		/// <summary>
		/// Assigning type sets has_type, but Serialize writes type whether or not it was ever
		/// assigned.
		/// </summary>
		public int type
		{
			get
			{
				return this.m_type;
			}
			set
			{
				this.m_type = value;
				this.m_isHave_type = true;
			}
		}

		public bool has_birth
		{
			get
			{
				return this.m_isHave_birth;
			}
		}

		/// <summary>
		/// birth, field 15, is the highest field number. A field numbered 16 or above would need a
		/// two-byte tag, which the single-byte switch cases in the readers cannot match.
		/// </summary>
		public System.Collections.Generic.List<int> birth
		{
			get
			{
				return this.m_birth;
			}
			set
			{
				this.m_birth = value;
				this.m_isHave_birth = true;
			}
		}
	}
}
