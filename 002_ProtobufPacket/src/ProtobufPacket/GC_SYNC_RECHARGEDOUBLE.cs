/*
 * Carries twenty-one optional values, two bools (fields 1 and 11) and nineteen ints, and converts
 * them to and from protobuf wire bytes with SilentOrbit's ProtocolParser. The readers store each
 * field through its property setter, which raises its has_ flag. Serialize writes only the flagged
 * fields, in field-number order, and fields 16 to 21 need two-byte tags because their numbers
 * exceed 15. There are no list fields, so reading into an existing instance overwrites only the
 * fields present and leaves the rest as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Double-recharge state: the base offer (times left per price) and the activity offer with its
	/// begin and end.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_RECHARGEDOUBLE
	{
		/// <summary>
		/// All twenty-one has_ flags start false, so a fresh instance serializes to an empty array.
		/// </summary>
		public GC_SYNC_RECHARGEDOUBLE()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Reads to the end of the stream; when other data follows the message, use a
		/// length-bounded reader.
		/// </summary>
		public static GC_SYNC_RECHARGEDOUBLE Deserialize(Stream stream)
		{
			GC_SYNC_RECHARGEDOUBLE instance = new GC_SYNC_RECHARGEDOUBLE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then reads that many bytes as the body.
		/// </summary>
		public static GC_SYNC_RECHARGEDOUBLE DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_RECHARGEDOUBLE instance = new GC_SYNC_RECHARGEDOUBLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_RECHARGEDOUBLE DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_RECHARGEDOUBLE instance = new GC_SYNC_RECHARGEDOUBLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_RECHARGEDOUBLE Deserialize(byte[] buffer)
		{
			GC_SYNC_RECHARGEDOUBLE instance = new GC_SYNC_RECHARGEDOUBLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields absent from the buffer keep the values and has_ flags they already had, so a
		/// reused instance can mix old and new values.
		/// </summary>
		public static GC_SYNC_RECHARGEDOUBLE Deserialize(byte[] buffer, GC_SYNC_RECHARGEDOUBLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_RECHARGEDOUBLE Deserialize(Stream stream, GC_SYNC_RECHARGEDOUBLE instance)
		{
			while (true)
			{
				// Reading one byte first lets end of stream between fields end the loop cleanly.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Tags of fields 16 to 21 take two bytes and ReadKey consumes the second one; for
				// example 128, 1 decodes to field 16 as a varint.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// Bools arrive as varints and go through ReadBool rather than the int
						// cast.
						instance.isopen = ProtocolParser.ReadBool(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						// A value wider than 32 bits keeps only its low 32 bits, so 4294967297
						// becomes 1.
						instance.baseleftyuan1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan30 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan50 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan98 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan198 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 8:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan328 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 9:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan648 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 10:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftanynum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 11:
						if (key.WireType != Wire.Varint)
							break;
						instance.isinact = ProtocolParser.ReadBool(stream);
						continue;
					case 12:
						if (key.WireType != Wire.Varint)
							break;
						// actbegin and actend are stored as plain ints, and nothing checks that
						// one comes before the other.
						instance.actbegin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 13:
						if (key.WireType != Wire.Varint)
							break;
						// If a field number repeats in the stream, the last value read wins.
						instance.actend = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 14:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 15:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan30 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 17:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan50 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan98 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan198 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan328 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan648 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_SYNC_RECHARGEDOUBLE DeserializeLengthDelimited(Stream stream, GC_SYNC_RECHARGEDOUBLE instance)
		{
			// The 32-bit varint prefix becomes the byte budget passed to DeserializeLength.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SYNC_RECHARGEDOUBLE DeserializeLength(Stream stream, int length, GC_SYNC_RECHARGEDOUBLE instance)
		{
			// The end is an absolute position, so the stream must report Position: starting at 0
			// with length 6, the body must end exactly at 6.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the body; overshooting it means a field
				// crossed the promised length, and that throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit throws, since the prefix promised more bytes.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 is not a valid protobuf field number, so the stream is treated as
					// corrupt.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// A wrong wire type falls out of the switch to SkipKey, and the property
						// and its has_ flag stay untouched.
						if (key.WireType != Wire.Varint)
							break;
						instance.isopen = ProtocolParser.ReadBool(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan30 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan50 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 6:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan98 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 7:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan198 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 8:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan328 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 9:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftyuan648 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 10:
						if (key.WireType != Wire.Varint)
							break;
						instance.baseleftanynum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 11:
						if (key.WireType != Wire.Varint)
							break;
						instance.isinact = ProtocolParser.ReadBool(stream);
						continue;
					case 12:
						if (key.WireType != Wire.Varint)
							break;
						instance.actbegin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 13:
						if (key.WireType != Wire.Varint)
							break;
						instance.actend = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 14:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 15:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan30 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 17:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan50 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan98 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan198 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan328 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.actleftyuan648 = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_SYNC_RECHARGEDOUBLE instance)
		{
			// Each tag is the field number times 8 plus wire type 0, so isopen writes 8 followed
			// by the bool as a varint.
			if (instance.has_isopen)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.isopen);
			}
			if (instance.has_baseleftyuan1)
			{
				// 16 is field 2; baseleftyuan1 set to 3 gives the bytes 16, 3.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan1);
			}
			if (instance.has_baseleftyuan6)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan6);
			}
			if (instance.has_baseleftyuan30)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan30);
			}
			if (instance.has_baseleftyuan50)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan50);
			}
			if (instance.has_baseleftyuan98)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan98);
			}
			// 56 is field 7 (7 × 8).
			if (instance.has_baseleftyuan198)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan198);
			}
			if (instance.has_baseleftyuan328)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan328);
			}
			if (instance.has_baseleftyuan648)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftyuan648);
			}
			if (instance.has_baseleftanynum)
			{
				stream.WriteByte(80);
				// 80 is field 10 (10 × 8).
				ProtocolParser.WriteUInt64(stream, (ulong)instance.baseleftanynum);
			}
			if (instance.has_isinact)
			{
				stream.WriteByte(88);
				// 88 is field 11, the second bool, written the same way as isopen.
				ProtocolParser.WriteBool(stream, instance.isinact);
			}
			if (instance.has_actbegin)
			{
				stream.WriteByte(96);
				// Negative ints are sign-extended to ulong and written as ten varint bytes, and
				// the reader's int cast restores them.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actbegin);
			}
			if (instance.has_actend)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actend);
			}
			if (instance.has_actleftyuan1)
			{
				// 112 and 120 are fields 14 and 15, the last field numbers whose tag fits in one
				// byte (15 × 8 = 120).
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan1);
			}
			if (instance.has_actleftyuan6)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan6);
			}
			if (instance.has_actleftyuan30)
			{
				// From field 16 the tag value reaches 128 and needs a two-byte varint: 16 × 8 =
				// 128 is written as 128 (low seven bits 0 plus the continuation bit), then 1.
				stream.WriteByte(128);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan30);
			}
			if (instance.has_actleftyuan50)
			{
				// 17 × 8 = 136: the low seven bits 8 plus the continuation bit give 136, then 1.
				stream.WriteByte(136);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan50);
			}
			if (instance.has_actleftyuan98)
			{
				// 144 is 18 × 8, with the same second byte 1 as field 16.
				stream.WriteByte(144);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan98);
			}
			if (instance.has_actleftyuan198)
			{
				// 152 is 19 × 8, with the second byte 1.
				stream.WriteByte(152);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan198);
			}
			if (instance.has_actleftyuan328)
			{
				// 160 is 20 × 8, with the second byte 1.
				stream.WriteByte(160);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan328);
			}
			if (instance.has_actleftyuan648)
			{
				// 21 × 8 = 168 = 0b10101000; the low seven bits 40 plus 128 give 168, and 168 >> 7
				// = 1 is the second byte.
				stream.WriteByte(168);
				stream.WriteByte(1);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.actleftyuan648);
			}
		}

		/// <summary>
		/// Serializes into a growable MemoryStream and copies out exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_RECHARGEDOUBLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_RECHARGEDOUBLE instance)
		{
			// The body is built first because its length must come before it; with only isopen and
			// baseleftyuan1 set, the body is 4 bytes (8, bool, 16, value) and the prefix is the
			// single byte 4.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property isopen

		/// <summary>
		/// Set by the isopen setter even when false is assigned, so a flagged false is still
		/// written.
		/// </summary>
		bool m_isHave_isopen = false;
		bool m_isopen = default(bool);

		public bool has_isopen
		{
			get { return this.m_isHave_isopen; }
		}
		public bool isopen
		{
			get { return this.m_isopen; }
			set
			{
				this.m_isopen = value;
				this.m_isHave_isopen = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan1

		/// <summary>
		/// Presence flag for baseleftyuan1; any assignment, 0 included, makes Serialize write field
		/// 2.
		/// </summary>
		bool m_isHave_baseleftyuan1 = false;
		int m_baseleftyuan1 = default(int);

		public bool has_baseleftyuan1
		{
			get { return this.m_isHave_baseleftyuan1; }
		}
		public int baseleftyuan1
		{
			get { return this.m_baseleftyuan1; }
			set
			{
				this.m_baseleftyuan1 = value;
				this.m_isHave_baseleftyuan1 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan6

		bool m_isHave_baseleftyuan6 = false;
		int m_baseleftyuan6 = default(int);

		public bool has_baseleftyuan6
		{
			get { return this.m_isHave_baseleftyuan6; }
		}
		public int baseleftyuan6
		{
			get { return this.m_baseleftyuan6; }
			set
			{
				this.m_baseleftyuan6 = value;
				this.m_isHave_baseleftyuan6 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan30

		/// <summary>
		/// The flags have no public setter: assigning the property is the only way to raise one,
		/// and no member lowers it again.
		/// </summary>
		bool m_isHave_baseleftyuan30 = false;
		int m_baseleftyuan30 = default(int);

		public bool has_baseleftyuan30
		{
			get { return this.m_isHave_baseleftyuan30; }
		}
		public int baseleftyuan30
		{
			get { return this.m_baseleftyuan30; }
			set
			{
				this.m_baseleftyuan30 = value;
				this.m_isHave_baseleftyuan30 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan50

		bool m_isHave_baseleftyuan50 = false;
		int m_baseleftyuan50 = default(int);

		public bool has_baseleftyuan50
		{
			get { return this.m_isHave_baseleftyuan50; }
		}
		public int baseleftyuan50
		{
			get { return this.m_baseleftyuan50; }
			set
			{
				this.m_baseleftyuan50 = value;
				this.m_isHave_baseleftyuan50 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan98

		bool m_isHave_baseleftyuan98 = false;
		int m_baseleftyuan98 = default(int);

		public bool has_baseleftyuan98
		{
			get { return this.m_isHave_baseleftyuan98; }
		}
		public int baseleftyuan98
		{
			get { return this.m_baseleftyuan98; }
			set
			{
				this.m_baseleftyuan98 = value;
				this.m_isHave_baseleftyuan98 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan198

		bool m_isHave_baseleftyuan198 = false;
		int m_baseleftyuan198 = default(int);

		public bool has_baseleftyuan198
		{
			get { return this.m_isHave_baseleftyuan198; }
		}
		public int baseleftyuan198
		{
			get { return this.m_baseleftyuan198; }
			set
			{
				this.m_baseleftyuan198 = value;
				this.m_isHave_baseleftyuan198 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan328

		bool m_isHave_baseleftyuan328 = false;
		int m_baseleftyuan328 = default(int);

		public bool has_baseleftyuan328
		{
			get { return this.m_isHave_baseleftyuan328; }
		}
		public int baseleftyuan328
		{
			get { return this.m_baseleftyuan328; }
			set
			{
				this.m_baseleftyuan328 = value;
				this.m_isHave_baseleftyuan328 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftyuan648

		bool m_isHave_baseleftyuan648 = false;
		int m_baseleftyuan648 = default(int);

		public bool has_baseleftyuan648
		{
			get { return this.m_isHave_baseleftyuan648; }
		}
		public int baseleftyuan648
		{
			get { return this.m_baseleftyuan648; }
			set
			{
				this.m_baseleftyuan648 = value;
				this.m_isHave_baseleftyuan648 = true;
			}
		}
		#endregion

		#region Implementation of Property baseleftanynum

		/// <summary>
		/// baseleftanynum's flag works like the others: it is set on assignment and never cleared.
		/// </summary>
		bool m_isHave_baseleftanynum = false;
		int m_baseleftanynum = default(int);

		public bool has_baseleftanynum
		{
			get { return this.m_isHave_baseleftanynum; }
		}
		public int baseleftanynum
		{
			get { return this.m_baseleftanynum; }
			set
			{
				this.m_baseleftanynum = value;
				this.m_isHave_baseleftanynum = true;
			}
		}
		#endregion

		#region Implementation of Property isinact

		/// <summary>
		/// isinact's flag is independent of isopen's, so either bool can be present without the
		/// other.
		/// </summary>
		bool m_isHave_isinact = false;
		bool m_isinact = default(bool);

		public bool has_isinact
		{
			get { return this.m_isHave_isinact; }
		}
		public bool isinact
		{
			get { return this.m_isinact; }
			set
			{
				this.m_isinact = value;
				this.m_isHave_isinact = true;
			}
		}
		#endregion

		#region Implementation of Property actbegin

		/// <summary>
		/// actbegin is a plain int; the readers cast the 64-bit varint down to it.
		/// </summary>
		bool m_isHave_actbegin = false;
		int m_actbegin = default(int);

		public bool has_actbegin
		{
			get { return this.m_isHave_actbegin; }
		}
		public int actbegin
		{
			get { return this.m_actbegin; }
			set
			{
				this.m_actbegin = value;
				this.m_isHave_actbegin = true;
			}
		}
		#endregion

		#region Implementation of Property actend

		/// <summary>
		/// actbegin and actend each carry their own flag, so one can be present without the other.
		/// </summary>
		bool m_isHave_actend = false;
		int m_actend = default(int);

		public bool has_actend
		{
			get { return this.m_isHave_actend; }
		}
		public int actend
		{
			get { return this.m_actend; }
			set
			{
				this.m_actend = value;
				this.m_isHave_actend = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan1

		/// <summary>
		/// actleftyuan1 through actleftyuan648 follow the same pattern as the base counters but use
		/// field numbers 14 to 21, the later ones with two-byte tags.
		/// </summary>
		bool m_isHave_actleftyuan1 = false;
		int m_actleftyuan1 = default(int);

		public bool has_actleftyuan1
		{
			get { return this.m_isHave_actleftyuan1; }
		}
		public int actleftyuan1
		{
			get { return this.m_actleftyuan1; }
			set
			{
				this.m_actleftyuan1 = value;
				this.m_isHave_actleftyuan1 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan6

		bool m_isHave_actleftyuan6 = false;
		int m_actleftyuan6 = default(int);

		public bool has_actleftyuan6
		{
			get { return this.m_isHave_actleftyuan6; }
		}
		public int actleftyuan6
		{
			get { return this.m_actleftyuan6; }
			set
			{
				this.m_actleftyuan6 = value;
				this.m_isHave_actleftyuan6 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan30

		bool m_isHave_actleftyuan30 = false;
		int m_actleftyuan30 = default(int);

		public bool has_actleftyuan30
		{
			get { return this.m_isHave_actleftyuan30; }
		}
		public int actleftyuan30
		{
			get { return this.m_actleftyuan30; }
			set
			{
				this.m_actleftyuan30 = value;
				this.m_isHave_actleftyuan30 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan50

		bool m_isHave_actleftyuan50 = false;
		int m_actleftyuan50 = default(int);

		public bool has_actleftyuan50
		{
			get { return this.m_isHave_actleftyuan50; }
		}
		public int actleftyuan50
		{
			get { return this.m_actleftyuan50; }
			set
			{
				this.m_actleftyuan50 = value;
				this.m_isHave_actleftyuan50 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan98

		bool m_isHave_actleftyuan98 = false;
		int m_actleftyuan98 = default(int);

		public bool has_actleftyuan98
		{
			get { return this.m_isHave_actleftyuan98; }
		}
		public int actleftyuan98
		{
			get { return this.m_actleftyuan98; }
			set
			{
				this.m_actleftyuan98 = value;
				this.m_isHave_actleftyuan98 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan198

		bool m_isHave_actleftyuan198 = false;
		int m_actleftyuan198 = default(int);

		public bool has_actleftyuan198
		{
			get { return this.m_isHave_actleftyuan198; }
		}
		public int actleftyuan198
		{
			get { return this.m_actleftyuan198; }
			set
			{
				this.m_actleftyuan198 = value;
				this.m_isHave_actleftyuan198 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan328

		bool m_isHave_actleftyuan328 = false;
		int m_actleftyuan328 = default(int);

		public bool has_actleftyuan328
		{
			get { return this.m_isHave_actleftyuan328; }
		}
		public int actleftyuan328
		{
			get { return this.m_actleftyuan328; }
			set
			{
				this.m_actleftyuan328 = value;
				this.m_isHave_actleftyuan328 = true;
			}
		}
		#endregion

		#region Implementation of Property actleftyuan648

		/// <summary>
		/// The last presence flag; it decides whether Serialize ends with the two-byte tag 168, 1
		/// and a varint.
		/// </summary>
		bool m_isHave_actleftyuan648 = false;
		int m_actleftyuan648 = default(int);

		public bool has_actleftyuan648
		{
			get { return this.m_isHave_actleftyuan648; }
		}
		public int actleftyuan648
		{
			get { return this.m_actleftyuan648; }
			set
			{
				this.m_actleftyuan648 = value;
				this.m_isHave_actleftyuan648 = true;
			}
		}
		#endregion

	}
}
