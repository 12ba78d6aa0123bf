/*
 * Carries twelve repeated numeric fields, eleven int lists and one ulong list, and converts them
 * to and from protocol buffer wire format. Each element is written as its own varint field,
 * numbered 1 to 12. Decoding appends each element to the matching list of the instance, and
 * nothing here ties the lists to each other or checks their lengths. The byte-array overloads and
 * the overloads that take no instance delegate to three stream readers, which stop at the end of
 * the stream, at a varint length prefix, or at a byte count from the caller. Serialize underlies
 * SerializeToBytes and SerializeLengthDelimited.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket {	[SerializableAttribute()]
	public class GC_MY_TREASURE_DATA {
		/// <summary>
		/// Each has-flag is set only by its list setter, so elements added during decoding leave it
		/// false. It turns true when a caller assigns a list, or when a reader replaces a null
		/// list.
		/// </summary>
		private bool m_isHave_itemId;
		private bool m_isHave_itemCount;
		private bool m_isHave_date;
		private bool m_isHave_turn;
		private bool m_isHave_totalTimes;
		private bool m_isHave_curTimes;
		private bool m_isHave_moneyType;
		private bool m_isHave_moneyCount;
		private bool m_isHave_myTimes;
		private bool m_isHave_status;
		private bool m_isHave_tag;
		private bool m_isHave_guid;
		/// <summary>
		/// Lists start empty rather than null, so a new instance serializes to zero bytes.
		/// </summary>
		private List<int> m_itemId = new List<int>();
		private List<int> m_itemCount = new List<int>();
		private List<int> m_date = new List<int>();
		private List<int> m_turn = new List<int>();
		private List<int> m_totalTimes = new List<int>();
		private List<int> m_curTimes = new List<int>();
		private List<int> m_moneyType = new List<int>();
		private List<int> m_moneyCount = new List<int>();
		private List<int> m_myTimes = new List<int>();
		private List<int> m_status = new List<int>();
		private List<int> m_tag = new List<int>();
		private List<ulong> m_guid = new List<ulong>();
		public GC_MY_TREASURE_DATA() {}
		public static GC_MY_TREASURE_DATA Deserialize(Stream stream)
		{
			GC_MY_TREASURE_DATA instance = new GC_MY_TREASURE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_MY_TREASURE_DATA DeserializeLengthDelimited(Stream stream)
		{
			GC_MY_TREASURE_DATA instance = new GC_MY_TREASURE_DATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes of fields from the current position into a new instance, for
		/// when the message size is known from outside it.
		/// </summary>
		public static GC_MY_TREASURE_DATA DeserializeLength(Stream stream, int length)
		{
			GC_MY_TREASURE_DATA instance = new GC_MY_TREASURE_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The MemoryStream wraps buffer without copying it and is disposed once reading ends. The
		/// whole array is read as one message.
		/// </summary>
		public static GC_MY_TREASURE_DATA Deserialize(byte[] buffer)
		{
			GC_MY_TREASURE_DATA instance = new GC_MY_TREASURE_DATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decoded elements are appended to whatever the given instance's lists already hold, so
		/// reusing an instance without clearing it mixes old and new entries.
		/// </summary>
		public static GC_MY_TREASURE_DATA Deserialize(byte[] buffer, GC_MY_TREASURE_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_MY_TREASURE_DATA Deserialize(Stream stream, GC_MY_TREASURE_DATA instance)
		{
			// A caller may have assigned null through a setter. Each null list is replaced with an
			// empty one so the Add calls below have a list to add to, and that assignment also
			// sets the list's has-flag.
			if(instance.itemId == null)
				instance.itemId = new List<int>();
			if(instance.itemCount == null)
				instance.itemCount = new List<int>();
			if(instance.date == null)
				instance.date = new List<int>();
			if(instance.turn == null)
				instance.turn = new List<int>();
			if(instance.totalTimes == null)
				instance.totalTimes = new List<int>();
			if(instance.curTimes == null)
				instance.curTimes = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.myTimes == null)
				instance.myTimes = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			// Runs until ReadByte returns -1, so the rest of the stream is treated as this
			// message.
			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch (n)
				{
					// Anything not matched below is parsed by ReadKey and skipped, and field
					// number 0 is rejected. This includes multi-byte keys and the packed form of
					// these fields (packed field 1 would start with byte 10).
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey advances past the value according to the wire type in the key,
						// so an unknown field of any type leaves the stream on the next key.
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Each key byte is the field number times eight plus wire type 0, so 8 is
					// field 1 and 96 is field 12. Every occurrence adds one element, so each list
					// keeps its wire order.
					case 8:
						// Only the low 32 bits of the varint are kept, so a negative int that
						// Serialize wrote as a ten-byte varint reads back unchanged.
						instance.itemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.itemCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.date.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.turn.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.totalTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.curTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.myTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						// guid keeps the full 64-bit value with no cast.
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}
		public static GC_MY_TREASURE_DATA DeserializeLengthDelimited(Stream stream, GC_MY_TREASURE_DATA instance)
		{
			if(instance.itemId == null)
				instance.itemId = new List<int>();
			if(instance.itemCount == null)
				instance.itemCount = new List<int>();
			if(instance.date == null)
				instance.date = new List<int>();
			if(instance.turn == null)
				instance.turn = new List<int>();
			if(instance.totalTimes == null)
				instance.totalTimes = new List<int>();
			if(instance.curTimes == null)
				instance.curTimes = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.myTimes == null)
				instance.myTimes = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			// The prefix gives the body size, and adding the position after it yields the absolute
			// end offset. For example, a one-byte prefix 4 read from offset 0 leaves Position at
			// 1, so the end is 5.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				// Running out of bytes inside the declared length means the stream is shorter than
				// its prefix claimed.
				if (n == -1)
					throw new EndOfStreamException();
				switch (n)
				{
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.itemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.itemCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.date.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.turn.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.totalTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.curTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.myTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}

			// The loop checks the position only between fields, so this catches a final varint
			// that ran beyond the end offset.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_MY_TREASURE_DATA DeserializeLength(Stream stream, int length, GC_MY_TREASURE_DATA instance)
		{
			if(instance.itemId == null)
				instance.itemId = new List<int>();
			if(instance.itemCount == null)
				instance.itemCount = new List<int>();
			if(instance.date == null)
				instance.date = new List<int>();
			if(instance.turn == null)
				instance.turn = new List<int>();
			if(instance.totalTimes == null)
				instance.totalTimes = new List<int>();
			if(instance.curTimes == null)
				instance.curTimes = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.myTimes == null)
				instance.myTimes = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			// This uses the same bound as the prefixed reader, but the byte count comes from the
			// caller, so the stream must already be positioned at the first field.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new EndOfStreamException();
				switch (n)
				{
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.itemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.itemCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.date.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.turn.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.totalTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.curTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.myTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Fields go out in number order, each element as a key byte plus a varint, never packed. A
		/// null list is skipped and an empty list writes nothing, so a reader cannot tell the two
		/// apart.
		/// </summary>
		public static void Serialize(Stream stream, GC_MY_TREASURE_DATA instance)
		{
			if(instance.itemId != null)
			{
				foreach(var element in instance.itemId)
				{
					stream.WriteByte(8);
					// Casting an int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
					// and takes ten varint bytes, while 300 takes two (AC 02).
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemCount != null)
			{
				foreach(var element in instance.itemCount)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.date != null)
			{
				foreach(var element in instance.date)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.turn != null)
			{
				foreach(var element in instance.turn)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.totalTimes != null)
			{
				foreach(var element in instance.totalTimes)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.curTimes != null)
			{
				foreach(var element in instance.curTimes)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.moneyType != null)
			{
				foreach(var element in instance.moneyType)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.moneyCount != null)
			{
				foreach(var element in instance.moneyCount)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.myTimes != null)
			{
				foreach(var element in instance.myTimes)
				{
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.status != null)
			{
				foreach(var element in instance.status)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.tag != null)
			{
				foreach(var element in instance.tag)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.guid != null)
			{
				foreach(var element in instance.guid)
				{
					stream.WriteByte(96);
					// The element is already a ulong, so this cast changes nothing.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		/// <summary>
		/// For example, itemId = [5] and guid = [7] give the bytes 08 05 60 07.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MY_TREASURE_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The prefix is the body size as a varint, which DeserializeLengthDelimited reads to find
		/// where the message ends.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MY_TREASURE_DATA instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Reports whether itemId was ever assigned through its setter, not whether it has
		/// elements. After decoding it is still false unless the list had been null.
		/// </summary>
		public bool has_itemId
		{
			get { return this.m_isHave_itemId; }
		}
		
		/// <summary>
		/// Assigning replaces the list by reference and sets has_itemId, even when the new list is
		/// empty or null. Serialize looks only at the list, not at the flag.
		/// </summary>
		public List<int> itemId
		{
			get { return this.m_itemId; }
			set
			{
				this.m_itemId = value;
				this.m_isHave_itemId = true;
			}
		}
		
		public bool has_itemCount
		{
			get { return this.m_isHave_itemCount; }
		}
		
		public List<int> itemCount
		{
			get { return this.m_itemCount; }
			set
			{
				this.m_itemCount = value;
				this.m_isHave_itemCount = true;
			}
		}
		
		public bool has_date
		{
			get { return this.m_isHave_date; }
		}
		
		public List<int> date
		{
			get { return this.m_date; }
			set
			{
				this.m_date = value;
				this.m_isHave_date = true;
			}
		}
		
		public bool has_turn
		{
			get { return this.m_isHave_turn; }
		}
		
		public List<int> turn
		{
			get { return this.m_turn; }
			set
			{
				this.m_turn = value;
				this.m_isHave_turn = true;
			}
		}
		
		public bool has_totalTimes
		{
			get { return this.m_isHave_totalTimes; }
		}
		
		public List<int> totalTimes
		{
			get { return this.m_totalTimes; }
			set
			{
				this.m_totalTimes = value;
				this.m_isHave_totalTimes = true;
			}
		}
		
		public bool has_curTimes
		{
			get { return this.m_isHave_curTimes; }
		}
		
		public List<int> curTimes
		{
			get { return this.m_curTimes; }
			set
			{
				this.m_curTimes = value;
				this.m_isHave_curTimes = true;
			}
		}
		
		public bool has_moneyType
		{
			get { return this.m_isHave_moneyType; }
		}
		
		public List<int> moneyType
		{
			get { return this.m_moneyType; }
			set
			{
				this.m_moneyType = value;
				this.m_isHave_moneyType = true;
			}
		}
		
		public bool has_moneyCount
		{
			get { return this.m_isHave_moneyCount; }
		}
		
		public List<int> moneyCount
		{
			get { return this.m_moneyCount; }
			set
			{
				this.m_moneyCount = value;
				this.m_isHave_moneyCount = true;
			}
		}
		
		public bool has_myTimes
		{
			get { return this.m_isHave_myTimes; }
		}
		
		public List<int> myTimes
		{
			get { return this.m_myTimes; }
			set
			{
				this.m_myTimes = value;
				this.m_isHave_myTimes = true;
			}
		}
		
		public bool has_status
		{
			get { return this.m_isHave_status; }
		}
		
		public List<int> status
		{
			get { return this.m_status; }
			set
			{
				this.m_status = value;
				this.m_isHave_status = true;
			}
		}
		
		public bool has_tag
		{
			get { return this.m_isHave_tag; }
		}
		
		/// <summary>
		/// Like the other lists, tag gains entries on each decode into the same instance, since the
		/// readers never clear it.
		/// </summary>
		public List<int> tag
		{
			get { return this.m_tag; }
			set
			{
				this.m_tag = value;
				this.m_isHave_tag = true;
			}
		}
		
		public bool has_guid
		{
			get { return this.m_isHave_guid; }
		}
		
		/// <summary>
		/// Holds unsigned 64-bit values written as field 12, with the same has-flag behaviour as
		/// the int lists.
		/// </summary>
		public List<ulong> guid
		{
			get { return this.m_guid; }
			set
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}
		
	}
}
