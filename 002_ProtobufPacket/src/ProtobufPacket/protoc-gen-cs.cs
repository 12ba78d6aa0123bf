/*
 * Reads and writes three message types in the Protocol Buffers wire format through
 * SilentOrbit.ProtocolBuffers' ProtocolParser. _TMALLORDER holds seven varint fields, and
 * HG_TMALL_ORDER and GH_TMALL_ORDER_RET each embed one _TMALLORDER as a length-prefixed field.
 * Each class routes its convenience overloads into three stream readers. They share one
 * key-dispatch loop and differ only in where they stop: at end of stream, after a varint length
 * prefix's worth of bytes, or after a caller-given length. The wrappers decode the embedded order
 * with _TMALLORDER.DeserializeLengthDelimited and encode it into a scratch buffer behind its
 * length. Writers emit every field regardless of the has_ flags, which only property setters
 * raise.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// An order record whose seven fields are numbered 1 to 7 on the wire and all use the varint
	/// wire type. Each key therefore fits in one byte equal to the field number times 8.
	/// </summary>
	[global::System.Serializable]
	public class _TMALLORDER
	{
		/// <summary>
		/// 订单号
		/// </summary>
		private bool m_isHave_orderNo;
		/// <summary>
		/// Each value field sits beside an m_isHave_ flag that starts false and turns true only in
		/// the matching property setter. No code here clears it again, and Serialize never reads
		/// it.
		/// </summary>
		private long m_orderNo;
		/// <summary>
		/// 玩家guid
		/// </summary>
		private bool m_isHave_playerGuid;
		private ulong m_playerGuid;
		/// <summary>
		/// 商品id
		/// </summary>
		private bool m_isHave_goodId;
		private int m_goodId;
		/// <summary>
		/// 商品数量
		/// </summary>
		private bool m_isHave_goodNum;
		private int m_goodNum;
		/// <summary>
		/// 世界id
		/// </summary>
		private bool m_isHave_worldId;
		private int m_worldId;
		/// <summary>
		/// 实际支出元宝数量
		/// </summary>
		private bool m_isHave_amount;
		private long m_amount;
		/// <summary>
		/// 购买时间
		/// </summary>
		private bool m_isHave_time;
		private long m_time;
		/// <summary>
		/// Leaves every value at zero and every has_ flag false; the Deserialize overloads that
		/// take no instance start from this state.
		/// </summary>
		public _TMALLORDER(){}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must contain exactly this one
		/// message; any trailing bytes would be parsed as more fields of it.
		/// </summary>
		public static _TMALLORDER Deserialize(System.IO.Stream stream)
		{
			_TMALLORDER instance = new _TMALLORDER();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body and stops exactly at its end,
		/// leaving the stream on whatever follows. Messages written by SerializeLengthDelimited can
		/// therefore be read back one after another.
		/// </summary>
		public static _TMALLORDER DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_TMALLORDER instance = new _TMALLORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For framing that carries the byte count outside the stream: the caller passes it and no
		/// prefix is read.
		/// </summary>
		public static _TMALLORDER DeserializeLength(System.IO.Stream stream, int length)
		{
			_TMALLORDER instance = new _TMALLORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole array is treated as one message; a null array makes the MemoryStream
		/// constructor throw ArgumentNullException.
		/// </summary>
		public static _TMALLORDER Deserialize(byte[] buffer)
		{
			_TMALLORDER instance = new _TMALLORDER();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		public static _TMALLORDER Deserialize(byte[] buffer, _TMALLORDER instance)
		{
			// Merges into the caller's instance rather than replacing it. Fields absent from the
			// buffer keep their earlier values and has_ flags, and fields present overwrite them.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _TMALLORDER Deserialize(System.IO.Stream stream, _TMALLORDER instance)
		{
			while (true)
			{
				// A -1 here, between fields, is the normal end of the message; an empty stream
				// therefore yields an instance with no fields set.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Fast path on the raw first byte, which for small field numbers is the whole key,
				// (field << 3) | wire type. For example 8 is field 1 as varint and 56 is field 7
				// as varint (7 << 3 | 0).
				switch (keyByte)
				{
						
                    case 8:
                    	
						// Varints are decoded as 64-bit unsigned and cast back; a value written
						// from a negative long arrives as its two's-complement ulong and the cast
						// restores it.
						instance.orderNo = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 24:
                    	
						// The int cast keeps the low 32 bits. A goodId of -1 is written as the
						// 64-bit value 0xFFFFFFFFFFFFFFFF, ten varint bytes, and comes back as -1.
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 32:
                    	
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 40:
                    	
						instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 48:
                    	
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 56:
                    	
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
				}
				
				// Anything the switch did not match lands here, including keys longer than one
				// byte and a known field number with another wire type (key 9 is field 1 as
				// fixed64). ReadKey finishes decoding the key so SkipKey can step over its value.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not allowed in the wire format, so a decoded 0 means the
				// reader has lost its place in the data.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static _TMALLORDER DeserializeLengthDelimited(System.IO.Stream stream, _TMALLORDER instance)
		{
			// The prefix counts from the position after itself. If the one-byte prefix 0x05 is
			// read starting at position 10, Position becomes 11 and limit 16. Reading Position
			// requires a seekable stream.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The normal exit is landing exactly on the limit; a field whose value ran past it
				// means the declared length and the contents disagree.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Unlike the plain Deserialize, running out of data before the limit is an error
				// here, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.orderNo = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 24:
                    	
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 32:
                    	
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 40:
                    	
						instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 48:
                    	
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 56:
                    	
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static _TMALLORDER DeserializeLength(System.IO.Stream stream, int length, _TMALLORDER instance)
		{
			// Same bounded loop as DeserializeLengthDelimited with the count supplied by the
			// caller. The limit is absolute: with Position 20 and length 12 the loop stops at 32,
			// and a length of 0 returns the instance untouched.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.orderNo = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.playerGuid = ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 24:
                    	
						instance.goodId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 32:
                    	
						instance.goodNum = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 40:
                    	
						instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 48:
                    	
						instance.amount = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 56:
                    	
						instance.time = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, _TMALLORDER instance)
		{
			
                // Writes all seven fields in field order whether or not their has_ flags are set,
                // so an unset orderNo still goes out as the two bytes 08 00. A copy decoded from
                // this output has every has_ flag true.
                stream.WriteByte(8);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.orderNo);
			
                stream.WriteByte(16);
            
			ProtocolParser.WriteUInt64(stream, instance.playerGuid);
			
                stream.WriteByte(24);
            
			// Casting a negative int to ulong sign-extends it, so a negative goodId, goodNum or
			// worldId takes ten bytes on the wire instead of at most five.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.goodId);
			
                stream.WriteByte(32);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.goodNum);
			
                stream.WriteByte(40);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.worldId);
			
                stream.WriteByte(48);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.amount);
			
                stream.WriteByte(56);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
		}
		
		public static byte[] SerializeToBytes(_TMALLORDER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer, whose array can be
				// longer than the data.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, _TMALLORDER instance)
		{
			// The body is built first because its length must be known before the varint prefix
			// can be written; the result is the layout DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    	#region Properties

        /// <summary>
        /// 订单号
        /// </summary>
        public bool has_orderNo { get {return m_isHave_orderNo;} }
        /// <summary>
        /// Setting any value, zero included, marks the field present; reading a field that was
        /// never set returns 0 with has_orderNo false. Every property in this file follows the same
        /// pattern.
        /// </summary>
        public long orderNo
        {
            get
            {
                return m_orderNo;
            }
            
            set
            {
                m_orderNo = value;
                m_isHave_orderNo = true;
            }
        }

        /// <summary>
        /// 玩家guid
        /// </summary>
        public bool has_playerGuid { get {return m_isHave_playerGuid;} }
        public ulong playerGuid
        {
            get
            {
                return m_playerGuid;
            }
            
            set
            {
                m_playerGuid = value;
                m_isHave_playerGuid = true;
            }
        }

        /// <summary>
        /// 商品id
        /// </summary>
        public bool has_goodId { get {return m_isHave_goodId;} }
        public int goodId
        {
            get
            {
                return m_goodId;
            }
            
            set
            {
                m_goodId = value;
                m_isHave_goodId = true;
            }
        }

        /// <summary>
        /// 商品数量
        /// </summary>
        public bool has_goodNum { get {return m_isHave_goodNum;} }
        public int goodNum
        {
            get
            {
                return m_goodNum;
            }
            
            set
            {
                m_goodNum = value;
                m_isHave_goodNum = true;
            }
        }

        /// <summary>
        /// 世界id
        /// </summary>
        public bool has_worldId { get {return m_isHave_worldId;} }
        public int worldId
        {
            get
            {
                return m_worldId;
            }
            
            set
            {
                m_worldId = value;
                m_isHave_worldId = true;
            }
        }

        /// <summary>
        /// 实际支出元宝数量
        /// </summary>
        public bool has_amount { get {return m_isHave_amount;} }
        public long amount
        {
            get
            {
                return m_amount;
            }
            
            set
            {
                m_amount = value;
                m_isHave_amount = true;
            }
        }

        /// <summary>
        /// 购买时间
        /// </summary>
        public bool has_time { get {return m_isHave_time;} }
        public long time
        {
            get
            {
                return m_time;
            }
            
            set
            {
                m_time = value;
                m_isHave_time = true;
            }
        }
		#endregion
	}

	/// <summary>
	/// Wrapper message carrying connid as field 1 (varint, key 8), the embedded order as field 2
	/// (length-delimited, key 18 = 2 &lt;&lt; 3 | 2) and needCheckGuid as field 3 (varint, key 24).
	/// </summary>
	[global::System.Serializable]
	public class HG_TMALL_ORDER
	{
		/// <summary>
		/// 用于多channel的连接管理， 平时都为0 
		/// </summary>
		private bool m_isHave_connid;
		private long m_connid;
		/// <summary>
		/// 订单结构
		/// </summary>
		private bool m_isHave_order;
		/// <summary>
		/// Stays null until assigned or decoded; Serialize rejects a null order.
		/// </summary>
		private _TMALLORDER m_order;
		/// <summary>
		/// 若为1则需验证玩家guid，为0则不用 
		/// </summary>
		private bool m_isHave_needCheckGuid;
		private bool m_needCheckGuid;
		public HG_TMALL_ORDER(){}
		/// <summary>
		/// Unlike _TMALLORDER's plain Deserialize, this path reads Stream.Position whenever an
		/// order field appears, because the embedded order is decoded against a length limit. In
		/// that case the stream must be seekable.
		/// </summary>
		public static HG_TMALL_ORDER Deserialize(System.IO.Stream stream)
		{
			HG_TMALL_ORDER instance = new HG_TMALL_ORDER();
			Deserialize(stream, instance);
			return instance;
		}

		public static HG_TMALL_ORDER DeserializeLengthDelimited(System.IO.Stream stream)
		{
			HG_TMALL_ORDER instance = new HG_TMALL_ORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static HG_TMALL_ORDER DeserializeLength(System.IO.Stream stream, int length)
		{
			HG_TMALL_ORDER instance = new HG_TMALL_ORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static HG_TMALL_ORDER Deserialize(byte[] buffer)
		{
			HG_TMALL_ORDER instance = new HG_TMALL_ORDER();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		public static HG_TMALL_ORDER Deserialize(byte[] buffer, HG_TMALL_ORDER instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static HG_TMALL_ORDER Deserialize(System.IO.Stream stream, HG_TMALL_ORDER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 18:
                    	
						// A repeated order field is merged into the existing _TMALLORDER, so later
						// occurrences only overwrite the fields they contain. The first occurrence
						// goes through the setter, which raises has_order.
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
					case 24:
                    	
						// As with every scalar field here, a later occurrence replaces the earlier
						// value.
						instance.needCheckGuid = ProtocolParser.ReadBool(stream);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static HG_TMALL_ORDER DeserializeLengthDelimited(System.IO.Stream stream, HG_TMALL_ORDER instance)
		{
			// The embedded order's reader checks only its own inner limit. If that inner length
			// runs past this outer limit, the overshoot is caught at the next check below and
			// raises InvalidOperationException.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 18:
                    	
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
					case 24:
                    	
						instance.needCheckGuid = ProtocolParser.ReadBool(stream);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static HG_TMALL_ORDER DeserializeLength(System.IO.Stream stream, int length, HG_TMALL_ORDER instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 18:
                    	
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
					case 24:
                    	
						instance.needCheckGuid = ProtocolParser.ReadBool(stream);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, HG_TMALL_ORDER instance)
		{
			
                stream.WriteByte(8);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			
                // A null order throws before key 18 is written but after connid's bytes have
                // reached the stream; SerializeToBytes discards its buffer in that case.
                if (instance.order == null)
                    throw new global::System.ArgumentNullException("order", "Required by proto specification.");
                stream.WriteByte(18);
            
				// The order is encoded into a scratch buffer so its byte count can be written as
				// the varint prefix ahead of it. For an order whose values are all zero the body
				// is 14 bytes, one key and one value byte per field, so the output is 0x0E
				// followed by those 14 bytes.
				using (var ms = new System.IO.MemoryStream())
				{
					_TMALLORDER.Serialize(ms, instance.order);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					// GetBuffer exposes the stream's backing array, which may be longer than the
					// data, so only size bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			
                stream.WriteByte(24);
            
			// needCheckGuid is written even when it was never set, as false.
			ProtocolParser.WriteBool(stream, instance.needCheckGuid);
		}
		
		public static byte[] SerializeToBytes(HG_TMALL_ORDER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				// If Serialize throws, the exception leaves the using block and no partial array
				// is returned.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Same framing as _TMALLORDER.SerializeLengthDelimited: the varint byte count, then the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, HG_TMALL_ORDER instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    	#region Properties

        /// <summary>
        /// 用于多channel的连接管理， 平时都为0 
        /// </summary>
        public bool has_connid { get {return m_isHave_connid;} }
        public long connid
        {
            get
            {
                return m_connid;
            }
            
            set
            {
                m_connid = value;
                m_isHave_connid = true;
            }
        }

        /// <summary>
        /// 订单结构
        /// </summary>
        public bool has_order { get {return m_isHave_order;} }
        /// <summary>
        /// Assigning null still sets has_order true, and Serialize throws for a null order
        /// regardless of that flag.
        /// </summary>
        public _TMALLORDER order
        {
            get
            {
                return m_order;
            }
            
            set
            {
                m_order = value;
                m_isHave_order = true;
            }
        }

        /// <summary>
        /// 若为1则需验证玩家guid，为0则不用 
        /// </summary>
        public bool has_needCheckGuid { get {return m_isHave_needCheckGuid;} }
        public bool needCheckGuid
        {
            get
            {
                return m_needCheckGuid;
            }
            
            set
            {
                m_needCheckGuid = value;
                m_isHave_needCheckGuid = true;
            }
        }
		#endregion
	}

	/// <summary>
	/// Reply message: ret is field 1 (key 8), connid field 2 (key 16) and the embedded order field
	/// 3 (length-delimited, key 26 = 3 &lt;&lt; 3 | 2). In HG_TMALL_ORDER connid is field 1, so
	/// bytes of one type read with the other's reader land in the wrong properties or are skipped.
	/// </summary>
	[global::System.Serializable]
	public class GH_TMALL_ORDER_RET
	{
		/// <summary>
		/// 错误码，为0则正常 
		/// </summary>
		private bool m_isHave_ret;
		private int m_ret;
		/// <summary>
		/// 用于多channel的连接管理， 平时都为0 
		/// </summary>
		private bool m_isHave_connid;
		private long m_connid;
		/// <summary>
		/// 订单结构
		/// </summary>
		private bool m_isHave_order;
		private _TMALLORDER m_order;
		public GH_TMALL_ORDER_RET(){}
		public static GH_TMALL_ORDER_RET Deserialize(System.IO.Stream stream)
		{
			GH_TMALL_ORDER_RET instance = new GH_TMALL_ORDER_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GH_TMALL_ORDER_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GH_TMALL_ORDER_RET instance = new GH_TMALL_ORDER_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GH_TMALL_ORDER_RET DeserializeLength(System.IO.Stream stream, int length)
		{
			GH_TMALL_ORDER_RET instance = new GH_TMALL_ORDER_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GH_TMALL_ORDER_RET Deserialize(byte[] buffer)
		{
			GH_TMALL_ORDER_RET instance = new GH_TMALL_ORDER_RET();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		public static GH_TMALL_ORDER_RET Deserialize(byte[] buffer, GH_TMALL_ORDER_RET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GH_TMALL_ORDER_RET Deserialize(System.IO.Stream stream, GH_TMALL_ORDER_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
						
                    case 8:
                    	
						// ret is an int carried in a 64-bit varint; a negative code such as -2
						// survives the round trip because the cast keeps the low 32 bits.
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 26:
                    	
						// Decoding the embedded order reads Stream.Position, so a non-seekable
						// stream works with this reader only when no order field is present.
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static GH_TMALL_ORDER_RET DeserializeLengthDelimited(System.IO.Stream stream, GH_TMALL_ORDER_RET instance)
		{
			// limit is an absolute stream position computed after the prefix has been consumed.
			// The embedded order's own limit must end inside it, or the next check throws.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 26:
                    	
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}		public static GH_TMALL_ORDER_RET DeserializeLength(System.IO.Stream stream, int length, GH_TMALL_ORDER_RET instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
						
                    case 8:
                    	
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 16:
                    	
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
                    	continue;
					case 26:
                    	
						if (instance.order == null)
							instance.order = _TMALLORDER.DeserializeLengthDelimited(stream);
						else
							_TMALLORDER.DeserializeLengthDelimited(stream, instance.order);
                    	continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GH_TMALL_ORDER_RET instance)
		{
			
                stream.WriteByte(8);
            
			// A negative ret is sign-extended to 64 bits and so takes ten bytes on the wire.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			
                stream.WriteByte(16);
            
			ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			
                // The order is checked before its key is written, but ret and connid are already
                // on the stream when this throws.
                if (instance.order == null)
                    throw new global::System.ArgumentNullException("order", "Required by proto specification.");
                stream.WriteByte(26);
            
				// Same scratch-buffer framing as in HG_TMALL_ORDER.Serialize; an empty _TMALLORDER
				// still produces a 14-byte body because every field is written.
				using (var ms = new System.IO.MemoryStream())
				{
					_TMALLORDER.Serialize(ms, instance.order);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
		}
		
		/// <summary>
		/// Returns a fresh array holding exactly the serialized bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GH_TMALL_ORDER_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The outer prefix counts the whole reply, including the inner order's own length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GH_TMALL_ORDER_RET instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    	#region Properties

        /// <summary>
        /// 错误码，为0则正常 
        /// </summary>
        public bool has_ret { get {return m_isHave_ret;} }
        /// <summary>
        /// has_ret is true after decoding any message written by this class, since Serialize always
        /// writes ret.
        /// </summary>
        public int ret
        {
            get
            {
                return m_ret;
            }
            
            set
            {
                m_ret = value;
                m_isHave_ret = true;
            }
        }

        /// <summary>
        /// 用于多channel的连接管理， 平时都为0 
        /// </summary>
        public bool has_connid { get {return m_isHave_connid;} }
        public long connid
        {
            get
            {
                return m_connid;
            }
            
            set
            {
                m_connid = value;
                m_isHave_connid = true;
            }
        }

        /// <summary>
        /// 订单结构
        /// </summary>
        public bool has_order { get {return m_isHave_order;} }
        /// <summary>
        /// A merging decode writes into the object this getter returns, so a caller holding that
        /// reference sees its fields change.
        /// </summary>
        public _TMALLORDER order
        {
            get
            {
                return m_order;
            }
            
            set
            {
                m_order = value;
                m_isHave_order = true;
            }
        }
		#endregion
	}
	
}

#endregion
