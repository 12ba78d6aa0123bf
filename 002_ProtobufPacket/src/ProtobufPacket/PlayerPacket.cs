/// ////////////////////////////////////////////////////////////////////////////////////////////////////////////
///		包名:ProtobufPacket
///		文件名:PlayerPacket.cs
///		根据PlayerPacket.xml生成
/// ////////////////////////////////////////////////////////////////////////////////////////////////////////////
namespace ProtobufPacket
{
	using System;
	using System.Text;
	using System.IO;
	using SilentOrbit.ProtocolBuffers;		
	
	#region DG_CREATE_PLAYER_RESULT
	/// <summary>
	/// DG_CREATE_PLAYER_RESULT
	/// 来自XML文件: PlayerPacket.xml 消息说明: 创建角色结果
	/// </summary>
	[global::System.Serializable]
	public  class DG_CREATE_PLAYER_RESULT
	{
	/// <summary>
	/// Presence flag for checkdata. Only the checkdata setter sets it, and it becomes true even
	/// when the value assigned is null. Nothing in this class resets it to false. Every has_ flag
	/// in this class follows the same pattern.
	/// </summary>
	private bool m_isHave_checkdata = false;
		public bool has_checkdata{ get{ return m_isHave_checkdata; } }
			/// <summary>
			/// 检验位
			/// </summary>
		private _GDGPacketCheckData m_checkdata= null;
		/// <summary>
		/// Serialize throws ArgumentNullException if this is null, so set checkdata before
		/// serializing. When the deserializers meet this field again, they merge into the existing
		/// object rather than replacing it.
		/// </summary>
		public _GDGPacketCheckData checkdata {
			get{ return m_checkdata; }
			set {
			m_checkdata = value;
			m_isHave_checkdata = true;
		}
		}
	/// <summary>
	/// The has_ flags for playerid, createresult, gameserverroutineid, u64param1 and
	/// existplayerguid do not affect output. Serialize writes these fields every time, using their
	/// default value of 0 if they were never set.
	/// </summary>
	private bool m_isHave_playerid = false;
		public bool has_playerid{ get{ return m_isHave_playerid; } }
			/// <summary>
			/// 玩家ID
			/// </summary>
		private int m_playerid= default(int);
		public int playerid {
			get{ return m_playerid; }
			set {
			m_playerid = value;
			m_isHave_playerid = true;
		}
		}
	private bool m_isHave_createresult = false;
		public bool has_createresult{ get{ return m_isHave_createresult; } }
			/// <summary>
			/// 创建玩家结果
			/// </summary>
		private int m_createresult= default(int);
		public int createresult {
			get{ return m_createresult; }
			set {
			m_createresult = value;
			m_isHave_createresult = true;
		}
		}
	/// <summary>
	/// playerbasedata is written only when it is non-null. It is the one optional field in this
	/// class whose presence is decided by the value itself, not by its has_ flag.
	/// </summary>
	private bool m_isHave_playerbasedata = false;
		public bool has_playerbasedata{ get{ return m_isHave_playerbasedata; } }
			/// <summary>
			/// 玩家的基本数据
			/// </summary>
		private byte[] m_playerbasedata= null;
		public byte[] playerbasedata {
			get{ return m_playerbasedata; }
			set {
			m_playerbasedata = value;
			m_isHave_playerbasedata = true;
		}
		}
	/// <summary>
	/// playerbasedatasize is the only field in this class that Serialize writes based on its has_
	/// flag. If it was never set, it is left off the wire entirely, and a reader will see
	/// has_playerbasedatasize as false.
	/// </summary>
	private bool m_isHave_playerbasedatasize = false;
		public bool has_playerbasedatasize{ get{ return m_isHave_playerbasedatasize; } }
			/// <summary>
			/// 玩家的基本数据长度
			/// </summary>
		private int m_playerbasedatasize= default(int);
		public int playerbasedatasize {
			get{ return m_playerbasedatasize; }
			set {
			m_playerbasedatasize = value;
			m_isHave_playerbasedatasize = true;
		}
		}
	private bool m_isHave_playername = false;
		public bool has_playername{ get{ return m_isHave_playername; } }
			/// <summary>
			/// 角色的名字
			/// </summary>
		private string m_playername= null;
		/// <summary>
		/// playername is required by Serialize. It is written as UTF-8 bytes with a length prefix,
		/// and ReadString decodes those bytes back into a string.
		/// </summary>
		public string playername {
			get{ return m_playername; }
			set {
			m_playername = value;
			m_isHave_playername = true;
		}
		}
	private bool m_isHave_gameserverroutineid = false;
		public bool has_gameserverroutineid{ get{ return m_isHave_gameserverroutineid; } }
			/// <summary>
			/// 网关路由编号
			/// </summary>
		private int m_gameserverroutineid= default(int);
		public int gameserverroutineid {
			get{ return m_gameserverroutineid; }
			set {
			m_gameserverroutineid = value;
			m_isHave_gameserverroutineid = true;
		}
		}
	private bool m_isHave_u64param1 = false;
		public bool has_u64param1{ get{ return m_isHave_u64param1; } }
			/// <summary>
			/// 64位参数1，返回登录账号FPID
			/// </summary>
		private ulong m_u64param1= default(ulong);
		public ulong u64param1 {
			get{ return m_u64param1; }
			set {
			m_u64param1 = value;
			m_isHave_u64param1 = true;
		}
		}
	private bool m_isHave_existplayerguid = false;
		public bool has_existplayerguid{ get{ return m_isHave_existplayerguid; } }
			/// <summary>
			/// 玩家的GUID
			/// </summary>
		private ulong m_existplayerguid= default(ulong);
		public ulong existplayerguid {
			get{ return m_existplayerguid; }
			set {
			m_existplayerguid = value;
			m_isHave_existplayerguid = true;
		}
		}
		
		/// <summary>
		/// A new instance starts with every has_ flag false, with null references and zero numbers.
		/// </summary>
		public DG_CREATE_PLAYER_RESULT()
		{
		}
		
		/// <summary>
		/// Reads fields until the stream returns end of data. Use it only when the message fills
		/// the rest of the stream, because it has no length limit and will consume any bytes that
		/// follow.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT Deserialize(Stream stream)
		{
            DG_CREATE_PLAYER_RESULT instance = new DG_CREATE_PLAYER_RESULT();
            DG_CREATE_PLAYER_RESULT.Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte-length prefix before the message body. This matches what
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT DeserializeLengthDelimited(Stream stream)
		{
			DG_CREATE_PLAYER_RESULT instance = new DG_CREATE_PLAYER_RESULT();
            DG_CREATE_PLAYER_RESULT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses exactly length bytes starting at the current position, for cases where the caller
		/// already knows the message size.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT DeserializeLength(Stream stream, int length)
		{
			DG_CREATE_PLAYER_RESULT instance = new DG_CREATE_PLAYER_RESULT();
            DG_CREATE_PLAYER_RESULT.DeserializeLength(stream, length, instance);
            return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream and reads it to the end. The array should hold one
		/// unprefixed message, such as the output of SerializeToBytes.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT Deserialize(byte[] buffer)
		{
			DG_CREATE_PLAYER_RESULT instance = new DG_CREATE_PLAYER_RESULT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the data into the given instance instead of creating a new one. Fields absent
		/// from buffer keep their current values and has_ flags.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT Deserialize(byte[] buffer, DG_CREATE_PLAYER_RESULT instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Every deserializer in this class shares the same loop. It reads a tag, assigns the
		/// matching field through its setter (which sets the has_ flag) and skips unknown fields.
		/// If a scalar field repeats, the last value wins.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT Deserialize(Stream stream, DG_CREATE_PLAYER_RESULT instance)
		{
			while (true)
			{
				// A return value of -1 means the stream has ended. In this method that is the
				// normal way to stop, not an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a single-byte protobuf tag, computed as (field number << 3) | wire
				// type. For example, 10 is field 1 with wire type 2 (length-delimited), and 16 is
				// field 2 with wire type 0 (varint). Tags that need more than one byte fall
				// through to the generic path below.
				switch (keyByte)
				{
					case 10:
					// The first occurrence of checkdata creates a new object. Later occurrences
					// merge into the same object, so its fields combine instead of being replaced.
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					case 16:
						// The varint is read as ulong and cast to int, keeping the low 32 bits. A
						// negative value therefore round-trips. For example, -1 is written as
						// 0xFFFFFFFFFFFFFFFF and the cast gives -1 again.
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// Tag 34 is field 4, length-delimited. ReadBytes reads a varint length and
						// then that many bytes.
						instance.playerbasedata = ProtocolParser.ReadBytes(stream);
						continue;
					case 40:
						instance.playerbasedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.playername = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Handles any tag that is not in the switch, including multi-byte keys, by
				// decoding the complete key starting from the byte already read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is never valid in protobuf. Getting it means the parser is out of
				// step with the data, so it fails instead of skipping.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				// Skips the unknown field's value according to its wire type. This lets newer
				// senders add fields without breaking this reader.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// The end position is computed from stream.Position, so the stream must support Position.
		/// For example, if the prefix is 20 and the position after the prefix is 5, parsing stops
		/// at 25.
		/// </summary>
		public static DG_CREATE_PLAYER_RESULT DeserializeLengthDelimited(Stream stream, DG_CREATE_PLAYER_RESULT instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Reaching the limit exactly is the normal way out. Going past it means a field
				// crossed the message boundary.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// Here the end of the stream is an error, because the length prefix promised more
				// bytes than were available.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					case 16:
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.playerbasedata = ProtocolParser.ReadBytes(stream);
						continue;
					case 40:
						instance.playerbasedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.playername = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static DG_CREATE_PLAYER_RESULT DeserializeLength(Stream stream, int length, DG_CREATE_PLAYER_RESULT instance)
		{
			// Uses the same bounds check as the length-delimited reader, but the caller supplies
			// the length instead of a varint prefix. For example, if Position is 100 and length is
			// 12, the loop stops at 112.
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					case 16:
						instance.playerid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.createresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.playerbasedata = ProtocolParser.ReadBytes(stream);
						continue;
					case 40:
						instance.playerbasedatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.playername = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.existplayerguid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the fields in field-number order. It throws if a required field (checkdata or
		/// playername) is null, and it may already have written part of the message to stream when
		/// it does.
		/// </summary>
		public static void Serialize(Stream stream, DG_CREATE_PLAYER_RESULT instance)
		{
			if (instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
            // The nested message is serialized into a temporary buffer first, because its byte
            // length has to be written before its contents.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdataSize = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, checkdataSize);
                // GetBuffer can return an array larger than the data written, so only ms.Length
                // bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)checkdataSize);
            }
			
			stream.WriteByte(16);
			// A negative int is sign-extended when cast to ulong, so it is written as a 10-byte
			// varint. Small non-negative values take one byte each, for example 5 becomes 0x05.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.createresult);
			
		// If playerbasedata is null, field 4 is left out. A reader will then see
		// has_playerbasedata as false and playerbasedata as null.
		if (instance.playerbasedata != null)
		{
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, instance.playerbasedata);
		}
		
			if (instance.has_playerbasedatasize)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.playerbasedatasize);
			}
		// The playername check runs after earlier fields have been written, so on failure stream
		// holds a partial message.
		if (instance.playername == null)
			throw new ArgumentNullException("playername", "Required by proto specification.");
			stream.WriteByte(50);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.playername));
			
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);
			
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, instance.u64param1);
			
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, instance.existplayerguid);
		}

        /// <summary>
        /// Produces the body without a length prefix. This is the form expected by
        /// Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(DG_CREATE_PLAYER_RESULT instance)
		{
            using (var ms = new MemoryStream())
            {
                DG_CREATE_PLAYER_RESULT.Serialize(ms, instance);
				// ToArray returns only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}
		
        /// <summary>
        /// Serializes to a temporary array first so that the length can be written as a varint
        /// before the body. For example, a 300-byte body gets the two-byte prefix 0xAC 0x02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_CREATE_PLAYER_RESULT instance)
		{
            byte[] buffer = DG_CREATE_PLAYER_RESULT.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	#endregion
	
	#region GD_SAVE_PLAYER
	/// <summary>
	/// GD_SAVE_PLAYER
	/// 来自XML文件: PlayerPacket.xml 消息说明: 玩家存盘
	/// </summary>
	[global::System.Serializable]
	public  class GD_SAVE_PLAYER
	{
	/// <summary>
	/// Presence flag, set only by the checkdata setter. Serialize relies on checkdata being
	/// non-null, not on this flag.
	/// </summary>
	private bool m_isHave_checkdata = false;
		public bool has_checkdata{ get{ return m_isHave_checkdata; } }
			/// <summary>
			/// 验证信息，在校验包里面设置
			/// </summary>
		private _GDGPacketCheckData m_checkdata= null;
		public _GDGPacketCheckData checkdata {
			get{ return m_checkdata; }
			set {
			m_checkdata = value;
			m_isHave_checkdata = true;
		}
		}
	private bool m_isHave_playerfulldata = false;
		public bool has_playerfulldata{ get{ return m_isHave_playerfulldata; } }
			/// <summary>
			/// 玩家的全信息
			/// </summary>
		private byte[] m_playerfulldata= null;
		/// <summary>
		/// playerfulldata is required by Serialize and is written as a length-prefixed byte block
		/// under tag 18.
		/// </summary>
		public byte[] playerfulldata {
			get{ return m_playerfulldata; }
			set {
			m_playerfulldata = value;
			m_isHave_playerfulldata = true;
		}
		}
	/// <summary>
	/// playerfulldatasize is sent as its own field and is not derived from the length of
	/// playerfulldata. Serialize writes it every time, using 0 if it was never set.
	/// </summary>
	private bool m_isHave_playerfulldatasize = false;
		public bool has_playerfulldatasize{ get{ return m_isHave_playerfulldatasize; } }
			/// <summary>
			/// 全信息数据的长度
			/// </summary>
		private int m_playerfulldatasize= default(int);
		public int playerfulldatasize {
			get{ return m_playerfulldatasize; }
			set {
			m_playerfulldatasize = value;
			m_isHave_playerfulldatasize = true;
		}
		}
	private bool m_isHave_serialnumber = false;
		public bool has_serialnumber{ get{ return m_isHave_serialnumber; } }
			/// <summary>
			/// 包的编号，用于对返回包进行检验
			/// </summary>
		private int m_serialnumber= default(int);
		public int serialnumber {
			get{ return m_serialnumber; }
			set {
			m_serialnumber = value;
			m_isHave_serialnumber = true;
		}
		}
	private bool m_isHave_gameserverroutineid = false;
		public bool has_gameserverroutineid{ get{ return m_isHave_gameserverroutineid; } }
			/// <summary>
			/// 网关路由编号
			/// </summary>
		private int m_gameserverroutineid= default(int);
		public int gameserverroutineid {
			get{ return m_gameserverroutineid; }
			set {
			m_gameserverroutineid = value;
			m_isHave_gameserverroutineid = true;
		}
		}
	private bool m_isHave_u64param1 = false;
		public bool has_u64param1{ get{ return m_isHave_u64param1; } }
			/// <summary>
			/// 64位参数1，参数不为0表示为回应包，用于将回应包通知相关的 FPID账号
			/// </summary>
		private ulong m_u64param1= default(ulong);
		/// <summary>
		/// Serialize writes u64param1 every time, writing 0 if it was never set, so a reader's
		/// has_u64param1 becomes true whenever this message is parsed.
		/// </summary>
		public ulong u64param1 {
			get{ return m_u64param1; }
			set {
			m_u64param1 = value;
			m_isHave_u64param1 = true;
		}
		}
		
		/// <summary>
		/// A new instance starts with all has_ flags false, null references and zero numbers.
		/// </summary>
		public GD_SAVE_PLAYER()
		{
		}
		
		/// <summary>
		/// Reads the message until the stream ends, so the stream must contain only this message
		/// from the current position.
		/// </summary>
		public static GD_SAVE_PLAYER Deserialize(Stream stream)
		{
            GD_SAVE_PLAYER instance = new GD_SAVE_PLAYER();
            GD_SAVE_PLAYER.Deserialize(stream, instance);
			return instance;
		}
		
		public static GD_SAVE_PLAYER DeserializeLengthDelimited(Stream stream)
		{
			GD_SAVE_PLAYER instance = new GD_SAVE_PLAYER();
            GD_SAVE_PLAYER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses exactly length bytes from the current position. The stream must support Position.
		/// </summary>
		public static GD_SAVE_PLAYER DeserializeLength(Stream stream, int length)
		{
			GD_SAVE_PLAYER instance = new GD_SAVE_PLAYER();
            GD_SAVE_PLAYER.DeserializeLength(stream, length, instance);
            return instance;
		}
		
		public static GD_SAVE_PLAYER Deserialize(byte[] buffer)
		{
			GD_SAVE_PLAYER instance = new GD_SAVE_PLAYER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance. Fields that do not appear in buffer keep their previous
		/// values.
		/// </summary>
		public static GD_SAVE_PLAYER Deserialize(byte[] buffer, GD_SAVE_PLAYER instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Uses the same tag-dispatch loop as the other message. Its tags are 10 (field 1,
		/// length-delimited), 18 (field 2, length-delimited), and 24, 32, 40 and 48 (fields 3 to 6,
		/// varint).
		/// </summary>
		public static GD_SAVE_PLAYER Deserialize(Stream stream, GD_SAVE_PLAYER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					// Tag 18 is field 2 with wire type 2. Its bytes replace any earlier
					// playerfulldata.
					case 18:
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					case 24:
						instance.playerfulldatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other tag, including a multi-byte key, is decoded in full and then skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// The varint prefix gives the body length. Parsing must end exactly at prefix plus
		/// starting position, or it throws.
		/// </summary>
		public static GD_SAVE_PLAYER DeserializeLengthDelimited(Stream stream, GD_SAVE_PLAYER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// End of stream before the computed limit is treated as an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					case 18:
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					case 24:
						instance.playerfulldatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GD_SAVE_PLAYER DeserializeLength(Stream stream, int length, GD_SAVE_PLAYER instance)
		{
			// The limit comes from the caller-supplied length and the current Position. For
			// example, Position 0 with length 40 stops at 40.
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if (instance.checkdata == null) {
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					} else {
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
					case 18:
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					case 24:
						instance.playerfulldatasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.u64param1 = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes fields 1 to 6 in order. It throws ArgumentNullException if checkdata or
		/// playerfulldata is null. Every numeric field is written whatever its has_ flag says.
		/// </summary>
		public static void Serialize(Stream stream, GD_SAVE_PLAYER instance)
		{
			if (instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
            // checkdata is buffered so that its byte length can be written before its contents,
            // matching what DeserializeLengthDelimited on the reading side expects.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdataSize = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, checkdataSize);
                stream.Write(ms.GetBuffer(), 0, (int)checkdataSize);
            }
		// This check runs after checkdata has already been written, so on failure stream holds a
		// partial message.
		if (instance.playerfulldata == null)
			throw new ArgumentNullException("playerfulldata", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, instance.playerfulldata);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.playerfulldatasize);
			
			stream.WriteByte(32);
			// serialnumber is cast to ulong, so a negative value takes 10 varint bytes. Reading it
			// back with an int cast restores the value.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.serialnumber);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, instance.u64param1);
		}

        /// <summary>
        /// Returns the bare message body with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GD_SAVE_PLAYER instance)
		{
            using (var ms = new MemoryStream())
            {
                GD_SAVE_PLAYER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>
        /// Writes a varint length and then the body. DeserializeLengthDelimited reads this form.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GD_SAVE_PLAYER instance)
		{
            byte[] buffer = GD_SAVE_PLAYER.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	#endregion
}
#pragma warning restore 1591
