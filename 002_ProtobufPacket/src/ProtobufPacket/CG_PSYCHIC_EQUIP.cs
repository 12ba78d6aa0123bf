/*
 * Converts a message with two integer fields, PsychicGuid and TotalSlot, to and from the protocol
 * buffers wire format using the SilentOrbit ProtocolParser helpers. The Deserialize overloads
 * create or reuse an instance and delegate to one of three stream readers, which differ only in
 * where they stop: at end of stream, after a varint length prefix, or after a length given by the
 * caller. Each decoded value goes through its property setter, which also sets the matching has_
 * flag. SerializeLengthDelimited buffers the output of Serialize so it can write the size first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_PSYCHIC_EQUIP
	{
		public CG_PSYCHIC_EQUIP()
		{
		}

		private bool m_isHave_PsychicGuid;

		private ulong m_PsychicGuid;
		private bool m_isHave_TotalSlot;

		private int m_TotalSlot;
		public static CG_PSYCHIC_EQUIP Deserialize(Stream stream)
		{
			CG_PSYCHIC_EQUIP instance = new CG_PSYCHIC_EQUIP();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_PSYCHIC_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			CG_PSYCHIC_EQUIP instance = new CG_PSYCHIC_EQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_PSYCHIC_EQUIP DeserializeLength(Stream stream, int length)
		{
			CG_PSYCHIC_EQUIP instance = new CG_PSYCHIC_EQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_PSYCHIC_EQUIP Deserialize(byte[] buffer)
		{
			CG_PSYCHIC_EQUIP instance = new CG_PSYCHIC_EQUIP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance; any field missing from the buffer keeps its current value.
		/// </summary>
		public static CG_PSYCHIC_EQUIP Deserialize(byte[] buffer, CG_PSYCHIC_EQUIP instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so the rest of the stream is one message. A
		/// key byte is (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is
		/// field 2 as a varint. If a field appears twice, the last value wins.
		/// </summary>
		public static CG_PSYCHIC_EQUIP Deserialize(Stream stream, CG_PSYCHIC_EQUIP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast down to its low 32 bits. A
						// negative TotalSlot written sign-extended comes back unchanged: -1 is
						// read as 0xFFFFFFFFFFFFFFFF and cast back to -1.
						instance.TotalSlot = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys, including multi-byte ones, are decoded and their values
						// skipped. Field number 0 cannot occur in valid data, so it is reported as
						// a corrupt stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_PSYCHIC_EQUIP DeserializeLengthDelimited(Stream stream, CG_PSYCHIC_EQUIP instance)
		{
			// The varint prefix becomes an absolute end position, which needs a stream that
			// supports Position. For example, a prefix of 4 read ending at position 10 gives limit
			// 14.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Ending exactly on the limit closes the message; overshooting means the last
				// field crossed the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TotalSlot = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_PSYCHIC_EQUIP DeserializeLength(Stream stream, int length, CG_PSYCHIC_EQUIP instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PsychicGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.TotalSlot = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes field 1, then field 2, without checking the has_ flags, so an instance that was
		/// never assigned still writes 0 for both.
		/// </summary>
		public static void Serialize(Stream stream, CG_PSYCHIC_EQUIP instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);
			stream.WriteByte(16);
			// A negative int is sign-extended to ulong and takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalSlot);
		}

		public static byte[] SerializeToBytes(CG_PSYCHIC_EQUIP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_PSYCHIC_EQUIP instance)
		{
			// The body is serialized to a buffer first because its byte count must be written
			// before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_PsychicGuid
		{
			get
			{
				return m_isHave_PsychicGuid;
			}
		}

		public ulong PsychicGuid
		{
			get
			{
				return m_PsychicGuid;
			}
			set
			{
				m_PsychicGuid = value;
				m_isHave_PsychicGuid = true;
			}
		}
		public bool has_TotalSlot
		{
			get
			{
				return m_isHave_TotalSlot;
			}
		}

		public int TotalSlot
		{
			get
			{
				return m_TotalSlot;
			}
			set
			{
				m_TotalSlot = value;
				m_isHave_TotalSlot = true;
			}
		}

	}

}
