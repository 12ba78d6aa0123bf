/*
 * Encodes and decodes a protobuf message with two int varints, PsychicClass and PsychicPiece,
 * under fields 1 and 2, and a ulong PsychicGuid under field 3. The public Deserialize overloads
 * create or accept an instance and hand it to one of three parse loops. These run to end of
 * stream, to a varint length prefix, or to a caller-given length. Setters record presence in has_
 * flags, but Serialize consults only the guid's flag. The two int fields are written every time,
 * so after a round trip their flags read true even if they were never set.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable()]
	public class GC_PSYCHIC_PIECE
	{
		public GC_PSYCHIC_PIECE()
		{
		}
		/// <summary>
		/// Consumes the stream to its end; trailing data after this message would be read as
		/// further fields.
		/// </summary>
		public static GC_PSYCHIC_PIECE Deserialize(System.IO.Stream stream)
		{
			GC_PSYCHIC_PIECE instance = new GC_PSYCHIC_PIECE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PSYCHIC_PIECE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_PSYCHIC_PIECE instance = new GC_PSYCHIC_PIECE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PSYCHIC_PIECE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_PSYCHIC_PIECE instance = new GC_PSYCHIC_PIECE();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GC_PSYCHIC_PIECE Deserialize(byte[] buffer)
		{
			GC_PSYCHIC_PIECE instance = new GC_PSYCHIC_PIECE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the supplied instance instead of a new one; fields missing from the buffer keep
		/// what they held.
		/// </summary>
		public static GC_PSYCHIC_PIECE Deserialize(byte[] buffer, GC_PSYCHIC_PIECE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PSYCHIC_PIECE Deserialize(System.IO.Stream stream, GC_PSYCHIC_PIECE instance)
		{
			while (true)
			{
				// One-byte tags suffice for fields 1 to 15, and 8, 16 and 24 are fields 1, 2 and 3
				// with varint wire type.
				int field = stream.ReadByte();
				switch (field)
				{
					// Normal end; empty input yields default values with every has_ flag false.
					case -1:
						return instance;
						case 8:
						// A negative int travels as a ten-byte varint; the int cast keeps the low
						// 32 bits, e.g. 0xFFFFFFFFFFFFFFFF becomes -1.
						instance.PsychicClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PsychicPiece = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.PsychicGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// For any other tag, the key is completed from this byte and its value is
						// skipped. Field number 0 is invalid in protobuf, so it signals a
						// misaligned stream.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		public static GC_PSYCHIC_PIECE DeserializeLengthDelimited(System.IO.Stream stream, GC_PSYCHIC_PIECE instance)
		{
			// The prefix gives the body length, and adding the position after reading it turns
			// that into an end offset. Example: a prefix of 6 read from offset 0 leaves position
			// 1, so limit is 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					// Hitting end of stream before the limit means a truncated body.
					case -1:
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.PsychicClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PsychicPiece = (int)ProtocolParser.ReadUInt64(stream);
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

			// The loop exits once position reaches or passes the limit; passing it means the last
			// value ran beyond the declared length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}public static GC_PSYCHIC_PIECE DeserializeLength(System.IO.Stream stream, int length, GC_PSYCHIC_PIECE instance)
		{
			// A caller-supplied length replaces the prefix; the stream must support Position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.PsychicClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PsychicPiece = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(System.IO.Stream stream, GC_PSYCHIC_PIECE instance)
		{
			// PsychicClass and PsychicPiece are emitted regardless of their flags, an unset one as
			// 0 (bytes 08 00); only PsychicGuid is conditional.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PsychicClass);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PsychicPiece);
			if (instance.has_PsychicGuid)
			{	
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PsychicGuid);
			}
		}
		public static byte[] SerializeToBytes(GC_PSYCHIC_PIECE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_PSYCHIC_PIECE instance)
		{
			// The body is built in memory first so its length can precede it as a varint. Example:
			// class 2, piece 3 and no guid give 08 02 10 03, written out as 04 08 02 10 03.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#region Implementation of PsychicClass && property
		private bool m_isHave_PsychicClass;
		public bool has_PsychicClass
		{
			get { return m_isHave_PsychicClass;}
		}
		private int m_PsychicClass;
		public int PsychicClass
		{
			get { return m_PsychicClass;}
			// The flag is set on any assignment, including 0, and no member resets it.
			set { m_PsychicClass = value; m_isHave_PsychicClass = true;}
		}
		#endregion
		#region Implementation of PsychicPiece && property
		private bool m_isHave_PsychicPiece;
		public bool has_PsychicPiece
		{
			get { return m_isHave_PsychicPiece;}
		}
		private int m_PsychicPiece;
		public int PsychicPiece
		{
			get { return m_PsychicPiece;}
			set { m_PsychicPiece = value; m_isHave_PsychicPiece = true;}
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
