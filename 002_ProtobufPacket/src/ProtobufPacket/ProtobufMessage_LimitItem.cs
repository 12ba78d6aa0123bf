/*
 * Defines two limited-time-shop messages and reads and writes them in the protobuf wire format
 * using the SilentOrbit ProtocolParser. GC_LIMITSHOP_SYNC carries a version number plus eleven
 * lists of int or long values. CG_LIMITSHOP_BUY carries three ints. Each class has three core
 * readers: one reads to the end of the stream, one reads up to a varint length prefix, and one
 * reads up to a caller-given length; the other overloads only wrap a byte array in a MemoryStream
 * or supply a new instance. Writing always goes through Serialize, which SerializeToBytes and
 * SerializeLengthDelimited build on, so SerializeLengthDelimited output pairs with
 * DeserializeLengthDelimited. Every setter records a has_ flag, but neither the readers nor the
 * writers consult those flags.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// 限時商店物品定義
    /// </summary>
    [global::System.Serializable]
    public class GC_LIMITSHOP_SYNC
    {
        /// <summary>
        /// Only the Version setter sets this flag. Serialize writes Version even when it is false,
        /// so a version that was never set goes out as 0.
        /// </summary>
        private bool m_isHave_Version;
        /// <summary>
        /// 版號
        /// </summary>
        public bool has_Version
        {
            get { return m_isHave_Version; }
        }
        private int m_Version;
 
        public int Version
        {
            get { return m_Version; }
            set 
            {
                m_Version = value;
                // The flag turns true on every assignment, including an assignment of 0, so it
                // records that a value was given, not that the value is non-zero.
                m_isHave_Version = true;
            }
        }
        /// <summary>
        /// As with every list below, this flag changes only when the whole list is replaced through
        /// the setter. Add calls made through the getter, which is how the readers fill the list,
        /// leave it false unless a reader first had to replace a null list.
        /// </summary>
        private bool m_isHave_ItemId;
		/// <summary>
		/// Starts as an empty list, so a fresh instance can be filled with Add without a null
		/// check. The setter can still store null here; Serialize treats null as empty, and the
		/// readers replace it.
		/// </summary>
		private System.Collections.Generic.List<int> m_ItemId = new System.Collections.Generic.List<int>();
        public bool has_ItemId
        {
            get { return m_isHave_ItemId; }
        }
        /// <summary>
        /// 物品編號列表
        /// </summary>
        public System.Collections.Generic.List<int> ItemId
        {
            get { return m_ItemId; }
            set 
            {
                // Keeps a reference to the caller's list rather than a copy, so later changes to
                // that list show up in the message.
                m_ItemId = value;
                m_isHave_ItemId = true;
            }
        }
        private bool m_isHave_Stack;
		private System.Collections.Generic.List<int> m_Stack = new System.Collections.Generic.List<int>();
        public bool has_Stack
        {
            get { return m_isHave_Stack; }
        }
        /// <summary>
        /// 物品堆疊數量
        /// </summary>
        public System.Collections.Generic.List<int> Stack
        {
            get { return m_Stack; }
            set 
            {
                m_Stack = value;
                m_isHave_Stack = true;
            }
        }
        private bool m_isHave_MoneyType;
		private System.Collections.Generic.List<int> m_MoneyType = new System.Collections.Generic.List<int>();
        public bool has_MoneyType
        {
            get { return m_isHave_MoneyType; }
        }
        /// <summary>
        /// 貨幣類別列表
        /// </summary>
        public System.Collections.Generic.List<int> MoneyType
        {
            get { return m_MoneyType; }
            set 
            {
                m_MoneyType = value;
                m_isHave_MoneyType = true;
            }
        }
        private bool m_isHave_Price;
		private System.Collections.Generic.List<int> m_Price = new System.Collections.Generic.List<int>();
        public bool has_Price
        {
            get { return m_isHave_Price; }
        }
        /// <summary>
        /// 當前貨幣價格
        /// </summary>
        public System.Collections.Generic.List<int> Price
        {
            get { return m_Price; }
            set 
            {
                m_Price = value;
                m_isHave_Price = true;
            }
        }
        private bool m_isHave_Discount;
		private System.Collections.Generic.List<int> m_Discount = new System.Collections.Generic.List<int>();
        public bool has_Discount
        {
            get { return m_isHave_Discount; }
        }
        /// <summary>
        /// 配置百分比原價 50% =  50
        /// </summary>
        public System.Collections.Generic.List<int> Discount
        {
            get { return m_Discount; }
            set 
            {
                m_Discount = value;
                m_isHave_Discount = true;
            }
        }
        private bool m_isHave_PlayerRemain;
		private System.Collections.Generic.List<int> m_PlayerRemain = new System.Collections.Generic.List<int>();
        public bool has_PlayerRemain
        {
            get { return m_isHave_PlayerRemain; }
        }
        /// <summary>
        /// 這個角色購買的次數限制 0=不限制
        /// </summary>
        public System.Collections.Generic.List<int> PlayerRemain
        {
            get { return m_PlayerRemain; }
            set 
            {
                m_PlayerRemain = value;
                m_isHave_PlayerRemain = true;
            }
        }
        private bool m_isHave_ServerRemain;
		private System.Collections.Generic.List<int> m_ServerRemain = new System.Collections.Generic.List<int>();
        public bool has_ServerRemain
        {
            get { return m_isHave_ServerRemain; }
        }
        /// <summary>
        /// 全伺服器購買的次數限制 0=不限制
        /// </summary>
        public System.Collections.Generic.List<int> ServerRemain
        {
            get { return m_ServerRemain; }
            set 
            {
                m_ServerRemain = value;
                m_isHave_ServerRemain = true;
            }
        }
        private bool m_isHave_GoodsIndex;
		private System.Collections.Generic.List<int> m_GoodsIndex = new System.Collections.Generic.List<int>();
        public bool has_GoodsIndex
        {
            get { return m_isHave_GoodsIndex; }
        }
        /// <summary>
        /// 商品流水號
        /// </summary>
        public System.Collections.Generic.List<int> GoodsIndex
        {
            get { return m_GoodsIndex; }
            set 
            {
                m_GoodsIndex = value;
                m_isHave_GoodsIndex = true;
            }
        }
        private bool m_isHave_ShowSort;
		private System.Collections.Generic.List<int> m_ShowSort = new System.Collections.Generic.List<int>();
        public bool has_ShowSort
        {
            get { return m_isHave_ShowSort; }
        }
        /// <summary>
        /// 顯示順序排編
        /// </summary>
        public System.Collections.Generic.List<int> ShowSort
        {
            get { return m_ShowSort; }
            set 
            {
                m_ShowSort = value;
                m_isHave_ShowSort = true;
            }
        }
        private bool m_isHave_RemainTime;
		/// <summary>
		/// This is the only 64-bit list. Its values pass through ulong and back to long, so every
		/// long value survives a round trip, while the int lists keep only the low 32 bits of what
		/// they read.
		/// </summary>
		private System.Collections.Generic.List<long> m_RemainTime = new System.Collections.Generic.List<long>();
        public bool has_RemainTime
        {
            get { return m_isHave_RemainTime; }
        }
        /// <summary>
        /// 剩下時間
        /// </summary>
        public System.Collections.Generic.List<long> RemainTime
        {
            get { return m_RemainTime; }
            set 
            {
                m_RemainTime = value;
                m_isHave_RemainTime = true;
            }
        }
        private bool m_isHave_LimitType;
		private System.Collections.Generic.List<int> m_LimitType = new System.Collections.Generic.List<int>();
        public bool has_LimitType
        {
            get { return m_isHave_LimitType; }
        }
        /// <summary>
        /// 物品登錄分類
        /// </summary>
        public System.Collections.Generic.List<int> LimitType
        {
            get { return m_LimitType; }
            set 
            {
                m_LimitType = value;
                m_isHave_LimitType = true;
            }
        }
    
		/// <summary>
		/// Leaves every list empty and non-null, every scalar at 0 and every has_ flag false.
		/// </summary>
		public GC_LIMITSHOP_SYNC() 
		{
		}
    
        /// <summary>
        /// Reads fields until the stream ends, so the message must be the last data in the stream;
        /// a length-bounded reader is needed when more data follows.
        /// </summary>
        public static GC_LIMITSHOP_SYNC Deserialize(global::System.IO.Stream stream)
{
// With a fresh instance, has_Version ends true only if key 8 appeared in the input. The list has_
// flags stay false even when elements were read, because the lists start non-null and are filled
// by Add.
return Deserialize(stream, new GC_LIMITSHOP_SYNC());
		}
           
        /// <summary>
        /// Expects a varint length before the fields, in the form SerializeLengthDelimited writes.
        /// </summary>
        public static GC_LIMITSHOP_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
			{
			return DeserializeLengthDelimited(stream, new GC_LIMITSHOP_SYNC())
			;}

		
        /// <summary>
        /// The caller supplies the byte count instead of a prefix being read from the stream.
        /// </summary>
        public static GC_LIMITSHOP_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
		return DeserializeLength(stream, length, new GC_LIMITSHOP_SYNC());
		}

		/// <summary>
		/// Reads the whole array as one message. Disposing the MemoryStream afterwards does not
		/// touch the returned instance, which holds only copied numbers.
		/// </summary>
		public static GC_LIMITSHOP_SYNC Deserialize(byte[] buffer)
		{
		    GC_LIMITSHOP_SYNC instance = new GC_LIMITSHOP_SYNC();
            using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Merges into the given instance: scalar fields are overwritten, but list values are
		/// appended to whatever the instance already holds.
		/// </summary>
		public static GC_LIMITSHOP_SYNC Deserialize(byte[] buffer, GC_LIMITSHOP_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// This is the core reader. It first makes sure no list is null, then reads one key byte at
		/// a time until ReadByte returns -1. That is its only normal exit; any other exit is an
		/// exception.
		/// </summary>
		public static GC_LIMITSHOP_SYNC Deserialize(global::System.IO.Stream stream, GC_LIMITSHOP_SYNC instance)
		{
			// Null lists are replaced through the setters, which also sets their has_ flags.
			// Existing lists are kept and appended to: if ItemId already holds [3] and the stream
			// carries one ItemId of 7, the result is [3, 7].
			if(instance.ItemId == null)
				instance.ItemId = new System.Collections.Generic.List<int>();
			if(instance.Stack == null)
				instance.Stack = new System.Collections.Generic.List<int>();
			if(instance.MoneyType == null)
				instance.MoneyType = new System.Collections.Generic.List<int>();
			if(instance.Price == null)
				instance.Price = new System.Collections.Generic.List<int>();
			if(instance.Discount == null)
				instance.Discount = new System.Collections.Generic.List<int>();
			if(instance.PlayerRemain == null)
				instance.PlayerRemain = new System.Collections.Generic.List<int>();
			if(instance.ServerRemain == null)
				instance.ServerRemain = new System.Collections.Generic.List<int>();
			if(instance.GoodsIndex == null)
				instance.GoodsIndex = new System.Collections.Generic.List<int>();
			if(instance.ShowSort == null)
				instance.ShowSort = new System.Collections.Generic.List<int>();
			if(instance.RemainTime == null)
				instance.RemainTime = new System.Collections.Generic.List<long>();
			if(instance.LimitType == null)
				instance.LimitType = new System.Collections.Generic.List<int>();
			while(true)
			{
				// Keys are matched as single bytes because a protobuf key is the field number
				// times 8 plus the wire type, and every known field here is 1 to 12 with wire type
				// 0. So 8 is field 1, 16 is field 2, and 96 is field 12, and all of them fit in
				// one varint byte.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
 				switch (keyByte)
				{
					case 8:
					// The varint is read as 64 bits and cast to int, keeping only the low 32 bits.
					// A negative int that Serialize wrote as a ten-byte varint comes back
					// unchanged, while 4294967297 would come back as 1.
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					// Each occurrence of key 16 adds one element. A list arrives as one key-value
					// pair per element, the same unpacked form that Serialize writes.
					instance.ItemId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 24:
					instance.Stack.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 32:
					instance.MoneyType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 40:
					instance.Price.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 48:
					instance.Discount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 56:
					instance.PlayerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 64:
					instance.ServerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 72:
					instance.GoodsIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 80:
					instance.ShowSort.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 88:
					instance.RemainTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 96:
					instance.LimitType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
	              	// Any other byte is handed to ReadKey along with the rest of its key, and the
	              	// field is then skipped according to its wire type. This covers a multi-byte
	              	// key or a list sent in packed form, such as key 18 for field 2 with wire type
	              	// 2, so unknown input never stops the read.
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 never occurs in a well-formed protobuf key, so it is
						// taken as a sign that reading has lost its place, and the read aborts.
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			// On an empty stream the loop exits at once, and the instance comes back with only the
			// null-list repair applied.
			return instance;
		}
		
        /// <summary>
        /// Uses the same field mapping as Deserialize but stops at a length prefix, so it can take
        /// one message out of a longer stream.
        /// </summary>
        public static GC_LIMITSHOP_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_LIMITSHOP_SYNC instance)
		{
			// The same null repair is needed here because the switch below calls Add on every
			// list.
			if(instance.ItemId == null)
				instance.ItemId = new System.Collections.Generic.List<int>();
			if(instance.Stack == null)
				instance.Stack = new System.Collections.Generic.List<int>();
			if(instance.MoneyType == null)
				instance.MoneyType = new System.Collections.Generic.List<int>();
			if(instance.Price == null)
				instance.Price = new System.Collections.Generic.List<int>();
			if(instance.Discount == null)
				instance.Discount = new System.Collections.Generic.List<int>();
			if(instance.PlayerRemain == null)
				instance.PlayerRemain = new System.Collections.Generic.List<int>();
			if(instance.ServerRemain == null)
				instance.ServerRemain = new System.Collections.Generic.List<int>();
			if(instance.GoodsIndex == null)
				instance.GoodsIndex = new System.Collections.Generic.List<int>();
			if(instance.ShowSort == null)
				instance.ShowSort = new System.Collections.Generic.List<int>();
			if(instance.RemainTime == null)
				instance.RemainTime = new System.Collections.Generic.List<long>();
			if(instance.LimitType == null)
				instance.LimitType = new System.Collections.Generic.List<int>();
			// The prefix is read as a varint and turned into an absolute end position. For
			// example, prefix byte 0x06 read at position 0 leaves Position at 1, so the limit is
			// 7. The stream must support the Position getter.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike in Deserialize,
				// because the prefix promised more bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
 				switch (keyByte)
				{
					case 8:
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					instance.ItemId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 24:
					instance.Stack.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 32:
					instance.MoneyType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 40:
					instance.Price.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 48:
					instance.Discount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 56:
					instance.PlayerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 64:
					instance.ServerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 72:
					instance.GoodsIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 80:
					instance.ShowSort.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 88:
					instance.RemainTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 96:
					instance.LimitType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			// A value or skipped field that starts before the limit can end beyond it. The loop
			// then stops with Position past the limit, and this check rejects the message.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
        /// <summary>
        /// Works like DeserializeLengthDelimited, but the caller supplies the length instead of a
        /// prefix being read.
        /// </summary>
        public static GC_LIMITSHOP_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_LIMITSHOP_SYNC instance)
		{
			if(instance.ItemId == null)
				instance.ItemId = new System.Collections.Generic.List<int>();
			if(instance.Stack == null)
				instance.Stack = new System.Collections.Generic.List<int>();
			if(instance.MoneyType == null)
				instance.MoneyType = new System.Collections.Generic.List<int>();
			if(instance.Price == null)
				instance.Price = new System.Collections.Generic.List<int>();
			if(instance.Discount == null)
				instance.Discount = new System.Collections.Generic.List<int>();
			if(instance.PlayerRemain == null)
				instance.PlayerRemain = new System.Collections.Generic.List<int>();
			if(instance.ServerRemain == null)
				instance.ServerRemain = new System.Collections.Generic.List<int>();
			if(instance.GoodsIndex == null)
				instance.GoodsIndex = new System.Collections.Generic.List<int>();
			if(instance.ShowSort == null)
				instance.ShowSort = new System.Collections.Generic.List<int>();
			if(instance.RemainTime == null)
				instance.RemainTime = new System.Collections.Generic.List<long>();
			if(instance.LimitType == null)
				instance.LimitType = new System.Collections.Generic.List<int>();
			// A length of 0 makes the loop skip and returns the instance untouched apart from the
			// null repair. A negative length also skips the loop but then fails the final position
			// check.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
 				switch (keyByte)
				{
					case 8:
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					instance.ItemId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 24:
					instance.Stack.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 32:
					instance.MoneyType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 40:
					instance.Price.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 48:
					instance.Discount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 56:
					instance.PlayerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 64:
					instance.ServerRemain.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 72:
					instance.GoodsIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 80:
					instance.ShowSort.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 88:
					instance.RemainTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
					case 96:
					instance.LimitType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	                continue;
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in field-number order, each as a one-byte key followed by a varint. A
		/// fresh instance serializes to the two bytes 08 00, because Version is always written.
		/// Every list element gets its own key, and the lists are written independently, with no
		/// check that their lengths match.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_LIMITSHOP_SYNC instance)
		{
			stream.WriteByte((byte)8);
            // A negative value is sign-extended by the cast to ulong, so it takes ten varint
            // bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Version)));
			// A null list is written as if it were empty, and so is an empty one: nothing is
			// emitted for either.
			if(instance.ItemId != null)
			{
				foreach(var element1 in instance.ItemId)
				{
					stream.WriteByte((byte)16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.Stack != null)
			{
				foreach(var element1 in instance.Stack)
				{
					stream.WriteByte((byte)24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.MoneyType != null)
			{
				foreach(var element1 in instance.MoneyType)
				{
					stream.WriteByte((byte)32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.Price != null)
			{
				foreach(var element1 in instance.Price)
				{
					stream.WriteByte((byte)40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.Discount != null)
			{
				foreach(var element1 in instance.Discount)
				{
					stream.WriteByte((byte)48);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.PlayerRemain != null)
			{
				foreach(var element1 in instance.PlayerRemain)
				{
					stream.WriteByte((byte)56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.ServerRemain != null)
			{
				foreach(var element1 in instance.ServerRemain)
				{
					stream.WriteByte((byte)64);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.GoodsIndex != null)
			{
				foreach(var element1 in instance.GoodsIndex)
				{
					stream.WriteByte((byte)72);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.ShowSort != null)
			{
				foreach(var element1 in instance.ShowSort)
				{
					stream.WriteByte((byte)80);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.RemainTime != null)
			{
				foreach(var element1 in instance.RemainTime)
				{
					// RemainTime elements are long, so the ulong cast keeps their full 64-bit
					// value.
					stream.WriteByte((byte)88);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
			if(instance.LimitType != null)
			{
				foreach(var element1 in instance.LimitType)
				{
					stream.WriteByte((byte)96);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(element1)));
				}
			}
		}
			
		/// <summary>
		/// Buffers the whole message in memory. SerializeLengthDelimited relies on this to know the
		/// length before it writes anything.
		/// </summary>
		public static byte[] SerializeToBytes(GC_LIMITSHOP_SYNC instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
		}

        /// <summary>
        /// The prefix counts only the body bytes and is written as a varint. For example, the
        /// two-byte body of a fresh instance goes out as 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_LIMITSHOP_SYNC instance)
        {
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
    /// <summary>
    /// 限時商店商品購買
    /// </summary>
    [global::System.Serializable]
    public class CG_LIMITSHOP_BUY
    {
        /// <summary>
        /// The purchase request has three scalar fields and no lists. Its readers therefore need no
        /// null repair, and a repeated key simply overwrites the earlier value.
        /// </summary>
        private bool m_isHave_Version;
        public bool has_Version
        {
            get { return m_isHave_Version; }
        }
        private int m_Version;
 
        public int Version
        {
            get { return m_Version; }
            set 
            {
                m_Version = value;
                m_isHave_Version = true;
            }
        }
        private bool m_isHave_GoodsIndex;
        public bool has_GoodsIndex
        {
            get { return m_isHave_GoodsIndex; }
        }
        private int m_GoodsIndex;
 
        /// <summary>
        /// 商品配置流水號
        /// </summary>
        public int GoodsIndex
        {
            get { return m_GoodsIndex; }
            set 
            {
                m_GoodsIndex = value;
                m_isHave_GoodsIndex = true;
            }
        }
        private bool m_isHave_BuyCount;
        public bool has_BuyCount
        {
            get { return m_isHave_BuyCount; }
        }
        private int m_BuyCount;
 
        /// <summary>
        /// 購買數量
        /// </summary>
        public int BuyCount
        {
            get { return m_BuyCount; }
            set 
            {
                m_BuyCount = value;
                m_isHave_BuyCount = true;
            }
        }
    
		public CG_LIMITSHOP_BUY() 
		{
		}
    
        /// <summary>
        /// Reads to the end of the stream, with the same contract as the sync message's reader of
        /// the same name.
        /// </summary>
        public static CG_LIMITSHOP_BUY Deserialize(global::System.IO.Stream stream)
{
return Deserialize(stream, new CG_LIMITSHOP_BUY());
		}
           
        public static CG_LIMITSHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
			{
			return DeserializeLengthDelimited(stream, new CG_LIMITSHOP_BUY())
			;}

		
        public static CG_LIMITSHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length)
		{
		return DeserializeLength(stream, length, new CG_LIMITSHOP_BUY());
		}

		public static CG_LIMITSHOP_BUY Deserialize(byte[] buffer)
		{
		    CG_LIMITSHOP_BUY instance = new CG_LIMITSHOP_BUY();
            using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static CG_LIMITSHOP_BUY Deserialize(byte[] buffer, CG_LIMITSHOP_BUY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Keys 8, 16 and 24 are fields 1 to 3 with wire type 0. If a key repeats, the last value
		/// read is kept.
		/// </summary>
		public static CG_LIMITSHOP_BUY Deserialize(global::System.IO.Stream stream, CG_LIMITSHOP_BUY instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
 				switch (keyByte)
				{
					case 8:
					// Assigning through the setter sets the has_ flag, so after reading into a
					// fresh instance each has_ flag shows whether that field appeared in the
					// input.
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					instance.GoodsIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 24:
					instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			return instance;
		}
		
        /// <summary>
        /// Stops at a varint length prefix. It throws if the stream ends early or if a field runs
        /// past the limit, as in the sync message's reader.
        /// </summary>
        public static CG_LIMITSHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LIMITSHOP_BUY instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
 				switch (keyByte)
				{
					case 8:
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					instance.GoodsIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 24:
					instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			// Rejects a field whose value ran past the length given by the prefix.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
        public static CG_LIMITSHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length, CG_LIMITSHOP_BUY instance)
		{
			// A caller-given length of 0 reads nothing and leaves every field at its existing
			// value.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
 				switch (keyByte)
				{
					case 8:
					instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 16:
					instance.GoodsIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
					case 24:
					instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	                continue;
	              	default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// All three fields are written whether or not they were set. For example, Version 1,
		/// GoodsIndex 5 and BuyCount 2 encode to the six bytes 08 01 10 05 18 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_LIMITSHOP_BUY instance)
		{
			stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Version)));
			stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.GoodsIndex)));
			stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.BuyCount)));
		}
			
		/// <summary>
		/// Returns a new array that holds exactly the bytes Serialize wrote.
		/// </summary>
		public static byte[] SerializeToBytes(CG_LIMITSHOP_BUY instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// Serializes first to learn the body length, then writes that length as a varint followed
        /// by the body. The six-byte example body from Serialize would get the prefix 06.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LIMITSHOP_BUY instance)
        {
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
