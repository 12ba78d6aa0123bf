/*
 * Reads and writes a result message in the protocol buffers wire format via ProtocolParser. It
 * holds four single integers (Result, Exp, Silver, Gold) and three repeated integer lists
 * (SweepType, SweepItemId, SweepCount). All three decode variants first make sure the lists are
 * not null, then dispatch on key bytes: a scalar key overwrites its property, and a list key
 * appends one element. The variants differ only in where they stop: at end of stream, after a
 * varint length prefix's worth of bytes, or after a caller-given length. Encoding writes the
 * scalars unconditionally and writes each list element with its own key.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// 扫荡返回
    /// </summary>
	[global::System.Serializable]
	public class GC_TDBK_SWEEP_RET
	{
		/// <summary>
		/// Each has_ flag changes only in its property setter; for the lists, that means only when
		/// a whole list is assigned.
		/// </summary>
		private bool m_isHave_Result;
		private int m_Result;
		private bool m_isHave_SweepType;
		/// <summary>
		/// Every new instance starts with empty lists, so decoding can append straight away.
		/// has_SweepType still starts false.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_SweepType = new global::System.Collections.Generic.List<int>();
		private bool m_isHave_SweepItemId;
		private global::System.Collections.Generic.List<int> m_SweepItemId = new global::System.Collections.Generic.List<int>();
		private bool m_isHave_SweepCount;
		private global::System.Collections.Generic.List<int> m_SweepCount = new global::System.Collections.Generic.List<int>();
		private bool m_isHave_Exp;
		private int m_Exp;
		private bool m_isHave_Silver;
		private int m_Silver;
		private bool m_isHave_Gold;
		private int m_Gold;
        #region 构造函数
		public GC_TDBK_SWEEP_RET()
		{
		}
        #endregion

        #region 反序列化
        /// <summary>
        /// This overload decodes until the stream ends, so nothing may follow the message in the
        /// stream.
        /// </summary>
        public static GC_TDBK_SWEEP_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_TDBK_SWEEP_RET instance = new GC_TDBK_SWEEP_RET();
            GC_TDBK_SWEEP_RET.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_TDBK_SWEEP_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_TDBK_SWEEP_RET instance = new GC_TDBK_SWEEP_RET();
            GC_TDBK_SWEEP_RET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_TDBK_SWEEP_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_TDBK_SWEEP_RET instance = new GC_TDBK_SWEEP_RET();
            GC_TDBK_SWEEP_RET.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_TDBK_SWEEP_RET Deserialize(byte[] buffer)
        {
            GC_TDBK_SWEEP_RET instance = new GC_TDBK_SWEEP_RET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_TDBK_SWEEP_RET.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Decodes into an existing instance without clearing it: lists already holding elements
		/// get the decoded elements appended after them.
		/// </summary>
		public static GC_TDBK_SWEEP_RET Deserialize(byte[] buffer, GC_TDBK_SWEEP_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				GC_TDBK_SWEEP_RET.Deserialize(ms, instance);
			return instance;
		}

		public static GC_TDBK_SWEEP_RET Deserialize(global::System.IO.Stream stream, GC_TDBK_SWEEP_RET instance)
		{
			// A null list is replaced through its setter, which also sets the matching has_ flag
			// to true. Lists that were already non-null are left alone.
			if(instance.SweepType == null)
				instance.SweepType = new List<int>();
			if(instance.SweepItemId == null)
				instance.SweepItemId = new List<int>();
			if(instance.SweepCount == null)
				instance.SweepCount = new List<int>();
			while (true)
			{
				// -1 here is the normal end of the message; other values start a field key.
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        return instance; 
					case 8:
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys 16, 24 and 32 are fields 2, 3 and 4 as varints. Each occurrence adds
					// one element, so three keys of 16 give SweepType three entries in arrival
					// order. Add goes through the getter and does not change has_SweepType.
					case 16:
						instance.SweepType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.SweepItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.SweepCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Keys 8, 40, 48 and 56 are fields 1, 5, 6 and 7. A later occurrence
					// overwrites an earlier one, and the cast to int keeps the low 32 bits.
					case 40:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        // Any other key is read in full and its payload skipped by wire type. A
				        // packed list, such as field 2 sent with key 18, also arrives here and is
				        // skipped. Field 0 is rejected as invalid data.
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
		}
        
        public static GC_TDBK_SWEEP_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TDBK_SWEEP_RET instance)
        {
            if(instance.SweepType == null)
				instance.SweepType = new List<int>();
			if(instance.SweepItemId == null)
				instance.SweepItemId = new List<int>();
			if(instance.SweepCount == null)
				instance.SweepCount = new List<int>();
			// The prefix gives the body length; adding the Position after reading the prefix makes
			// it the absolute end. For example, a prefix of 12 read at position 0 gives a limit of
			// 13. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit finishes the message. Overshooting means a value
				// ran past the declared length and is reported.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        // Inside a bounded body, a premature end of stream is an error, not a
                        // normal finish.
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SweepType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.SweepItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.SweepCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
			return instance;
        }

        public static GC_TDBK_SWEEP_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_TDBK_SWEEP_RET instance)
        {
            if(instance.SweepType == null)
				instance.SweepType = new List<int>();
			if(instance.SweepItemId == null)
				instance.SweepItemId = new List<int>();
			if(instance.SweepCount == null)
				instance.SweepCount = new List<int>();
			// The caller supplies the body length, so no prefix is read. The list preparation and
			// dispatch match the other variants.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SweepType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.SweepItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.SweepCount.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
			return instance;
        }

        #endregion
        #region 序列化
		public static void Serialize(global::System.IO.Stream stream, GC_TDBK_SWEEP_RET instance)
		{
			// Result, Exp, Silver and Gold are always written, even when their has_ flags are
			// false, so unset values go out as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Result));
			// A null or empty list writes nothing. Otherwise each element gets its own key byte
			// followed by a varint, so SweepType [1, 2] becomes 16,1,16,2. This is exactly the
			// unpacked form the decode loops append from.
			if(instance.SweepType != null)
			{
				foreach (int element in instance.SweepType)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, ((ulong)element));
				}
			}
			if(instance.SweepItemId != null)
			{
				foreach (int element in instance.SweepItemId)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, ((ulong)element));
				}
			}
			if(instance.SweepCount != null)
			{
				foreach (int element in instance.SweepCount)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, ((ulong)element));
				}
			}
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Exp));
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Silver));
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Gold));
		}
        
		/// <summary>
		/// The bytes are gathered in a MemoryStream that is disposed after ToArray has copied them
		/// out.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TDBK_SWEEP_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_TDBK_SWEEP_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built first because its length must come before it. For example, Result 0
		/// with empty lists and zero rewards gives eight bytes, sent as 8 followed by the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TDBK_SWEEP_RET instance)
		{
			byte[] buffer = GC_TDBK_SWEEP_RET.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        #endregion
		public bool has_Result
		{
			get{ return this.m_isHave_Result;}
		}
		public int Result
		{
			get{ return this.m_Result;}
			set
            {
                this.m_Result = value;
                this.m_isHave_Result = true;
			}
		}
		public bool has_SweepType
		{
			get{ return this.m_isHave_SweepType;}
		}
		/// <summary>
		/// The getter returns the live list. Changing it with Add or Remove changes what Serialize
		/// writes, but only assigning a list through the setter sets has_SweepType.
		/// </summary>
		public global::System.Collections.Generic.List<int> SweepType
		{
			get{ return this.m_SweepType;}
			// Assigning null is allowed here: Serialize then skips the field, and the decode
			// methods replace it with an empty list.
			set
            {
                this.m_SweepType = value;
                this.m_isHave_SweepType = true;
			}
		}
		public bool has_SweepItemId
		{
			get{ return this.m_isHave_SweepItemId;}
		}
		public global::System.Collections.Generic.List<int> SweepItemId
		{
			get{ return this.m_SweepItemId;}
			set
            {
                this.m_SweepItemId = value;
                this.m_isHave_SweepItemId = true;
			}
		}
		public bool has_SweepCount
		{
			get{ return this.m_isHave_SweepCount;}
		}
		public global::System.Collections.Generic.List<int> SweepCount
		{
			get{ return this.m_SweepCount;}
			set
            {
                this.m_SweepCount = value;
                this.m_isHave_SweepCount = true;
			}
		}
		public bool has_Exp
		{
			get{ return this.m_isHave_Exp;}
		}
		public int Exp
		{
			get{ return this.m_Exp;}
			set
            {
                this.m_Exp = value;
                this.m_isHave_Exp = true;
			}
		}
		public bool has_Silver
		{
			get{ return this.m_isHave_Silver;}
		}
		public int Silver
		{
			get{ return this.m_Silver;}
			set
            {
                this.m_Silver = value;
                this.m_isHave_Silver = true;
			}
		}
		public bool has_Gold
		{
			get{ return this.m_isHave_Gold;}
		}
		public int Gold
		{
			get{ return this.m_Gold;}
			set
            {
                this.m_Gold = value;
                this.m_isHave_Gold = true;
			}
		}

    }
}
