/*
 * Models a ten-field order record (ids, two strings, counts, an amount and a time) and converts it
 * to and from protobuf wire format with SilentOrbit's ProtocolParser. Each property setter stores
 * its value and raises its m_isHave_ flag, which the matching has_ property reports. Parsing runs
 * through three loops that share one key switch and differ only in how they find the end of the
 * message. Serialization writes every field in field-number order, and the length-delimited and
 * byte-array forms are layered on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Fields 3 and 5 are strings; every other field is a varint-encoded integer of 32 or 64 bits.
	/// </summary>
	[global::System.Serializable]
	public class _IWPLAYORDER
	{
		
		/// <summary>
		/// Flags and values are paired per field; the two string fields stay null until they are
		/// set or parsed.
		/// </summary>
		private bool m_isHave_orderType = false;
			private int m_orderType;
			private bool m_isHave_orderId = false;
			private long m_orderId;
			private bool m_isHave_userId = false;
			private string m_userId;
			private bool m_isHave_playerGuid = false;
			private ulong m_playerGuid;
			private bool m_isHave_appOrder = false;
			private string m_appOrder;
			private bool m_isHave_goodId = false;
			private int m_goodId;
			private bool m_isHave_goodNum = false;
			private int m_goodNum;
			private bool m_isHave_goodType = false;
			private int m_goodType;
			private bool m_isHave_amount = false;
			private long m_amount;
			private bool m_isHave_time = false;
			private long m_time;
				
		public _IWPLAYORDER()
		{
		}
			
		public static _IWPLAYORDER Deserialize(Stream stream)
		{
			_IWPLAYORDER instance = new _IWPLAYORDER();
			_IWPLAYORDER.Deserialize(stream, instance);
			return instance;
		}
		
		public static _IWPLAYORDER DeserializeLengthDelimited(Stream stream)
		{
			_IWPLAYORDER instance = new _IWPLAYORDER();
			_IWPLAYORDER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _IWPLAYORDER DeserializeLength(Stream stream, int length)
		{
			_IWPLAYORDER instance = new _IWPLAYORDER();
			_IWPLAYORDER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _IWPLAYORDER Deserialize(byte[] buffer)
		{
			_IWPLAYORDER instance = new _IWPLAYORDER();
			using (var ms = new MemoryStream(buffer))
				_IWPLAYORDER.Deserialize(ms, instance);
			return instance;
		}
		
		public static _IWPLAYORDER Deserialize(byte[] buffer, _IWPLAYORDER instance)
		{
			using (var ms = new MemoryStream(buffer))
				_IWPLAYORDER.Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// A field absent from the input keeps its default value and its has_ flag stays false.
		/// </summary>
		public static _IWPLAYORDER Deserialize(Stream stream, _IWPLAYORDER instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 26 and 42 are fields 3 and 5 with wire type 2 (length-delimited); the rest
				// are varint fields 1, 2, 4 and 6 through 10, whose key is the field number times
				// 8.
				switch (keyByte)
				{

						
					case 8:
						instance.orderType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						// long fields take the full 64-bit varint and reinterpret its bits, so a
						// negative orderId written through (ulong) comes back unchanged.
						instance.orderId = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 26:
						// The string arrives as a length prefix followed by its bytes, matching
						// the UTF-8 WriteBytes call in Serialize.
						instance.userId = ProtocolParser.ReadString(stream);
						continue;

						
					case 32:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 42:
						instance.appOrder = ProtocolParser.ReadString(stream);
						continue;

						
					case 48:
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 56:
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 64:
						instance.goodType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 72:
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 80:
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						// Only one-byte keys are matched, so a field 1 to 10 sent with a different
						// wire type also falls here and is skipped rather than read.
						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// The prefix is read as a 32-bit varint and the body is parsed until Position reaches the
		/// limit; a prefix of 0 yields an instance with no field set.
		/// </summary>
		public static _IWPLAYORDER DeserializeLengthDelimited(Stream stream, _IWPLAYORDER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.orderType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						instance.orderId = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 26:
						instance.userId = ProtocolParser.ReadString(stream);
						continue;

						
					case 32:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 42:
						instance.appOrder = ProtocolParser.ReadString(stream);
						continue;

						
					case 48:
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 56:
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 64:
						instance.goodType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 72:
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 80:
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		/// <summary>
		/// Used when the enclosing framing already knows the size; for example, a length of 12
		/// stops parsing exactly 12 bytes after the current Position.
		/// </summary>
		public static _IWPLAYORDER DeserializeLength(Stream stream, int length, _IWPLAYORDER instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.orderType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						instance.orderId = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 26:
						instance.userId = ProtocolParser.ReadString(stream);
						continue;

						
					case 32:
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 42:
						instance.appOrder = ProtocolParser.ReadString(stream);
						continue;

						
					case 48:
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 56:
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 64:
						instance.goodType = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 72:
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 80:
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
						continue;

						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		/// <summary>
		/// Fields are written in ascending field order, each as its key byte then its value,
		/// whether or not its has_ flag is set.
		/// </summary>
		public static void Serialize(Stream stream, _IWPLAYORDER instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.orderType);
	
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.orderId);
	
			// A null userId throws here after orderType and orderId are already on the stream, so
			// a direct caller is left with a partial message; SerializeToBytes confines that to
			// its own MemoryStream.
			if (instance.userId == null)
				throw new ArgumentNullException("userId", "Required by proto specification.");
			
			stream.WriteByte(26);
			// Strings are encoded as UTF-8 and written with their byte length, so a non-ASCII
			// userId takes more bytes than it has characters.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userId));
	
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.playerGuid);
	
			// Same rule for appOrder, by which point four fields have already been written.
			if (instance.appOrder == null)
				throw new ArgumentNullException("appOrder", "Required by proto specification.");
			
			stream.WriteByte(42);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.appOrder));
	
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.goodId);
	
			
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.goodNum);
	
			
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.goodType);
	
			
			// amount and time are cast to ulong bit for bit, so a negative value encodes as a
			// ten-byte varint and is restored by the long cast when parsed.
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.amount);
	
			
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
	
		}
		
		public static byte[] SerializeToBytes(_IWPLAYORDER instance)
		{
			using (var ms = new MemoryStream())
			{
				_IWPLAYORDER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializing to a byte array first gives the exact body length for the prefix, and an
		/// ArgumentNullException from a null string leaves the target stream untouched.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _IWPLAYORDER instance)
		{
			byte[] protobuf = _IWPLAYORDER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
		
		public bool has_orderType
		{
			get { return m_isHave_orderType; }
		}
		
		public int orderType
		{
			get { return m_orderType; }
			set 
			{
				m_orderType = value;
				m_isHave_orderType = true;
			}
		}

		public bool has_orderId
		{
			get { return m_isHave_orderId; }
		}
		
		public long orderId
		{
			get { return m_orderId; }
			set 
			{
				m_orderId = value;
				m_isHave_orderId = true;
			}
		}

		public bool has_userId
		{
			get { return m_isHave_userId; }
		}
		
		/// <summary>
		/// Assigning null still sets has_userId, yet Serialize will throw on that null value.
		/// </summary>
		public string userId
		{
			get { return m_userId; }
			set 
			{
				m_userId = value;
				m_isHave_userId = true;
			}
		}

		public bool has_playerGuid
		{
			get { return m_isHave_playerGuid; }
		}
		
		public ulong playerGuid
		{
			get { return m_playerGuid; }
			set 
			{
				m_playerGuid = value;
				m_isHave_playerGuid = true;
			}
		}

		public bool has_appOrder
		{
			get { return m_isHave_appOrder; }
		}
		
		public string appOrder
		{
			get { return m_appOrder; }
			set 
			{
				m_appOrder = value;
				m_isHave_appOrder = true;
			}
		}

		public bool has_goodId
		{
			get { return m_isHave_goodId; }
		}
		
		public int goodId
		{
			get { return m_goodId; }
			set 
			{
				m_goodId = value;
				m_isHave_goodId = true;
			}
		}

		public bool has_goodNum
		{
			get { return m_isHave_goodNum; }
		}
		
		public int goodNum
		{
			get { return m_goodNum; }
			set 
			{
				m_goodNum = value;
				m_isHave_goodNum = true;
			}
		}

		public bool has_goodType
		{
			get { return m_isHave_goodType; }
		}
		
		public int goodType
		{
			get { return m_goodType; }
			set 
			{
				m_goodType = value;
				m_isHave_goodType = true;
			}
		}

		public bool has_amount
		{
			get { return m_isHave_amount; }
		}
		
		public long amount
		{
			get { return m_amount; }
			set 
			{
				m_amount = value;
				m_isHave_amount = true;
			}
		}

		public bool has_time
		{
			get { return m_isHave_time; }
		}
		
		public long time
		{
			get { return m_time; }
			set 
			{
				m_time = value;
				m_isHave_time = true;
			}
		}
	}
			
}
