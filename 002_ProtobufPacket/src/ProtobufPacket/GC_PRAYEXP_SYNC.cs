/*
 * Carries five optional integers, the four PrayExp_ values and NeedMoney, as protocol buffer
 * varint fields 1 to 5. Each property keeps a value and a has_ flag that its setter raises. The
 * Deserialize loops set properties through those setters, and Serialize writes a field only when
 * its flag is raised. Stream, byte-array and length-prefixed overloads all create or fill an
 * instance and end in the same two read loops, one unbounded and one limited by a byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Prayed experience ready to receive, free and paid, with the price of the paid way.
	/// </summary>
	[global::System.Serializable]
	public class GC_PRAYEXP_SYNC
	{
		public GC_PRAYEXP_SYNC()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_PRAYEXP_SYNC Deserialize(Stream stream)
		{
			// Starts from a new instance, so a has_ flag is true only for fields present in the
			// stream.
			GC_PRAYEXP_SYNC instance = new GC_PRAYEXP_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PRAYEXP_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_PRAYEXP_SYNC instance = new GC_PRAYEXP_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PRAYEXP_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_PRAYEXP_SYNC instance = new GC_PRAYEXP_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PRAYEXP_SYNC Deserialize(byte[] buffer)
		{
			GC_PRAYEXP_SYNC instance = new GC_PRAYEXP_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PRAYEXP_SYNC Deserialize(byte[] buffer, GC_PRAYEXP_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; the bytes of a
		/// following message would be merged into this instance.
		/// </summary>
		public static GC_PRAYEXP_SYNC Deserialize(Stream stream, GC_PRAYEXP_SYNC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// ReadKey splits a key into field and wire type. Keys 8, 16, 24, 32 and 40 map to
				// fields 1 to 5 with varint wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// A varint larger than int, such as 4294967296, keeps only its low 32 bits
						// after the unchecked cast, here 0.
						instance.PrayExp_Offline_Normal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Activity_Normal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Offline_FuFei = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Activity_FuFei = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						// A NeedMoney sent with a non-varint wire type is skipped, so
						// has_NeedMoney stays false unless another copy arrives.
						instance.NeedMoney = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_PRAYEXP_SYNC DeserializeLengthDelimited(Stream stream, GC_PRAYEXP_SYNC instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_PRAYEXP_SYNC DeserializeLength(Stream stream, int length, GC_PRAYEXP_SYNC instance)
		{
			// Position is read from the stream, so a seekable stream such as MemoryStream is
			// needed. The limit is an absolute position, not a count of bytes left.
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
				// An end of stream before the limit throws, but fields read so far stay set on the
				// instance passed in.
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
						instance.PrayExp_Offline_Normal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Activity_Normal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Offline_FuFei = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.PrayExp_Activity_FuFei = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.NeedMoney = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_PRAYEXP_SYNC instance)
		{
			// Fields go out in number order, 1 to 5, each only when its has_ flag is set. Example:
			// PrayExp_Offline_Normal = 0 and NeedMoney = 100 give 08 00 28 64, and the other three
			// fields add nothing.
			if (instance.has_PrayExp_Offline_Normal)
			{
				stream.WriteByte(8);
				// Negative values are cast to ulong and take the full 10 varint bytes: -1 is
				// written as nine FF bytes then 01.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PrayExp_Offline_Normal);
			}
			if (instance.has_PrayExp_Activity_Normal)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PrayExp_Activity_Normal);
			}
			if (instance.has_PrayExp_Offline_FuFei)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PrayExp_Offline_FuFei);
			}
			if (instance.has_PrayExp_Activity_FuFei)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PrayExp_Activity_FuFei);
			}
			if (instance.has_NeedMoney)
			{
				// Key 40 is field 5 shifted left by 3, with varint wire type 0.
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedMoney);
			}
		}

		public static byte[] SerializeToBytes(GC_PRAYEXP_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_PRAYEXP_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The outer prefix counts the encoded body; for the four-byte example above it is 04.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property PrayExp_Offline_Normal

		/// <summary>
		/// False until the setter runs, so a freshly constructed instance serializes to zero bytes.
		/// </summary>
		bool m_isHave_PrayExp_Offline_Normal = false;
		int m_PrayExp_Offline_Normal = default(int);

		public bool has_PrayExp_Offline_Normal
		{
			get { return this.m_isHave_PrayExp_Offline_Normal; }
		}
		public int PrayExp_Offline_Normal
		{
			get { return this.m_PrayExp_Offline_Normal; }
			set
			{
				this.m_PrayExp_Offline_Normal = value;
				this.m_isHave_PrayExp_Offline_Normal = true;
			}
		}
		#endregion

		#region Implementation of Property PrayExp_Activity_Normal

		bool m_isHave_PrayExp_Activity_Normal = false;
		int m_PrayExp_Activity_Normal = default(int);

		public bool has_PrayExp_Activity_Normal
		{
			get { return this.m_isHave_PrayExp_Activity_Normal; }
		}
		public int PrayExp_Activity_Normal
		{
			get { return this.m_PrayExp_Activity_Normal; }
			set
			{
				this.m_PrayExp_Activity_Normal = value;
				this.m_isHave_PrayExp_Activity_Normal = true;
			}
		}
		#endregion

		#region Implementation of Property PrayExp_Offline_FuFei

		bool m_isHave_PrayExp_Offline_FuFei = false;
		int m_PrayExp_Offline_FuFei = default(int);

		public bool has_PrayExp_Offline_FuFei
		{
			get { return this.m_isHave_PrayExp_Offline_FuFei; }
		}
		public int PrayExp_Offline_FuFei
		{
			get { return this.m_PrayExp_Offline_FuFei; }
			set
			{
				this.m_PrayExp_Offline_FuFei = value;
				this.m_isHave_PrayExp_Offline_FuFei = true;
			}
		}
		#endregion

		#region Implementation of Property PrayExp_Activity_FuFei

		bool m_isHave_PrayExp_Activity_FuFei = false;
		int m_PrayExp_Activity_FuFei = default(int);

		public bool has_PrayExp_Activity_FuFei
		{
			get { return this.m_isHave_PrayExp_Activity_FuFei; }
		}
		public int PrayExp_Activity_FuFei
		{
			get { return this.m_PrayExp_Activity_FuFei; }
			set
			{
				this.m_PrayExp_Activity_FuFei = value;
				this.m_isHave_PrayExp_Activity_FuFei = true;
			}
		}
		#endregion

		#region Implementation of Property NeedMoney

		bool m_isHave_NeedMoney = false;
		int m_NeedMoney = default(int);

		public bool has_NeedMoney
		{
			get { return this.m_isHave_NeedMoney; }
		}
		public int NeedMoney
		{
			get { return this.m_NeedMoney; }
			set
			{
				// Value and flag are set together, and nothing in this class clears the flag once
				// it is set.
				this.m_NeedMoney = value;
				this.m_isHave_NeedMoney = true;
			}
		}
		#endregion

	}
}
