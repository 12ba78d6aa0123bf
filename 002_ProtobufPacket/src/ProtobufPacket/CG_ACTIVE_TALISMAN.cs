/*
 * Holds a message with an int at field 1 and a ulong at field 2, and converts it to and from
 * protocol buffer wire bytes through ProtocolParser. Property setters raise the matching has_
 * flag, and all readers assign through those setters, so after parsing the flags tell which fields
 * were present. Overloads without an instance create one and call the instance overloads, which
 * hold the parsing loops. SerializeLengthDelimited reuses Serialize's output behind a varint
 * length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ACTIVE_TALISMAN
	{
		public CG_ACTIVE_TALISMAN() {}
		
		private bool m_isHave_talismanId;
		private int m_talismanId;
		private bool m_isHave_takerGuid;
		private ulong m_takerGuid;
		/// <summary>
		/// True once talismanId has been assigned by a caller or a reader; no code here clears it.
		/// </summary>
		public bool has_talismanId
		{
			get{ return m_isHave_talismanId; }
		}

		public int talismanId
		{
			get { return m_talismanId; }
			set {
				m_talismanId = value;
				m_isHave_talismanId = true;
			}
		}
		public bool has_takerGuid
		{
			get{ return m_isHave_takerGuid; }
		}

		public ulong takerGuid
		{
			get { return m_takerGuid; }
			set {
				m_takerGuid = value;
				m_isHave_takerGuid = true;
			}
		}


		public static CG_ACTIVE_TALISMAN Deserialize(Stream stream)
		{
			CG_ACTIVE_TALISMAN t = new CG_ACTIVE_TALISMAN();
			CG_ACTIVE_TALISMAN.Deserialize(stream, t);
			return t;
		}

		public static CG_ACTIVE_TALISMAN DeserializeLengthDelimited(Stream stream)
		{
			CG_ACTIVE_TALISMAN t = new CG_ACTIVE_TALISMAN();
			CG_ACTIVE_TALISMAN.DeserializeLengthDelimited(stream, t);
			return t;
		}

		public static CG_ACTIVE_TALISMAN DeserializeLength(Stream stream, int length)
		{
			CG_ACTIVE_TALISMAN t = new CG_ACTIVE_TALISMAN();
			CG_ACTIVE_TALISMAN.DeserializeLength(stream, length, t);
			return t;
		}

		public static CG_ACTIVE_TALISMAN Deserialize(byte[] buffer)
		{
			CG_ACTIVE_TALISMAN t = new CG_ACTIVE_TALISMAN();
			using(var ms = new MemoryStream(buffer))
				CG_ACTIVE_TALISMAN.Deserialize(ms, t);
			return t;
		}

		/// <summary>
		/// Merges into the given instance, so fields missing from the buffer keep whatever values
		/// the instance already had.
		/// </summary>
		public static CG_ACTIVE_TALISMAN Deserialize(byte[] buffer, CG_ACTIVE_TALISMAN instance)
		{
			using(var ms = new MemoryStream(buffer))
				return CG_ACTIVE_TALISMAN.Deserialize(ms, instance);
		}

		public static CG_ACTIVE_TALISMAN Deserialize(Stream stream, CG_ACTIVE_TALISMAN instance)
		{
			while(true)
			{
				// A key byte is the field number shifted left three bits, OR'd with the wire type,
				// so 8 is field 1 as a varint and 16 is field 2 as a varint; single-byte keys are
				// matched here without building a Key.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cut to 32, which undoes Serialize's
						// sign extension: -1 is written as 0xFFFFFFFFFFFFFFFF and comes back as
						// -1.
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.takerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Other keys go through ReadKey, which is given the byte already consumed so it
				// can finish a longer key, and their values are then skipped by wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static CG_ACTIVE_TALISMAN DeserializeLengthDelimited(Stream stream, CG_ACTIVE_TALISMAN instance)
		{
			// limit is the absolute end of the message: a prefix of 4 read with Position then at
			// 10 gives 14, so the stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
					switch(keyByte)
				{
					case 8:
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.takerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			// A value whose bytes crossed limit leaves Position past it, and that overrun is
			// rejected here.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_ACTIVE_TALISMAN DeserializeLength(Stream stream, int length, CG_ACTIVE_TALISMAN instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.takerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Both fields are written whatever the has_ flags say, so an unassigned field goes out as
		/// 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_ACTIVE_TALISMAN instance)
		{
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanId);

			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, instance.takerGuid);
		}

		public static byte[] SerializeToBytes(CG_ACTIVE_TALISMAN instance)
		{
			using(var ms = new MemoryStream())
			{
				CG_ACTIVE_TALISMAN.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ACTIVE_TALISMAN instance)
		{
			byte[] buffer = CG_ACTIVE_TALISMAN.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
