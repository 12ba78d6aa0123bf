/*
 * Holds five integer values and converts them to and from protocol buffer wire format through
 * SilentOrbit's ProtocolParser. GD_CREATE_PLAYER carries it as field 1, writing it with Serialize
 * into a temporary buffer and reading it with DeserializeLengthDelimited, which merges into an
 * existing instance when one is given. Deserialization runs either until stream end or up to a
 * length-derived position limit, skipping unknown keys. Serialization writes all five fields as
 * varints in field order, with no required-field checks.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace ProtobufPacket
{

	#region Messages
	[global::System.Serializable]
	public class _GDGPacketCheckData
	{
		/// <summary>
		/// World Id
		/// </summary>
		private bool m_isHave_WorldId;
		/// <summary>
		/// Each value has an m_isHave_ flag that only its property setter sets to true, including
		/// during deserialization; Serialize ignores these flags.
		/// </summary>
		private int m_WorldId;
		/// <summary>
		/// Game Version
		/// </summary>
		private bool m_isHave_GameVersion;
		private int m_GameVersion;
		/// <summary>
		/// Program Version
		/// </summary>
		private bool m_isHave_ProgramVersion;
		private int m_ProgramVersion;
		/// <summary>
		/// 내부빌드 버전
		/// </summary>
		private bool m_isHave_InternalVersion;
		private int m_InternalVersion;
		/// <summary>
		/// 테이블 버전
		/// </summary>
		private bool m_isHave_DBVersion;
		private int m_DBVersion;
	
		#region properties
		public bool has_WorldId
		{
			get{ return m_isHave_WorldId;}
		}
		public int WorldId { 
			get { return m_WorldId; }
			set {
				m_WorldId = value;
				m_isHave_WorldId = true;
			}
		}

		public bool has_GameVersion
		{
			get{ return m_isHave_GameVersion;}
		}
		public int GameVersion { 
			get { return m_GameVersion; }
			set {
				m_GameVersion = value;
				m_isHave_GameVersion = true;
			}
		}

		public bool has_ProgramVersion
		{
			get{ return m_isHave_ProgramVersion;}
		}
		public int ProgramVersion { 
			get { return m_ProgramVersion; }
			set {
				m_ProgramVersion = value;
				m_isHave_ProgramVersion = true;
			}
		}

		public bool has_InternalVersion
		{
			get{ return m_isHave_InternalVersion;}
		}
		public int InternalVersion { 
			get { return m_InternalVersion; }
			set {
				m_InternalVersion = value;
				m_isHave_InternalVersion = true;
			}
		}

		public bool has_DBVersion
		{
			get{ return m_isHave_DBVersion;}
		}
		public int DBVersion { 
			get { return m_DBVersion; }
			set {
				m_DBVersion = value;
				m_isHave_DBVersion = true;
			}
		}
		#endregion
		public _GDGPacketCheckData() {}

		#region Serialize
		/// <summary>
		/// Reads keys until ReadByte returns -1, so any bytes after the message would be parsed as
		/// more fields.
		/// </summary>
		public static _GDGPacketCheckData Deserialize(global::System.IO.Stream stream)
		{
			var instance = new _GDGPacketCheckData();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then parses exactly that many bytes; GD_CREATE_PLAYER uses it for
		/// its field 1.
		/// </summary>
		public static _GDGPacketCheckData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_GDGPacketCheckData instance = new _GDGPacketCheckData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _GDGPacketCheckData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_GDGPacketCheckData instance = new _GDGPacketCheckData();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static _GDGPacketCheckData Deserialize(byte[] buffer)
		{
			var instance = new _GDGPacketCheckData();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields found in the buffer overwrite the instance's values; fields absent keep their
		/// values and has_ flags.
		/// </summary>
		public static _GDGPacketCheckData Deserialize(byte[] buffer, _GDGPacketCheckData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _GDGPacketCheckData Deserialize(global::System.IO.Stream stream, _GDGPacketCheckData instance)
		{
			while (true)
			{
				// All five fields are varints: keys 8, 16, 24, 32 and 40 are field numbers 1 to 5
				// shifted left by three with wire type 0.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The 64-bit varint is cast to int, keeping the low 32 bits, so a negative
						// value written as a sign-extended ulong reads back unchanged.
						instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				// Any other key is decoded in full by ReadKey and its value skipped by wire type,
				// so newer senders with extra fields still parse.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 does not exist in protobuf, so it signals a misaligned stream.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _GDGPacketCheckData DeserializeLengthDelimited(global::System.IO.Stream stream, _GDGPacketCheckData instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static _GDGPacketCheckData DeserializeLength(global::System.IO.Stream stream, int length, _GDGPacketCheckData instance)
		{
			// Absolute end position: e.g. Position 4 and length 9 gives limit 13, and parsing
			// stops when Position reaches 13 exactly.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching limit exactly ends parsing; overshooting it means a field crossed the
				// declared boundary, and an exception is thrown.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before limit means the length prefix promised more bytes than
				// exist.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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


		public static void Serialize(global::System.IO.Stream stream, _GDGPacketCheckData instance)
		{
			// All five fields are always written, an unset one as 0; e.g. WorldId 3 writes 08 03,
			// and GameVersion 300 writes 10 AC 02 (low seven bits 0x2C with the continuation bit,
			// then 0x02).
			stream.WriteByte(8);
			// A negative int is sign-extended to ulong and takes ten varint bytes; the reader's
			// int cast restores the original value.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);
		}

		/// <summary>
		/// ToArray gives a copy sized to the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(_GDGPacketCheckData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The full body is built first so its length can be written as a varint ahead of it,
		/// matching DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GDGPacketCheckData instance)
		{
			byte[] buffer = _GDGPacketCheckData.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

	}
	#endregion
	
}
