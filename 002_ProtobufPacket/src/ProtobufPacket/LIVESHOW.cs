/*
 * Encodes three message types to and decodes them from the protocol buffer wire format, using the
 * ProtocolParser helpers for varints, strings and field skipping. Each type keeps its fields
 * behind properties whose setters also raise a matching has_ flag. Every static Deserialize
 * overload ends in one of three stream loops: read to the end of the stream, read a varint length
 * prefix, or read a byte count the caller supplies. Serialize writes tag bytes and values in field
 * order. SerializeLengthDelimited pairs with DeserializeLengthDelimited through a varint length
 * prefix. The read loops match single tag bytes for known fields and skip every other field, so a
 * decoder tolerates fields it does not know.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds four single values on fields 1 to 4 and six lists on fields 5 to 10. Each list element
	/// travels as its own tag-value pair rather than as a packed block.
	/// </summary>
	[Serializable]
	public class GC_LIVESHOW_INFO
	{
		
		/// <summary>
		/// Reports whether roomId was ever assigned through its setter, so a fresh instance answers
		/// false even though roomId reads 0.
		/// </summary>
		public bool  has_roomId
		{
			get {
				return m_isHave_roomId;
			}
		}

		
		public int roomId
		{
			get {
				return m_roomId;
			}
			set {
				m_roomId = value;
				// Decoding also goes through this setter, so after a read the flag tells whether
				// field 1 appeared in the input.
				m_isHave_roomId = true;
			}
		}

		private bool m_isHave_roomId = false;
		private int m_roomId;
		
		public bool  has_roomtype
		{
			get {
				return m_isHave_roomtype;
			}
		}

		
		public int roomtype
		{
			get {
				return m_roomtype;
			}
			set {
				m_roomtype = value;
				m_isHave_roomtype = true;
			}
		}

		private bool m_isHave_roomtype = false;
		private int m_roomtype;
		
		public bool  has_roomname
		{
			get {
				return m_isHave_roomname;
			}
		}

		
		public string roomname
		{
			get {
				return m_roomname;
			}
			set {
				m_roomname = value;
				m_isHave_roomname = true;
			}
		}

		private bool m_isHave_roomname = false;
		private string m_roomname;
		
		public bool  has_roomcreatetime
		{
			get {
				return m_isHave_roomcreatetime;
			}
		}

		
		public int roomcreatetime
		{
			get {
				return m_roomcreatetime;
			}
			set {
				m_roomcreatetime = value;
				m_isHave_roomcreatetime = true;
			}
		}

		private bool m_isHave_roomcreatetime = false;
		private int m_roomcreatetime;
		
		/// <summary>
		/// For the list fields the flag changes only when a whole list is assigned. Adding elements
		/// to the existing list, which is what the decoders do, leaves it unchanged.
		/// </summary>
		public bool  has_presentnum
		{
			get {
				return m_isHave_presentnum;
			}
		}

		/// <summary>
		/// Starts as an empty list, so the readers and Serialize can enumerate it without a null
		/// check unless a caller assigns null.
		/// </summary>
		private List<int> m_presentnum = new List<int> ();
		
		public List<int> presentnum
		{
			get {
				return m_presentnum;
			}
			set {
				m_presentnum = value;
				m_isHave_presentnum = true;
			}
		}

		private bool m_isHave_presentnum = false;
		
		
		public bool  has_guid
		{
			get {
				return m_isHave_guid;
			}
		}

		private List<ulong> m_guid = new List<ulong> ();
		
		public List<ulong> guid
		{
			get {
				return m_guid;
			}
			set {
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		private bool m_isHave_guid = false;
		
		public bool  has_name
		{
			get {
				return m_isHave_name;
			}
		}

		private List<string> m_name = new List<string> ();
		
		public List<string> name
		{
			get {
				return m_name;
			}
			set {
				m_name = value;
				m_isHave_name = true;
			}
		}

		private bool m_isHave_name = false;
		
		public bool  has_level
		{
			get {
				return m_isHave_level;
			}
		}

		private List<int> m_level = new List<int> ();
		
		public List<int> level
		{
			get {
				return m_level;
			}
			set {
				m_level = value;
				m_isHave_level = true;
			}
		}

		private bool m_isHave_level = false;
		
		public bool  has_prof
		{
			get {
				return m_isHave_prof;
			}
		}

		private List<int> m_prof = new List<int> ();
		
		public List<int> prof
		{
			get {
				return m_prof;
			}
			set {
				m_prof = value;
				m_isHave_prof = true;
			}
		}

		private bool m_isHave_prof = false;
		
		public bool  has_vip
		{
			get {
				return m_isHave_vip;
			}
		}

		private List<int> m_vip = new List<int> ();
		
		public List<int> vip
		{
			get {
				return m_vip;
			}
			set {
				m_vip = value;
				m_isHave_vip = true;
			}
		}

		private bool m_isHave_vip = false;
		
    #region Read Write Functions
		/// <summary>
		/// Reads fields until the stream ends, so the message must occupy the rest of the stream;
		/// any bytes after it would be read as more fields.
		/// </summary>
		public static GC_LIVESHOW_INFO Deserialize(Stream stream)
		{
			GC_LIVESHOW_INFO instance = new GC_LIVESHOW_INFO ();
			GC_LIVESHOW_INFO.Deserialize (stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// </summary>
		public static GC_LIVESHOW_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_LIVESHOW_INFO instance = new GC_LIVESHOW_INFO ();
			GC_LIVESHOW_INFO.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Takes the message size from the caller instead of from the stream.
		/// </summary>
		public static GC_LIVESHOW_INFO DeserializeLength(Stream stream, int length)
		{
			GC_LIVESHOW_INFO instance = new GC_LIVESHOW_INFO ();
			GC_LIVESHOW_INFO.DeserializeLength (stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and decodes the whole buffer as one message.
		/// </summary>
		public static GC_LIVESHOW_INFO Deserialize(byte[] buffer)
		{
			GC_LIVESHOW_INFO instance = new GC_LIVESHOW_INFO ();
			using (var ms = new MemoryStream(buffer))
				 GC_LIVESHOW_INFO.Deserialize (ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance. Single fields present in the buffer are overwritten,
		/// but list fields are appended to, so reusing one instance accumulates list elements from
		/// every call.
		/// </summary>
		public static GC_LIVESHOW_INFO Deserialize(byte[] buffer, GC_LIVESHOW_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				 GC_LIVESHOW_INFO.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core reader for the unframed case; the other two loops differ only in how they decide
		/// where the message ends.
		/// </summary>
		public static GC_LIVESHOW_INFO Deserialize(Stream stream, GC_LIVESHOW_INFO instance)
		{
			// Restores any list a caller set to null, because the Add calls below would otherwise
			// throw. Assigning here also sets that list's has_ flag.
			if (instance.presentnum == null)
				instance.presentnum = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			if (instance.level == null)
				instance.level = new List<int>();
			if (instance.prof == null)
				instance.prof = new List<int>();
			if (instance.vip == null)
				instance.vip = new List<int>();
			// Each pass reads one tag byte and then its value, until ReadByte reports end of
			// stream with -1. Reaching the end between fields is the normal exit here.
			while (true)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					break;
				// A tag byte is the field number shifted left three bits plus the wire type, so
				// one-byte tags cover fields 1 to 15. For example, 26 is 3 << 3 plus 2, field 3 as
				// a length-prefixed string, and 40 is 5 << 3 plus 0, field 5 as a varint.
				switch (bit)
				{
					case 8:
						// Varints come back as ulong and are truncated to int. A negative value
						// written as its 64-bit two's complement, such as -1 sent as ten varint
						// bytes, casts back to -1.
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						// Wire type 2: the value is a varint length followed by that many bytes,
						// decoded here as a string.
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.roomcreatetime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// Repeated fields get one element per occurrence of the tag, in the order
						// the elements appear in the stream.
						instance.presentnum.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						// guid keeps the full 64-bit varint without truncation.
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 58:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 64:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.vip.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				
				// Reached only for tag bytes not listed above. These are unknown fields, a known
				// field number with a different wire type, or a tag that needs more than one byte,
				// which ReadKey completes by reading further bytes.
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				// Field number 0 is never valid in the wire format, so a zero here means the
				// reader is out of step with the data.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				// Skips the value according to its wire type, so decoding continues with the next
				// field.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// The stream must support Position, because the end point is computed from it.
		/// </summary>
		public static GC_LIVESHOW_INFO DeserializeLengthDelimited(Stream stream, GC_LIVESHOW_INFO instance)
		{
			if (instance.presentnum == null)
				instance.presentnum = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			if (instance.level == null)
				instance.level = new List<int>();
			if (instance.prof == null)
				instance.prof = new List<int>();
			if (instance.vip == null)
				instance.vip = new List<int>();
			// Turns the relative length into an absolute end position. For example, a prefix of 12
			// read as one byte from Position 0 leaves Position at 1, which gives an end of 13.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int bit = stream.ReadByte();
				// Running out of bytes before the announced end is an error here, unlike in the
				// unframed reader.
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.roomcreatetime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.presentnum.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 58:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 64:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.vip.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose value ran past the end leaves Position beyond length, and the message
			// is rejected rather than keeping bytes taken from what follows.
			if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// A length of 0 reads nothing and returns the instance unchanged, apart from any null
		/// lists being replaced.
		/// </summary>
		public static GC_LIVESHOW_INFO DeserializeLength(Stream stream, int length, GC_LIVESHOW_INFO instance)
		{
			if (instance.presentnum == null)
				instance.presentnum = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			if (instance.level == null)
				instance.level = new List<int>();
			if (instance.prof == null)
				instance.prof = new List<int>();
			if (instance.vip == null)
				instance.vip = new List<int>();
			// The limit is taken from Position before anything is read, so the caller must place
			// the stream at the first tag byte.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.roomId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.roomcreatetime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.presentnum.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 58:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 64:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.vip.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Catches a last field whose value extended past the caller's byte count.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes every single-value field whether or not its has_ flag is set, in field order 1 to
		/// 10, so an unset roomId goes out as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_LIVESHOW_INFO instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint. A
			// roomId of 5 becomes the two bytes 8 and 5.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomtype);
			// roomname is the only field whose absence stops encoding. By this point the tags and
			// values for roomId and roomtype are already in the stream, so a caller writing
			// straight to a shared stream is left with part of a message.
			if (instance.roomname == null)
				throw new ArgumentNullException("roomname", "Required by proto specification.");
			stream.WriteByte(26);
			// Written as a varint byte count followed by the UTF-8 bytes, matching ReadString on
			// the decode side. An empty string becomes the tag followed by a zero length.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.roomname));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.roomcreatetime);
			// A list is skipped when null and produces nothing when empty, so a decoder sees no
			// difference between the two.
			if (instance.presentnum != null)
			{
				foreach (int i in instance.presentnum)
				{
				
					// Each element gets its own tag byte, the unpacked form the readers above
					// expect. A packed list would arrive under tag 42 for field 5, fall outside
					// the switch and be skipped.
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)(int)i);
				}
			}
			if (instance.guid != null)
			{
				foreach (ulong i in instance.guid)
				{
				
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.name != null)
			{
				foreach (string i in instance.name)
				{
				
					stream.WriteByte(58);
					// A null entry in name makes GetBytes throw, after the earlier fields have
					// been written.
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i));
				}
			}
			if (instance.level != null)
			{
				foreach (int i in instance.level)
				{
				
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)(int)i);
				}
			}
			if (instance.prof != null)
			{
				foreach (int i in instance.prof)
				{
				
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)(int)i);
				}
			}
			if (instance.vip != null)
			{
				foreach (int i in instance.vip)
				{
				
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)(int)i);
				}
			}
		}
		
		/// <summary>
		/// Encodes into a MemoryStream and returns its contents, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_LIVESHOW_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_LIVESHOW_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes the whole message first, because its length must be known before it can be
		/// written as the prefix that DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_LIVESHOW_INFO instance)
		{
			byte[] buffer = GC_LIVESHOW_INFO.SerializeToBytes(instance);
			// The prefix is a varint, so a 100-byte body takes one prefix byte and a 300-byte body
			// takes two.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			#endregion
		
	}
	
	/// <summary>
	/// Two-field message: roomtype on field 1 as a varint and roomname on field 2 as a
	/// length-prefixed string.
	/// </summary>
	[Serializable]
	public class CG_LIVESHOW_REQ_CREATE
	{
		
		public bool  has_roomtype
		{
			get {
				return m_isHave_roomtype;
			}
		}

		
		public int roomtype
		{
			get {
				return m_roomtype;
			}
			set {
				m_roomtype = value;
				m_isHave_roomtype = true;
			}
		}

		private bool m_isHave_roomtype = false;
		private int m_roomtype;
		
		public bool  has_roomname
		{
			get {
				return m_isHave_roomname;
			}
		}

		
		public string roomname
		{
			get {
				return m_roomname;
			}
			set {
				m_roomname = value;
				m_isHave_roomname = true;
			}
		}

		private bool m_isHave_roomname = false;
		private string m_roomname;
		
    #region Read Write Functions
		public static CG_LIVESHOW_REQ_CREATE Deserialize(Stream stream)
		{
			CG_LIVESHOW_REQ_CREATE instance = new CG_LIVESHOW_REQ_CREATE ();
			CG_LIVESHOW_REQ_CREATE.Deserialize (stream, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_CREATE DeserializeLengthDelimited(Stream stream)
		{
			CG_LIVESHOW_REQ_CREATE instance = new CG_LIVESHOW_REQ_CREATE ();
			CG_LIVESHOW_REQ_CREATE.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_CREATE DeserializeLength(Stream stream, int length)
		{
			CG_LIVESHOW_REQ_CREATE instance = new CG_LIVESHOW_REQ_CREATE ();
			CG_LIVESHOW_REQ_CREATE.DeserializeLength (stream, length, instance);
			return instance;
		}

		public static CG_LIVESHOW_REQ_CREATE Deserialize(byte[] buffer)
		{
			CG_LIVESHOW_REQ_CREATE instance = new CG_LIVESHOW_REQ_CREATE ();
			using (var ms = new MemoryStream(buffer))
				 CG_LIVESHOW_REQ_CREATE.Deserialize (ms, instance);
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_CREATE Deserialize(byte[] buffer, CG_LIVESHOW_REQ_CREATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				 CG_LIVESHOW_REQ_CREATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Neither field is a list, so decoding into a reused instance simply overwrites whichever
		/// fields appear.
		/// </summary>
		public static CG_LIVESHOW_REQ_CREATE Deserialize(Stream stream, CG_LIVESHOW_REQ_CREATE instance)
		{
			while (true)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					break;
				switch (bit)
				{
					case 8:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 18 is 2 << 3 plus 2, field 2 with a length-prefixed value.
					case 18:
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_CREATE DeserializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_CREATE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_LIVESHOW_REQ_CREATE DeserializeLength(Stream stream, int length, CG_LIVESHOW_REQ_CREATE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.roomtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.roomname = ProtocolParser.ReadString(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Always writes roomtype, then refuses a null roomname after roomtype's bytes are already
		/// in the stream.
		/// </summary>
		public static void Serialize(Stream stream, CG_LIVESHOW_REQ_CREATE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.roomtype);
			if (instance.roomname == null)
				throw new ArgumentNullException("roomname", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.roomname));
		}
		
		public static byte[] SerializeToBytes(CG_LIVESHOW_REQ_CREATE instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_LIVESHOW_REQ_CREATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_LIVESHOW_REQ_CREATE instance)
		{
			byte[] buffer = CG_LIVESHOW_REQ_CREATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			#endregion
		
	}
	
	/// <summary>
	/// Single-field message carrying result on field 1 as a varint.
	/// </summary>
	[Serializable]
	public class GC_LIVESHOW_RET_CREATE
	{
		
		public bool  has_result
		{
			get {
				return m_isHave_result;
			}
		}

		
		public int result
		{
			get {
				return m_result;
			}
			set {
				m_result = value;
				m_isHave_result = true;
			}
		}

		private bool m_isHave_result = false;
		private int m_result;
		
    #region Read Write Functions
		public static GC_LIVESHOW_RET_CREATE Deserialize(Stream stream)
		{
			GC_LIVESHOW_RET_CREATE instance = new GC_LIVESHOW_RET_CREATE ();
			GC_LIVESHOW_RET_CREATE.Deserialize (stream, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_CREATE DeserializeLengthDelimited(Stream stream)
		{
			GC_LIVESHOW_RET_CREATE instance = new GC_LIVESHOW_RET_CREATE ();
			GC_LIVESHOW_RET_CREATE.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_CREATE DeserializeLength(Stream stream, int length)
		{
			GC_LIVESHOW_RET_CREATE instance = new GC_LIVESHOW_RET_CREATE ();
			GC_LIVESHOW_RET_CREATE.DeserializeLength (stream, length, instance);
			return instance;
		}

		public static GC_LIVESHOW_RET_CREATE Deserialize(byte[] buffer)
		{
			GC_LIVESHOW_RET_CREATE instance = new GC_LIVESHOW_RET_CREATE ();
			using (var ms = new MemoryStream(buffer))
				 GC_LIVESHOW_RET_CREATE.Deserialize (ms, instance);
			return instance;
		}
		
		public static GC_LIVESHOW_RET_CREATE Deserialize(byte[] buffer, GC_LIVESHOW_RET_CREATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				 GC_LIVESHOW_RET_CREATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Empty input leaves result at 0 and has_result false, so a caller can tell a missing
		/// result from an explicit 0.
		/// </summary>
		public static GC_LIVESHOW_RET_CREATE Deserialize(Stream stream, GC_LIVESHOW_RET_CREATE instance)
		{
			while (true)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					break;
				switch (bit)
				{
					case 8:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_LIVESHOW_RET_CREATE DeserializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_CREATE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_LIVESHOW_RET_CREATE DeserializeLength(Stream stream, int length, GC_LIVESHOW_RET_CREATE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int bit = stream.ReadByte();
				if (bit == -1)
					throw new EndOfStreamException();
				switch (bit)
				{
					case 8:
						instance.result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)bit, stream);
				uint field = key.Field;
				
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes result without checking has_result, so the decoder on the other side sets
		/// has_result to true even when result is 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_LIVESHOW_RET_CREATE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
		}
		
		public static byte[] SerializeToBytes(GC_LIVESHOW_RET_CREATE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_LIVESHOW_RET_CREATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_LIVESHOW_RET_CREATE instance)
		{
			byte[] buffer = GC_LIVESHOW_RET_CREATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			#endregion
		
	}
	
}
