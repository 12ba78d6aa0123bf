/*
 * Encodes and decodes three int fields, matrixID, attrIndex and attrLevel, as protobuf varints
 * under field numbers 1, 2 and 3. Every Deserialize overload ends in one of three parse loops that
 * share the same field handling. The loops differ only in their stopping rule: end of stream, a
 * varint length prefix, or a length the caller passes in. Serialize writes all three fields
 * unconditionally. So the has_ flags that the setters raise show what a parse found rather than
 * what will be sent.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable()]
	public class GC_SPIRITSMATRIX_LEVELUPATTR
	{
		public GC_SPIRITSMATRIX_LEVELUPATTR()
		{
		}
		/// <summary>
		/// Parses to end of stream, so the stream must end where the message does.
		/// </summary>
		public static GC_SPIRITSMATRIX_LEVELUPATTR Deserialize(System.IO.Stream stream)
		{
			GC_SPIRITSMATRIX_LEVELUPATTR instance = new GC_SPIRITSMATRIX_LEVELUPATTR();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SPIRITSMATRIX_LEVELUPATTR DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SPIRITSMATRIX_LEVELUPATTR instance = new GC_SPIRITSMATRIX_LEVELUPATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SPIRITSMATRIX_LEVELUPATTR DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SPIRITSMATRIX_LEVELUPATTR instance = new GC_SPIRITSMATRIX_LEVELUPATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GC_SPIRITSMATRIX_LEVELUPATTR Deserialize(byte[] buffer)
		{
			GC_SPIRITSMATRIX_LEVELUPATTR instance = new GC_SPIRITSMATRIX_LEVELUPATTR();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance; fields the buffer lacks keep their earlier values.
		/// </summary>
		public static GC_SPIRITSMATRIX_LEVELUPATTR Deserialize(byte[] buffer, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SPIRITSMATRIX_LEVELUPATTR Deserialize(System.IO.Stream stream, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			while (true)
			{
				// Tag bytes 8, 16 and 24 are fields 1 to 3 with wire type 0 (field << 3). Only
				// field numbers up to 15 fit in one byte, which this switch relies on.
				int field = stream.ReadByte();
				switch (field)
				{
					// End of input ends parsing normally, so a message cut short between fields is
					// not detected here.
					case -1:
						return instance;
						case 8:
						// If a field occurs twice, the later value replaces the earlier one.
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.attrIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// The int cast keeps the low 32 bits of the varint, so a negative level
						// written as sign-extended 64 bits comes back unchanged.
						instance.attrLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// For an unrecognised tag, the key is finished from this byte and its
						// value is skipped. Field number 0 is invalid and means the parser has
						// lost its place.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		public static GC_SPIRITSMATRIX_LEVELUPATTR DeserializeLengthDelimited(System.IO.Stream stream, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// Body length comes from the prefix, and adding the position after the prefix gives
			// the absolute end; this needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						// End of stream inside the declared body means the message is truncated.
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.attrIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.attrLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// Overshoot check: a value whose bytes crossed the limit leaves the position past it.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}public static GC_SPIRITSMATRIX_LEVELUPATTR DeserializeLength(System.IO.Stream stream, int length, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// Same parsing, but the end is the current position plus the caller's length.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.matrixID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.attrIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.attrLevel = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(System.IO.Stream stream, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// All three fields are written even if never set, and unset ones go out as 0. Example:
			// matrixID 3, attrIndex 1 and attrLevel 150 encode as 08 03 10 01 18 96 01, since 150
			// needs two varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.matrixID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.attrIndex);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.attrLevel);
		}
		public static byte[] SerializeToBytes(GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SPIRITSMATRIX_LEVELUPATTR instance)
		{
			// The body is serialized first to learn its length, so the example above becomes 07
			// followed by those seven bytes.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#region Implementation of matrixID && property
		private bool m_isHave_matrixID;
		public bool has_matrixID
		{
			get { return m_isHave_matrixID;}
		}
		private int m_matrixID;
		public int matrixID
		{
			get { return m_matrixID;}
			// Every assignment sets the presence flag, including 0; no member clears it.
			set { m_matrixID = value; m_isHave_matrixID = true;}
		}
		#endregion
		#region Implementation of attrIndex && property
		private bool m_isHave_attrIndex;
		public bool has_attrIndex
		{
			get { return m_isHave_attrIndex;}
		}
		private int m_attrIndex;
		public int attrIndex
		{
			get { return m_attrIndex;}
			set { m_attrIndex = value; m_isHave_attrIndex = true;}
		}
		#endregion
		#region Implementation of attrLevel && property
		private bool m_isHave_attrLevel;
		public bool has_attrLevel
		{
			get { return m_isHave_attrLevel;}
		}
		private int m_attrLevel;
		public int attrLevel
		{
			get { return m_attrLevel;}
			set { m_attrLevel = value; m_isHave_attrLevel = true;}
		}
		#endregion
	}

}
