/*
 * Holds a message with two optional bools, isReqGuild and isReqWorld, and converts it to and from
 * the protocol buffers wire format with SilentOrbit's ProtocolParser. Each setter marks a paired
 * has_ flag, and every deserializer fills the instance through those setters, so has_ turns true
 * only for fields actually read. The plain stream reader stops at end of stream. The
 * length-delimited and fixed-length readers stop at a computed byte limit. Serialize writes both
 * fields whatever the flags say, and the byte-array and length-prefixed writers wrap it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_BWPVPFINAL_REQHELP {
		private bool m_isHave_isReqGuild;
		private bool m_isReqGuild;
		public bool has_isReqGuild {
			get {
				return m_isHave_isReqGuild;
			}
		}
		public bool isReqGuild {
			get {
				return m_isReqGuild;
			}
			// Any assignment, even false, marks the field present; nothing in this class ever
			// clears the flag again.
			set {
				m_isReqGuild = value;
				m_isHave_isReqGuild = true;
			}
		}
		private bool m_isHave_isReqWorld;
		private bool m_isReqWorld;
		public bool has_isReqWorld {
			get {
				return m_isHave_isReqWorld;
			}
		}
		public bool isReqWorld {
			get {
				return m_isReqWorld;
			}
			set {
				m_isReqWorld = value;
				m_isHave_isReqWorld = true;
			}
		}
		public CG_BWPVPFINAL_REQHELP() {
		}
	
		public static CG_BWPVPFINAL_REQHELP Deserialize(global::System.IO.Stream stream) {
			CG_BWPVPFINAL_REQHELP instance = new CG_BWPVPFINAL_REQHELP();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_BWPVPFINAL_REQHELP DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_BWPVPFINAL_REQHELP instance = new CG_BWPVPFINAL_REQHELP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_BWPVPFINAL_REQHELP DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_BWPVPFINAL_REQHELP instance = new CG_BWPVPFINAL_REQHELP();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is treated as one message, so reading ends where the array ends.
		/// </summary>
		public static CG_BWPVPFINAL_REQHELP Deserialize(byte[] buffer) {
			CG_BWPVPFINAL_REQHELP instance = new CG_BWPVPFINAL_REQHELP();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: fields found in the buffer overwrite earlier values, and
		/// fields that are absent keep whatever the instance already held.
		/// </summary>
		public static CG_BWPVPFINAL_REQHELP Deserialize(byte[] buffer, CG_BWPVPFINAL_REQHELP instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_BWPVPFINAL_REQHELP Deserialize(global::System.IO.Stream stream, CG_BWPVPFINAL_REQHELP instance) {
			while (true)
			{
				// -1 means end of stream, which is the normal end of a message here; no length is
				// checked.
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// 8 and 16 are the single-byte keys for fields 1 and 2 with varint wire type:
				// (1<<3)|0 and (2<<3)|0.
				switch (b) {
					case 8:
						instance.isReqGuild = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isReqWorld = pb::ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Any other byte starts the key of an unrecognised field. ReadKey decodes
						// the rest of a multi-byte key so that SkipKey can step over the value by
						// its wire type.
						pb::Key key = pb::ProtocolParser.ReadKey((byte)b, stream);
						uint field_id = key.Field;
						// Field number 0 is not valid in protocol buffers, so the stream is
						// treated as corrupt.
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static CG_BWPVPFINAL_REQHELP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BWPVPFINAL_REQHELP instance) {
			// The varint prefix gives the body length, and adding the position after the prefix
			// makes it an absolute end offset. For example, a prefix of 4 read at offset 0 leaves
			// Position at 1, giving a limit of 5. The stream must support Position.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit is the only normal end; having read past it means a
				// value overran the declared body.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				// Unlike the plain Deserialize, running out of bytes before limit is an error.
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b) {
					case 8:
						instance.isReqGuild = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isReqWorld = pb::ProtocolParser.ReadBool(stream);
						continue;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)b, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}

		public static CG_BWPVPFINAL_REQHELP DeserializeLength(global::System.IO.Stream stream, int length, CG_BWPVPFINAL_REQHELP instance) {
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
			// and no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b) {
					case 8:
						instance.isReqGuild = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isReqWorld = pb::ProtocolParser.ReadBool(stream);
						continue;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)b, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}

		/// <summary>
		/// Writes both fields in field order with no presence check, so an unset field goes out as
		/// false and reads back with its has_ flag true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_BWPVPFINAL_REQHELP instance) {
			stream.WriteByte(8);
			pb::ProtocolParser.WriteBool(stream, instance.isReqGuild);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteBool(stream, instance.isReqWorld);
		}
	
		public static byte[] SerializeToBytes(CG_BWPVPFINAL_REQHELP instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BWPVPFINAL_REQHELP instance)
		{
			// The body is built first so its length is known before the prefix; the output is what
			// DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}

#endregion
