/*
 * Reads and writes three message types in the Protocol Buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, bytes, strings and keys. Each type pairs every field with a
 * has_ flag that only its setter raises. Reads go through one of three loops: to end of stream, to
 * a varint length prefix, or to a caller-given length. Each loop dispatches on the first key byte
 * and skips unknown fields by their wire type. Writes emit one key byte and a value per field,
 * buffering nested messages so that their length can be written first.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Ten fields, numbered 1 to 10, so every known key fits in one byte; the key byte is the field
	/// number shifted left three bits plus the wire type.
	/// </summary>
	[System.Serializable]
	public class GD_SAVE_SYSTEMMAIL
	{
		/// <summary>
		/// Reports whether the checkdata setter has run, either from caller code or from a
		/// deserialize loop; a null assignment also sets it to true.
		/// </summary>
		public bool has_checkdata
		{
			get
			{
				return m_isHave_checkdata;
			}
		}
		/// <summary>
		/// Field 1 and the only one Serialize insists on; when it is null, Serialize throws before
		/// writing any byte.
		/// </summary>
		public _GDGPacketCheckData checkdata
		{
			get
			{
				return m_checkdata;
			}
			set
			{
				this.m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		/// <summary>
		/// Raised only by the setter and never cleared, so a reused instance keeps reporting fields
		/// seen in earlier reads.
		/// </summary>
		bool m_isHave_checkdata = false;
		private _GDGPacketCheckData m_checkdata;

		public bool has_mailcount
		{
			get
			{
				return m_isHave_mailcount;
			}
		}
		/// <summary>
		/// Written on every Serialize call whether or not has_mailcount is set, so an unset count
		/// goes out as 0.
		/// </summary>
		public int mailcount
		{
			get
			{
				return m_mailcount;
			}
			set
			{
				this.m_mailcount = value;
				m_isHave_mailcount = true;
			}
		}
		bool m_isHave_mailcount = false;
		private int m_mailcount;

		public bool has_maildatasize
		{
			get
			{
				return m_isHave_maildatasize;
			}
		}
		public int maildatasize
		{
			get
			{
				return m_maildatasize;
			}
			set
			{
				this.m_maildatasize = value;
				m_isHave_maildatasize = true;
			}
		}
		bool m_isHave_maildatasize = false;
		private int m_maildatasize;

		public bool has_maildata
		{
			get
			{
				return m_isHave_maildata;
			}
		}
		/// <summary>
		/// The setter keeps the caller's array reference, so later changes to that array show up in
		/// what Serialize writes.
		/// </summary>
		public byte[] maildata
		{
			get
			{
				return m_maildata;
			}
			set
			{
				this.m_maildata = value;
				m_isHave_maildata = true;
			}
		}
		bool m_isHave_maildata = false;
		private byte[] m_maildata;

		public bool has_guidcount
		{
			get
			{
				return m_isHave_guidcount;
			}
		}
		public int guidcount
		{
			get
			{
				return m_guidcount;
			}
			set
			{
				this.m_guidcount = value;
				m_isHave_guidcount = true;
			}
		}
		bool m_isHave_guidcount = false;
		private int m_guidcount;

		public bool has_guiddatasize
		{
			get
			{
				return m_isHave_guiddatasize;
			}
		}
		public int guiddatasize
		{
			get
			{
				return m_guiddatasize;
			}
			set
			{
				this.m_guiddatasize = value;
				m_isHave_guiddatasize = true;
			}
		}
		bool m_isHave_guiddatasize = false;
		private int m_guiddatasize;

		public bool has_guiddata
		{
			get
			{
				return m_isHave_guiddata;
			}
		}
		public byte[] guiddata
		{
			get
			{
				return m_guiddata;
			}
			set
			{
				this.m_guiddata = value;
				m_isHave_guiddata = true;
			}
		}
		bool m_isHave_guiddata = false;
		private byte[] m_guiddata;

		public bool has_finalmsg
		{
			get
			{
				return m_isHave_finalmsg;
			}
		}
		public bool finalmsg
		{
			get
			{
				return m_finalmsg;
			}
			set
			{
				this.m_finalmsg = value;
				m_isHave_finalmsg = true;
			}
		}
		bool m_isHave_finalmsg = false;
		private bool m_finalmsg;

		public bool has_saveserial
		{
			get
			{
				return m_isHave_saveserial;
			}
		}
		/// <summary>
		/// Field 9, read as a 64-bit varint and cast to long, so every signed value round-trips.
		/// </summary>
		public long saveserial
		{
			get
			{
				return m_saveserial;
			}
			set
			{
				this.m_saveserial = value;
				m_isHave_saveserial = true;
			}
		}
		bool m_isHave_saveserial = false;
		private long m_saveserial;

		public bool has_firstmsg
		{
			get
			{
				return m_isHave_firstmsg;
			}
		}
		public bool firstmsg
		{
			get
			{
				return m_firstmsg;
			}
			set
			{
				this.m_firstmsg = value;
				m_isHave_firstmsg = true;
			}
		}
		bool m_isHave_firstmsg = false;
		private bool m_firstmsg;

		/// <summary>
		/// All has_ flags start false, the arrays are null, and checkdata is null, which means a
		/// fresh instance cannot be serialized until checkdata is assigned.
		/// </summary>
		public GD_SAVE_SYSTEMMAIL()
		{}

		/// <summary>
		/// Reads fields until the stream returns end of data. The whole rest of the stream is
		/// treated as one message, so this suits a stream holding exactly one message.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL Deserialize(System.IO.Stream stream)
		{
			GD_SAVE_SYSTEMMAIL instance = new GD_SAVE_SYSTEMMAIL();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the fields, as written by SerializeLengthDelimited.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_SAVE_SYSTEMMAIL instance = new GD_SAVE_SYSTEMMAIL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes of fields starting at the current position, for callers that
		/// learned the size elsewhere.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_SAVE_SYSTEMMAIL instance = new GD_SAVE_SYSTEMMAIL();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and parses all of it; a null buffer makes the
		/// MemoryStream constructor throw.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL Deserialize(byte[] buffer)
		{
			GD_SAVE_SYSTEMMAIL instance = new GD_SAVE_SYSTEMMAIL();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into the given instance instead of a new one, so fields absent from the buffer
		/// keep their previous values.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL Deserialize(byte[] buffer, GD_SAVE_SYSTEMMAIL instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loop core for the unbounded read: the scalar and array fields take the last value seen,
		/// checkdata is merged, and unknown fields are skipped.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL Deserialize(System.IO.Stream stream, GD_SAVE_SYSTEMMAIL instance)
		{
			while (true)
			{
				// ReadByte returns -1 only at end of stream, and 0 to 255 for a key byte.
				int num = stream.ReadByte();
				switch (num)
				{
					// This break leaves only the switch; the break after the switch then ends the
					// while loop, while every other case uses continue to read the next key.
					case -1:
						break;
					// Tag 10 is field 1 with wire type 2, a length-prefixed nested message.
					case 10:
					{
						// A second checkdata occurrence is fed into the existing object rather
						// than replacing it, so its fields are merged.
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					// Tag 16 is field 2 as a varint. The cast keeps the low 32 bits, so -1, which
					// is written as ten varint bytes of 0xFF...FF, reads back as -1.
					case 16:
					{
						instance.mailcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.maildatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Tag 34 is field 4 with wire type 2; ReadBytes consumes the length prefix and
					// returns a new array of that many bytes.
					case 34:
					{
						instance.maildata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					case 40:
					{
						instance.guidcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.guiddatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.guiddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					// Tag 64 is field 8 as a varint boolean.
					case 64:
					{
						instance.finalmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 72:
					{
						instance.saveserial = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.firstmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					// Any other first byte is either an unknown field or a key longer than one
					// byte, as for field numbers above 15.
					default:
					{
						// The already-read byte is passed in so that ReadKey can continue any
						// multi-byte varint key and split it into field number and wire type.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// A field number of 0 cannot be produced by a valid writer, so it signals
						// misaligned or corrupt input.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						// SkipKey consumes the value according to its wire type, so the unknown
						// field is dropped and not kept in the instance.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				// Reached only through the -1 case.
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded variant: the loop stops when the position reaches the end computed from the
		/// prefix. The stream must report Position, which a stream that cannot seek will refuse.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_SYSTEMMAIL instance)
		{
			// Example: a prefix byte 0x05 read at position 0 leaves Position at 1, so the end
			// becomes 6 and the loop reads fields in bytes 1 to 5.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				// Landing exactly on the end is success; overshooting means a field value crossed
				// the message boundary.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					// Unlike the unbounded read, running out of data before the declared end is an
					// error here.
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.mailcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.maildatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 34:
					{
						instance.maildata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					case 40:
					{
						instance.guidcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.guiddatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.guiddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					case 64:
					{
						instance.finalmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 72:
					{
						instance.saveserial = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.firstmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length and
		/// no prefix is read; a length of 0 returns the instance untouched.
		/// </summary>
		public static GD_SAVE_SYSTEMMAIL DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_SYSTEMMAIL instance)
		{
			// Computed in long so that a large Position plus length does not overflow int.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.mailcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.maildatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 34:
					{
						instance.maildata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					case 40:
					{
						instance.guidcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.guiddatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.guiddata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
					case 64:
					{
						instance.finalmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					case 72:
					{
						instance.saveserial = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.firstmsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Writes fields in order 1 to 10. checkdata is mandatory, the two byte arrays are optional
		/// by null, and every scalar is written unconditionally.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GD_SAVE_SYSTEMMAIL instance)
		{
			// This check comes before any write, so a failure leaves the target stream unchanged.
			if (instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is serialized into a scratch stream first, because its byte count
			// has to precede it on the wire.
			using (var memStream = new System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memStream, instance.checkdata);
				// GetBuffer may return an array longer than the data, so only Length bytes are
				// copied out.
				var buffer = memStream.GetBuffer();
				var length = (uint)memStream.Length;
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, (int)length);
			}
			// Tag 16 followed by the varint; the has_mailcount flag is not consulted.
			stream.WriteByte(16);
			// Negative ints sign-extend through the ulong cast and take ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.mailcount);
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maildatasize);
			
			// A null array omits tags 34 and 7's counterpart entirely; an empty array still writes
			// tag 34 with length 0.
			if (instance.maildata != null)
			{
				stream.WriteByte(34);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.maildata);
			}
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guidcount);
			
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guiddatasize);
			
			if (instance.guiddata != null)
			{
				// Tag 58 is field 7 with wire type 2, written only when guiddata is non-null.
				stream.WriteByte(58);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.guiddata);
			}
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.finalmsg);
			
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.saveserial);
			
			// Tag 80 is field 10; WriteBool writes varint 1 for true and 0 for false.
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.firstmsg);
		}

		/// <summary>
		/// ToArray returns exactly the written bytes, unlike GetBuffer.
		/// </summary>
		public static byte[] SerializeToBytes(GD_SAVE_SYSTEMMAIL instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is fully buffered so that its byte count can be written as a varint prefix
		/// ahead of it; DeserializeLengthDelimited reads this format back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_SYSTEMMAIL instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

namespace ProtobufPacket
{
	/// <summary>
	/// Four fields: the mandatory nested checkdata, an integer type, an optional string param1 and
	/// an optional integer param2.
	/// </summary>
	[System.Serializable]
	public class GD_RELOAD
	{
		/// <summary>
		/// Values a caller can cast into the int type property; nothing here restricts type to
		/// these three.
		/// </summary>
		public enum TYPE
		{
			CONFIG = 0,
			TABLE = 1,
			LUA = 2,
		}
		public bool has_checkdata
		{
			get
			{
				return m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata
		{
			get
			{
				return m_checkdata;
			}
			set
			{
				this.m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		bool m_isHave_checkdata = false;
		private _GDGPacketCheckData m_checkdata;

		public bool has_type
		{
			get
			{
				return m_isHave_type;
			}
		}
		/// <summary>
		/// Held as int, not TYPE, so any integer read from the wire is accepted as is.
		/// </summary>
		public int type
		{
			get
			{
				return m_type;
			}
			set
			{
				this.m_type = value;
				m_isHave_type = true;
			}
		}
		bool m_isHave_type = false;
		private int m_type;

		public bool has_param1
		{
			get
			{
				return m_isHave_param1;
			}
		}
		/// <summary>
		/// Field 3, wire type 2; read as a string and written as its UTF-8 bytes.
		/// </summary>
		public string param1
		{
			get
			{
				return m_param1;
			}
			set
			{
				this.m_param1 = value;
				m_isHave_param1 = true;
			}
		}
		bool m_isHave_param1 = false;
		private string m_param1;

		public bool has_param2
		{
			get
			{
				return m_isHave_param2;
			}
		}
		public int param2
		{
			get
			{
				return m_param2;
			}
			set
			{
				this.m_param2 = value;
				m_isHave_param2 = true;
			}
		}
		bool m_isHave_param2 = false;
		private int m_param2;

		public GD_RELOAD()
		{}

		public static GD_RELOAD Deserialize(System.IO.Stream stream)
		{
			GD_RELOAD instance = new GD_RELOAD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_RELOAD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_RELOAD instance = new GD_RELOAD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_RELOAD DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_RELOAD instance = new GD_RELOAD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_RELOAD Deserialize(byte[] buffer)
		{
			GD_RELOAD instance = new GD_RELOAD();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_RELOAD Deserialize(byte[] buffer, GD_RELOAD instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same unbounded loop as in GD_SAVE_SYSTEMMAIL, with tags 10, 16, 26 and 32 for fields 1
		/// to 4.
		/// </summary>
		public static GD_RELOAD Deserialize(System.IO.Stream stream, GD_RELOAD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						break;
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Tag 26 is field 3 with wire type 2, read as a length-prefixed string.
					case 26:
					{
						instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					// Tag 32 is field 4 as a varint, truncated to int.
					case 32:
					{
						instance.param2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded by the varint prefix; an end of stream before the limit throws, and an overshoot
		/// throws InvalidOperationException.
		/// </summary>
		public static GD_RELOAD DeserializeLengthDelimited(System.IO.Stream stream, GD_RELOAD instance)
		{
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.param2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, with no prefix.
		/// </summary>
		public static GD_RELOAD DeserializeLength(System.IO.Stream stream, int length, GD_RELOAD instance)
		{
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.param2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// checkdata must be set; type is always written; param1 is written when non-null and
		/// param2 only when has_param2 is true.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GD_RELOAD instance)
		{
			if (instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			using (var memStream = new System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memStream, instance.checkdata);
				var buffer = memStream.GetBuffer();
				var length = (uint)memStream.Length;
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, (int)length);
			}
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			
			// A null param1 omits field 3, while an empty string writes tag 26 with length 0.
			if (instance.param1 != null)
			{
				stream.WriteByte(26);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.param1));
			}
			// Unlike type, param2 is guarded by its flag, so a default instance writes type 0 and
			// no field 4 at all; setting param2 to 0 still writes 32 00.
			if (instance.has_param2)
			{
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.param2);
			}
		}

		/// <summary>
		/// Buffers the whole message and returns an array of exactly its length.
		/// </summary>
		public static byte[] SerializeToBytes(GD_RELOAD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint byte count and then the message bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_RELOAD instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

namespace ProtobufPacket
{
	/// <summary>
	/// Two repeated fields, gemid ints and slotopen booleans, each encoded one element per key
	/// without packing.
	/// </summary>
	[System.Serializable]
	public class GC_UPDATE_GEM_INFO
	{
		public bool has_gemid
		{
			get
			{
				return m_isHave_gemid;
			}
		}
		public System.Collections.Generic.List<int> gemid
		{
			get
			{
				return m_gemid;
			}
			set
			{
				this.m_gemid = value;
				m_isHave_gemid = true;
			}
		}
		bool m_isHave_gemid = false;
		/// <summary>
		/// Starts as an empty list. The initializer does not raise m_isHave_gemid, and the
		/// deserialize loops only Add to the list, so has_gemid stays false after a read unless the
		/// list was null or was assigned through the setter.
		/// </summary>
		private System.Collections.Generic.List<int> m_gemid = new System.Collections.Generic.List<int>();

		public bool has_slotopen
		{
			get
			{
				return m_isHave_slotopen;
			}
		}
		public System.Collections.Generic.List<bool> slotopen
		{
			get
			{
				return m_slotopen;
			}
			set
			{
				this.m_slotopen = value;
				m_isHave_slotopen = true;
			}
		}
		bool m_isHave_slotopen = false;
		private System.Collections.Generic.List<bool> m_slotopen = new System.Collections.Generic.List<bool>();

		public GC_UPDATE_GEM_INFO()
		{}

		public static GC_UPDATE_GEM_INFO Deserialize(System.IO.Stream stream)
		{
			GC_UPDATE_GEM_INFO instance = new GC_UPDATE_GEM_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_GEM_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_UPDATE_GEM_INFO instance = new GC_UPDATE_GEM_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_GEM_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_UPDATE_GEM_INFO instance = new GC_UPDATE_GEM_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_UPDATE_GEM_INFO Deserialize(byte[] buffer)
		{
			GC_UPDATE_GEM_INFO instance = new GC_UPDATE_GEM_INFO();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_UPDATE_GEM_INFO Deserialize(byte[] buffer, GC_UPDATE_GEM_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Replaces null lists so that Add cannot fail, then appends; reading into a reused
		/// instance adds to the existing elements instead of replacing them.
		/// </summary>
		public static GC_UPDATE_GEM_INFO Deserialize(System.IO.Stream stream, GC_UPDATE_GEM_INFO instance)
		{
			if (instance.gemid == null)
				instance.gemid = new System.Collections.Generic.List<int>();
			if (instance.slotopen == null)
				instance.slotopen = new System.Collections.Generic.List<bool>();
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						break;
					// Tag 8 is field 1 as a single varint, one element per occurrence.
					case 8:
					{
						instance.gemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					// Tag 16 is field 2 as a single varint boolean.
					case 16:
					{
						instance.slotopen.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					// A packed list would arrive as tag 10 or 18 (wire type 2); those land here
					// and are skipped, not added.
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Bounded by a varint prefix; end of stream before the limit throws EndOfStreamException.
		/// </summary>
		public static GC_UPDATE_GEM_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_GEM_INFO instance)
		{
			if (instance.gemid == null)
				instance.gemid = new System.Collections.Generic.List<int>();
			if (instance.slotopen == null)
				instance.slotopen = new System.Collections.Generic.List<bool>();
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
					{
						instance.gemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 16:
					{
						instance.slotopen.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, with no prefix.
		/// </summary>
		public static GC_UPDATE_GEM_INFO DeserializeLength(System.IO.Stream stream, int length, GC_UPDATE_GEM_INFO instance)
		{
			if (instance.gemid == null)
				instance.gemid = new System.Collections.Generic.List<int>();
			if (instance.slotopen == null)
				instance.slotopen = new System.Collections.Generic.List<bool>();
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
						break;
				
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
					{
						instance.gemid.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 16:
					{
						instance.slotopen.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				
				break;
			}
			
			return instance;
		}

		/// <summary>
		/// No field is required, so an instance with two empty lists serializes to zero bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_UPDATE_GEM_INFO instance)
		{
			if (instance.gemid != null)
			{
				// Each element gets its own key. For example, gemid {3, 5} becomes 08 03 08 05.
				foreach (var item in instance.gemid)
				{
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.slotopen != null)
			{
				// For example, slotopen {true, false} becomes 10 01 10 00.
				foreach (var item in instance.slotopen)
				{
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, item);
				}
			}
		}

		/// <summary>
		/// A message with no elements yields an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(GC_UPDATE_GEM_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// An empty message is written as the single prefix byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_GEM_INFO instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
