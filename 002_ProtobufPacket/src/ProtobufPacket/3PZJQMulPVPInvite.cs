/*
 * Two protocol buffer message classes that convert between objects and bytes using the SilentOrbit
 * ProtocolParser helpers. For each class, the convenience overloads create or wrap an instance and
 * hand it to one of three stream readers, which differ only in how they find the end of the
 * message: end of stream, a varint length prefix, or a length the caller supplies. Every property
 * setter also records a presence flag, and the readers fill properties through those setters.
 * Serialize writes fields in field-number order, and SerializeLengthDelimited reuses it through
 * SerializeToBytes.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_MULPVP_INVITE_MEM
	{
		/// <summary>
		/// Each value field is paired with an m_isHave_ flag that only the matching property setter
		/// sets to true. Nothing in the class ever clears a flag, so "has" means "assigned at least
		/// once", even if the value assigned was 0, false or null.
		/// </summary>
		private bool m_isHave_inviterPlayerGuid;
		private ulong m_inviterPlayerGuid;
		private bool m_isHave_isAskMem;
		private bool m_isAskMem;
		private bool m_isHave_inviterName;
		private string m_inviterName;
		private bool m_isHave_inviterIsTeam;
		private bool m_inviterIsTeam;
		private bool m_isHave_answerName;
		private string m_answerName;
		private bool m_isHave_answerIsTeam;
		private bool m_answerIsTeam;
		public GC_MULPVP_INVITE_MEM()
		{
		}

		/// <summary>
		/// Reads a message that takes up the rest of the stream, with no length prefix, into a
		/// fresh instance.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_MULPVP_INVITE_MEM();
			GC_MULPVP_INVITE_MEM.Deserialize(stream, instance);
			return instance;
		}

		public static GC_MULPVP_INVITE_MEM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GC_MULPVP_INVITE_MEM();
			GC_MULPVP_INVITE_MEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_MULPVP_INVITE_MEM DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GC_MULPVP_INVITE_MEM();
			GC_MULPVP_INVITE_MEM.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream wraps the whole array and is disposed once parsing ends, so the whole
		/// buffer must be exactly one message.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM Deserialize(byte[] buffer)
		{
			var instance = new GC_MULPVP_INVITE_MEM();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_MULPVP_INVITE_MEM.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one. Fields absent from the buffer keep their
		/// earlier values and has_ flags, so the call merges into the instance rather than
		/// resetting it.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM Deserialize(byte[] buffer, GC_MULPVP_INVITE_MEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_MULPVP_INVITE_MEM.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until ReadByte returns -1, so an empty stream gives an instance with nothing set.
		/// Each known field arrives as a single key byte, (field &lt;&lt; 3) | wire type, so the
		/// switch can match it without full varint decoding. If a field appears twice, the last
		/// value wins.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM Deserialize(global::System.IO.Stream stream, GC_MULPVP_INVITE_MEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0 (varint); 16, 32 and 48 are fields 2, 4 and 6,
					// also varints.
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAskMem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// 26 is field 3 with wire type 2 (length-delimited), which here carries a
					// UTF-8 string; 42 is field 5 in the same form.
					case 26:
						instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						instance.answerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.answerIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// Any other byte is decoded in full by ReadKey, which may read more bytes for
					// multi-byte keys such as field numbers above 15. Unknown fields are then
					// skipped using their wire type, while field 0, which protobuf never assigns,
					// stops parsing with an exception.
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// Reads a varint uint32 length and then parses exactly that many bytes. For example, a
		/// prefix read from position 10 that holds 4 leaves Position at 11, so limit is 15. The
		/// stream must support Position.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_INVITE_MEM instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is success. A field that runs past it (Position 16
				// when limit is 15) means the prefix and contents disagree, and it throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of data before the limit is an error,
				// because the prefix promised more bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAskMem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 26:
						instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						instance.answerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.answerIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length, so
		/// no prefix is read. A length of 0 returns at once without reading.
		/// </summary>
		public static GC_MULPVP_INVITE_MEM DeserializeLength(global::System.IO.Stream stream, int length, GC_MULPVP_INVITE_MEM instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAskMem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 26:
						instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						instance.answerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.answerIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// Fields 1 and 2 are written every time, even if never set, so a receiver always sees
		/// them, as 0 and false by default. For example, inviterPlayerGuid 300 gives the bytes 08
		/// AC 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_MULPVP_INVITE_MEM instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterPlayerGuid);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAskMem);
			// The string fields are gated on null, not on their has_ flag. An inviterName set to
			// null is flagged as present but is not written, while "abc" is written as 1A 03 61 62
			// 63: the key, then the byte length, then the UTF-8 bytes.
			if (instance.inviterName != null)
			{
				stream.WriteByte(26);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			}
			// The bool fields 4 and 6 are written only once their setter has run, so an unset
			// false and an explicit false look different on the wire.
			if (instance.has_inviterIsTeam)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.inviterIsTeam);
			}
			if (instance.answerName != null)
			{
				stream.WriteByte(42);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.answerName));
			}
			if (instance.has_answerIsTeam)
			{
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.answerIsTeam);
			}
		}

		/// <summary>
		/// Serializes into a MemoryStream and returns a copy of its contents. The stream is
		/// disposed when the block exits.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MULPVP_INVITE_MEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_MULPVP_INVITE_MEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is buffered first because its byte count has to be known before the varint
		/// length prefix can be written. DeserializeLengthDelimited reads this prefix back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_INVITE_MEM instance)
		{
			byte[] buffer = GC_MULPVP_INVITE_MEM.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// Reports whether inviterPlayerGuid has ever been assigned, by a caller or during parsing.
		/// Serialize does not check it, since field 1 is always written.
		/// </summary>
		public bool has_inviterPlayerGuid
		{
			get { return this.m_isHave_inviterPlayerGuid; }
		}
		public ulong inviterPlayerGuid
		{
			get { return this.m_inviterPlayerGuid; }
			// Assigning any value, including 0, marks the field as present.
			set { this.m_isHave_inviterPlayerGuid = true; this.m_inviterPlayerGuid = value; }
		}
		public bool has_isAskMem
		{
			get { return this.m_isHave_isAskMem; }
		}
		public bool isAskMem
		{
			get { return this.m_isAskMem; }
			set { this.m_isHave_isAskMem = true; this.m_isAskMem = value; }
		}
		/// <summary>
		/// Serialize checks inviterName for null rather than this flag, so the two can disagree
		/// after inviterName is set to null.
		/// </summary>
		public bool has_inviterName
		{
			get { return this.m_isHave_inviterName; }
		}
		public string inviterName
		{
			get { return this.m_inviterName; }
			set { this.m_isHave_inviterName = true; this.m_inviterName = value; }
		}
		/// <summary>
		/// This flag decides whether Serialize writes field 4 at all.
		/// </summary>
		public bool has_inviterIsTeam
		{
			get { return this.m_isHave_inviterIsTeam; }
		}
		public bool inviterIsTeam
		{
			get { return this.m_inviterIsTeam; }
			set { this.m_isHave_inviterIsTeam = true; this.m_inviterIsTeam = value; }
		}
		public bool has_answerName
		{
			get { return this.m_isHave_answerName; }
		}
		public string answerName
		{
			get { return this.m_answerName; }
			set { this.m_isHave_answerName = true; this.m_answerName = value; }
		}
		/// <summary>
		/// This flag decides whether Serialize writes field 6 at all.
		/// </summary>
		public bool has_answerIsTeam
		{
			get { return this.m_isHave_answerIsTeam; }
		}
		public bool answerIsTeam
		{
			get { return this.m_answerIsTeam; }
			set { this.m_isHave_answerIsTeam = true; this.m_answerIsTeam = value; }
		}
	}
	
	/// <summary>
	/// Two-field message using the same layout and presence-flag scheme as the class above: field 1
	/// is a varint uint64 and field 2 is a varint bool.
	/// </summary>
	[global::System.Serializable]
	public class CG_MULPVP_ANSWER_MEM
	{
		private bool m_isHave_inviterPlayerGuid;
		private ulong m_inviterPlayerGuid;
		private bool m_isHave_isAgree;
		private bool m_isAgree;
		public CG_MULPVP_ANSWER_MEM()
		{
		}

		public static CG_MULPVP_ANSWER_MEM Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_MULPVP_ANSWER_MEM();
			CG_MULPVP_ANSWER_MEM.Deserialize(stream, instance);
			return instance;
		}

		public static CG_MULPVP_ANSWER_MEM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_MULPVP_ANSWER_MEM();
			CG_MULPVP_ANSWER_MEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_MULPVP_ANSWER_MEM DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_MULPVP_ANSWER_MEM();
			CG_MULPVP_ANSWER_MEM.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_MULPVP_ANSWER_MEM Deserialize(byte[] buffer)
		{
			var instance = new CG_MULPVP_ANSWER_MEM();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				CG_MULPVP_ANSWER_MEM.Deserialize(ms, instance);
			return instance;
		}

		public static CG_MULPVP_ANSWER_MEM Deserialize(byte[] buffer, CG_MULPVP_ANSWER_MEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				CG_MULPVP_ANSWER_MEM.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until the end of the stream. Bytes 8 and 16 are fields 1 and 2. Any
		/// other key is decoded and skipped, except that field 0 throws.
		/// </summary>
		public static CG_MULPVP_ANSWER_MEM Deserialize(global::System.IO.Stream stream, CG_MULPVP_ANSWER_MEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// The varint prefix sets an absolute stop position. Overshooting it throws
		/// InvalidOperationException, and hitting the end of the stream first throws
		/// EndOfStreamException.
		/// </summary>
		public static CG_MULPVP_ANSWER_MEM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_ANSWER_MEM instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// Bounded like the prefixed reader, but the limit is the current Position plus the
		/// caller's length.
		/// </summary>
		public static CG_MULPVP_ANSWER_MEM DeserializeLength(global::System.IO.Stream stream, int length, CG_MULPVP_ANSWER_MEM instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		/// <summary>
		/// Ignores both has_ flags and always writes two key/value pairs. An instance that was
		/// never filled in still serializes to 08 00 10 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_MULPVP_ANSWER_MEM instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterPlayerGuid);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAgree);
		}

		public static byte[] SerializeToBytes(CG_MULPVP_ANSWER_MEM instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_MULPVP_ANSWER_MEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint length of the SerializeToBytes output and then the body, matching what
		/// DeserializeLengthDelimited expects to read.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MULPVP_ANSWER_MEM instance)
		{
			byte[] buffer = CG_MULPVP_ANSWER_MEM.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_inviterPlayerGuid
		{
			get { return this.m_isHave_inviterPlayerGuid; }
		}
		public ulong inviterPlayerGuid
		{
			get { return this.m_inviterPlayerGuid; }
			// Setting any value, including 0, marks field 1 as present.
			set { this.m_isHave_inviterPlayerGuid = true; this.m_inviterPlayerGuid = value; }
		}
		public bool has_isAgree
		{
			get { return this.m_isHave_isAgree; }
		}
		public bool isAgree
		{
			get { return this.m_isAgree; }
			// Setting false still marks field 2 as present, although Serialize writes it whether
			// or not it was set.
			set { this.m_isHave_isAgree = true; this.m_isAgree = value; }
		}
	}
	
}
