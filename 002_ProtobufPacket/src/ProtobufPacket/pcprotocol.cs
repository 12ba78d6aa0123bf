/*
 * Holds three message classes that hand-code the Protocol Buffers wire format using SilentOrbit's
 * ProtocolParser: a sync message with one stamina count, three nested _LIVESKILL sub-messages and
 * two repeated int lists, a notice made of a string and a priority, and a request carrying one
 * int. Every Deserialize overload ends in one of three loops per class. One reads to end of
 * stream, one reads a varint length prefix, and one takes an explicit length. Known single-byte
 * keys are matched directly and other fields are skipped. Serialize writes key bytes and varints
 * in field order. Setters raise per-field presence flags that some writers consult.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Sync message with field numbers 1 to 6: field 1 is a varint count, fields 2 to 4 are
	/// length-delimited _LIVESKILL messages, and fields 5 and 6 are repeated varints written one
	/// element per key.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_LIVESKILL_INFO
	{
	/// <summary>
	/// Each m_isHave_ flag turns true only through the matching property setter and nothing here
	/// clears it, so it records that a value was assigned at least once, not what the value is.
	/// </summary>
	private bool m_isHave_buystaminatimes;
	private int m_buystaminatimes;
	private bool m_isHave_collectskill;
	private _LIVESKILL m_collectskill;
	private bool m_isHave_huntskill;
	private _LIVESKILL m_huntskill;
	private bool m_isHave_fishskill;
	private _LIVESKILL m_fishskill;
	private bool m_isHave_makeskill;
	/// <summary>
	/// The list starts empty, but has_makeskill stays false until the setter runs; Serialize tests
	/// the list reference rather than this flag.
	/// </summary>
	private System.Collections.Generic.List<int> m_makeskill = new System.Collections.Generic.List<int>();
	private bool m_isHave_masterymake;
	private System.Collections.Generic.List<int> m_masterymake = new System.Collections.Generic.List<int>();
		public GC_SYNC_LIVESKILL_INFO() 
		{
		}
		/// <summary>
		/// Reads fields until the stream returns end of data, so the whole remaining stream is
		/// taken as one message with no length prefix.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO Deserialize(Stream stream) 
		{
			GC_SYNC_LIVESKILL_INFO instance = new GC_SYNC_LIVESKILL_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_SYNC_LIVESKILL_INFO DeserializeLengthDelimited(Stream stream) 
		{
			GC_SYNC_LIVESKILL_INFO instance = new GC_SYNC_LIVESKILL_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_LIVESKILL_INFO DeserializeLength(Stream stream, int length) 
		{
			GC_SYNC_LIVESKILL_INFO instance = new GC_SYNC_LIVESKILL_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the array in a MemoryStream, so the array's full length bounds the message.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO Deserialize(byte[] buffer) 
		{
			GC_SYNC_LIVESKILL_INFO instance = new GC_SYNC_LIVESKILL_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills a caller-supplied instance instead of a new one: scalar fields are overwritten,
		/// existing sub-messages are merged into, and list items are appended after any already
		/// present.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO Deserialize(byte[] buffer, GC_SYNC_LIVESKILL_INFO instance) 
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads keys until ReadByte returns -1; reaching end of data here is the normal finish
		/// rather than an error.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO Deserialize(Stream stream, GC_SYNC_LIVESKILL_INFO instance) 
		{
			// A list that was set to null is replaced through the setter, which also raises its
			// has_ flag, so the Add calls below never meet a null list.
			if((object)instance.makeskill == null)
				instance.makeskill = new System.Collections.Generic.List<int>();
			if((object)instance.masterymake == null)
				instance.masterymake = new System.Collections.Generic.List<int>();
			while (true)
			{
				// A key is a varint of (field << 3) | wireType; for fields 1 to 15 it fits in one
				// byte, which lets the switch match it without decoding.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint). The ulong is truncated to int,
					// so a value written from -1 as 0xFFFFFFFFFFFFFFFF comes back as -1.
					case 8:
						instance.buystaminatimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2: a length prefix followed by a _LIVESKILL
					// body, which is merged into an object already present rather than replacing
					// it.
					case 18:
						if(instance.collectskill == null)
							instance.collectskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.collectskill);
						continue;
					case 26:
						if(instance.huntskill == null)
							instance.huntskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.huntskill);
						continue;
					case 34:
						if(instance.fishskill == null)
							instance.fishskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.fishskill);
						continue;
					// Key 40 is field 5 as an unpacked varint; each occurrence appends one item,
					// so three keys give three entries in list order.
					case 40:
						instance.makeskill.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.masterymake.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Any other key byte, including the first byte of a multi-byte key or a known
				// field sent with another wire type, is decoded fully here and its value is
				// skipped, keeping the stream aligned for the next key.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// A field number of 0 comes from any key byte below 8, which no valid message
				// produces, so parsing stops rather than skipping an unknown amount of data.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Reads a varint byte count first, then parses fields only until that many bytes have been
		/// consumed, so the message can sit inside a larger stream.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO DeserializeLengthDelimited(Stream stream, GC_SYNC_LIVESKILL_INFO instance) 
		{
			if((object)instance.makeskill == null)
				instance.makeskill = new System.Collections.Generic.List<int>();
			if((object)instance.masterymake == null)
				instance.masterymake = new System.Collections.Generic.List<int>();
			// The limit is an absolute stream position: a prefix of 5 read leaving Position at 10
			// gives limit 15, and the loop ends when Position reaches exactly 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting means a field ran
				// across the boundary, so the method throws instead of returning a partial result.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded loop, running out of data before the limit is an error,
				// because the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.buystaminatimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.collectskill == null)
							instance.collectskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.collectskill);
						continue;
					case 26:
						if(instance.huntskill == null)
							instance.huntskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.huntskill);
						continue;
					case 34:
						if(instance.fishskill == null)
							instance.fishskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.fishskill);
						continue;
					case 40:
						instance.makeskill.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.masterymake.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Same loop as the length-delimited form, but the caller supplies the byte count directly
		/// instead of it being read from the stream.
		/// </summary>
		public static GC_SYNC_LIVESKILL_INFO DeserializeLength(Stream stream, int length, GC_SYNC_LIVESKILL_INFO instance) 
		{
			if((object)instance.makeskill == null)
				instance.makeskill = new System.Collections.Generic.List<int>();
			if((object)instance.masterymake == null)
				instance.masterymake = new System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.buystaminatimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.collectskill == null)
							instance.collectskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.collectskill);
						continue;
					case 26:
						if(instance.huntskill == null)
							instance.huntskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.huntskill);
						continue;
					case 34:
						if(instance.fishskill == null)
							instance.fishskill = _LIVESKILL.DeserializeLengthDelimited(stream);
						else
							_LIVESKILL.DeserializeLengthDelimited(stream, instance.fishskill);
						continue;
					case 40:
						instance.makeskill.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.masterymake.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Writes fields in ascending field number. The count is gated on its has_ flag, and the
		/// sub-messages and lists on being non-null. A sub-message whose has_ flag is true but
		/// whose value is null is therefore omitted.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_LIVESKILL_INFO instance) 
		{
			if(instance.has_buystaminatimes)
			{
				stream.WriteByte(8);
				// A negative int is sign-extended by the ulong cast, so -1 is written as a
				// ten-byte varint; case 8 reads it back to -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.buystaminatimes);
			}
			if(instance.collectskill != null)
			{
				// The sub-message is serialized into a scratch MemoryStream first because its byte
				// length must be written before its body. GetBuffer can return a buffer longer
				// than the data, so only size bytes are copied.
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					_LIVESKILL.Serialize(ms, instance.collectskill);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			}
			if(instance.huntskill != null)
			{
				stream.WriteByte(26);
				using (var ms = new MemoryStream())
				{
					_LIVESKILL.Serialize(ms, instance.huntskill);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			}
			if(instance.fishskill != null)
			{
				stream.WriteByte(34);
				using (var ms = new MemoryStream())
				{
					_LIVESKILL.Serialize(ms, instance.fishskill);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			}
			// Each element gets its own key byte 40, with no packed length block. An empty list
			// writes nothing and so reads back as empty.
			if((object)instance.makeskill != null)
			{
				foreach(int deliveritem in instance.makeskill)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)deliveritem);
				}
			}
			if((object)instance.masterymake != null)
			{
				foreach(int deliveritem in instance.masterymake)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)deliveritem);
				}
			}
		}
		/// <summary>
		/// Returns only the written bytes; ToArray trims the MemoryStream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_LIVESKILL_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the body in full first so its exact length can be written as a varint prefix, the
		/// framing that DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_LIVESKILL_INFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// Reports whether the setter has ever run, not whether the current value is non-default:
		/// assigning 0 still makes this true.
		/// </summary>
		public bool has_buystaminatimes
		{
			get
			{
				return m_isHave_buystaminatimes;
			}
		}
		public int buystaminatimes
		{
			// Every deserializer assignment goes through this setter, so a message read with key 8
			// reports has_buystaminatimes as true.
			set
			{
				m_buystaminatimes = value;
				m_isHave_buystaminatimes = true;
			}
			get
			{
				return m_buystaminatimes;
			}
		}
		public bool has_collectskill
		{
			get
			{
				return m_isHave_collectskill;
			}
		}
		public _LIVESKILL collectskill
		{
			set
			{
				m_collectskill = value;
				m_isHave_collectskill = true;
			}
			get
			{
				return m_collectskill;
			}
		}
		public bool has_huntskill
		{
			get
			{
				return m_isHave_huntskill;
			}
		}
		public _LIVESKILL huntskill
		{
			set
			{
				m_huntskill = value;
				m_isHave_huntskill = true;
			}
			get
			{
				return m_huntskill;
			}
		}
		public bool has_fishskill
		{
			get
			{
				return m_isHave_fishskill;
			}
		}
		public _LIVESKILL fishskill
		{
			set
			{
				m_fishskill = value;
				m_isHave_fishskill = true;
			}
			get
			{
				return m_fishskill;
			}
		}
		public bool has_makeskill
		{
			get
			{
				return m_isHave_makeskill;
			}
		}
		/// <summary>
		/// The deserializers read and set the list through this property. Assigning null raises the
		/// flag, yet Serialize then writes no field-5 entries.
		/// </summary>
		public System.Collections.Generic.List<int> makeskill
		{
			set
			{
				m_makeskill = value;
				m_isHave_makeskill = true;
			}
			get
			{
				return m_makeskill;
			}
		}
		public bool has_masterymake
		{
			get
			{
				return m_isHave_masterymake;
			}
		}
		public System.Collections.Generic.List<int> masterymake
		{
			set
			{
				m_masterymake = value;
				m_isHave_masterymake = true;
			}
			get
			{
				return m_masterymake;
			}
		}
	}
	/// <summary>
	/// Notice message with field 1 as a length-delimited string and field 2 as a varint.
	/// </summary>
	[System.Serializable]
	public class GC_ACTIVITYNOTICE
	{
	private bool m_isHave_strNotice;
	private string m_strNotice;
	private bool m_isHave_priority;
	private int m_priority;
		public GC_ACTIVITYNOTICE() 
		{
		}
		public static GC_ACTIVITYNOTICE Deserialize(Stream stream) 
		{
			GC_ACTIVITYNOTICE instance = new GC_ACTIVITYNOTICE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_ACTIVITYNOTICE DeserializeLengthDelimited(Stream stream) 
		{
			GC_ACTIVITYNOTICE instance = new GC_ACTIVITYNOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_ACTIVITYNOTICE DeserializeLength(Stream stream, int length) 
		{
			GC_ACTIVITYNOTICE instance = new GC_ACTIVITYNOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_ACTIVITYNOTICE Deserialize(byte[] buffer) 
		{
			GC_ACTIVITYNOTICE instance = new GC_ACTIVITYNOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_ACTIVITYNOTICE Deserialize(byte[] buffer, GC_ACTIVITYNOTICE instance) 
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads to end of stream with the same key handling as the sync message; key 10 is field 1
		/// with wire type 2 and key 16 is field 2 with wire type 0.
		/// </summary>
		public static GC_ACTIVITYNOTICE Deserialize(Stream stream, GC_ACTIVITYNOTICE instance) 
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// The string is read as a length-prefixed byte run, the counterpart of the
					// UTF-8 bytes written in Serialize.
					case 10:
						instance.strNotice = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.priority = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_ACTIVITYNOTICE DeserializeLengthDelimited(Stream stream, GC_ACTIVITYNOTICE instance) 
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.strNotice = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.priority = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_ACTIVITYNOTICE DeserializeLength(Stream stream, int length, GC_ACTIVITYNOTICE instance) 
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.strNotice = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.priority = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_ACTIVITYNOTICE instance) 
		{
			// A null string is omitted entirely. After deserialization it stays null if key 10
			// never appeared.
			if(instance.strNotice != null)
			{
				stream.WriteByte(10);
				// The text is encoded to UTF-8 and handed to WriteBytes, whose length-prefixed
				// output is what ReadString consumes in case 10.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.strNotice));
			}
			// The priority is written only after its setter has run, so a never-assigned priority
			// leaves no field 2 in the output.
			if(instance.has_priority)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.priority);
			}
		}
		public static byte[] SerializeToBytes(GC_ACTIVITYNOTICE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_ACTIVITYNOTICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_strNotice
		{
			get
			{
				return m_isHave_strNotice;
			}
		}
		public string strNotice
		{
			set
			{
				m_strNotice = value;
				m_isHave_strNotice = true;
			}
			get
			{
				return m_strNotice;
			}
		}
		public bool has_priority
		{
			get
			{
				return m_isHave_priority;
			}
		}
		public int priority
		{
			set
			{
				m_priority = value;
				m_isHave_priority = true;
			}
			get
			{
				return m_priority;
			}
		}
	}
	/// <summary>
	/// Request message with a single varint in field 1.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_COLLECT_SKILL_LEVELUP
	{
	private bool m_isHave_skilltype;
	private int m_skilltype;
		public CG_ASK_COLLECT_SKILL_LEVELUP() 
		{
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP Deserialize(Stream stream) 
		{
			CG_ASK_COLLECT_SKILL_LEVELUP instance = new CG_ASK_COLLECT_SKILL_LEVELUP();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP DeserializeLengthDelimited(Stream stream) 
		{
			CG_ASK_COLLECT_SKILL_LEVELUP instance = new CG_ASK_COLLECT_SKILL_LEVELUP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP DeserializeLength(Stream stream, int length) 
		{
			CG_ASK_COLLECT_SKILL_LEVELUP instance = new CG_ASK_COLLECT_SKILL_LEVELUP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP Deserialize(byte[] buffer) 
		{
			CG_ASK_COLLECT_SKILL_LEVELUP instance = new CG_ASK_COLLECT_SKILL_LEVELUP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP Deserialize(byte[] buffer, CG_ASK_COLLECT_SKILL_LEVELUP instance) 
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP Deserialize(Stream stream, CG_ASK_COLLECT_SKILL_LEVELUP instance) 
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.skilltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP DeserializeLengthDelimited(Stream stream, CG_ASK_COLLECT_SKILL_LEVELUP instance) 
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.skilltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_COLLECT_SKILL_LEVELUP DeserializeLength(Stream stream, int length, CG_ASK_COLLECT_SKILL_LEVELUP instance) 
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.skilltype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Writes field 1 unconditionally, ignoring has_skilltype. An instance never assigned still
		/// serializes as the two bytes 08 00, and skilltype 3 gives 08 03.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_COLLECT_SKILL_LEVELUP instance) 
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.skilltype);
		}
		public static byte[] SerializeToBytes(CG_ASK_COLLECT_SKILL_LEVELUP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_COLLECT_SKILL_LEVELUP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_skilltype
		{
			get
			{
				return m_isHave_skilltype;
			}
		}
		/// <summary>
		/// Reading a message with key 8 sets this through the setter. The last occurrence wins when
		/// the key repeats.
		/// </summary>
		public int skilltype
		{
			set
			{
				m_skilltype = value;
				m_isHave_skilltype = true;
			}
			get
			{
				return m_skilltype;
			}
		}
	}
}
