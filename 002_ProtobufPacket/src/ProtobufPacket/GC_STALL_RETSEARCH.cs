/*
 * Reads and writes one protocol buffer message with five fields: a repeated nested _STALLITEM as
 * field 1 and four optional ints as fields 2 to 5. Every parse path ends in one of two
 * key-dispatch loops, one that reads to the end of the stream and one bounded by a byte length.
 * Fields the loops do not expect are skipped. Serialize writes the fields in field-number order,
 * and the byte-array and length-prefixed writers wrap it. Each optional int has a has flag that
 * decides whether it is written. Parsing into an existing instance appends to stallitems.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// One page of stall search results.
	/// </summary>
	[global::System.Serializable]
	public class GC_STALL_RETSEARCH
	{
		public GC_STALL_RETSEARCH()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Parses to the end of the stream, so the stream must contain this message only.
		/// </summary>
		public static GC_STALL_RETSEARCH Deserialize(Stream stream)
		{
			GC_STALL_RETSEARCH instance = new GC_STALL_RETSEARCH();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length and then parses exactly that many bytes.
		/// </summary>
		public static GC_STALL_RETSEARCH DeserializeLengthDelimited(Stream stream)
		{
			GC_STALL_RETSEARCH instance = new GC_STALL_RETSEARCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_STALL_RETSEARCH DeserializeLength(Stream stream, int length)
		{
			GC_STALL_RETSEARCH instance = new GC_STALL_RETSEARCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_STALL_RETSEARCH Deserialize(byte[] buffer)
		{
			GC_STALL_RETSEARCH instance = new GC_STALL_RETSEARCH();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// stallitems is not cleared, so items from the buffer are added after any that are already
		/// present.
		/// </summary>
		public static GC_STALL_RETSEARCH Deserialize(byte[] buffer, GC_STALL_RETSEARCH instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STALL_RETSEARCH Deserialize(Stream stream, GC_STALL_RETSEARCH instance)
		{
			while (true)
			{
				// The key byte is read separately so that end of stream ends the message cleanly.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// A zero field number means the stream is misaligned, because valid fields
					// start at 1.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Each field-1 record holds one length-prefixed _STALLITEM, and items are
						// appended in the order they arrive.
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						// A repeated curpage overwrites the earlier one, and the setter marks
						// has_curpage.
						instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						// ispublic is carried as a plain int, and whatever value arrives is stored
						// unchanged.
						instance.ispublic = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.maxcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.order = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_STALL_RETSEARCH DeserializeLengthDelimited(Stream stream, GC_STALL_RETSEARCH instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_STALL_RETSEARCH DeserializeLength(Stream stream, int length, GC_STALL_RETSEARCH instance)
		{
			// The limit is an absolute offset, for example Position 20 plus length 30 gives 50.
			// The stream must report Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at the limit ends the message, and overshooting means a nested
				// item or value crossed the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, the end of the stream counts as truncated data.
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
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.ispublic = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.maxcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 5:
						if (key.WireType != Wire.Varint)
							break;
						instance.order = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_STALL_RETSEARCH instance)
		{
			if (instance.stallitems != null)
			{
				foreach (var elem in instance.stallitems)
				{
					// 10 is field 1 with wire type 2, written once before each item.
					stream.WriteByte(10);
					// Each item is serialized into a scratch stream first because its byte length
					// has to come before its bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_STALLITEM.Serialize(ms, elem);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			if (instance.has_curpage)
			{
				// 16 is the key for field 2 as a varint, so curpage 2 becomes 16 2.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curpage);
			}
			if (instance.has_ispublic)
			{
				// 24 is field 3 (3 << 3 | 0), and it is written only when ispublic has been
				// assigned.
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ispublic);
			}
			if (instance.has_maxcount)
			{
				// 32 is field 4 (4 << 3 | 0), so a maxcount of 20 is written as 32 20.
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxcount);
			}
			if (instance.has_order)
			{
				// 40 is field 5. A negative order is cast to ulong, so -1 takes ten varint bytes
				// after the key.
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.order);
			}
		}

		public static byte[] SerializeToBytes(GC_STALL_RETSEARCH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETSEARCH instance)
		{
			// The body is built first so that its length can be written ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property stallitems

		/// <summary>
		/// The list starts empty so that parsed items can be added at once. Serialize skips it only
		/// when it has been set to null.
		/// </summary>
		List<_STALLITEM> m_stallitems = new List<_STALLITEM>();

		public List<_STALLITEM> stallitems
		{
			get { return this.m_stallitems; }
			set { this.m_stallitems = value; }
		}
		#endregion

		#region Implementation of Property curpage

		/// <summary>
		/// Only the curpage setter sets this flag, so a page of 0 that was never assigned is left
		/// out of the output.
		/// </summary>
		bool m_isHave_curpage = false;
		int m_curpage = default(int);

		public bool has_curpage
		{
			get { return this.m_isHave_curpage; }
		}
		public int curpage
		{
			get { return this.m_curpage; }
			set
			{
				this.m_curpage = value;
				this.m_isHave_curpage = true;
			}
		}
		#endregion

		#region Implementation of Property ispublic

		bool m_isHave_ispublic = false;
		int m_ispublic = default(int);

		public bool has_ispublic
		{
			get { return this.m_isHave_ispublic; }
		}
		public int ispublic
		{
			get { return this.m_ispublic; }
			set
			{
				this.m_ispublic = value;
				this.m_isHave_ispublic = true;
			}
		}
		#endregion

		#region Implementation of Property maxcount

		bool m_isHave_maxcount = false;
		int m_maxcount = default(int);

		public bool has_maxcount
		{
			get { return this.m_isHave_maxcount; }
		}
		public int maxcount
		{
			get { return this.m_maxcount; }
			set
			{
				this.m_maxcount = value;
				this.m_isHave_maxcount = true;
			}
		}
		#endregion

		#region Implementation of Property order

		bool m_isHave_order = false;
		int m_order = default(int);

		public bool has_order
		{
			get { return this.m_isHave_order; }
		}
		public int order
		{
			get { return this.m_order; }
			set
			{
				this.m_order = value;
				this.m_isHave_order = true;
			}
		}
		#endregion

	}
}
