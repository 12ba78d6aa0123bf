/*
 * Holds two repeated lists of _ITEM_FORREFINE1 entries, equiplist and toollist, plus a long
 * CurSilverCoin, as protocol buffer fields 1, 2 and 3. Each deserializer first makes sure both
 * lists exist, then runs one tag loop that appends an embedded message for each list entry and
 * reads the coin as a varint. The loops differ only in whether they stop at the end of the stream,
 * at a varint length prefix, or at a caller-given length. Serialize writes every list item as its
 * own length-prefixed field, then the coin, and hands each item's encoding to _ITEM_FORREFINE1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_FORREFINE_ITEM_SYNC
	{
		/// <summary>
		/// The list flags change only when a list is assigned through its setter; appending items
		/// with Add leaves them as they are.
		/// </summary>
		private bool m_isHave_equiplist;
		private bool m_isHave_toollist;
		private bool m_isHave_CurSilverCoin;

		public GC_FORREFINE_ITEM_SYNC () {}

		/// <summary>
		/// Both lists start empty at construction, so a fresh instance skips the null checks in the
		/// readers.
		/// </summary>
		private List<_ITEM_FORREFINE1> m_equiplist = new List<_ITEM_FORREFINE1>();
		private List<_ITEM_FORREFINE1> m_toollist = new List<_ITEM_FORREFINE1>();
		private long m_CurSilverCoin;

		public static GC_FORREFINE_ITEM_SYNC Deserialize(Stream stream)
		{
			var instance = new GC_FORREFINE_ITEM_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_FORREFINE_ITEM_SYNC DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_FORREFINE_ITEM_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_FORREFINE_ITEM_SYNC DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_FORREFINE_ITEM_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FORREFINE_ITEM_SYNC Deserialize(byte[] buffer)
		{
			var instance = new GC_FORREFINE_ITEM_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_FORREFINE_ITEM_SYNC Deserialize(byte[] buffer, GC_FORREFINE_ITEM_SYNC instance)
		{			
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}
		
		public static GC_FORREFINE_ITEM_SYNC Deserialize(Stream stream, GC_FORREFINE_ITEM_SYNC instance)
		{
			// A list set to null through its setter is replaced here, which also sets its presence
			// flag. Existing items are kept, so decoding into a used instance appends to them.
			if(instance.equiplist == null)
				instance.equiplist = new List<_ITEM_FORREFINE1>();
			if(instance.toollist == null)
				instance.toollist = new List<_ITEM_FORREFINE1>();
			while (true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch (i)
				{
					// The default branch is listed first, but a switch picks by value, not by
					// order, so tags 10, 18 and 24 still reach their own cases.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Tag 10 is field 1 with wire type 2. Each occurrence is one list entry read
					// through its own length prefix, so entries are added in stream order.
					case 10:
						instance.equiplist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.toollist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					// Tag 24 is field 3 as a varint; the cast from ulong restores negative values,
					// which were written as ten-byte varints.
					case 24:
						instance.CurSilverCoin = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			
			return instance;
		}

		public static GC_FORREFINE_ITEM_SYNC DeserializeLengthDelimited(Stream stream, GC_FORREFINE_ITEM_SYNC instance)
		{
			if(instance.equiplist == null)
				instance.equiplist = new List<_ITEM_FORREFINE1>();
			if(instance.toollist == null)
				instance.toollist = new List<_ITEM_FORREFINE1>();
			// The list checks run before the prefix is read, so they apply even when the length is
			// 0.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
						instance.equiplist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.toollist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.CurSilverCoin = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static GC_FORREFINE_ITEM_SYNC DeserializeLength(Stream stream, int length, GC_FORREFINE_ITEM_SYNC instance)
		{
			if(instance.equiplist == null)
				instance.equiplist = new List<_ITEM_FORREFINE1>();
			if(instance.toollist == null)
				instance.toollist = new List<_ITEM_FORREFINE1>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
						instance.equiplist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.toollist.Add(_ITEM_FORREFINE1.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.CurSilverCoin = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, GC_FORREFINE_ITEM_SYNC instance)
		{
			if(instance.equiplist != null)
				foreach (var equiplist in instance.equiplist)
				{
					stream.WriteByte(10);
					// Each item is encoded into its own MemoryStream first so that its byte length
					// can be written before its body.
					using(var msg = new System.IO.MemoryStream())
					{
						_ITEM_FORREFINE1.Serialize(msg, equiplist);
						uint length = (uint)msg.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so only the first Length bytes are copied.
						stream.Write(msg.GetBuffer(), 0, (int)length);
					}
				}

			if(instance.toollist != null)
				foreach (var toollist in instance.toollist)
				{
					stream.WriteByte(18);
					using(var msg = new System.IO.MemoryStream())
					{
						_ITEM_FORREFINE1.Serialize(msg, toollist);
						uint length = (uint)msg.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(msg.GetBuffer(), 0, (int)length);
					}
				}

			// The coin is written even when has_CurSilverCoin is false, while a list set to null
			// is left out entirely.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSilverCoin);

		}

		public static byte[] SerializeToBytes(GC_FORREFINE_ITEM_SYNC instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_FORREFINE_ITEM_SYNC instance)
		{
			// The whole message is built in memory first. For empty lists and a CurSilverCoin of
			// 0, the body is 24, 0, so the output is 2, 24, 0.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_equiplist{
			get{ return m_isHave_equiplist;}
		}

		public List<_ITEM_FORREFINE1> equiplist{
			get{ return m_equiplist; } 
			set{
				m_equiplist = value;
				m_isHave_equiplist = true;
			}
		}

		public bool has_toollist{
			get{ return m_isHave_toollist;}
		}

		public List<_ITEM_FORREFINE1> toollist{
			get{ return m_toollist; } 
			set{
				m_toollist = value;
				m_isHave_toollist = true;
			}
		}

		public bool has_CurSilverCoin{
			get{ return m_isHave_CurSilverCoin;}
		}

		public long CurSilverCoin{
			get{ return m_CurSilverCoin; } 
			set{
				m_CurSilverCoin = value;
				m_isHave_CurSilverCoin = true;
			}
		}
	}
}
