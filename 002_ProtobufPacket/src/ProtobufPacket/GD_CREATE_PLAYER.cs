/*
 * Holds a player id, a byte payload with a separate size value, an activation code and its flag, a
 * routine id, a 64-bit parameter and a nested _GDGPacketCheckData, and converts them to and from
 * protocol buffer wire format through SilentOrbit's ProtocolParser. Every Deserialize overload
 * funnels into one of two loops: one reads until the stream ends, the other stops at a byte limit
 * taken from a length prefix. The nested check data is parsed with
 * _GDGPacketCheckData.DeserializeLengthDelimited and written through
 * _GDGPacketCheckData.Serialize. Serialize writes fields 1 to 8 in order and requires checkdata,
 * playerbasedata and activationcode to be non-null.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace ProtobufPacket
{

	#region Messages
	[global::System.Serializable]
	public class GD_CREATE_PLAYER
	{
		/// <summary>
		/// 체크데이터
		/// </summary>
		private bool m_isHave_checkdata;
		/// <summary>
		/// Each value field is paired with an m_isHave_ flag that only its property setter sets to
		/// true; nothing here clears a flag, and assigning null to a reference property still marks
		/// it present.
		/// </summary>
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_playerid;
		private int m_playerid;
		private bool m_isHave_playerbasedata;
		private byte[] m_playerbasedata;
		/// <summary>
		/// playerbasedata 배열 크기
		/// </summary>
		private bool m_isHave_playerbasedatasize;
		/// <summary>
		/// Stored and sent independently of playerbasedata; no code here compares it with that
		/// array's Length.
		/// </summary>
		private int m_playerbasedatasize;
		private bool m_isHave_shouldcheckactivationcode;
		private bool m_shouldcheckactivationcode;
		private bool m_isHave_activationcode;
		private string m_activationcode;
		private bool m_isHave_gameserverroutineid;
		private int m_gameserverroutineid;
		private bool m_isHave_u64param1;
		private ulong m_u64param1;
	
		#region properties
		public bool has_checkdata
		{
			get{ return m_isHave_checkdata;}
		}
		/// <summary>
		/// The parsers test this for null to choose between creating a new check-data object and
		/// merging into the existing one.
		/// </summary>
		public _GDGPacketCheckData checkdata { 
			get { return m_checkdata; }
			set {
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}

		public bool has_playerid
		{
			get{ return m_isHave_playerid;}
		}
		public int playerid { 
			get { return m_playerid; }
			set {
				m_playerid = value;
				m_isHave_playerid = true;
			}
		}

		public bool has_playerbasedata
		{
			get{ return m_isHave_playerbasedata;}
		}
		public byte[] playerbasedata { 
			get { return m_playerbasedata; }
			set {
				m_playerbasedata = value;
				m_isHave_playerbasedata = true;
			}
		}

		public bool has_playerbasedatasize
		{
			get{ return m_isHave_playerbasedatasize;}
		}
		public int playerbasedatasize { 
			get { return m_playerbasedatasize; }
			set {
				m_playerbasedatasize = value;
				m_isHave_playerbasedatasize = true;
			}
		}

		public bool has_shouldcheckactivationcode
		{
			get{ return m_isHave_shouldcheckactivationcode;}
		}
		public bool shouldcheckactivationcode { 
			get { return m_shouldcheckactivationcode; }
			set {
				m_shouldcheckactivationcode = value;
				m_isHave_shouldcheckactivationcode = true;
			}
		}

		public bool has_activationcode
		{
			get{ return m_isHave_activationcode;}
		}
		public string activationcode { 
			get { return m_activationcode; }
			set {
				m_activationcode = value;
				m_isHave_activationcode = true;
			}
		}

		public bool has_gameserverroutineid
		{
			get{ return m_isHave_gameserverroutineid;}
		}
		public int gameserverroutineid { 
			get { return m_gameserverroutineid; }
			set {
				m_gameserverroutineid = value;
				m_isHave_gameserverroutineid = true;
			}
		}

		public bool has_u64param1
		{
			get{ return m_isHave_u64param1;}
		}
		public ulong u64param1 { 
			get { return m_u64param1; }
			set {
				m_u64param1 = value;
				m_isHave_u64param1 = true;
			}
		}
		#endregion
		public GD_CREATE_PLAYER() {}

		#region Serialize
		/// <summary>
		/// Parses until ReadByte returns -1, so the stream must end where the message ends; any
		/// later bytes would be read as more fields.
		/// </summary>
		public static GD_CREATE_PLAYER Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GD_CREATE_PLAYER();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static GD_CREATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GD_CREATE_PLAYER instance = new GD_CREATE_PLAYER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GD_CREATE_PLAYER instance = new GD_CREATE_PLAYER();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		/// <summary>
		/// The whole array is treated as one message body.
		/// </summary>
		public static GD_CREATE_PLAYER Deserialize(byte[] buffer)
		{
			var instance = new GD_CREATE_PLAYER();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields found in the buffer overwrite, fields absent
		/// keep their current values and has_ flags.
		/// </summary>
		public static GD_CREATE_PLAYER Deserialize(byte[] buffer, GD_CREATE_PLAYER instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_CREATE_PLAYER Deserialize(global::System.IO.Stream stream, GD_CREATE_PLAYER instance)
		{
			while (true)
			{
				// A key is (field number << 3) | wire type, and keys for fields 1 to 15 fit in one
				// byte, so known fields are matched on that byte; e.g. 26 = 3 << 3 | 2 is field 3,
				// length-delimited, and 16 = 2 << 3 | 0 is field 2, varint.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// A second occurrence of field 1 is merged into the same check-data object
						// instead of replacing it; for scalar fields a later occurrence simply
						// overwrites.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// The varint is read as 64 bits and cast down to int; a negative id
						// written as a sign-extended ulong (-1 as 0xFFFFFFFFFFFFFFFF) truncates
						// back to -1.
						instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.playerbasedata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					case 32:
						instance.playerbasedatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.shouldcheckactivationcode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 50:
						instance.activationcode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.gameserverroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.u64param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				// For an unknown key, ReadKey finishes decoding a possibly multi-byte key from the
				// byte already consumed, and SkipKey discards the value according to its wire
				// type, so messages with extra fields still parse.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is not valid in protobuf, so a zero means the read position is
				// misaligned.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GD_CREATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, GD_CREATE_PLAYER instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GD_CREATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length, GD_CREATE_PLAYER instance)
		{
			// The bound is an absolute position and needs a stream that supports Position: e.g.
			// Position 12 with length 20 gives limit 32.
			long limit = stream.Position + length;
			while (true)
			{
				// Stops only when Position equals limit; if the last field read ended past it,
				// InvalidOperationException is thrown instead.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before limit means the declared length was longer than the
				// bytes present.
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
						instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.playerbasedata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					case 32:
						instance.playerbasedatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.shouldcheckactivationcode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 50:
						instance.activationcode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.gameserverroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.u64param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


		public static void Serialize(global::System.IO.Stream stream, GD_CREATE_PLAYER instance)
		{
			// Each required field is checked just before it is written, so a null one throws after
			// the earlier fields are already in the stream.
			if(instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message goes to a temporary buffer first because its byte length must be
			// written before it; only sz bytes of GetBuffer are copied because the underlying
			// array can be longer than Length.
			using (var msTemp = new global::System.IO.MemoryStream())
			{
			_GDGPacketCheckData.Serialize(msTemp, instance.checkdata);
			uint sz = (uint)msTemp.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sz);
			stream.Write(msTemp.GetBuffer(), 0, (int)sz);
			}

			// Scalars are always written, whatever their has_ flag; an unset playerid goes out as
			// 0, and a negative int widened to ulong takes a ten-byte varint.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
			if(instance.playerbasedata == null)
				throw new global::System.ArgumentNullException("playerbasedata", "Required by proto specification.");
			stream.WriteByte(26);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.playerbasedata);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerbasedatasize);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.shouldcheckactivationcode);
			if(instance.activationcode == null)
				throw new global::System.ArgumentNullException("activationcode", "Required by proto specification.");
			stream.WriteByte(50);
			// The string goes out as a length-prefixed UTF-8 block, the form ReadString reads
			// back.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.activationcode));
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.u64param1);
		}

		/// <summary>
		/// ToArray returns a copy sized to the bytes written, not the whole internal buffer.
		/// </summary>
		public static byte[] SerializeToBytes(GD_CREATE_PLAYER instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized in full first to learn its size, then written after a varint
		/// length, the form DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_CREATE_PLAYER instance)
		{
			byte[] buffer = GD_CREATE_PLAYER.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

	}
	#endregion
	
}
