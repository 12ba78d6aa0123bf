/*
 * Holds one message made of ten optional int values and a list of _STALLITEM entries, and converts
 * it to and from protobuf wire bytes through SilentOrbit's ProtocolParser. The Deserialize
 * overloads read field by field, either until the stream ends or, in the length-bounded variants,
 * up to a byte limit. They store each value through the property setters, which also raise the
 * matching has_ flags. Serialize writes only fields whose has_ flag is set, in field-number order.
 * The byte-array and length-delimited writers are layered on Serialize, so a round trip keeps
 * which fields were present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Price information for an item about to be put on sale: recommended price, taxes, price steps and
	/// the same item on sale by others.
	/// </summary>
	[global::System.Serializable]
	public class GC_STALL_RETSELLINFO
	{
		/// <summary>
		/// Leaves every has_ flag false and othersames an empty list, so serializing a fresh
		/// instance writes zero bytes.
		/// </summary>
		public GC_STALL_RETSELLINFO()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message and nothing
		/// after it; use DeserializeLengthDelimited when messages follow one another.
		/// </summary>
		public static GC_STALL_RETSELLINFO Deserialize(Stream stream)
		{
			GC_STALL_RETSELLINFO instance = new GC_STALL_RETSELLINFO();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix before the body, which is the form
		/// SerializeLengthDelimited writes and the form each othersames entry takes on the wire.
		/// </summary>
		public static GC_STALL_RETSELLINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_STALL_RETSELLINFO instance = new GC_STALL_RETSELLINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length instead of reading a prefix; the stream must report
		/// Position.
		/// </summary>
		public static GC_STALL_RETSELLINFO DeserializeLength(Stream stream, int length)
		{
			GC_STALL_RETSELLINFO instance = new GC_STALL_RETSELLINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream, so the entire buffer is read as one message.
		/// </summary>
		public static GC_STALL_RETSELLINFO Deserialize(byte[] buffer)
		{
			GC_STALL_RETSELLINFO instance = new GC_STALL_RETSELLINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance: scalars that appear are overwritten, but othersames
		/// entries are appended after any already in the list.
		/// </summary>
		public static GC_STALL_RETSELLINFO Deserialize(byte[] buffer, GC_STALL_RETSELLINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STALL_RETSELLINFO Deserialize(Stream stream, GC_STALL_RETSELLINFO instance)
		{
			// Each pass handles one field; ReadByte returning -1 between fields is the only normal
			// way out of the loop.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first key byte is read separately so that end of stream can be detected;
				// ReadKey joins it with any further varint bytes to get the field number and wire
				// type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in protobuf, so it is taken as a sign of a
					// misaligned or corrupt stream rather than skipped.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// A known field with the wrong wire type breaks out of the switch to the
						// skip below instead of being misread.
						if (key.WireType != Wire.Varint)
							break;
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits, so a negative value written by Serialize comes back unchanged (-1
						// → 0xFFFFFFFFFFFFFFFF → -1); if the field repeats, the last value wins.
						instance.recommandprice = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxrate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxmax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxmin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.valuelevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.buytaxrate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Each occurrence of field 7 adds one entry, read through its own length
						// prefix, so entries keep their stream order.
						instance.othersames.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 8:
						if (key.WireType != Wire.Varint)
							break;
						instance.freenumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 9:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepmax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 10:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepmin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 11:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepvalue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_STALL_RETSELLINFO DeserializeLengthDelimited(Stream stream, GC_STALL_RETSELLINFO instance)
		{
			// The prefix is read as a 32-bit varint and cast to int; a prefix above int.MaxValue
			// turns negative, puts the limit before the current position and makes the first check
			// below throw.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_STALL_RETSELLINFO DeserializeLength(Stream stream, int length, GC_STALL_RETSELLINFO instance)
		{
			// The limit is an absolute position: with Position 10 and length 3 the body must end
			// exactly at 13.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message; a field whose bytes ran past it
				// (ending at 14 in the example above) throws instead of reading into whatever
				// follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before the limit is an error,
				// because the prefix promised more.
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
						instance.recommandprice = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxrate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxmax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.taxmin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.valuelevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.buytaxrate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.othersames.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 8:
						if (key.WireType != Wire.Varint)
							break;
						instance.freenumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 9:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepmax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 10:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepmin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 11:
						if (key.WireType != Wire.Varint)
							break;
						instance.stepvalue = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_STALL_RETSELLINFO instance)
		{
			// Each tag byte is the field number times 8 plus the wire type, so 8 is field 1 as a
			// varint; recommandprice 100 and taxrate 5 give the bytes 8, 100, 16, 5.
			if (instance.has_recommandprice)
			{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends it, so a negative value takes ten varint
				// bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.recommandprice);
			}
			if (instance.has_taxrate)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.taxrate);
			}
			if (instance.has_taxmax)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.taxmax);
			}
			if (instance.has_taxmin)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.taxmin);
			}
			if (instance.has_valuelevel)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.valuelevel);
			}
			if (instance.has_buytaxrate)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.buytaxrate);
			}
			// A null list, which the setter allows, writes nothing, and so does an empty one.
			if (instance.othersames != null)
			{
				foreach (var elem in instance.othersames)
				{
					// 58 is field 7 with wire type 2 (7 × 8 + 2).
					stream.WriteByte(58);
					// Each entry is first serialized into a scratch stream because its length has
					// to be written before its bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_STALLITEM.Serialize(ms, elem);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			if (instance.has_freenumber)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.freenumber);
			}
			if (instance.has_stepmax)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stepmax);
			}
			if (instance.has_stepmin)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stepmin);
			}
			if (instance.has_stepvalue)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stepvalue);
			}
		}

		/// <summary>
		/// Returns a new array holding exactly the bytes Serialize wrote.
		/// </summary>
		public static byte[] SerializeToBytes(GC_STALL_RETSELLINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a varint prefix, then the body; a 4-byte body gets the single
		/// prefix byte 4, which is what DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETSELLINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property recommandprice

		/// <summary>
		/// Records whether recommandprice was ever assigned; any assignment, even of 0, sets it and
		/// no member clears it, so a set 0 is still written while an unset field is not.
		/// </summary>
		bool m_isHave_recommandprice = false;
		int m_recommandprice = default(int);

		public bool has_recommandprice
		{
			get { return this.m_isHave_recommandprice; }
		}
		public int recommandprice
		{
			get { return this.m_recommandprice; }
			set
			{
				this.m_recommandprice = value;
				this.m_isHave_recommandprice = true;
			}
		}
		#endregion

		#region Implementation of Property taxrate

		bool m_isHave_taxrate = false;
		int m_taxrate = default(int);

		public bool has_taxrate
		{
			get { return this.m_isHave_taxrate; }
		}
		public int taxrate
		{
			get { return this.m_taxrate; }
			set
			{
				this.m_taxrate = value;
				this.m_isHave_taxrate = true;
			}
		}
		#endregion

		#region Implementation of Property taxmax

		bool m_isHave_taxmax = false;
		int m_taxmax = default(int);

		public bool has_taxmax
		{
			get { return this.m_isHave_taxmax; }
		}
		public int taxmax
		{
			get { return this.m_taxmax; }
			set
			{
				this.m_taxmax = value;
				this.m_isHave_taxmax = true;
			}
		}
		#endregion

		#region Implementation of Property taxmin

		bool m_isHave_taxmin = false;
		int m_taxmin = default(int);

		public bool has_taxmin
		{
			get { return this.m_isHave_taxmin; }
		}
		public int taxmin
		{
			get { return this.m_taxmin; }
			set
			{
				this.m_taxmin = value;
				this.m_isHave_taxmin = true;
			}
		}
		#endregion

		#region Implementation of Property valuelevel

		bool m_isHave_valuelevel = false;
		int m_valuelevel = default(int);

		public bool has_valuelevel
		{
			get { return this.m_isHave_valuelevel; }
		}
		public int valuelevel
		{
			get { return this.m_valuelevel; }
			set
			{
				this.m_valuelevel = value;
				this.m_isHave_valuelevel = true;
			}
		}
		#endregion

		#region Implementation of Property buytaxrate

		bool m_isHave_buytaxrate = false;
		int m_buytaxrate = default(int);

		public bool has_buytaxrate
		{
			get { return this.m_isHave_buytaxrate; }
		}
		public int buytaxrate
		{
			get { return this.m_buytaxrate; }
			set
			{
				this.m_buytaxrate = value;
				this.m_isHave_buytaxrate = true;
			}
		}
		#endregion

		#region Implementation of Property othersames

		/// <summary>
		/// The setter accepts any list, including null, and the readers call Add on it, so it must
		/// be non-null before an instance is read into.
		/// </summary>
		List<_STALLITEM> m_othersames = new List<_STALLITEM>();

		public List<_STALLITEM> othersames
		{
			get { return this.m_othersames; }
			set { this.m_othersames = value; }
		}
		#endregion

		#region Implementation of Property freenumber

		bool m_isHave_freenumber = false;
		int m_freenumber = default(int);

		public bool has_freenumber
		{
			get { return this.m_isHave_freenumber; }
		}
		public int freenumber
		{
			get { return this.m_freenumber; }
			set
			{
				this.m_freenumber = value;
				this.m_isHave_freenumber = true;
			}
		}
		#endregion

		#region Implementation of Property stepmax

		bool m_isHave_stepmax = false;
		int m_stepmax = default(int);

		public bool has_stepmax
		{
			get { return this.m_isHave_stepmax; }
		}
		/// <summary>
		/// stepmax, stepmin and stepvalue are independent optional values; nothing here relates
		/// them to one another or checks their ranges.
		/// </summary>
		public int stepmax
		{
			get { return this.m_stepmax; }
			set
			{
				this.m_stepmax = value;
				this.m_isHave_stepmax = true;
			}
		}
		#endregion

		#region Implementation of Property stepmin

		bool m_isHave_stepmin = false;
		int m_stepmin = default(int);

		public bool has_stepmin
		{
			get { return this.m_isHave_stepmin; }
		}
		public int stepmin
		{
			get { return this.m_stepmin; }
			set
			{
				this.m_stepmin = value;
				this.m_isHave_stepmin = true;
			}
		}
		#endregion

		#region Implementation of Property stepvalue

		bool m_isHave_stepvalue = false;
		int m_stepvalue = default(int);

		public bool has_stepvalue
		{
			get { return this.m_isHave_stepvalue; }
		}
		public int stepvalue
		{
			get { return this.m_stepvalue; }
			set
			{
				this.m_stepvalue = value;
				this.m_isHave_stepvalue = true;
			}
		}
		#endregion

	}
}
