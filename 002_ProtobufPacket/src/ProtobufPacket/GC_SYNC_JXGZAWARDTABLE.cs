/*
 * Maps a protobuf message to four scalar fields (tags 1–4: IsShow, StartTime, EndTime, NeedLv) and
 * eleven repeated integer fields (tags 5–15), all encoded as varints. Each Deserialize overload
 * ensures that every list is non-null and then loops over single-byte tags. A switch overwrites
 * scalars, appends list values, and decodes and skips unknown keys. The overloads differ only in
 * how the end is found: end of stream, a varint length prefix, or a length the caller gives.
 * Serialize writes all four scalars and then one tagged varint per list element. SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_JXGZAWARDTABLE
	{
		/// <summary>
		/// Each m_isHave_ flag is set only by its property's setter. Reading a value from the
		/// stream goes through that setter for scalars, but not for list elements.
		/// </summary>
		private bool m_isHave_IsShow;
		private int m_IsShow;
		private bool m_isHave_StartTime;
		private long m_StartTime;
		private bool m_isHave_EndTime;
		private long m_EndTime;
		private bool m_isHave_NeedLv;
		private int m_NeedLv;
		private bool m_isHave_id;
		/// <summary>
		/// Each list starts out empty rather than null, and its has_ flag stays false while
		/// elements are added through the getter. After a decode, test Count rather than has_id.
		/// </summary>
		private List<int> m_id = new List<int>();
		private bool m_isHave_lefttime;
		private List<int> m_lefttime = new List<int>();
		private bool m_isHave_bindYB;
		private List<int> m_bindYB = new List<int>();
		private bool m_isHave_BindGold;
		private List<int> m_BindGold = new List<int>();
		private bool m_isHave_BindSilver;
		private List<int> m_BindSilver = new List<int>();
		private bool m_isHave_itemdataid1;
		private List<int> m_itemdataid1 = new List<int>();
		private bool m_isHave_itemcount1;
		private List<int> m_itemcount1 = new List<int>();
		private bool m_isHave_itemRefineLv1;
		private List<int> m_itemRefineLv1 = new List<int>();
		private bool m_isHave_itemdataid2;
		private List<int> m_itemdataid2 = new List<int>();
		private bool m_isHave_itemcount2;
		private List<int> m_itemcount2 = new List<int>();
		private bool m_isHave_itemRefineLv2;
		private List<int> m_itemRefineLv2 = new List<int>();

		public GC_SYNC_JXGZAWARDTABLE()
		{
		}
		
		public bool has_IsShow
		{
			get
			{
				return m_isHave_IsShow;
			}
		}
		public int IsShow
		{
			get
			{
				return m_IsShow;
			}
			set
			{
				// Marks presence even when the value is 0. This differs from the unset state, in
				// which the getter also returns 0.
				m_IsShow = value;
				m_isHave_IsShow = true;
			}
		}
		public bool has_StartTime
		{
			get
			{
				return m_isHave_StartTime;
			}
		}
		public long StartTime
		{
			get
			{
				return m_StartTime;
			}
			set
			{
				m_StartTime = value;
				m_isHave_StartTime = true;
			}
		}
		public bool has_EndTime
		{
			get
			{
				return m_isHave_EndTime;
			}
		}
		public long EndTime
		{
			get
			{
				return m_EndTime;
			}
			set
			{
				m_EndTime = value;
				m_isHave_EndTime = true;
			}
		}
		public bool has_NeedLv
		{
			get
			{
				return m_isHave_NeedLv;
			}
		}
		public int NeedLv
		{
			get
			{
				return m_NeedLv;
			}
			set
			{
				m_NeedLv = value;
				m_isHave_NeedLv = true;
			}
		}
		public bool has_id
		{
			get
			{
				return m_isHave_id;
			}
		}
		public List<int> id
		{
			get
			{
				return m_id;
			}
			set
			{
				// Replaces the whole list reference and sets has_id, and null is accepted. Adding
				// to the list through the getter leaves has_id unchanged.
				m_id = value;
				m_isHave_id = true;
			}
		}
		public bool has_lefttime
		{
			get
			{
				return m_isHave_lefttime;
			}
		}
		public List<int> lefttime
		{
			get
			{
				return m_lefttime;
			}
			set
			{
				m_lefttime = value;
				m_isHave_lefttime = true;
			}
		}
		public bool has_bindYB
		{
			get
			{
				return m_isHave_bindYB;
			}
		}
		public List<int> bindYB
		{
			get
			{
				return m_bindYB;
			}
			set
			{
				m_bindYB = value;
				m_isHave_bindYB = true;
			}
		}
		public bool has_BindGold
		{
			get
			{
				return m_isHave_BindGold;
			}
		}
		public List<int> BindGold
		{
			get
			{
				return m_BindGold;
			}
			set
			{
				m_BindGold = value;
				m_isHave_BindGold = true;
			}
		}
		public bool has_BindSilver
		{
			get
			{
				return m_isHave_BindSilver;
			}
		}
		public List<int> BindSilver
		{
			get
			{
				return m_BindSilver;
			}
			set
			{
				m_BindSilver = value;
				m_isHave_BindSilver = true;
			}
		}
		public bool has_itemdataid1
		{
			get
			{
				return m_isHave_itemdataid1;
			}
		}
		public List<int> itemdataid1
		{
			get
			{
				return m_itemdataid1;
			}
			set
			{
				m_itemdataid1 = value;
				m_isHave_itemdataid1 = true;
			}
		}
		public bool has_itemcount1
		{
			get
			{
				return m_isHave_itemcount1;
			}
		}
		public List<int> itemcount1
		{
			get
			{
				return m_itemcount1;
			}
			set
			{
				m_itemcount1 = value;
				m_isHave_itemcount1 = true;
			}
		}
		public bool has_itemRefineLv1
		{
			get
			{
				return m_isHave_itemRefineLv1;
			}
		}
		public List<int> itemRefineLv1
		{
			get
			{
				return m_itemRefineLv1;
			}
			set
			{
				m_itemRefineLv1 = value;
				m_isHave_itemRefineLv1 = true;
			}
		}
		public bool has_itemdataid2
		{
			get
			{
				return m_isHave_itemdataid2;
			}
		}
		public List<int> itemdataid2
		{
			get
			{
				return m_itemdataid2;
			}
			set
			{
				m_itemdataid2 = value;
				m_isHave_itemdataid2 = true;
			}
		}
		public bool has_itemcount2
		{
			get
			{
				return m_isHave_itemcount2;
			}
		}
		public List<int> itemcount2
		{
			get
			{
				return m_itemcount2;
			}
			set
			{
				m_itemcount2 = value;
				m_isHave_itemcount2 = true;
			}
		}
		public bool has_itemRefineLv2
		{
			get
			{
				return m_isHave_itemRefineLv2;
			}
		}
		public List<int> itemRefineLv2
		{
			get
			{
				return m_itemRefineLv2;
			}
			set
			{
				m_itemRefineLv2 = value;
				m_isHave_itemRefineLv2 = true;
			}
		}
		/// <summary>
		/// The first three overloads create a fresh instance, which has empty lists and no flags
		/// set, and delegate to the overload of the same form that takes an instance.
		/// </summary>
		public static GC_SYNC_JXGZAWARDTABLE Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_JXGZAWARDTABLE instance = new GC_SYNC_JXGZAWARDTABLE();
			GC_SYNC_JXGZAWARDTABLE.Deserialize(stream, instance);
			return instance;
		}
		public static GC_SYNC_JXGZAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_JXGZAWARDTABLE instance = new GC_SYNC_JXGZAWARDTABLE();
			GC_SYNC_JXGZAWARDTABLE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_JXGZAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_JXGZAWARDTABLE instance = new GC_SYNC_JXGZAWARDTABLE();
			GC_SYNC_JXGZAWARDTABLE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_JXGZAWARDTABLE Deserialize(byte[] buffer)
		{
			GC_SYNC_JXGZAWARDTABLE instance = new GC_SYNC_JXGZAWARDTABLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decodes into an existing instance. Scalars found in the buffer are overwritten, and list
		/// values are appended after whatever the lists already hold, because nothing is cleared
		/// first.
		/// </summary>
		public static GC_SYNC_JXGZAWARDTABLE Deserialize(byte[] buffer, GC_SYNC_JXGZAWARDTABLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must contain exactly one
		/// message and no trailing data.
		/// </summary>
		public static GC_SYNC_JXGZAWARDTABLE Deserialize(global::System.IO.Stream stream, GC_SYNC_JXGZAWARDTABLE instance)
		{
			// A list set to null through its setter would make the Add calls below throw.
			// Replacing it goes through the setter and so also sets the matching has_ flag.
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemRefineLv1 == null)
				instance.itemRefineLv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemRefineLv2 == null)
				instance.itemRefineLv2 = new List<int>();
			// Inside the switch, each continue jumps to the next pass of this while loop. Only
			// tags that match no case fall through to the key handling below.
			while (true)
			{
				int b = stream.ReadByte();
				switch (b)
				{
					// In this overload, end of stream is the normal way out, not an error.
					case -1:
					{
						return instance;
					}
					// Each case value is (field number << 3) | 0. For example, 8 is field 1 and
					// 120 is field 15. Fields above 15 would need tags of two bytes or more and
					// would be handled by the generic path below.
					case 8:
					{
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						// The 64-bit varint is cast to long without change, so negative times
						// survive the round trip through (ulong) in Serialize.
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						// Repeated values are unpacked, one tag per element. For example, three
						// ids arrive as 40,a,40,b,40,c and are appended in that order.
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 48:
					{
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 56:
					{
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 64:
					{
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 72:
					{
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 80:
					{
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 88:
					{
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 96:
					{
						instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 104:
					{
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 120:
					{
						instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				
				// For tags outside 8–120, ReadKey decodes the full key, starting from the byte
				// already read plus any continuation bytes.
				var key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				// Field number 0 is not valid in protobuf and points to a misaligned or corrupt
				// stream.
				if(field_id == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Skips the value according to its wire type, so fields this type does not know
				// about are read past and discarded.
				ProtocolParser.SkipKey(stream, key);
			}
		}
		/// <summary>
		/// Expects a varint byte count and then the message body. It stops at that boundary, so
		/// further data can follow on the same stream.
		/// </summary>
		public static GC_SYNC_JXGZAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_JXGZAWARDTABLE instance)
		{
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemRefineLv1 == null)
				instance.itemRefineLv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemRefineLv2 == null)
				instance.itemRefineLv2 = new List<int>();
			// The length becomes an absolute end position. For example, if the prefix 6 leaves
			// Position at 10, the loop runs while Position is below 16.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				switch (b)
				{
					case -1:
					{
						// Running out of data before the declared end is an error here, unlike the
						// overload that reads to end of stream.
						throw new System.IO.EndOfStreamException();
					}
					case 8:
					{
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 48:
					{
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 56:
					{
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 64:
					{
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 72:
					{
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 80:
					{
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 88:
					{
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 96:
					{
						instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 104:
					{
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 120:
					{
						instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				if(field_id == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A value that straddles the end position moves Position past it. This check reports
			// that instead of silently returning.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Same as the length-prefixed overload, except that the caller supplies the byte count.
		/// The limit is measured from the current Position.
		/// </summary>
		public static GC_SYNC_JXGZAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_JXGZAWARDTABLE instance)
		{
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemRefineLv1 == null)
				instance.itemRefineLv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemRefineLv2 == null)
				instance.itemRefineLv2 = new List<int>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				switch (b)
				{
					case -1:
					{
						throw new System.IO.EndOfStreamException();
					}
					case 8:
					{
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 48:
					{
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 56:
					{
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 64:
					{
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 72:
					{
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 80:
					{
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 88:
					{
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 96:
					{
						instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 104:
					{
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 112:
					{
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 120:
					{
						instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				if(field_id == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// No has_ flag is consulted, so unset scalars go out as 0 and a reader will always see all
		/// four fields set.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_JXGZAWARDTABLE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsShow);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
			stream.WriteByte(32);
			// Negative ints are sign-extended by the cast to ulong, so -1 is written as a ten-byte
			// varint and decodes back to -1 through the (int) cast.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedLv);
			// A null list is skipped and an empty list writes nothing. Either way the field is
			// absent on the wire, and a reader sees an empty list.
			if(instance.id != null)
			{
				foreach(var element in instance.id)
				{
					// Each element gets its own tag byte, which matches the one-tag-per-element
					// reading in the Deserialize loops.
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.lefttime != null)
			{
				foreach(var element in instance.lefttime)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.bindYB != null)
			{
				foreach(var element in instance.bindYB)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.BindGold != null)
			{
				foreach(var element in instance.BindGold)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.BindSilver != null)
			{
				foreach(var element in instance.BindSilver)
				{
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemdataid1 != null)
			{
				foreach(var element in instance.itemdataid1)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemcount1 != null)
			{
				foreach(var element in instance.itemcount1)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemRefineLv1 != null)
			{
				foreach(var element in instance.itemRefineLv1)
				{
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemdataid2 != null)
			{
				foreach(var element in instance.itemdataid2)
				{
					stream.WriteByte(104);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemcount2 != null)
			{
				foreach(var element in instance.itemcount2)
				{
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemRefineLv2 != null)
			{
				foreach(var element in instance.itemRefineLv2)
				{
					stream.WriteByte(120);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		public static byte[] SerializeToBytes(GC_SYNC_JXGZAWARDTABLE instance)
		{
			using (var ms = new MemoryStream())
			{
				// Serialize writes into the MemoryStream, and ToArray copies out exactly the bytes
				// that were written.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_JXGZAWARDTABLE instance)
		{
			// The whole message is serialized first because its byte count must be written as a
			// varint prefix before the body. DeserializeLengthDelimited reads that prefix back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
