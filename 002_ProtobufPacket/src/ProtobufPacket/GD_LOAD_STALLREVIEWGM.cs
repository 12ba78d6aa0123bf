/*
 * Wraps a single nested _GDGPacketCheckData message in field 1 and converts it to and from the
 * protocol buffers wire format with SilentOrbit's ProtocolParser. The nested value always travels
 * length-delimited. Each deserializer hands the bytes after key 10 to
 * _GDGPacketCheckData.DeserializeLengthDelimited. Serialize first builds the nested body in a
 * scratch stream, then writes its length and bytes. Serialize rejects a null checkdata, so a
 * decoded message that lacked key 10 can be read but not written back.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GD_LOAD_STALLREVIEWGM {
		private bool m_isHave_checkdata;
		/// <summary>
		/// Null until set or decoded. has_checkdata turns true on any assignment, including null.
		/// </summary>
		private _GDGPacketCheckData m_checkdata = null;
		public bool has_checkdata {
			get {
				return m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata {
			get {
				return m_checkdata;
			}
			set {
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		public GD_LOAD_STALLREVIEWGM() {
		}
	
		public static GD_LOAD_STALLREVIEWGM Deserialize(global::System.IO.Stream stream) {
			GD_LOAD_STALLREVIEWGM instance = new GD_LOAD_STALLREVIEWGM();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_LOAD_STALLREVIEWGM DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GD_LOAD_STALLREVIEWGM instance = new GD_LOAD_STALLREVIEWGM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_LOAD_STALLREVIEWGM DeserializeLength(global::System.IO.Stream stream, int length) {
			GD_LOAD_STALLREVIEWGM instance = new GD_LOAD_STALLREVIEWGM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_LOAD_STALLREVIEWGM Deserialize(byte[] buffer) {
			GD_LOAD_STALLREVIEWGM instance = new GD_LOAD_STALLREVIEWGM();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_STALLREVIEWGM Deserialize(byte[] buffer, GD_LOAD_STALLREVIEWGM instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream; keys other than 10 are decoded and their values skipped by
		/// wire type.
		/// </summary>
		public static GD_LOAD_STALLREVIEWGM Deserialize(global::System.IO.Stream stream, GD_LOAD_STALLREVIEWGM instance) {
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b) {
					// 10 is field 1 with wire type 2. The first occurrence creates the nested
					// object, and a later one merges into the existing object instead of replacing
					// it.
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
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
		/// The prefix plus the position after it gives the absolute end offset; the nested read
		/// must not carry Position past it.
		/// </summary>
		public static GD_LOAD_STALLREVIEWGM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_STALLREVIEWGM instance) {
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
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
		/// The caller supplies the body length. If the nested read overshoots limit, the next check
		/// throws.
		/// </summary>
		public static GD_LOAD_STALLREVIEWGM DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_STALLREVIEWGM instance) {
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
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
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

		public static void Serialize(global::System.IO.Stream stream, GD_LOAD_STALLREVIEWGM instance) {
			// Checked before any byte is written, so the exception leaves the stream untouched.
			if (instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested body goes to a scratch stream first, because its length must be written
			// ahead of it.
			using (var msLength = new global::System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(msLength, instance.checkdata);
				uint length = (uint)msLength.Length;
				pb::ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the underlying array, which can be longer than the data, so
				// only length bytes are copied. This avoids the extra copy that ToArray makes.
				stream.Write(msLength.GetBuffer(), 0, (int)length);
			}
		}
	
		/// <summary>
		/// Output is key 10, the nested length and the nested bytes, with no outer length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GD_LOAD_STALLREVIEWGM instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_STALLREVIEWGM instance)
		{
			// Adds an outer length prefix around the whole message, matching
			// DeserializeLengthDelimited.
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}

#endregion
