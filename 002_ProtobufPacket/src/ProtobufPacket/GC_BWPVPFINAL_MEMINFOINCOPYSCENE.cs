/*
 * Carries a message with three int fields, four repeated lists and two more ints, and converts it
 * to and from the protocol buffers wire format with SilentOrbit's ProtocolParser. Scalar setters
 * mark a has_ flag. List items arrive through Add, which marks nothing. Every deserializer first
 * replaces null lists with empty ones, then loops over keys, overwriting scalars and appending
 * list items. Decoding into an existing instance therefore merges rather than replaces. Serialize
 * writes every scalar unconditionally and each list element under its own key, in ascending field
 * order, and the byte-array and length-prefixed writers wrap it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System.Collections.Generic;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_BWPVPFINAL_MEMINFOINCOPYSCENE {
		/// <summary>
		/// Names the values 0 to 2, but type is a plain int that nothing here converts or checks
		/// against this enum, so any int round-trips.
		/// </summary>
		public enum UPDATETYPE {
			OPEN = 0,
			CLOSE = 1,
			UPDATE = 2,
		}
	
		private bool m_isHave_type;
		private int m_type;
		public bool has_type {
			get {
				return m_isHave_type;
			}
		}
		public int type {
			get {
				return m_type;
			}
			set {
				m_type = value;
				m_isHave_type = true;
			}
		}
		private bool m_isHave_waitTime;
		private int m_waitTime;
		public bool has_waitTime {
			get {
				return m_isHave_waitTime;
			}
		}
		public int waitTime {
			get {
				return m_waitTime;
			}
			set {
				m_waitTime = value;
				m_isHave_waitTime = true;
			}
		}
		private bool m_isHave_readTime;
		private int m_readTime;
		public bool has_readTime {
			get {
				return m_isHave_readTime;
			}
		}
		public int readTime {
			get {
				return m_readTime;
			}
			set {
				m_readTime = value;
				m_isHave_readTime = true;
			}
		}
		private bool m_isHave_MemName;
		/// <summary>
		/// Starts as an empty list, so a fresh instance has no null lists. has_MemName stays false
		/// after names are decoded, because decoding calls Add rather than the setter.
		/// </summary>
		private List<string> m_MemName = new List<string>();
		public bool has_MemName {
			get {
				return m_isHave_MemName;
			}
		}
		public List<string> MemName {
			get {
				return m_MemName;
			}
			// Replacing the list, even with null, marks it present. Serialize skips a null list,
			// and the deserializers swap it for a new empty one.
			set {
				m_MemName = value;
				m_isHave_MemName = true;
			}
		}
		private bool m_isHave_MemLev;
		private List<int> m_MemLev = new List<int>();
		public bool has_MemLev {
			get {
				return m_isHave_MemLev;
			}
		}
		public List<int> MemLev {
			get {
				return m_MemLev;
			}
			set {
				m_MemLev = value;
				m_isHave_MemLev = true;
			}
		}
		private bool m_isHave_MemPro;
		private List<int> m_MemPro = new List<int>();
		public bool has_MemPro {
			get {
				return m_isHave_MemPro;
			}
		}
		public List<int> MemPro {
			get {
				return m_MemPro;
			}
			set {
				m_MemPro = value;
				m_isHave_MemPro = true;
			}
		}
		private bool m_isHave_MemSwordGuid;
		private List<ulong> m_MemSwordGuid = new List<ulong>();
		public bool has_MemSwordGuid {
			get {
				return m_isHave_MemSwordGuid;
			}
		}
		public List<ulong> MemSwordGuid {
			get {
				return m_MemSwordGuid;
			}
			set {
				m_MemSwordGuid = value;
				m_isHave_MemSwordGuid = true;
			}
		}
		private bool m_isHave_selfNum;
		private int m_selfNum;
		public bool has_selfNum {
			get {
				return m_isHave_selfNum;
			}
		}
		public int selfNum {
			get {
				return m_selfNum;
			}
			set {
				m_selfNum = value;
				m_isHave_selfNum = true;
			}
		}
		private bool m_isHave_enemyNum;
		private int m_enemyNum;
		public bool has_enemyNum {
			get {
				return m_isHave_enemyNum;
			}
		}
		public int enemyNum {
			get {
				return m_enemyNum;
			}
			set {
				m_enemyNum = value;
				m_isHave_enemyNum = true;
			}
		}
		public GC_BWPVPFINAL_MEMINFOINCOPYSCENE() {
		}
	
		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE Deserialize(global::System.IO.Stream stream) {
			GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance = new GC_BWPVPFINAL_MEMINFOINCOPYSCENE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance = new GC_BWPVPFINAL_MEMINFOINCOPYSCENE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance = new GC_BWPVPFINAL_MEMINFOINCOPYSCENE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE Deserialize(byte[] buffer) {
			GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance = new GC_BWPVPFINAL_MEMINFOINCOPYSCENE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE Deserialize(byte[] buffer, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE Deserialize(global::System.IO.Stream stream, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			// Guards Add against a null list that a caller assigned. Assigning through the setter
			// here also sets the matching has_ flag.
			if (instance.MemName == null)
				instance.MemName = new List<string>();
			if (instance.MemLev == null)
				instance.MemLev = new List<int>();
			if (instance.MemPro == null)
				instance.MemPro = new List<int>();
			if (instance.MemSwordGuid == null)
				instance.MemSwordGuid = new List<ulong>();
			// Reads until end of stream. A repeated key for a scalar leaves the last value, while
			// each list key adds one element.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b) {
					case 8:
						// Ints travel as unsigned varints. -1 is written as (ulong)-1, a ten-byte
						// varint, and this cast keeps the low 32 bits, giving -1 again. In an
						// unchecked context a wire value of 4294967296 would become 0.
						instance.type = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.waitTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.readTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 is field 4 with wire type 2, a length-prefixed string; it pairs with the
					// UTF-8 WriteBytes call in Serialize.
					case 34:
						instance.MemName.Add(pb::ProtocolParser.ReadString(stream));
						continue;
					// 40, 48 and 56 each read one varint element for fields 5 to 7. A packed list
					// would arrive under one length-delimited key such as 42 for field 5, so it
					// falls to default and is skipped.
					case 40:
						instance.MemLev.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.MemPro.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						// Guids stay ulong end to end, so no truncation happens for this list.
						instance.MemSwordGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.selfNum = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.enemyNum = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unrecognised keys are decoded in full and their values skipped by wire
						// type; a field number of 0 is treated as a corrupt stream.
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
		/// Same key handling as the stream reader, but bounded by a length prefix instead of end of
		/// stream.
		/// </summary>
		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			if (instance.MemName == null)
				instance.MemName = new List<string>();
			if (instance.MemLev == null)
				instance.MemLev = new List<int>();
			if (instance.MemPro == null)
				instance.MemPro = new List<int>();
			if (instance.MemSwordGuid == null)
				instance.MemSwordGuid = new List<ulong>();
			// Turns the prefixed body length into an absolute end offset. For example, a prefix of
			// 20 read at offset 0 leaves Position at 1, so the limit is 21.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit is the only normal end; overshooting means a value ran
				// past the declared body.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				// Here end of stream before limit is an error, not the end of the message.
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b) {
					case 8:
						instance.type = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.waitTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.readTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.MemName.Add(pb::ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.MemLev.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.MemPro.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.MemSwordGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.selfNum = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.enemyNum = (int)pb::ProtocolParser.ReadUInt64(stream);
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

		public static GC_BWPVPFINAL_MEMINFOINCOPYSCENE DeserializeLength(global::System.IO.Stream stream, int length, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			if (instance.MemName == null)
				instance.MemName = new List<string>();
			if (instance.MemLev == null)
				instance.MemLev = new List<int>();
			if (instance.MemPro == null)
				instance.MemPro = new List<int>();
			if (instance.MemSwordGuid == null)
				instance.MemSwordGuid = new List<ulong>();
			// The caller supplies the body length, and no prefix is read from the stream.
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
						instance.type = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.waitTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.readTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.MemName.Add(pb::ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.MemLev.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.MemPro.Add((int)pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.MemSwordGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.selfNum = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.enemyNum = (int)pb::ProtocolParser.ReadUInt64(stream);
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
		/// Fields go out in ascending number order. Scalars have no presence check, so unset ones
		/// are sent as 0 and come back with their has_ flag set.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.waitTime);
			stream.WriteByte(24);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.readTime);
			// A null list writes nothing. Each element gets its own key byte, so the four lists
			// are written independently and nothing keeps their counts equal.
			if (instance.MemName != null) 
				foreach (var MemNameinst in instance.MemName) {
					stream.WriteByte(34);
					// Encoding.UTF8.GetBytes throws ArgumentNullException on a null entry, so a
					// null name stops serialization with earlier bytes already on the stream.
					pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(MemNameinst));
				}
			if (instance.MemLev != null) 
				foreach (var MemLevinst in instance.MemLev) {
					stream.WriteByte(40);
					// A negative level widens to the full ten-byte varint, as described at the
					// type read.
					pb::ProtocolParser.WriteUInt64(stream, (ulong)MemLevinst);
				}
			if (instance.MemPro != null) 
				foreach (var MemProinst in instance.MemPro) {
					stream.WriteByte(48);
					pb::ProtocolParser.WriteUInt64(stream, (ulong)MemProinst);
				}
			if (instance.MemSwordGuid != null) 
				foreach (var MemSwordGuidinst in instance.MemSwordGuid) {
					stream.WriteByte(56);
					pb::ProtocolParser.WriteUInt64(stream, (ulong)MemSwordGuidinst);
				}
			stream.WriteByte(64);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.selfNum);
			stream.WriteByte(72);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.enemyNum);
		}
	
		/// <summary>
		/// Produces the bare message bytes with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BWPVPFINAL_MEMINFOINCOPYSCENE instance)
		{
			// Buffering first gives the length for the varint prefix that
			// DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}

#endregion
