/*
 * Holds three message classes that each turn one message into and out of the protocol buffer wire
 * format, using the ProtocolParser helpers from SilentOrbit.ProtocolBuffers. Every class follows
 * the same path: the Deserialize overloads either read until the stream ends or read within a
 * length limit, dispatch on each key byte, and write into properties whose setters also raise a
 * matching has_ flag. Serialize writes fields in ascending field order, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Two classes nest a _GDGPacketCheckData message, whose own
 * length-delimited methods are called for field 1.
 */
#pragma warning disable 1591, 0169, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using sc = global::System.ComponentModel;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{
  #region Messages
	
	#region DG_LOAD_EXAM_RESULT
	/// <summary>
	/// 시스템 문제 불러오기 결과 수신
	/// </summary>
	[global::System.Serializable]
	public class DG_LOAD_EXAM_RESULT
	{
		/// <summary>
		/// Each value is paired with an m_isHave_ flag that only the property setter raises, so the
		/// flag records that a value was assigned, not that it is non-default.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_loadresult;
		private int m_loadresult;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		private int m_datasize;
		private bool m_isHave_data;
		private byte[] m_data;
		public DG_LOAD_EXAM_RESULT() { }

		/// <summary>
		/// Reads key/value pairs until the stream returns end of stream, so the stream must hold
		/// exactly one message with no trailing data.
		/// </summary>
		public static DG_LOAD_EXAM_RESULT Deserialize(global::System.IO.Stream stream)
		{
			var instance = new DG_LOAD_EXAM_RESULT();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count first, then reads only that many bytes, so several messages
		/// can follow one another in one stream.
		/// </summary>
		public static DG_LOAD_EXAM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new DG_LOAD_EXAM_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Stops at stream.Position + length, so the stream must support Position, as a
		/// MemoryStream does.
		/// </summary>
		public static DG_LOAD_EXAM_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new DG_LOAD_EXAM_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole buffer in a MemoryStream that is disposed after parsing, so the end of
		/// the array marks the end of the message.
		/// </summary>
		public static DG_LOAD_EXAM_RESULT Deserialize(byte[] buffer)
		{
			var instance = new DG_LOAD_EXAM_RESULT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance. Fields missing from the buffer keep their earlier values and
		/// has_ flags, and a present checkdata is merged into the existing object.
		/// </summary>
		public static DG_LOAD_EXAM_RESULT Deserialize(byte[] buffer, DG_LOAD_EXAM_RESULT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DG_LOAD_EXAM_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_EXAM_RESULT instance)
		{
			while (true)
			{
				// A single byte is enough for the known keys, because a protocol buffer key is
				// (field number << 3) | wire type and fields 1 to 15 fit in one varint byte.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited). The nested message is
					// created on first sight and merged in place if checkdata is already set.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// Varints are read as 64 bits and cast to int, keeping the low 32 bits.
						// For example, -1 written as ten bytes of 0xFFFFFFFFFFFFFFFF reads back as
						// 0xFFFFFFFF, which is -1 again.
						instance.loadresult = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 42 is field 5 with wire type 2: a varint length, then that many raw
					// bytes.
					case 42:
						instance.data = pb::ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				
				
				// This point is reached only for keys the switch does not know, including
				// multi-byte keys. ReadKey continues from the byte already read to decode the
				// field number and wire type.
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				// No valid key has field number 0, so a zero here shows the reader is out of step
				// with the message boundaries.
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				// Unknown fields are skipped according to their wire type rather than rejected, so
				// messages carrying newer fields still parse.
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static DG_LOAD_EXAM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_EXAM_RESULT instance)
		{
			// The length is read as a 32-bit varint and cast to int. Values above int.MaxValue
			// become negative and would put endPosition before the current position.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static DG_LOAD_EXAM_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_EXAM_RESULT instance)
		{
			// The limit is absolute, so the loop compares the stream position against it rather
			// than counting the bytes it reads.
			long endPosition = stream.Position + length;
			while (true)
			{
				// An exact match ends the message cleanly, and a zero length returns at once with
				// the instance unchanged.
				if (stream.Position == endPosition)
					break;
				
				// Overshooting means a field ran past the declared length, which is reported
				// instead of reading into the next message.
				if(stream.Position > endPosition)
					throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				// In this loop, end of stream before the limit means the message was cut short,
				// unlike the unbounded loop, where it means normal completion.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.data = pb::ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		

		/// <summary>
		/// Throws before writing anything if checkdata is null, so no partial message reaches the
		/// stream in that case.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, DG_LOAD_EXAM_RESULT instance)
		{
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is first written to a temporary buffer, because its length prefix
			// must come before its bytes.
			using (var memStream = new global::System.IO.MemoryStream())
			{
                _GDGPacketCheckData.Serialize(memStream, instance.checkdata);
			    var msgbytes = memStream.ToArray();
				pb::ProtocolParser.WriteUInt32(stream, (uint)msgbytes.Length);
				stream.Write(msgbytes, 0, msgbytes.Length);
			}
            // These three varints are written whether or not their has_ flag is set, so an unset
            // value goes out as 0. Casting a negative int to ulong sign-extends it, so it costs
            // ten bytes.
            stream.WriteByte(16);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            stream.WriteByte(24);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte(32);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // data is omitted only when it is null and has_data is not consulted. An empty array
            // is still written as key 42 with length 0.
            if (instance.data != null)
            {
                stream.WriteByte(42);
                pb::ProtocolParser.WriteBytes(stream, instance.data);
            }
		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(DG_LOAD_EXAM_RESULT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is first turned into bytes so that its varint length can be written before
		/// the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_EXAM_RESULT instance)
		{
			byte[] data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
			
		/// <summary>
		/// The flag is never cleared. Assigning null to checkdata still sets it to true.
		/// </summary>
		public bool has_checkdata
		{
			get {
				return this.m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata
		{
			get {
				return this.m_checkdata;
			}

			set {
				m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
		public bool has_loadresult
		{
			get {
				return this.m_isHave_loadresult;
			}
		}
		public int loadresult
		{
			get {
				return this.m_loadresult;
			}

			set {
				m_loadresult = value;
				this.m_isHave_loadresult = true;
			}
		}
		public bool has_count
		{
			get {
				return this.m_isHave_count;
			}
		}
		public int count
		{
			get {
				return this.m_count;
			}

			set {
				m_count = value;
				this.m_isHave_count = true;
			}
		}
		public bool has_datasize
		{
			get {
				return this.m_isHave_datasize;
			}
		}
		public int datasize
		{
			get {
				return this.m_datasize;
			}

			set {
				m_datasize = value;
				this.m_isHave_datasize = true;
			}
		}
		public bool has_data
		{
			get {
				return this.m_isHave_data;
			}
		}
		public byte[] data
		{
			get {
				return this.m_data;
			}

			set {
				m_data = value;
				this.m_isHave_data = true;
			}
		}
	}

	#endregion

	#region GD_SAVE_EXAM
	/// <summary>
	/// 시스템 문제 저장 | Guild Dedicate -> Dmin
	/// </summary>
	[global::System.Serializable]
	public class GD_SAVE_EXAM
	{
		/// <summary>
		/// Same flag-and-value pairing as the class above, without loadresult, so count, datasize
		/// and data move down to field numbers 2 to 4.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		private int m_datasize;
		private bool m_isHave_data;
		private byte[] m_data;
		public GD_SAVE_EXAM() { }

		public static GD_SAVE_EXAM Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GD_SAVE_EXAM();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_SAVE_EXAM DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GD_SAVE_EXAM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_SAVE_EXAM DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GD_SAVE_EXAM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GD_SAVE_EXAM Deserialize(byte[] buffer)
		{
			var instance = new GD_SAVE_EXAM();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_SAVE_EXAM Deserialize(byte[] buffer, GD_SAVE_EXAM instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same loop as the first class's unbounded Deserialize, but with this class's keys: 16 and
		/// 24 are varint fields 2 and 3, and 34 is field 4, length-delimited.
		/// </summary>
		public static GD_SAVE_EXAM Deserialize(global::System.IO.Stream stream, GD_SAVE_EXAM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 34 = (4 << 3) | 2. The same bytes carry datasize (key 32) in the class
					// above, so the two classes do not read each other's data.
					case 34:
						instance.data = pb::ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GD_SAVE_EXAM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_EXAM instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Bounded variant with the same end-position checks as the first class.
		/// </summary>
		public static GD_SAVE_EXAM DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_EXAM instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				
				if(stream.Position > endPosition)
					throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.count = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = pb::ProtocolParser.ReadBytes(stream);
						continue;
				}
				
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		

		/// <summary>
		/// Writes checkdata (required), then count and datasize always, then data only if non-null.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GD_SAVE_EXAM instance)
		{
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			using (var memStream = new global::System.IO.MemoryStream())
			{
                _GDGPacketCheckData.Serialize(memStream, instance.checkdata);
			    var msgbytes = memStream.ToArray();
				pb::ProtocolParser.WriteUInt32(stream, (uint)msgbytes.Length);
				stream.Write(msgbytes, 0, msgbytes.Length);
			}
            stream.WriteByte(16);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            stream.WriteByte(24);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
            // A null data array drops field 4 entirely. A reader then keeps whatever data the
            // target instance already held.
            if (instance.data != null)
            {
                stream.WriteByte(34);
                pb::ProtocolParser.WriteBytes(stream, instance.data);
            }
		}
		
		public static byte[] SerializeToBytes(GD_SAVE_EXAM instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_EXAM instance)
		{
			// Length is taken from the finished byte array, so the prefix always matches the body
			// written after it.
			byte[] data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
			
		/// <summary>
		/// As in the first class, the has_ flags are set only by the setters, including during
		/// deserialization, and never reset.
		/// </summary>
		public bool has_checkdata
		{
			get {
				return this.m_isHave_checkdata;
			}
		}
		public _GDGPacketCheckData checkdata
		{
			get {
				return this.m_checkdata;
			}

			set {
				m_checkdata = value;
				this.m_isHave_checkdata = true;
			}
		}
		public bool has_count
		{
			get {
				return this.m_isHave_count;
			}
		}
		public int count
		{
			get {
				return this.m_count;
			}

			set {
				m_count = value;
				this.m_isHave_count = true;
			}
		}
		public bool has_datasize
		{
			get {
				return this.m_isHave_datasize;
			}
		}
		public int datasize
		{
			get {
				return this.m_datasize;
			}

			set {
				m_datasize = value;
				this.m_isHave_datasize = true;
			}
		}
		public bool has_data
		{
			get {
				return this.m_isHave_data;
			}
		}
		public byte[] data
		{
			get {
				return this.m_data;
			}

			set {
				m_data = value;
				this.m_isHave_data = true;
			}
		}
	}

	#endregion

	#region CG_ASK_FORREFINE
	/// <summary>
	/// 아이템 강화 정보 요청 | Client -> Guild
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_FORREFINE
	{
		/// <summary>
		/// target is kept as a full ulong, while the two other fields are ints carried as varints.
		/// </summary>
		private bool m_isHave_target;
		private ulong m_target;
		private bool m_isHave_forother;
		private int m_forother;
		private bool m_isHave_forself;
		private int m_forself;
		public CG_ASK_FORREFINE() { }

		public static CG_ASK_FORREFINE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_FORREFINE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_FORREFINE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_ASK_FORREFINE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_FORREFINE Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_FORREFINE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_FORREFINE Deserialize(byte[] buffer, CG_ASK_FORREFINE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key 8 is field 1 as a varint, and 16 and 24 are fields 2 and 3. This message has no
		/// length-delimited fields, so every known value is a single varint.
		/// </summary>
		public static CG_ASK_FORREFINE Deserialize(global::System.IO.Stream stream, CG_ASK_FORREFINE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Read without a cast, so all 64 bits of target are kept.
						instance.target = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.forother = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.forself = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_ASK_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_FORREFINE instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Reads within a byte limit with the same checks as the other bounded readers.
		/// </summary>
		public static CG_ASK_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_FORREFINE instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position == endPosition)
					break;
				
				if(stream.Position > endPosition)
					throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.target = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.forother = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.forself = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				
				if(key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		

		/// <summary>
		/// Unlike the other two classes, optional fields are written only when their has_ flag is
		/// set, so an unset field is absent rather than 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_FORREFINE instance)
		{
            // target is always written, even if never assigned, in which case it goes out as 0.
            stream.WriteByte(8);
            pb::ProtocolParser.WriteUInt64(stream, instance.target);
            if (instance.has_forother)
            {
				stream.WriteByte(16);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.forother);
            }
            // A negative forself goes out sign-extended as a ten-byte varint and reads back
            // through the int cast unchanged.
            if (instance.has_forself)
            {
				stream.WriteByte(24);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.forself);
            }
		}
		
		public static byte[] SerializeToBytes(CG_ASK_FORREFINE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length as a varint before the bytes, matching what
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_FORREFINE instance)
		{
			byte[] data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
			
		public bool has_target
		{
			get {
				return this.m_isHave_target;
			}
		}
		public ulong target
		{
			get {
				return this.m_target;
			}

			set {
				m_target = value;
				this.m_isHave_target = true;
			}
		}
		/// <summary>
		/// Serialize checks this flag, so assigning forother, even 0, is what puts field 2 on the
		/// wire.
		/// </summary>
		public bool has_forother
		{
			get {
				return this.m_isHave_forother;
			}
		}
		public int forother
		{
			get {
				return this.m_forother;
			}

			set {
				m_forother = value;
				this.m_isHave_forother = true;
			}
		}
		/// <summary>
		/// Checked by Serialize in the same way for field 3. Because it is never reset, a reused
		/// instance keeps sending forself once it has been set.
		/// </summary>
		public bool has_forself
		{
			get {
				return this.m_isHave_forself;
			}
		}
		public int forself
		{
			get {
				return this.m_forself;
			}

			set {
				m_forself = value;
				this.m_isHave_forself = true;
			}
		}
	}

	#endregion

  #endregion
}

#endregion Designer generated code
