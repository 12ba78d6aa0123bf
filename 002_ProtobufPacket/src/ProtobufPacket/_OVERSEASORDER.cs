/*
 * Reads and writes a sixteen-field Protocol Buffers message holding order data: the six string
 * fields as length-delimited UTF-8, the rest as varints, with time as field 16. Deserialization
 * uses the same two loops as HG_OVERSEAS_ORDER: one reads to end of stream, one stops at a byte
 * limit. The length-delimited form reads that limit as a varint prefix first, and
 * HG_OVERSEAS_ORDER calls it for its field 2. Serialize emits every field in field-number order
 * and needs the required strings to be non-null. Each property setter records presence in a
 * matching m_isHave_ flag.
 */
using System.Collections; using System.Collections.Generic; 
namespace ProtobufPacket { 
  [System.Serializable]
public class _OVERSEASORDER
    {
        /// <summary>
        /// Each m_isHave_ flag is set only through its property setter, never cleared, and not read
        /// by Serialize; it tells callers whether a value was assigned or decoded, which a default
        /// 0 or null alone cannot show.
        /// </summary>
        private bool m_isHave_orderType;
			
		private	int m_orderType = default(int);
        private bool m_isHave_orderId;
			
		private	string m_orderId;
        private bool m_isHave_userId;
			
		private	string m_userId;
        private bool m_isHave_playerGuid;
			
		/// <summary>
		/// playerGuid is the only unsigned field and is read and written without a cast.
		/// </summary>
		private	ulong m_playerGuid = default(ulong);
        private bool m_isHave_worldId;
			
		private	int m_worldId = default(int);
        private bool m_isHave_appOrder;
			
		private	string m_appOrder;
        private bool m_isHave_goodId;
			
		private	string m_goodId;
        private bool m_isHave_goodNum;
			
		private	int m_goodNum = default(int);
        private bool m_isHave_goodType;
			
		private	int m_goodType = default(int);
        private bool m_isHave_currency;
			
		private	string m_currency;
        private bool m_isHave_amount;
			
		private	long m_amount = default(long);
        private bool m_isHave_realcurrency;
			
		private	string m_realcurrency;
        private bool m_isHave_realamount;
			
		private	long m_realamount = default(long);
        private bool m_isHave_yuanbaonum;
			
		private	long m_yuanbaonum = default(long);
        private bool m_isHave_activityextrayuanbaonum;
			
		private	long m_activityextrayuanbaonum = default(long);
        private bool m_isHave_time;
			
		private	long m_time = default(long);
		
		
		public static _OVERSEASORDER Deserialize(System.IO.Stream stream){
			_OVERSEASORDER instance = new _OVERSEASORDER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _OVERSEASORDER DeserializeLengthDelimited(System.IO.Stream stream){
			_OVERSEASORDER instance = new _OVERSEASORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _OVERSEASORDER DeserializeLength(System.IO.Stream stream, int length){
			_OVERSEASORDER instance = new _OVERSEASORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _OVERSEASORDER Deserialize(byte[] buffer){
			_OVERSEASORDER instance = new _OVERSEASORDER();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _OVERSEASORDER Deserialize(byte[] buffer, _OVERSEASORDER instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields already on instance stay unless the stream carries them again; a field that
		/// appears twice keeps the last value read. Reading ends only at end of stream, so the
		/// whole rest of the stream is taken as this message.
		/// </summary>
		public static _OVERSEASORDER Deserialize(System.IO.Stream stream, _OVERSEASORDER instance){
			while(true){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fields 1 to 15 fit in a one-byte key, field << 3 | wire type: varint keys are
				// multiples of 8 (field 4 gives 32) and length-delimited keys add 2 (field 6 gives
				// 50).
				switch(keyByte)
				{
					case 8:
						// The 64-bit varint is truncated to int. A negative orderType written
						// through (ulong) is sign-extended to a ten-byte varint, and this cast
						// restores it, for example -1 to 0xFFFFFFFFFFFFFFFF and back to -1.
						instance.orderType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// ReadString takes the length-delimited payload that Serialize writes with
						// WriteBytes from UTF-8 bytes.
						instance.orderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.userId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.worldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.appOrder = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.goodId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.goodNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.goodType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.currency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.amount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 98:
						instance.realcurrency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 104:
						instance.realamount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.yuanbaonum = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.activityextrayuanbaonum = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Field 16 and above need a multi-byte key, so they reach only this general
				// parser; for time the key bytes are 128 then 1.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// time is accepted here only with varint wire type.
					case 16:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						{
							instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					default:
						// Unknown fields are skipped by wire type, so a message carrying extra
						// fields still decodes.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static _OVERSEASORDER DeserializeLengthDelimited(System.IO.Stream stream, _OVERSEASORDER instance)
		{
			// The prefix is read as a 32-bit varint and passed on as an int length.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static _OVERSEASORDER DeserializeLength(System.IO.Stream stream, int length, _OVERSEASORDER instance)
		{
			// Same boundary rules as HG_OVERSEAS_ORDER.DeserializeLength: stop exactly at Position
			// + length, throw if a payload overran it, throw EndOfStreamException if the stream
			// ends first.
			long endPosition = stream.Position + length;
			while(true)
			{
				if (stream.Position >= endPosition)
				{
					if(stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				// This switch repeats Deserialize's key-to-field mapping case for case; a change
				// to one field's key or type has to be made in both loops.
				switch(keyByte)
				{
					case 8:
						instance.orderType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.orderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.userId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.worldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.appOrder = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.goodId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.goodNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.goodType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.currency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.amount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 98:
						instance.realcurrency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 104:
						instance.realamount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.yuanbaonum = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.activityextrayuanbaonum = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						{
							instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
			
		public static void Serialize(System.IO.Stream stream, _OVERSEASORDER instance)
		{
			// Every field is written in field-number order whatever its has_ flag, so unset
			// integers go out as 0; for example orderType 3 becomes the bytes 8, 3.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.orderType);
			// Each required-string check comes after the earlier fields are written, so a throw
			// leaves a partial message on the stream.
			if(instance.orderId == null)
				throw new global::System.ArgumentNullException("orderId", "Required by proto specification.");
			stream.WriteByte(18);
			// The string goes out as UTF-8 bytes with a varint length in front; an empty string
			// becomes key 18 followed by length 0.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.orderId));
			if(instance.userId == null)
				throw new global::System.ArgumentNullException("userId", "Required by proto specification.");
			stream.WriteByte(26);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userId));
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerGuid);
			stream.WriteByte(40);
			// worldId, goodNum and goodType are cast to ulong, so negative values take ten bytes
			// as with orderType.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.worldId);
			if(instance.appOrder == null)
				throw new global::System.ArgumentNullException("appOrder", "Required by proto specification.");
			stream.WriteByte(50);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.appOrder));
			if(instance.goodId == null)
				throw new global::System.ArgumentNullException("goodId", "Required by proto specification.");
			stream.WriteByte(58);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.goodId));
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goodNum);
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goodType);
			if(instance.currency == null)
				throw new global::System.ArgumentNullException("currency", "Required by proto specification.");
			stream.WriteByte(82);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.currency));
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.amount);
			if(instance.realcurrency == null)
				throw new global::System.ArgumentNullException("realcurrency", "Required by proto specification.");
			stream.WriteByte(98);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.realcurrency));
			stream.WriteByte(104);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.realamount);
			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yuanbaonum);
			stream.WriteByte(120);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.activityextrayuanbaonum);
			// Field 16 with varint type gives key 16 << 3 = 128, which as a varint is two bytes:
			// 128, holding the continuation bit and zero low bits, then 1.
			stream.Write(new byte[]{128, 1}, 0, 2);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
		}
		
		/// <summary>
		/// Serialize runs into a fresh MemoryStream, and ToArray returns only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(_OVERSEASORDER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built in memory first so its byte count can precede it as a varint,
		/// the layout DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _OVERSEASORDER instance)
		{
			byte[] buffer = _OVERSEASORDER.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
		/// <summary>
		/// Reports only whether the setter has run; it stays true even after assigning 0.
		/// </summary>
		public bool has_orderType{
			get{ return m_isHave_orderType;}
		}
		public int orderType
		{
			get
			{
				return m_orderType;
			}
			set
			{
				m_orderType = value;
				m_isHave_orderType = true;
			}
		}
		
		
		public bool has_orderId{
			get{ return m_isHave_orderId;}
		}
		public string orderId
		{
			get
			{
				return m_orderId;
			}
			set
			{
				m_orderId = value;
				m_isHave_orderId = true;
			}
		}
		
		
		public bool has_userId{
			get{ return m_isHave_userId;}
		}
		public string userId
		{
			get
			{
				return m_userId;
			}
			set
			{
				m_userId = value;
				m_isHave_userId = true;
			}
		}
		
		
		public bool has_playerGuid{
			get{ return m_isHave_playerGuid;}
		}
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
		
		
		public bool has_worldId{
			get{ return m_isHave_worldId;}
		}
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
		
		
		public bool has_appOrder{
			get{ return m_isHave_appOrder;}
		}
		public string appOrder
		{
			get
			{
				return m_appOrder;
			}
			set
			{
				m_appOrder = value;
				m_isHave_appOrder = true;
			}
		}
		
		
		public bool has_goodId{
			get{ return m_isHave_goodId;}
		}
		public string goodId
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
		
		
		public bool has_goodNum{
			get{ return m_isHave_goodNum;}
		}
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
		
		
		public bool has_goodType{
			get{ return m_isHave_goodType;}
		}
		public int goodType
		{
			get
			{
				return m_goodType;
			}
			set
			{
				m_goodType = value;
				m_isHave_goodType = true;
			}
		}
		
		
		public bool has_currency{
			get{ return m_isHave_currency;}
		}
		public string currency
		{
			get
			{
				return m_currency;
			}
			set
			{
				m_currency = value;
				m_isHave_currency = true;
			}
		}
		
		
		public bool has_amount{
			get{ return m_isHave_amount;}
		}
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
		
		
		public bool has_realcurrency{
			get{ return m_isHave_realcurrency;}
		}
		public string realcurrency
		{
			get
			{
				return m_realcurrency;
			}
			set
			{
				m_realcurrency = value;
				m_isHave_realcurrency = true;
			}
		}
		
		
		public bool has_realamount{
			get{ return m_isHave_realamount;}
		}
		public long realamount
		{
			get
			{
				return m_realamount;
			}
			set
			{
				m_realamount = value;
				m_isHave_realamount = true;
			}
		}
		
		
		public bool has_yuanbaonum{
			get{ return m_isHave_yuanbaonum;}
		}
		public long yuanbaonum
		{
			get
			{
				return m_yuanbaonum;
			}
			set
			{
				m_yuanbaonum = value;
				m_isHave_yuanbaonum = true;
			}
		}
		
		
		public bool has_activityextrayuanbaonum{
			get{ return m_isHave_activityextrayuanbaonum;}
		}
		public long activityextrayuanbaonum
		{
			get
			{
				return m_activityextrayuanbaonum;
			}
			set
			{
				m_activityextrayuanbaonum = value;
				m_isHave_activityextrayuanbaonum = true;
			}
		}
		
		
		public bool has_time{
			get{ return m_isHave_time;}
		}
		/// <summary>
		/// time is the only field outside the one-byte key range: it is written with the two-byte
		/// key and read through the general key parser.
		/// </summary>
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
	}
}    
