/*
 * Three message classes encode and decode themselves in the protocol buffer wire format through
 * SilentOrbit's ProtocolParser: a killer entry, a list reply that nests killer entries and
 * _BIGWORLD_DRAGON_LIST_ITEM entries, and a two-field result. Each class has static Deserialize
 * overloads that either read to the end of a stream or stop at a length boundary, and static
 * Serialize methods that write every field in field-number order. The list reply writes each
 * nested entry with the entry class's own Serialize and reads it back with
 * DeserializeLengthDelimited, so both sides must agree on the entry format. Property setters
 * record a has_ flag, which the decoders set as a side effect of assigning fields.
 */
namespace ProtobufPacket {

	/// <summary>
	/// Holds five fields numbered 1 to 5: a varint int at field 1, UTF-8 strings at fields 2 and 4,
	/// and varint ulongs at fields 3 and 5.
	/// </summary>
	[global::System.Serializable]
	public class _BIGWORLD_DRAGON_KILLER_ITEM
	{

		/// <summary>
		/// Each m_isHave_ flag turns true when the matching property setter runs and is never
		/// cleared; the values start at their type defaults, so both strings start as null.
		/// </summary>
		private bool m_isHave_nType;
		private int m_nType = default(int);
		private bool m_isHave_szGuildName;
		private string m_szGuildName = default(string);
		private bool m_isHave_nGuildGuid;
		private ulong m_nGuildGuid = default(ulong);
		private bool m_isHave_szPlayerName;
		private string m_szPlayerName = default(string);
		private bool m_isHave_nPlayerGuid;
		private ulong m_nPlayerGuid = default(ulong);
		public _BIGWORLD_DRAGON_KILLER_ITEM() {}
		/// <summary>
		/// Treats all remaining bytes of the stream as one message, because the core loop stops
		/// only at end of stream.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM Deserialize(global::System.IO.Stream stream)
		{
			_BIGWORLD_DRAGON_KILLER_ITEM instance = new _BIGWORLD_DRAGON_KILLER_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a length prefix in front of the message body; the two-argument overload below
		/// reads it and enforces the boundary.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_BIGWORLD_DRAGON_KILLER_ITEM instance = new _BIGWORLD_DRAGON_KILLER_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, so no prefix is read from the stream.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_BIGWORLD_DRAGON_KILLER_ITEM instance = new _BIGWORLD_DRAGON_KILLER_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is decoded as one message, and the MemoryStream is disposed when
		/// decoding ends.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM Deserialize(byte[] buffer)
		{
			_BIGWORLD_DRAGON_KILLER_ITEM instance = new _BIGWORLD_DRAGON_KILLER_ITEM();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-owned instance; fields absent from the buffer keep their prior values and
		/// has_ flags.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM Deserialize(byte[] buffer, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes tag by tag until ReadByte reports end of stream, so no unrelated bytes may
		/// follow the message. A key byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1
		/// varint, 18 field 2 length-delimited, 24 field 3 varint; these single-byte keys are
		/// matched directly. A field that appears twice keeps the later value.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM Deserialize(global::System.IO.Stream stream, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the only normal exit here; an empty stream returns the instance
				// unchanged.
				if (keyByte == -1)
				{
					break;
				}

				switch(keyByte)
				{
					case 8:
					// The varint is read as a ulong and cast to int, keeping the low 32 bits; a
					// negative nType written as a sign-extended ulong, for example -1 as
					// 0xFFFFFFFFFFFFFFFF, comes back as -1.
					instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					// Key 18 is field 2 with wire type 2, so ReadString consumes a length prefix
					// and then that many bytes.
					instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 24:
					instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 34:
					instance.szPlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.nPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}

				// Keys not matched above, including multi-byte keys for field numbers above 15 and
				// known fields sent with another wire type (for example key 10, field 1
				// length-delimited), are decoded in full here.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in the wire format, so it marks a corrupt or
					// misaligned stream.
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					// Unknown fields are skipped according to their wire type, which keeps
					// decoding in step with messages that carry extra fields.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Reads a length prefix, then decodes until the stream position sits exactly that many
		/// bytes past the prefix; for example, a prefix of 7 that leaves Position at 3 gives
		/// endPosition 10. The stream must support the Position property.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long endPosition = length + stream.Position;
			while (true)
			{
				// Landing past endPosition means the last field ran over the declared length,
				// which throws instead of returning a partial message.
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of stream before the declared length is reached is an error here,
				// unlike in the unbounded Deserialize.
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 24:
					instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 34:
					instance.szPlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.nPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Same loop as DeserializeLengthDelimited without reading a prefix: with Position 20 and
		/// length 6, decoding stops at 26, and a length of 0 returns at once without reading.
		/// </summary>
		public static _BIGWORLD_DRAGON_KILLER_ITEM DeserializeLength(global::System.IO.Stream stream, int length, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 24:
					instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 34:
					instance.szPlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.nPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		/// <summary>
		/// Writes all five fields in field order whatever the has_ flags say, so unset numbers go
		/// out as 0. A null string throws ArgumentNullException, but the fields before it have
		/// already been written to the stream by then.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			stream.WriteByte(8);
			// The int is cast to ulong, so a negative value sign-extends and takes ten varint
			// bytes; the (int) cast in the decoders restores it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
			if (instance.szGuildName == null)
				throw new global::System.ArgumentNullException("szGuildName", "Required by proto specification.");

			stream.WriteByte(18);
			// The string is encoded as UTF-8 and WriteBytes writes it with a length prefix,
			// matching the ReadString call in the decoders.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szGuildName));
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.nGuildGuid);
			if (instance.szPlayerName == null)
				throw new global::System.ArgumentNullException("szPlayerName", "Required by proto specification.");

			stream.WriteByte(34);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.szPlayerName));
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.nPlayerGuid);

		}
		/// <summary>
		/// ToArray returns exactly the written bytes, without the spare capacity of the internal
		/// buffer.
		/// </summary>
		public static byte[] SerializeToBytes(_BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a buffer first because the length prefix must be known before the body;
		/// DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _BIGWORLD_DRAGON_KILLER_ITEM instance)
		{
			byte[] buffer = _BIGWORLD_DRAGON_KILLER_ITEM.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// has_ reports whether the setter ever ran, not whether the value differs from the
		/// default; setting nType to 0 still makes it true.
		/// </summary>
		public bool has_nType
		{
			get{ return m_isHave_nType; }
		}
		public int nType
		{
			get { return this.m_nType; }
			set { this.m_nType = value; this.m_isHave_nType = true; }
		}
		public bool has_szGuildName
		{
			get{ return m_isHave_szGuildName; }
		}
		public string szGuildName
		{
			get { return this.m_szGuildName; }
			set { this.m_szGuildName = value; this.m_isHave_szGuildName = true; }
		}
		public bool has_nGuildGuid
		{
			get{ return m_isHave_nGuildGuid; }
		}
		public ulong nGuildGuid
		{
			get { return this.m_nGuildGuid; }
			set { this.m_nGuildGuid = value; this.m_isHave_nGuildGuid = true; }
		}
		public bool has_szPlayerName
		{
			get{ return m_isHave_szPlayerName; }
		}
		public string szPlayerName
		{
			get { return this.m_szPlayerName; }
			set { this.m_szPlayerName = value; this.m_isHave_szPlayerName = true; }
		}
		public bool has_nPlayerGuid
		{
			get{ return m_isHave_nPlayerGuid; }
		}
		public ulong nPlayerGuid
		{
			get { return this.m_nPlayerGuid; }
			set { this.m_nPlayerGuid = value; this.m_isHave_nPlayerGuid = true; }
		}
	}

}
namespace ProtobufPacket {

	/// <summary>
	/// Reply with two varint ints at fields 1 and 2 and three repeated nested messages: selfItem
	/// (3) and finalList (4) of _BIGWORLD_DRAGON_LIST_ITEM, and killerList (5) of
	/// _BIGWORLD_DRAGON_KILLER_ITEM.
	/// </summary>
	[global::System.Serializable]
	public class GC_BIGWORLD_RET_DRAGON_LIST
	{

		private bool m_isHave_nRetType;
		private int m_nRetType = default(int);
		private bool m_isHave_nState;
		private int m_nState = default(int);
		/// <summary>
		/// The lists start as empty lists, so their has_ flags stay false until a list is assigned
		/// through its setter; adding items does not change them.
		/// </summary>
		private bool m_isHave_selfItem;
		private bool m_isHave_finalList;
		private bool m_isHave_killerList;
		private global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM> m_selfItem = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
		private global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM> m_finalList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
		private global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM> m_killerList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM>();
		public GC_BIGWORLD_RET_DRAGON_LIST() {}
		public static GC_BIGWORLD_RET_DRAGON_LIST Deserialize(global::System.IO.Stream stream)
		{
			GC_BIGWORLD_RET_DRAGON_LIST instance = new GC_BIGWORLD_RET_DRAGON_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_BIGWORLD_RET_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_BIGWORLD_RET_DRAGON_LIST instance = new GC_BIGWORLD_RET_DRAGON_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BIGWORLD_RET_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_BIGWORLD_RET_DRAGON_LIST instance = new GC_BIGWORLD_RET_DRAGON_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_BIGWORLD_RET_DRAGON_LIST Deserialize(byte[] buffer)
		{
			GC_BIGWORLD_RET_DRAGON_LIST instance = new GC_BIGWORLD_RET_DRAGON_LIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_BIGWORLD_RET_DRAGON_LIST Deserialize(byte[] buffer, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Null lists are replaced first because elements are appended to them, and that assignment
		/// also sets the list's has_ flag. Decoding into a reused instance appends to the items
		/// already there instead of clearing them.
		/// </summary>
		public static GC_BIGWORLD_RET_DRAGON_LIST Deserialize(global::System.IO.Stream stream, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			if (instance.selfItem == null)
				instance.selfItem = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.finalList == null)
				instance.finalList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.killerList == null)
				instance.killerList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				switch(keyByte)
				{
					case 8:
					instance.nRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					// Key 26 is field 3 with wire type 2; each occurrence carries one element with
					// its own length prefix, so repeated occurrences build the list in stream
					// order.
					instance.selfItem.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 34:
					instance.finalList.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 42:
					// Killer entries are read by the length-delimited decoder of
					// _BIGWORLD_DRAGON_KILLER_ITEM defined above.
					instance.killerList.Add(_BIGWORLD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// The null checks run before the length prefix is read, so a null list is replaced even if
		/// reading the prefix then fails.
		/// </summary>
		public static GC_BIGWORLD_RET_DRAGON_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			if (instance.selfItem == null)
				instance.selfItem = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.finalList == null)
				instance.finalList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.killerList == null)
				instance.killerList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Nested elements read their own prefixes inside this range; if one ends beyond
			// endPosition, the check at the top of the loop throws.
			long endPosition = length + stream.Position;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					instance.selfItem.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 34:
					instance.finalList.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 42:
					instance.killerList.Add(_BIGWORLD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Takes the body length from the caller, while each nested element still carries its own
		/// length prefix.
		/// </summary>
		public static GC_BIGWORLD_RET_DRAGON_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			if (instance.selfItem == null)
				instance.selfItem = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.finalList == null)
				instance.finalList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM>();
			if (instance.killerList == null)
				instance.killerList = new global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM>();
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					instance.selfItem.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 34:
					instance.finalList.Add(_BIGWORLD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream));
					continue;
					case 42:
					instance.killerList.Add(_BIGWORLD_DRAGON_KILLER_ITEM.DeserializeLengthDelimited(stream));
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		/// <summary>
		/// Writes both ints unconditionally, then one tagged, length-prefixed record per element of
		/// each non-null list, in list order; an empty or null list writes nothing for its field.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nRetType);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nState);
			if (instance.selfItem != null)
			{
				foreach (_BIGWORLD_DRAGON_LIST_ITEM i in instance.selfItem)
				{
					stream.WriteByte(26);
					// Each element is serialized into its own MemoryStream so that its length is
					// known before the prefix is written.
					using (var ms = new global::System.IO.MemoryStream())
					{
						_BIGWORLD_DRAGON_LIST_ITEM.Serialize(ms, i);
						uint length = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the internal array, which can be longer than the data,
						// so only the first length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if (instance.finalList != null)
			{
				foreach (_BIGWORLD_DRAGON_LIST_ITEM i in instance.finalList)
				{
					stream.WriteByte(34);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_BIGWORLD_DRAGON_LIST_ITEM.Serialize(ms, i);
						uint length = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if (instance.killerList != null)
			{
				foreach (_BIGWORLD_DRAGON_KILLER_ITEM i in instance.killerList)
				{
					stream.WriteByte(42);
					using (var ms = new global::System.IO.MemoryStream())
					{
						// A null string inside a killer entry throws from this call, after earlier
						// fields and elements have already reached the stream.
						_BIGWORLD_DRAGON_KILLER_ITEM.Serialize(ms, i);
						uint length = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		/// <summary>
		/// Returns a copy sized to the encoded message, which SerializeLengthDelimited uses to
		/// compute its prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix counts only the body bytes, not itself, matching how the decoders add it to
		/// the position after the prefix.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BIGWORLD_RET_DRAGON_LIST instance)
		{
			byte[] buffer = GC_BIGWORLD_RET_DRAGON_LIST.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_nRetType
		{
			get{ return m_isHave_nRetType; }
		}
		public int nRetType
		{
			get { return this.m_nRetType; }
			set { this.m_nRetType = value; this.m_isHave_nRetType = true; }
		}
		public bool has_nState
		{
			get{ return m_isHave_nState; }
		}
		public int nState
		{
			get { return this.m_nState; }
			set { this.m_nState = value; this.m_isHave_nState = true; }
		}
		public bool has_selfItem
		{
			get{ return m_isHave_selfItem; }
		}
		/// <summary>
		/// Assigning null here is allowed: Serialize skips a null list and the decoders replace it
		/// with an empty one.
		/// </summary>
		public global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM> selfItem
		{
			get { return this.m_selfItem; }
			set { this.m_selfItem = value; this.m_isHave_selfItem = true; }
		}
		public bool has_finalList
		{
			get{ return m_isHave_finalList; }
		}
		public global::System.Collections.Generic.List<_BIGWORLD_DRAGON_LIST_ITEM> finalList
		{
			get { return this.m_finalList; }
			set { this.m_finalList = value; this.m_isHave_finalList = true; }
		}
		public bool has_killerList
		{
			get{ return m_isHave_killerList; }
		}
		public global::System.Collections.Generic.List<_BIGWORLD_DRAGON_KILLER_ITEM> killerList
		{
			get { return this.m_killerList; }
			set { this.m_killerList = value; this.m_isHave_killerList = true; }
		}
	}

}
namespace ProtobufPacket {

	/// <summary>
	/// Two fields: field 1 is a varint int and field 2 is a bool, also carried as a varint.
	/// </summary>
	[global::System.Serializable]
	public class CG_SEND_COUPLE_BP_RESULT
	{

		private bool m_isHave_nOrderId;
		private int m_nOrderId = default(int);
		private bool m_isHave_nWorkSingleResult;
		private bool m_nWorkSingleResult = default(bool);
		public CG_SEND_COUPLE_BP_RESULT() {}
		public static CG_SEND_COUPLE_BP_RESULT Deserialize(global::System.IO.Stream stream)
		{
			CG_SEND_COUPLE_BP_RESULT instance = new CG_SEND_COUPLE_BP_RESULT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SEND_COUPLE_BP_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_SEND_COUPLE_BP_RESULT instance = new CG_SEND_COUPLE_BP_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SEND_COUPLE_BP_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_SEND_COUPLE_BP_RESULT instance = new CG_SEND_COUPLE_BP_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_SEND_COUPLE_BP_RESULT Deserialize(byte[] buffer)
		{
			CG_SEND_COUPLE_BP_RESULT instance = new CG_SEND_COUPLE_BP_RESULT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SEND_COUPLE_BP_RESULT Deserialize(byte[] buffer, CG_SEND_COUPLE_BP_RESULT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Keys 8 and 16 are fields 1 and 2 with wire type 0; every other key goes through the
		/// generic ReadKey path.
		/// </summary>
		public static CG_SEND_COUPLE_BP_RESULT Deserialize(global::System.IO.Stream stream, CG_SEND_COUPLE_BP_RESULT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				switch(keyByte)
				{
					case 8:
					instance.nOrderId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nWorkSingleResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Uses the same bounds checks as the other length-delimited decoders; a prefix of 0
		/// returns a message whose has_ flags are both still false.
		/// </summary>
		public static CG_SEND_COUPLE_BP_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SEND_COUPLE_BP_RESULT instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long endPosition = length + stream.Position;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nOrderId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nWorkSingleResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// With length 0 it returns immediately and leaves the instance as it was passed in.
		/// </summary>
		public static CG_SEND_COUPLE_BP_RESULT DeserializeLength(global::System.IO.Stream stream, int length, CG_SEND_COUPLE_BP_RESULT instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					{
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch(keyByte)
				{
					case 8:
					instance.nOrderId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.nWorkSingleResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}

				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
					{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
}
					default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		/// <summary>
		/// Always writes both fields, so a decoder of this output sees both has_ flags true even if
		/// the sender never set them.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_SEND_COUPLE_BP_RESULT instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nOrderId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.nWorkSingleResult);
		}
		/// <summary>
		/// ToArray gives a buffer of exactly the encoded length.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SEND_COUPLE_BP_RESULT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length first so DeserializeLengthDelimited can stop at the end of this
		/// message.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SEND_COUPLE_BP_RESULT instance)
		{
			byte[] buffer = CG_SEND_COUPLE_BP_RESULT.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_nOrderId
		{
			get{ return m_isHave_nOrderId; }
		}
		public int nOrderId
		{
			get { return this.m_nOrderId; }
			set { this.m_nOrderId = value; this.m_isHave_nOrderId = true; }
		}
		public bool has_nWorkSingleResult
		{
			get{ return m_isHave_nWorkSingleResult; }
		}
		/// <summary>
		/// On a locally built instance, has_nWorkSingleResult tells an explicit false apart from an
		/// unset value, since both read back as false.
		/// </summary>
		public bool nWorkSingleResult
		{
			get { return this.m_nWorkSingleResult; }
			set { this.m_nWorkSingleResult = value; this.m_isHave_nWorkSingleResult = true; }
		}
	}

}
