/*
 * Encodes and decodes a sync message of two flags and seven integers, at protobuf fields 1 to 9,
 * using the SilentOrbit ProtocolParser. Each public property setter stores its value and sets a
 * matching presence flag. The two read loops dispatch one-byte keys straight to those setters and
 * skip anything else. Serialize writes all nine fields in field order regardless of the presence
 * flags. Integers travel as unsigned 64-bit varints, widened on write and narrowed on read. The
 * length-delimited methods wrap the same body in a varint byte count, so several messages can
 * share one stream.
 */
#pragma warning disable 1591, 0612
#region Designer generated code
using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_ITEMCOMPENSATE_SYNCINFO
	{
		/// <summary>
		/// Each m_isHave_ flag starts false, is set only by its property's setter and is never
		/// cleared. After any deserialization it is true exactly for the fields that appeared in
		/// the input, or were set earlier on a reused instance.
		/// </summary>
		private bool m_isHave_bGetItem1;
		private bool m_bGetItem1;
		private bool m_isHave_bGetItem2;
		private bool m_bGetItem2;
		private bool m_isHave_totalDay;
		private int m_totalDay;
		private bool m_isHave_itemFree1;
		private int m_itemFree1;
		private bool m_isHave_itemFree2;
		private int m_itemFree2;
		private bool m_isHave_itemPay1;
		private int m_itemPay1;
		private bool m_isHave_itemPay2;
		private int m_itemPay2;
		private bool m_isHave_itemCost1;
		private int m_itemCost1;
		private bool m_isHave_itemCost2;
		private int m_itemCost2;
		public GC_ITEMCOMPENSATE_SYNCINFO()
		{
		}
		
		public bool has_bGetItem1 { get { return this.m_isHave_bGetItem1; } }
		
		/// <summary>1:출석1수신여부, 2:출석2수신여부</summary>
		public bool bGetItem1
		{
			get { return m_bGetItem1; }
			set{m_bGetItem1 = value;m_isHave_bGetItem1 = true;}
		}
		
		public bool has_bGetItem2 { get { return this.m_isHave_bGetItem2; } }
		
		public bool bGetItem2
		{
			get { return m_bGetItem2; }
			set{m_bGetItem2 = value;m_isHave_bGetItem2 = true;}
		}
		
		public bool has_totalDay { get { return this.m_isHave_totalDay; } }
		
		/// <summary>3:총접속일수</summary>
		public int totalDay
		{
			get { return m_totalDay; }
			set{m_totalDay = value;m_isHave_totalDay = true;}
		}
		
		public bool has_itemFree1 { get { return this.m_isHave_itemFree1; } }
		
		/// <summary>4:무료아이템1, 5:무료아이템2</summary>
		public int itemFree1
		{
			get { return m_itemFree1; }
			set{m_itemFree1 = value;m_isHave_itemFree1 = true;}
		}
		
		public bool has_itemFree2 { get { return this.m_isHave_itemFree2; } }
		
		public int itemFree2
		{
			get { return m_itemFree2; }
			set{m_itemFree2 = value;m_isHave_itemFree2 = true;}
		}
		
		public bool has_itemPay1 { get { return this.m_isHave_itemPay1; } }
		
		/// <summary>6:유료아이템1, 7:유료아이템2</summary>
		public int itemPay1
		{
			get { return m_itemPay1; }
			set{m_itemPay1 = value;m_isHave_itemPay1 = true;}
		}
		
		public bool has_itemPay2 { get { return this.m_isHave_itemPay2; } }
		
		public int itemPay2
		{
			get { return m_itemPay2; }
			set{m_itemPay2 = value;m_isHave_itemPay2 = true;}
		}
		
		public bool has_itemCost1 { get { return this.m_isHave_itemCost1; } }
		
		/// <summary>8:비용아이템1, 9:비용아이템2</summary>
		public int itemCost1
		{
			get { return m_itemCost1; }
			set{m_itemCost1 = value;m_isHave_itemCost1 = true;}
		}
		
		public bool has_itemCost2 { get { return this.m_isHave_itemCost2; } }
		
		public int itemCost2
		{
			get { return m_itemCost2; }
			set{m_itemCost2 = value;m_isHave_itemCost2 = true;}
		}
		public static GC_ITEMCOMPENSATE_SYNCINFO Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GC_ITEMCOMPENSATE_SYNCINFO();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_ITEMCOMPENSATE_SYNCINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GC_ITEMCOMPENSATE_SYNCINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_ITEMCOMPENSATE_SYNCINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GC_ITEMCOMPENSATE_SYNCINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static GC_ITEMCOMPENSATE_SYNCINFO Deserialize(byte[] buffer)
		{
			var instance = new GC_ITEMCOMPENSATE_SYNCINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ITEMCOMPENSATE_SYNCINFO Deserialize(byte[] buffer, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads key/value pairs until ReadByte returns -1, so the message must end with the
		/// stream. Fields absent from the input keep the passed instance's prior values, and a
		/// field repeated in the input keeps its last value.
		/// </summary>
		public static GC_ITEMCOMPENSATE_SYNCINFO Deserialize(global::System.IO.Stream stream, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				switch (keyByte)
				{
					// Each key byte is field number times 8 plus wire type 0 (varint), so 8
					// through 72 map to fields 1 through 9. For example, 56 = 7 × 8 selects
					// itemPay2.
					case 8:
						instance.bGetItem1 = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.bGetItem2 = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						// Integer fields are read as 64-bit varints and narrowed by the int cast,
						// which in the default unchecked context keeps the low 32 bits. A ten-byte
						// encoding of -1 comes back as -1.
						instance.totalDay = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.itemFree1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.itemFree2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.itemPay1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.itemPay2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.itemCost1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.itemCost2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Keys not handled above, such as fields above 15 whose keys need two bytes, are
				// decoded in full and their values skipped. Field 0 never appears in valid
				// protobuf and signals a misaligned read.
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		
		public static GC_ITEMCOMPENSATE_SYNCINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Needs a stream that supports Position. The loop must stop exactly at Position + length:
		/// reading past it throws InvalidOperationException, and end of stream before it throws
		/// EndOfStreamException.
		/// </summary>
		public static GC_ITEMCOMPENSATE_SYNCINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				
				// The same dispatch as the EOF-driven loop. Adding or renumbering a field means
				// changing both switches and Serialize together.
				switch (keyByte)
				{
					case 8:
						instance.bGetItem1 = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.bGetItem2 = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.totalDay = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.itemFree1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.itemFree2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.itemPay1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.itemPay2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.itemCost1 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.itemCost2 = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		/// <summary>
		/// Fields that were never set are still written, as false or 0, so a receiver sees every
		/// has_ flag as true. With all nine fields zero, each takes a key byte plus a one-byte
		/// varint, 18 bytes in all.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
				stream.WriteByte(8);
				pb::ProtocolParser.WriteBool(stream, instance.bGetItem1);
				stream.WriteByte(16);
				pb::ProtocolParser.WriteBool(stream, instance.bGetItem2);
				stream.WriteByte(24);
				// A negative int cast to ulong sign-extends, so -1 becomes 18446744073709551615
				// and takes ten varint bytes instead of one.
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.totalDay);
				stream.WriteByte(32);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemFree1);
				stream.WriteByte(40);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemFree2);
				stream.WriteByte(48);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemPay1);
				stream.WriteByte(56);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemPay2);
				stream.WriteByte(64);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemCost1);
				stream.WriteByte(72);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.itemCost2);
		}
		
		public static byte[] SerializeToBytes(GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ITEMCOMPENSATE_SYNCINFO instance)
		{
			// The whole body is buffered first because its length has to precede it. For the
			// all-zero message above, the stream gets the prefix byte 18 and then the 18 body
			// bytes.
			byte[] protobuf_data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}

#endregion
