/*
 * Encodes and decodes a protobuf message of eleven repeated varint fields, numbers 1 through 11:
 * ten are held as List<int> and guid as List<ulong>. Each of the three stream readers first
 * replaces any null list with an empty one. It then appends each decoded value to the list for its
 * key, so values for one field keep wire order and a reused instance accumulates across calls. The
 * readers differ only in where they stop: at end of stream, after a varint length prefix, or after
 * a byte count from the caller. Serialize writes each element of each non-null list as its own
 * key/value pair, in field-number order. SerializeLengthDelimited prefixes that body with its byte
 * length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_TREASURE_DATA
	{
		/// <summary>
		/// Presence flags are set only by the list property setters. Appending to a list returned
		/// by a getter, as the decoders do, leaves them false.
		/// </summary>
		private bool m_isHave_itemId;
		private bool m_isHave_itemCount;
		private bool m_isHave_date;
		private bool m_isHave_turn;
		private bool m_isHave_totalTimes;
		private bool m_isHave_curTimes;
		private bool m_isHave_tag;
		private bool m_isHave_moneyType;
		private bool m_isHave_moneyCount;
		private bool m_isHave_guid;
		private bool m_isHave_status;
		/// <summary>
		/// Each list starts empty rather than null. A fresh instance therefore serializes to zero
		/// bytes, and the decoders' null checks only act after a caller assigns null to a property.
		/// </summary>
		List<int>  m_itemId = new List<int>();
		List<int>  m_itemCount = new List<int>();
		List<int>  m_date = new List<int>();
		List<int>  m_turn = new List<int>();
		List<int>  m_totalTimes = new List<int>();
		List<int>  m_curTimes = new List<int>();
		List<int>  m_tag = new List<int>();
		List<int>  m_moneyType = new List<int>();
		List<int>  m_moneyCount = new List<int>();
		List<ulong>  m_guid = new List<ulong>();
		List<int>  m_status = new List<int>();
		

		/// <param name="stream">
		/// A <see cref="Stream"/>
		/// </param>
		/// <returns>
		/// A <see cref="GC_TREASURE_DATA"/>
		/// </returns>
		
		public static GC_TREASURE_DATA Deserialize(Stream stream)
		{
			GC_TREASURE_DATA instance = new GC_TREASURE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static GC_TREASURE_DATA DeserializeLengthDelimited(Stream stream)
		{
			GC_TREASURE_DATA instance = new GC_TREASURE_DATA();
			GC_TREASURE_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static GC_TREASURE_DATA DeserializeLength(Stream stream, int length)
		{
			GC_TREASURE_DATA instance = new GC_TREASURE_DATA();
			GC_TREASURE_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Decodes into a new instance, so the result never carries elements from an earlier call.
		/// </summary>
		public static GC_TREASURE_DATA Deserialize(byte[] buffer)
		{
			GC_TREASURE_DATA instance = new GC_TREASURE_DATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoded values are appended to the instance's current lists, so an instance that already
		/// holds data ends up with the old elements followed by the new ones.
		/// </summary>
		public static GC_TREASURE_DATA Deserialize(byte[] buffer, GC_TREASURE_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TREASURE_DATA Deserialize(Stream stream, GC_TREASURE_DATA instance)
		{
			// Replacing a null list goes through the setter, so in that case has_ becomes true
			// even when the stream holds no element for the field.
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
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.status == null)
				instance.status = new List<int>();
			// Loops until ReadByte returns -1, so an empty stream yields an instance whose lists
			// are all empty.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				switch(keyByte){
					
					// Keys are (field << 3) | wire type 0: 8 is field 1, and 88 = 11 << 3 is field
					// 11. Each occurrence adds one element, so three key-8 pairs give itemId three
					// entries.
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
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						// Only guid keeps the full 64-bit value; the other fields are cast to int
						// and keep the low 32 bits.
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Unmatched keys are parsed in full and their values skipped. Examples are field 1
				// sent in packed length-delimited form (key byte 10) and any field above 15, whose
				// key needs two bytes.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is not valid in protobuf, so reading it means the stream is
				// misaligned or corrupt.
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
	
		public static GC_TREASURE_DATA DeserializeLengthDelimited(Stream stream, GC_TREASURE_DATA instance)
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
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.status == null)
				instance.status = new List<int>();
			// The prefix is a varint byte count, and adding the position after it gives an
			// absolute end. A prefix of 20 read at position 100 takes one byte, so the limit is
			// 101 + 20 = 121.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the message was cut short, so this
				// is an error rather than a normal end.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte){
					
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
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			// The loop stops once Position reaches or passes the limit. A last value that crossed
			// it leaves Position greater, and that is reported here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");

			
			return instance;
		}
	
		public static GC_TREASURE_DATA DeserializeLength(Stream stream, int length, GC_TREASURE_DATA instance)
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
			if(instance.tag == null)
				instance.tag = new List<int>();
			if(instance.moneyType == null)
				instance.moneyType = new List<int>();
			if(instance.moneyCount == null)
				instance.moneyCount = new List<int>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.status == null)
				instance.status = new List<int>();
			// The caller supplies the byte count, so no prefix is read. A length of 0 skips the
			// loop, and only the null-list replacement above takes effect.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte){
					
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
						instance.tag.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.moneyType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.moneyCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");

			
			return instance;
		}
		

		/// <summary>
		/// Each element gets its own key, never the packed form. Null lists are skipped, while has_
		/// flags are not consulted. A negative int is sign-extended to 64 bits and so takes ten
		/// varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_TREASURE_DATA instance)
		{
			
			if(instance.itemId != null)
			{
				foreach(int element in instance.itemId)
				{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemCount != null)
			{
				foreach(int element in instance.itemCount)
				{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.date != null)
			{
				foreach(int element in instance.date)
				{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.turn != null)
			{
				foreach(int element in instance.turn)
				{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.totalTimes != null)
			{
				foreach(int element in instance.totalTimes)
				{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.curTimes != null)
			{
				foreach(int element in instance.curTimes)
				{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.tag != null)
			{
				foreach(int element in instance.tag)
				{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.moneyType != null)
			{
				foreach(int element in instance.moneyType)
				{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.moneyCount != null)
			{
				foreach(int element in instance.moneyCount)
				{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.guid != null)
			{
				foreach(ulong element in instance.guid)
				{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.status != null)
			{
				foreach(int element in instance.status)
				{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}

		}
		
		/// <summary>
		/// Encodes into an in-memory buffer and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TREASURE_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body must be fully encoded first so its length can be written as the varint prefix
		/// ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_TREASURE_DATA instance)
		{
			byte[] buffer = GC_TREASURE_DATA.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
	
		public bool has_itemId
		{
			get{ return this.m_isHave_itemId; }
		}
		
		/// <summary>
		/// Assigning any list, even null, sets has_itemId. Serialize then writes nothing for a null
		/// list, and the decoders replace it with an empty one.
		/// </summary>
		public List<int> itemId
		{
			get { return m_itemId; }
			set { m_itemId = value; m_isHave_itemId = true; }
		}
		public bool has_itemCount
		{
			get{ return this.m_isHave_itemCount; }
		}
		
		public List<int> itemCount
		{
			get { return m_itemCount; }
			set { m_itemCount = value; m_isHave_itemCount = true; }
		}
		public bool has_date
		{
			get{ return this.m_isHave_date; }
		}
		
		public List<int> date
		{
			get { return m_date; }
			set { m_date = value; m_isHave_date = true; }
		}
		public bool has_turn
		{
			get{ return this.m_isHave_turn; }
		}
		
		public List<int> turn
		{
			get { return m_turn; }
			set { m_turn = value; m_isHave_turn = true; }
		}
		public bool has_totalTimes
		{
			get{ return this.m_isHave_totalTimes; }
		}
		
		public List<int> totalTimes
		{
			get { return m_totalTimes; }
			set { m_totalTimes = value; m_isHave_totalTimes = true; }
		}
		public bool has_curTimes
		{
			get{ return this.m_isHave_curTimes; }
		}
		
		public List<int> curTimes
		{
			get { return m_curTimes; }
			set { m_curTimes = value; m_isHave_curTimes = true; }
		}
		public bool has_tag
		{
			get{ return this.m_isHave_tag; }
		}
		
		public List<int> tag
		{
			get { return m_tag; }
			set { m_tag = value; m_isHave_tag = true; }
		}
		public bool has_moneyType
		{
			get{ return this.m_isHave_moneyType; }
		}
		
		public List<int> moneyType
		{
			get { return m_moneyType; }
			set { m_moneyType = value; m_isHave_moneyType = true; }
		}
		public bool has_moneyCount
		{
			get{ return this.m_isHave_moneyCount; }
		}
		
		public List<int> moneyCount
		{
			get { return m_moneyCount; }
			set { m_moneyCount = value; m_isHave_moneyCount = true; }
		}
		public bool has_guid
		{
			get{ return this.m_isHave_guid; }
		}
		
		/// <summary>
		/// guid is the only list of ulong, so its values round-trip without the int truncation the
		/// other fields get.
		/// </summary>
		public List<ulong> guid
		{
			get { return m_guid; }
			set { m_guid = value; m_isHave_guid = true; }
		}
		public bool has_status
		{
			get{ return this.m_isHave_status; }
		}
		
		public List<int> status
		{
			get { return m_status; }
			set { m_status = value; m_isHave_status = true; }
		}
		
		

	}
	
}
