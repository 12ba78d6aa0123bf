/*
 * Encodes and decodes a three-field protobuf message: an item guid, an item count and a psychic
 * guid, each a varint under field numbers 1, 2 and 3. Every static Deserialize overload ends in
 * one of three read loops. The loops differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a length the caller passes in. Each property setter also raises a has_
 * flag, and Serialize writes only flagged fields, so a field that was never set is left off the
 * wire. SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable()]
	public class CG_PSYCHIC_PIECE
	{
		public CG_PSYCHIC_PIECE()
		{
		}
		/// <summary>
		/// Reads fields until the stream reports its end, so the stream must hold only this
		/// message; any bytes after it would be parsed as more fields.
		/// </summary>
		public static CG_PSYCHIC_PIECE Deserialize(System.IO.Stream stream)
		{
			CG_PSYCHIC_PIECE instance = new CG_PSYCHIC_PIECE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_PSYCHIC_PIECE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_PSYCHIC_PIECE instance = new CG_PSYCHIC_PIECE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_PSYCHIC_PIECE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_PSYCHIC_PIECE instance = new CG_PSYCHIC_PIECE();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static CG_PSYCHIC_PIECE Deserialize(byte[] buffer)
		{
			CG_PSYCHIC_PIECE instance = new CG_PSYCHIC_PIECE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: fields absent from the buffer keep their previous values
		/// and their has_ flags.
		/// </summary>
		public static CG_PSYCHIC_PIECE Deserialize(byte[] buffer, CG_PSYCHIC_PIECE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_PSYCHIC_PIECE Deserialize(System.IO.Stream stream, CG_PSYCHIC_PIECE instance)
		{
			while (true)
			{
				// Each tag is read as one byte, which works for field numbers 1 to 15; a tag is
				// field << 3 | wire type, so 8, 16 and 24 are fields 1, 2 and 3 as varints.
				int field = stream.ReadByte();
				switch (field)
				{
					// End of stream is the normal exit here, so an empty stream yields an instance
					// with no has_ flag set.
					case -1:
						return instance;
						case 8:
						// A repeated tag overwrites the earlier value, so the last occurrence
						// wins.
						instance.ItemGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// A negative count goes out as a ten-byte sign-extended varint; casting
						// the 64-bit value back to int keeps the low 32 bits, so -1 round-trips as
						// -1.
						instance.ItemCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.PsychicGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// For any other tag, ReadKey completes the key from this first byte and
						// SkipKey steps over its value, so unlisted fields are ignored; field
						// number 0 is never valid and means the parser has lost its place.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		public static CG_PSYCHIC_PIECE DeserializeLengthDelimited(System.IO.Stream stream, CG_PSYCHIC_PIECE instance)
		{
			// The varint length prefix plus the position just after it gives an absolute end
			// offset, which needs a stream that reports Position. Example: a prefix of 2 read at
			// offset 0 leaves position 1, so limit is 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						// Reaching end of stream inside the declared length means the body was
						// truncated.
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.ItemGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.PsychicGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// A value whose bytes ran past the limit leaves the position beyond it, and that is
			// rejected rather than returned.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}public static CG_PSYCHIC_PIECE DeserializeLength(System.IO.Stream stream, int length, CG_PSYCHIC_PIECE instance)
		{
			// Same loop as the length-delimited form, but the caller supplies the byte count
			// instead of reading a prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.ItemGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.PsychicGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Fields are written in field order and only when their has_ flag is set. Example: with
		/// only ItemGuid = 5, the output is 08 05.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_PSYCHIC_PIECE instance)
		{
			if (instance.has_ItemGuid)
			{	
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemGuid);
			}
			if (instance.has_ItemCount)
			{	
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemCount);
			}
			if (instance.has_PsychicGuid)
			{	
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PsychicGuid);
			}
		}
		public static byte[] SerializeToBytes(CG_PSYCHIC_PIECE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_PSYCHIC_PIECE instance)
		{
			// The body is serialized into memory first because its length must be written ahead of
			// it. Example: ItemGuid = 5 alone produces 02 08 05.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#region Implementation of ItemGuid && property
		private bool m_isHave_ItemGuid;
		public bool has_ItemGuid
		{
			get { return m_isHave_ItemGuid;}
		}
		private ulong m_ItemGuid;
		public ulong ItemGuid
		{
			get { return m_ItemGuid;}
			// The flag is raised on any assignment, including 0, so an explicit zero is still
			// serialized; no member clears it.
			set { m_ItemGuid = value; m_isHave_ItemGuid = true;}
		}
		#endregion
		#region Implementation of ItemCount && property
		private bool m_isHave_ItemCount;
		public bool has_ItemCount
		{
			get { return m_isHave_ItemCount;}
		}
		private int m_ItemCount;
		public int ItemCount
		{
			get { return m_ItemCount;}
			set { m_ItemCount = value; m_isHave_ItemCount = true;}
		}
		#endregion
		#region Implementation of PsychicGuid && property
		private bool m_isHave_PsychicGuid;
		public bool has_PsychicGuid
		{
			get { return m_isHave_PsychicGuid;}
		}
		private ulong m_PsychicGuid;
		public ulong PsychicGuid
		{
			get { return m_PsychicGuid;}
			set { m_PsychicGuid = value; m_isHave_PsychicGuid = true;}
		}
		#endregion
	}

}
