/*
 * Carries seven optional int values, fields 1 to 7, each encoded as a protobuf varint. Reading
 * happens in one of two loops, unbounded or limited to a byte count, which dispatch on the field
 * number and assign through the property setters. Through those setters, each value read also sets
 * its has flag. Serialize writes the fields in number order, one key byte and one varint each, and
 * only for the flags that are set. The byte-array and length-prefixed helpers build on these two
 * paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Wedding costs set by the server.
	/// </summary>
	[global::System.Serializable]
	public class GC_WEDDING_SYC_CONFIG
	{
		public GC_WEDDING_SYC_CONFIG()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_WEDDING_SYC_CONFIG Deserialize(Stream stream)
		{
			GC_WEDDING_SYC_CONFIG instance = new GC_WEDDING_SYC_CONFIG();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_WEDDING_SYC_CONFIG DeserializeLengthDelimited(Stream stream)
		{
			GC_WEDDING_SYC_CONFIG instance = new GC_WEDDING_SYC_CONFIG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_WEDDING_SYC_CONFIG DeserializeLength(Stream stream, int length)
		{
			GC_WEDDING_SYC_CONFIG instance = new GC_WEDDING_SYC_CONFIG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_WEDDING_SYC_CONFIG Deserialize(byte[] buffer)
		{
			GC_WEDDING_SYC_CONFIG instance = new GC_WEDDING_SYC_CONFIG();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_WEDDING_SYC_CONFIG Deserialize(byte[] buffer, GC_WEDDING_SYC_CONFIG instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields may arrive in any order and are assigned as they come. A field that is not in the
		/// input leaves the passed instance's value and flag unchanged, so reusing an instance can
		/// carry over values from an earlier message.
		/// </summary>
		public static GC_WEDDING_SYC_CONFIG Deserialize(Stream stream, GC_WEDDING_SYC_CONFIG instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 cannot occur in valid protobuf, so reading it aborts the
					// whole decode instead of skipping it.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits in the default unchecked context. Example: ten bytes decoding to
						// 0xFFFFFFFFFFFFFFFF give -1, and a value of 5 gives 5.
						instance.aircost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.groundcost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.marriagecost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.Varint)
							break;
						instance.marriagefpcost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_WEDDING_SYC_CONFIG DeserializeLengthDelimited(Stream stream, GC_WEDDING_SYC_CONFIG instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Lengths up to int.MaxValue keep their value through the cast to int.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_WEDDING_SYC_CONFIG DeserializeLength(Stream stream, int length, GC_WEDDING_SYC_CONFIG instance)
		{
			// Example: at position 0 with length 4, the bytes 08 0A 10 14 set aircost to 10 and
			// groundcost to 20 and stop at position 4. If instead the data ends at position 2, the
			// next ReadByte returns -1 and an EndOfStreamException is thrown.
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
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.aircost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.groundcost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.boxcost3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.marriagecost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.Varint)
							break;
						instance.marriagefpcost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, GC_WEDDING_SYC_CONFIG instance)
		{
			// Each key byte is the field number shifted left by 3 with wire type 0, so fields 1 to
			// 7 give 8, 16, 24, 32, 40, 48 and 56. All of these fit in one byte because the field
			// numbers stay below 16.
			if (instance.has_aircost)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes. Reading it back through the int
				// cast returns -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.aircost);
			}
			if (instance.has_groundcost)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.groundcost);
			}
			if (instance.has_boxcost1)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.boxcost1);
			}
			if (instance.has_boxcost2)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.boxcost2);
			}
			if (instance.has_boxcost3)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.boxcost3);
			}
			if (instance.has_marriagecost)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.marriagecost);
			}
			if (instance.has_marriagefpcost)
			{
				stream.WriteByte(56);
				// With only marriagefpcost set to 3, the whole output is 38 03, and the reader
				// restores it alone, leaving the other six has flags false.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.marriagefpcost);
			}
		}

		public static byte[] SerializeToBytes(GC_WEDDING_SYC_CONFIG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_WEDDING_SYC_CONFIG instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// Because the prefix is a varint of the body length, the reader's
			// DeserializeLengthDelimited consumes exactly this message and leaves any following
			// data in the stream.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property aircost

		/// <summary>
		/// Every value has a companion flag. The flag starts false and is set by the setter, and
		/// Serialize reads it to decide whether the field is written.
		/// </summary>
		bool m_isHave_aircost = false;
		int m_aircost = default(int);

		public bool has_aircost
		{
			get { return this.m_isHave_aircost; }
		}
		public int aircost
		{
			get { return this.m_aircost; }
			set
			{
				this.m_aircost = value;
				// No code path clears a flag once it is set, so an instance cannot return to the
				// unset state for this field.
				this.m_isHave_aircost = true;
			}
		}
		#endregion

		#region Implementation of Property groundcost

		bool m_isHave_groundcost = false;
		int m_groundcost = default(int);

		public bool has_groundcost
		{
			get { return this.m_isHave_groundcost; }
		}
		public int groundcost
		{
			get { return this.m_groundcost; }
			set
			{
				this.m_groundcost = value;
				this.m_isHave_groundcost = true;
			}
		}
		#endregion

		#region Implementation of Property boxcost1

		bool m_isHave_boxcost1 = false;
		int m_boxcost1 = default(int);

		public bool has_boxcost1
		{
			get { return this.m_isHave_boxcost1; }
		}
		public int boxcost1
		{
			get { return this.m_boxcost1; }
			set
			{
				this.m_boxcost1 = value;
				this.m_isHave_boxcost1 = true;
			}
		}
		#endregion

		#region Implementation of Property boxcost2

		bool m_isHave_boxcost2 = false;
		int m_boxcost2 = default(int);

		public bool has_boxcost2
		{
			get { return this.m_isHave_boxcost2; }
		}
		public int boxcost2
		{
			get { return this.m_boxcost2; }
			set
			{
				this.m_boxcost2 = value;
				this.m_isHave_boxcost2 = true;
			}
		}
		#endregion

		#region Implementation of Property boxcost3

		bool m_isHave_boxcost3 = false;
		int m_boxcost3 = default(int);

		public bool has_boxcost3
		{
			get { return this.m_isHave_boxcost3; }
		}
		public int boxcost3
		{
			get { return this.m_boxcost3; }
			set
			{
				this.m_boxcost3 = value;
				this.m_isHave_boxcost3 = true;
			}
		}
		#endregion

		#region Implementation of Property marriagecost

		bool m_isHave_marriagecost = false;
		int m_marriagecost = default(int);

		public bool has_marriagecost
		{
			get { return this.m_isHave_marriagecost; }
		}
		public int marriagecost
		{
			get { return this.m_marriagecost; }
			set
			{
				this.m_marriagecost = value;
				this.m_isHave_marriagecost = true;
			}
		}
		#endregion

		#region Implementation of Property marriagefpcost

		bool m_isHave_marriagefpcost = false;
		int m_marriagefpcost = default(int);

		public bool has_marriagefpcost
		{
			get { return this.m_isHave_marriagefpcost; }
		}
		public int marriagefpcost
		{
			get { return this.m_marriagefpcost; }
			set
			{
				this.m_marriagefpcost = value;
				this.m_isHave_marriagefpcost = true;
			}
		}
		#endregion

	}
}
