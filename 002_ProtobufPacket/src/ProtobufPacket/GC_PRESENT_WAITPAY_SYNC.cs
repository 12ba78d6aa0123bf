/*
 * Holds two lists of _BILLINFO entries, PresentBill as field 1 and WaitPayBill as field 2, each
 * entry an embedded message with the length-delimited wire type. The read loops pass each matching
 * key to _BILLINFO.DeserializeLengthDelimited and append the result to that field's list.
 * Serialize writes every entry as its key, a varint byte count and the bytes from
 * _BILLINFO.Serialize. Entry order within each list is kept in both directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Full sync of the present bills and the bills waiting for payment.
	/// </summary>
	[global::System.Serializable]
	public class GC_PRESENT_WAITPAY_SYNC
	{
		public GC_PRESENT_WAITPAY_SYNC()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_PRESENT_WAITPAY_SYNC Deserialize(Stream stream)
		{
			GC_PRESENT_WAITPAY_SYNC instance = new GC_PRESENT_WAITPAY_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_PRESENT_WAITPAY_SYNC instance = new GC_PRESENT_WAITPAY_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_PRESENT_WAITPAY_SYNC instance = new GC_PRESENT_WAITPAY_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC Deserialize(byte[] buffer)
		{
			GC_PRESENT_WAITPAY_SYNC instance = new GC_PRESENT_WAITPAY_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC Deserialize(byte[] buffer, GC_PRESENT_WAITPAY_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC Deserialize(Stream stream, GC_PRESENT_WAITPAY_SYNC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Entries are appended, so the two fields may interleave in the stream;
						// each field number routes its entry to its own list.
						instance.PresentBill.Add(_BILLINFO.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.WaitPayBill.Add(_BILLINFO.DeserializeLengthDelimited(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_PRESENT_WAITPAY_SYNC DeserializeLengthDelimited(Stream stream, GC_PRESENT_WAITPAY_SYNC instance)
		{
			// The prefix is the size of this message's fields only, matching what
			// SerializeLengthDelimited writes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_PRESENT_WAITPAY_SYNC DeserializeLength(Stream stream, int length, GC_PRESENT_WAITPAY_SYNC instance)
		{
			// The bound covers the whole outer message. Each nested entry is read by _BILLINFO,
			// and the check before each key catches an entry that ran past this limit.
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
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.PresentBill.Add(_BILLINFO.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.WaitPayBill.Add(_BILLINFO.DeserializeLengthDelimited(stream));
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
		public static void Serialize(Stream stream, GC_PRESENT_WAITPAY_SYNC instance)
		{
			if (instance.PresentBill != null)
			{
				foreach (var elem in instance.PresentBill)
				{
					stream.WriteByte(10);
					// Each entry is serialized into its own MemoryStream first, because the varint
					// length must come before the entry's bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_BILLINFO.Serialize(ms, elem);
						// Example: an entry whose bytes are 5 long goes out as 0A 05 followed by
						// those 5 bytes, and an entry that serializes to nothing goes out as 0A
						// 00.
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			if (instance.WaitPayBill != null)
			{
				foreach (var elem in instance.WaitPayBill)
				{
					// Key 18 is field 2 with wire type 2 (2 << 3 | 2). All WaitPayBill entries
					// follow all PresentBill entries in the output.
					stream.WriteByte(18);
					using (MemoryStream ms = new MemoryStream())
					{
						_BILLINFO.Serialize(ms, elem);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(GC_PRESENT_WAITPAY_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_PRESENT_WAITPAY_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property PresentBill

		/// <summary>
		/// Starts as an empty list so the read loops can Add without a check. A null assigned
		/// through the setter is written as no entries, but the read loops need a list here.
		/// </summary>
		List<_BILLINFO> m_PresentBill = new List<_BILLINFO>();

		public List<_BILLINFO> PresentBill
		{
			get { return this.m_PresentBill; }
			set { this.m_PresentBill = value; }
		}
		#endregion

		#region Implementation of Property WaitPayBill

		List<_BILLINFO> m_WaitPayBill = new List<_BILLINFO>();

		public List<_BILLINFO> WaitPayBill
		{
			get { return this.m_WaitPayBill; }
			set { this.m_WaitPayBill = value; }
		}
		#endregion

	}
}
