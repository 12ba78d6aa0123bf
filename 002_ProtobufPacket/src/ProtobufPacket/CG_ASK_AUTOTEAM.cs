/*
 * Encodes and decodes a request made of nine optional integer fields in the protocol-buffer wire
 * format, using SilentOrbit's ProtocolParser for varints and key handling. Every value setter also
 * raises a matching presence flag. Serialize checks those flags to decide which fields to emit,
 * except targetID, which it writes unconditionally. All the static Deserialize overloads create or
 * accept an instance and pass it to one of three loops: read to end of stream, read a varint
 * length prefix first, or read a byte count the caller gives. The three loops share the same key
 * dispatch, so a new field has to be added to each of them and to Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_AUTOTEAM
	{
		public CG_ASK_AUTOTEAM() {
		}
		
		/// <summary>
		/// Each m_isHave_* flag records whether the paired value was ever assigned through its
		/// property. Nothing here resets one to false, so an instance reused for a second
		/// Deserialize keeps the flags from the first.
		/// </summary>
		private bool m_isHave_targetID;
		private int m_targetID = default(int);
		private bool m_isHave_sceneClassID;
		private int m_sceneClassID = default(int);
		private bool m_isHave_difficulty;
		private int m_difficulty = default(int);
		private bool m_isHave_minLevel;
		private int m_minLevel = default(int);
		private bool m_isHave_maxLevel;
		private int m_maxLevel = default(int);
		private bool m_isHave_qyLv;
		private int m_qyLv = default(int);
		private bool m_isHave_hhfLv;
		private int m_hhfLv = default(int);
		private bool m_isHave_gwLv;
		private int m_gwLv = default(int);
		private bool m_isHave_tyLv;
		private int m_tyLv = default(int);
		/// <summary>
		/// Deserialize the instance from the stream.
		/// C#: public static CG_ASK_AUTOTEAM Deserialize(Stream stream)
		/// </summary>
		public static CG_ASK_AUTOTEAM Deserialize(Stream stream)
		{
 			CG_ASK_AUTOTEAM instance = new CG_ASK_AUTOTEAM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_AUTOTEAM DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_AUTOTEAM instance = new CG_ASK_AUTOTEAM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_AUTOTEAM DeserializeLength(Stream stream, int length)
		{
			CG_ASK_AUTOTEAM instance = new CG_ASK_AUTOTEAM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream and reads until its end, so the buffer must hold
		/// exactly one message with no length prefix.
		/// </summary>
		public static CG_ASK_AUTOTEAM Deserialize(byte[] buffer)
		{
			CG_ASK_AUTOTEAM instance = new CG_ASK_AUTOTEAM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their previous
		/// values and flags, and fields present are overwritten, the last occurrence winning.
		/// </summary>
		public static CG_ASK_AUTOTEAM Deserialize(byte[] buffer, CG_ASK_AUTOTEAM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_AUTOTEAM Deserialize(Stream stream, CG_ASK_AUTOTEAM instance)
		{
			// The loop stops only when ReadByte reports end of stream, so the message is taken to
			// run to the end of the stream. Any further data after it would be read as more
			// fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Each case is a one-byte key equal to the field number shifted left by three with
				// wire type 0 (varint): 8 is field 1, 16 is field 2, and so on up to 72 for field
				// 9. Values arrive as 64-bit varints and the int cast keeps the low 32 bits. In
				// the default unchecked context, -1, which Serialize writes as a ten-byte
				// sign-extended varint, reads back as -1.
				switch (keyByte)
				{
				case 8:
					instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.sceneClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}

				// Any other byte starts a key the switch does not match. ReadKey decodes it in
				// full, possibly reading more bytes, and SkipKey discards the value by its wire
				// type, so unknown fields are ignored. A key with field number 0, such as a first
				// byte from 0 to 7, aborts the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ASK_AUTOTEAM DeserializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM instance)
		{
			// The varint prefix counts only the body, and adding the current position turns it
			// into an absolute end offset, which needs a stream that supports Position. For a
			// prefix of 5 read ending at position 10, the loop stops at 15.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int keyByte = stream.ReadByte();
				// Unlike the plain Deserialize, running out of data before the end offset is an
				// error, since the prefix promised more bytes.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
				case 8:
					instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.sceneClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			// A last field whose value crosses the end offset leaves Position past it. This check
			// turns that overrun into an exception instead of quietly consuming bytes that belong
			// to whatever follows.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_ASK_AUTOTEAM DeserializeLength(Stream stream, int length, CG_ASK_AUTOTEAM instance)
		{
			// Works like DeserializeLengthDelimited, but the caller supplies the body length, so
			// no prefix is read. The limit is again absolute, counted from the current position.
			long limit = stream.Position + length;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
				case 8:
					instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.sceneClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_ASK_AUTOTEAM instance)
		{
			// targetID is emitted without checking has_targetID, so even a fresh instance
			// serializes to at least the two bytes 8, 0. For targetID = 300 the output starts 8,
			// 0xAC, 0x02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
			// The remaining fields are written in ascending field order only when their flag is
			// set. A field explicitly set to 0 is still written, because the flag decides and not
			// the value.
			if(instance.has_sceneClassID)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClassID);
			}
			if(instance.has_difficulty)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.difficulty);
			}
			if(instance.has_minLevel)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.minLevel);
			}
			if(instance.has_maxLevel)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
			}
			if(instance.has_qyLv)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.qyLv);
			}
			if(instance.has_hhfLv)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hhfLv);
			}
			if(instance.has_gwLv)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.gwLv);
			}
			if(instance.has_tyLv)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.tyLv);
			}
		}

		/// <summary>
		/// Serializes into a temporary MemoryStream and returns a copy of its contents.
		/// SerializeLengthDelimited relies on this to learn the body size before writing the
		/// prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CG_ASK_AUTOTEAM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a varint, followed by the body, which is the layout
		/// DeserializeLengthDelimited expects. The whole message is buffered in memory first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#region Has Flags
		/// <summary>
		/// The has_* properties are read-only and become true only through the matching value
		/// setter, which every deserialize loop also uses.
		/// </summary>
		public bool has_targetID
		{
			get { return m_isHave_targetID; }
		}
		public bool has_sceneClassID
		{
			get { return m_isHave_sceneClassID; }
		}
		public bool has_difficulty
		{
			get { return m_isHave_difficulty; }
		}
		public bool has_minLevel
		{
			get { return m_isHave_minLevel; }
		}
		public bool has_maxLevel
		{
			get { return m_isHave_maxLevel; }
		}
		public bool has_qyLv
		{
			get { return m_isHave_qyLv; }
		}
		public bool has_hhfLv
		{
			get { return m_isHave_hhfLv; }
		}
		public bool has_gwLv
		{
			get { return m_isHave_gwLv; }
		}
		public bool has_tyLv
		{
			get { return m_isHave_tyLv; }
		}
		#endregion
		#region Properties
		public int targetID
		{
			get { return m_targetID; }
			set { m_targetID = value; m_isHave_targetID = true; }
		}
		public int sceneClassID
		{
			get { return m_sceneClassID; }
			set { m_sceneClassID = value; m_isHave_sceneClassID = true; }
		}
		public int difficulty
		{
			get { return m_difficulty; }
			set { m_difficulty = value; m_isHave_difficulty = true; }
		}
		public int minLevel
		{
			get { return m_minLevel; }
			set { m_minLevel = value; m_isHave_minLevel = true; }
		}
		public int maxLevel
		{
			get { return m_maxLevel; }
			set { m_maxLevel = value; m_isHave_maxLevel = true; }
		}
		public int qyLv
		{
			get { return m_qyLv; }
			set { m_qyLv = value; m_isHave_qyLv = true; }
		}
		public int hhfLv
		{
			get { return m_hhfLv; }
			set { m_hhfLv = value; m_isHave_hhfLv = true; }
		}
		public int gwLv
		{
			get { return m_gwLv; }
			set { m_gwLv = value; m_isHave_gwLv = true; }
		}
		public int tyLv
		{
			get { return m_tyLv; }
			set { m_tyLv = value; m_isHave_tyLv = true; }
		}
		#endregion
	}
	
}
