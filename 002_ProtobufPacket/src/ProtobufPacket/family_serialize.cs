/*
 * Encodes and decodes four message types in the Protocol Buffers wire format. Each class keeps its
 * values in private fields, each paired with a presence flag that the property setter raises.
 * Every class has the same static entry points. The convenience overloads create an instance or
 * wrap a byte array in a MemoryStream, then forward to one of three readers. The readers differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a caller-given
 * length. Readers match one-byte tags directly and hand other tags to SilentOrbit's ProtocolParser
 * to skip, while Serialize writes tag and value pairs, SerializeToBytes buffers them and
 * SerializeLengthDelimited puts their length in front.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Message with a single field, number 1, carried as an unsigned varint; has_familyGuid reports
	/// whether that value was ever assigned, which the readers do only when the field is present.
	/// </summary>
	[global::System.Serializable]
	public class GC_FAMILY_LEAVE
	{
		/// <summary>
		/// Starts false and only the familyGuid setter sets it, so nothing in this class clears it
		/// again.
		/// </summary>
		private bool m_isHave_familyGuid;
		private ulong m_familyGuid;

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it; use the length-bounded readers when more data follows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_FAMILY_LEAVE();
			Deserialize(stream, instance);
			
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, in the layout SerializeLengthDelimited
		/// writes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GC_FAMILY_LEAVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, taking the size from the caller
		/// instead of from a prefix.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GC_FAMILY_LEAVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The end of the array acts as the end of the message; an empty array yields an instance
		/// with has_familyGuid false.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE Deserialize(byte[] buffer)
		{
			var instance = new GC_FAMILY_LEAVE();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: only fields present in the buffer are assigned, so
		/// earlier values survive when the buffer omits them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE Deserialize(byte[] buffer, GC_FAMILY_LEAVE instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE Deserialize(global::System.IO.Stream stream, GC_FAMILY_LEAVE instance)
		{
			// Each pass reads one tag byte; -1 at a tag boundary is the normal end of the message.
			for(;;)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch (num)
				{
					// Tag byte 8 is (1 << 3) | 0, field 1 with wire type 0 (varint); if the field
					// repeats, the later value overwrites the earlier one.
					case 8:
						instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other tag, including a multi-byte one whose first byte is already consumed,
				// is rebuilt by ReadKey from that byte and skipped by wire type, so unknown fields
				// are tolerated.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
				// Field number 0 never occurs in valid data; a zero tag usually means the reader
				// is misaligned, so it stops instead of skipping.
				if(key.Field == 0u)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_LEAVE instance)
		{
			// Adding the position after the prefix turns the byte count into an absolute end
			// offset: prefix 02 read at position 0 leaves Position at 1, so the body ends at 3.
			// The stream must support Position.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				// Inside a bounded message, end of stream before the limit means truncated input,
				// unlike the open-ended reader where it is the normal stop.
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// The limit is checked only between fields, so a value or skipped field can run past
			// it; ending anywhere but exactly on the offset means prefix and body disagree.
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_LEAVE DeserializeLength(global::System.IO.Stream stream, int length, GC_FAMILY_LEAVE instance)
		{
			// Same limit logic as the prefixed reader with the count from the caller; a length of
			// 0 reads nothing and returns the instance unchanged.
			long num = stream.Position + (long)length;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void Serialize(global::System.IO.Stream stream, GC_FAMILY_LEAVE instance)
		{
			// Written even when has_familyGuid is false, in which case the default 0 goes out as
			// 08 00.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyGuid);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static byte[] SerializeToBytes(GC_FAMILY_LEAVE instance)
		{
			// Buffering lets callers, SerializeLengthDelimited among them, learn the encoded size;
			// ToArray copies out only the written bytes.
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_LEAVE instance)
		{
			// The body is encoded first because its length goes in front of it: familyGuid 300
			// encodes as 08 AC 02, three bytes, so the stream receives 03 08 AC 02.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Stays true once set, so a fresh instance per read is the only way to learn whether one
		/// particular buffer carried the field.
		/// </summary>
		public bool has_familyGuid
		{
			get
			{
				return this.m_isHave_familyGuid;
			}
		}

		/// <summary>
		/// Any assignment, 0 included, marks the field present; the readers go through this setter
		/// too.
		/// </summary>
		public ulong familyGuid
		{
			get
			{
				return this.m_familyGuid;
			}
			set
			{
				this.m_familyGuid = value;
				this.m_isHave_familyGuid = true;
			}
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Same layout as GC_FAMILY_LEAVE, one unsigned varint under field 1 held in kicked, with
	/// identical reader and writer logic.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_KICK
	{
		/// <summary>
		/// Raised only by the kicked setter and never cleared.
		/// </summary>
		private bool m_isHave_kicked;
		private ulong m_kicked;

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_KICK();
			Deserialize(stream, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_KICK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_FAMILY_KICK();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK Deserialize(byte[] buffer)
		{
			var instance = new CG_FAMILY_KICK();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK Deserialize(byte[] buffer, CG_FAMILY_KICK instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK Deserialize(global::System.IO.Stream stream, CG_FAMILY_KICK instance)
		{
			// Only end of stream ends this read, so trailing bytes of another message would be
			// decoded as fields of this one.
			for(;;)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch (num)
				{
					// Tag 8 is field 1, varint; a repeated occurrence replaces the earlier value.
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown or multi-byte tags are completed by ReadKey and then skipped by wire
				// type.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_KICK instance)
		{
			// End offset is the position after the prefix plus the prefix value, which requires a
			// stream with Position.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Fails when the last field ended beyond the declared length rather than exactly on
			// it.
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_KICK DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_KICK instance)
		{
			// A length of 0 leaves the instance unchanged and consumes no bytes.
			long num = stream.Position + (long)length;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_KICK instance)
		{
			// Always written; an unset kicked goes out as 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.kicked);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static byte[] SerializeToBytes(CG_FAMILY_KICK instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_KICK instance)
		{
			// Encoded first so its byte count can precede it as a varint.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_kicked
		{
			get
			{
				return this.m_isHave_kicked;
			}
		}

		/// <summary>
		/// Setting marks presence; a decoded tag 8 goes through this setter.
		/// </summary>
		public ulong kicked
		{
			get
			{
				return this.m_kicked;
			}
			set
			{
				this.m_kicked = value;
				this.m_isHave_kicked = true;
			}
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Same single-field layout again, with the field 1 value held in invitedGuid.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_INVITE
	{
		/// <summary>
		/// Raised only by the invitedGuid setter and never cleared.
		/// </summary>
		private bool m_isHave_invitedGuid;
		private ulong m_invitedGuid;

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_INVITE();
			Deserialize(stream, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_INVITE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_FAMILY_INVITE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE Deserialize(byte[] buffer)
		{
			var instance = new CG_FAMILY_INVITE();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE Deserialize(byte[] buffer, CG_FAMILY_INVITE instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE Deserialize(global::System.IO.Stream stream, CG_FAMILY_INVITE instance)
		{
			// Reads to end of stream; -1 at a tag boundary ends the message normally.
			for(;;)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch (num)
				{
					// Tag 8 is (1 << 3) | 0, field 1 as varint.
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Tags not matched above are decoded fully by ReadKey; field 0 is rejected,
				// anything else skipped.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_INVITE instance)
		{
			// Converts the varint prefix into an absolute end position; the stream must support
			// Position.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Catches a last field that overran the declared length.
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static CG_FAMILY_INVITE DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_INVITE instance)
		{
			// Caller-given length; end of stream before reaching it throws.
			long num = stream.Position + (long)length;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_INVITE instance)
		{
			// Always written, so an unset invitedGuid is sent as 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.invitedGuid);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static byte[] SerializeToBytes(CG_FAMILY_INVITE instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_INVITE instance)
		{
			// Body bytes come first so their count can be written ahead of them.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_invitedGuid
		{
			get
			{
				return this.m_isHave_invitedGuid;
			}
		}

		/// <summary>
		/// Assigning marks the field present, 0 included.
		/// </summary>
		public ulong invitedGuid
		{
			get
			{
				return this.m_invitedGuid;
			}
			set
			{
				this.m_invitedGuid = value;
				this.m_isHave_invitedGuid = true;
			}
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Six fields: two unsigned varints, two strings, and two signed ints sent as varints. On
	/// output the strings are required, job is optional and the rest are always written.
	/// </summary>
	[global::System.Serializable]
	public class GC_FAMILY_INVITE_CONFIRM
	{
		/// <summary>
		/// Each m_isHave_ flag below follows the same rule: raised by its setter, never cleared.
		/// </summary>
		private bool m_isHave_inviterGuid;
		private ulong m_inviterGuid;
		private bool m_isHave_inviterFamilyGuid;
		private ulong m_inviterFamilyGuid;
		/// <summary>
		/// Presence of the string is tracked separately from null; a null set through the setter
		/// still counts as present.
		/// </summary>
		private bool m_isHave_inviterName;
		private string m_inviterName;
		private bool m_isHave_inviterFamilyName;
		private string m_inviterFamilyName;
		/// <summary>
		/// The only flag Serialize consults, deciding whether field 5 is written.
		/// </summary>
		private bool m_isHave_job;
		private int m_job;
		private bool m_isHave_inviterSignCode;
		private int m_inviterSignCode;

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_FAMILY_INVITE_CONFIRM();
			Deserialize(stream, instance);
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GC_FAMILY_INVITE_CONFIRM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GC_FAMILY_INVITE_CONFIRM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM Deserialize(byte[] buffer)
		{
			var instance = new GC_FAMILY_INVITE_CONFIRM();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM Deserialize(byte[] buffer, GC_FAMILY_INVITE_CONFIRM instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM Deserialize(global::System.IO.Stream stream, GC_FAMILY_INVITE_CONFIRM instance)
		{
			// Reads tags until end of stream; each recognised tag is followed by its value.
			for(;;)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch (num)
				{
					// Tag 8 is (1 << 3) | 0, field 1 varint.
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 16 is (2 << 3) | 0, field 2 varint.
					case 16:
						instance.inviterFamilyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is (3 << 3) | 2: wire type 2 means a varint byte count then that many
					// bytes, which ReadString decodes as UTF-8.
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// Tag 34 is (4 << 3) | 2, field 4 as a length-delimited string.
					case 34:
						instance.inviterFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// Tag 40 is (5 << 3) | 0. The varint is read as 64 bits and cast to int, which
					// in the default unchecked context keeps the low 32 bits and so restores
					// negative values written by Serialize.
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 48 is (6 << 3) | 0, decoded the same way as job.
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Other tags, including those with a known field number but another wire type, are
				// completed by ReadKey and skipped.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_INVITE_CONFIRM instance)
		{
			// End offset equals the position after the prefix plus the prefix value.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.inviterFamilyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.inviterFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Fails if the last string or varint ended beyond the declared length.
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_FAMILY_INVITE_CONFIRM DeserializeLength(global::System.IO.Stream stream, int length, GC_FAMILY_INVITE_CONFIRM instance)
		{
			// Caller-given length; the same six tags are recognised.
			long num = stream.Position + (long)length;
			while(stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.inviterFamilyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.inviterFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				if (key.Field == 0u)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != num)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void Serialize(global::System.IO.Stream stream, GC_FAMILY_INVITE_CONFIRM instance)
		{
			// Fields go out in ascending field number, and both guids are always written, as 0
			// when unset.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterFamilyGuid);
			// By the time this throws, fields 1 and 2 are already in the stream; SerializeToBytes
			// keeps such partial output in its own buffer.
			if(instance.inviterName == null)
				throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
			stream.WriteByte(26);
			// Field 3 is tag 26 plus a length-prefixed UTF-8 payload: inviterName "Ann" gives 1A
			// 03 41 6E 6E.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			// An empty string passes this check and is written as tag 34 followed by a zero
			// length.
			if(instance.inviterFamilyName == null)
				throw new global::System.ArgumentNullException("inviterFamilyName", "Required by proto specification.");
			stream.WriteByte(34);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterFamilyName));
			// job is the only conditional field, so an instance whose job was never set
			// round-trips with has_job false.
			if(instance.has_job)
			{
				stream.WriteByte(40);
				// Casting a negative int to ulong sign-extends it: -1 becomes 0xFFFFFFFFFFFFFFFF,
				// a ten-byte varint, and the reader's cast back to int gives -1 again.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.job);
			}
			// Written regardless of has_inviterSignCode, with the same sign-extending cast as job.
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterSignCode);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static byte[] SerializeToBytes(GC_FAMILY_INVITE_CONFIRM instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_INVITE_CONFIRM instance)
		{
			// Length prefix first, then the buffered body, matching DeserializeLengthDelimited.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_inviterGuid
		{
			get
			{
				return this.m_isHave_inviterGuid;
			}
		}

		public ulong inviterGuid
		{
			get
			{
				return this.m_inviterGuid;
			}
			set
			{
				this.m_inviterGuid = value;
				this.m_isHave_inviterGuid = true;
			}
		}

		public bool has_inviterFamilyGuid
		{
			get
			{
				return this.m_isHave_inviterFamilyGuid;
			}
		}

		public ulong inviterFamilyGuid
		{
			get
			{
				return this.m_inviterFamilyGuid;
			}
			set
			{
				this.m_inviterFamilyGuid = value;
				this.m_isHave_inviterFamilyGuid = true;
			}
		}

		public bool has_inviterName
		{
			get
			{
				return this.m_isHave_inviterName;
			}
		}

		/// <summary>
		/// Setting null marks the field present, yet Serialize rejects a null value, so the flag
		/// alone does not promise a writable string.
		/// </summary>
		public string inviterName
		{
			get
			{
				return this.m_inviterName;
			}
			set
			{
				this.m_inviterName = value;
				this.m_isHave_inviterName = true;
			}
		}

		public bool has_inviterFamilyName
		{
			get
			{
				return this.m_isHave_inviterFamilyName;
			}
		}

		public string inviterFamilyName
		{
			get
			{
				return this.m_inviterFamilyName;
			}
			set
			{
				this.m_inviterFamilyName = value;
				this.m_isHave_inviterFamilyName = true;
			}
		}

		public bool has_job
		{
			get
			{
				return this.m_isHave_job;
			}
		}

		/// <summary>
		/// Assigning 0 still sets has_job, so Serialize then writes 40 00 explicitly.
		/// </summary>
		public int job
		{
			get
			{
				return this.m_job;
			}
			set
			{
				this.m_job = value;
				this.m_isHave_job = true;
			}
		}

		public bool has_inviterSignCode
		{
			get
			{
				return this.m_isHave_inviterSignCode;
			}
		}

		/// <summary>
		/// Setter raises presence, though Serialize writes field 6 whether or not it was set.
		/// </summary>
		public int inviterSignCode
		{
			get
			{
				return this.m_inviterSignCode;
			}
			set
			{
				this.m_inviterSignCode = value;
				this.m_isHave_inviterSignCode = true;
			}
		}
	}
}
