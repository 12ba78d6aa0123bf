/*
 * Encodes and decodes a protocol-buffers message made of one bool, two ints and two repeated ints.
 * Each property has a has_ flag that only its setter raises. Serialize uses those flags to leave
 * unset ints off the wire, but it always writes the bool and writes each list whenever it is
 * non-null. The three Deserialize loops share one switch over single-byte keys for fields 1 to 5
 * and fall back to ReadKey and SkipKey for anything else, so unknown fields are tolerated.
 * GC_EXAM_UPDATESTATE reads and writes these records as length-prefixed nested messages.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class EXAMREWARD
	{
		public EXAMREWARD()
		{
		}

		/// <summary>
		/// Raised only by the isCorrect setter, so a default-constructed instance reports
		/// has_isCorrect false even though Serialize still writes the value.
		/// </summary>
		private bool m_isHave_isCorrect;
		private bool m_isCorrect;
		public bool has_isCorrect
		{
			get { return m_isHave_isCorrect; }
		}
		public bool isCorrect
		{
			get { return m_isCorrect; }
			set {
				m_isCorrect = value;
				m_isHave_isCorrect = true;
			}
		}
		
		/// <summary>
		/// Assigning 0 still raises has_exp, and Serialize then emits key 16 followed by a zero
		/// varint. Only an instance whose setter was never called leaves the field out.
		/// </summary>
		private bool m_isHave_exp;
		private int m_exp;
		public bool has_exp
		{
			get { return m_isHave_exp; }
		}
		public int exp
		{
			get { return m_exp; }
			set {
				m_exp = value;
				m_isHave_exp = true;
			}
		}
		
		private bool m_isHave_silverCoin;
		private int m_silverCoin;
		public bool has_silverCoin
		{
			get { return m_isHave_silverCoin; }
		}
		public int silverCoin
		{
			get { return m_silverCoin; }
			set {
				m_silverCoin = value;
				m_isHave_silverCoin = true;
			}
		}
		
		/// <summary>
		/// Raised only by assigning the list property; adding through the getter, as Deserialize
		/// does, leaves it false. Serialize ignores this flag and writes the list whenever it is
		/// non-null.
		/// </summary>
		private bool m_isHave_itemID;
		private global::System.Collections.Generic.List<int> m_itemID = new global::System.Collections.Generic.List<int>();
		public bool has_itemID
		{
			get { return m_isHave_itemID; }
		}
		public global::System.Collections.Generic.List<int> itemID
		{
			get { return m_itemID; }
			set {
				m_itemID = value;
				m_isHave_itemID = true;
			}
		}
		
		private bool m_isHave_itemCount;
		private global::System.Collections.Generic.List<int> m_itemCount = new global::System.Collections.Generic.List<int>();
		public bool has_itemCount
		{
			get { return m_isHave_itemCount; }
		}
		public global::System.Collections.Generic.List<int> itemCount
		{
			get { return m_itemCount; }
			set {
				m_itemCount = value;
				m_isHave_itemCount = true;
			}
		}
		
		public static EXAMREWARD Deserialize(global::System.IO.Stream stream)
		{
			EXAMREWARD instance = new EXAMREWARD();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static EXAMREWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			EXAMREWARD instance = new EXAMREWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static EXAMREWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			EXAMREWARD instance = new EXAMREWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static EXAMREWARD Deserialize(byte[] buffer)
		{
			EXAMREWARD instance = new EXAMREWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static EXAMREWARD Deserialize(byte[] buffer, EXAMREWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into the given instance. Scalars are overwritten by the last value seen, and
		/// list entries are appended to whatever the lists already hold, so entries from an earlier
		/// decode remain unless the lists are cleared.
		/// </summary>
		public static EXAMREWARD Deserialize(global::System.IO.Stream stream, EXAMREWARD instance)
		{
			// Replacing a null list goes through the setter, so it also raises the matching has_
			// flag.
			if (instance.itemID == null)
				instance.itemID = new global::System.Collections.Generic.List<int>();
			if (instance.itemCount == null)
				instance.itemCount = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				// Keys are matched as whole bytes of the form (field << 3) | wire type: 8, 16, 24,
				// 32 and 40 are fields 1 to 5 with varint wire type 0. Field numbers up to 15 fit
				// in one key byte, which is why a single ReadByte is enough to match them.
				switch (num)
				{
					case 8:
					{
						instance.isCorrect = (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					case 16:
					{
						// The varint is read as 64 bits and truncated to int. A negative exp
						// written by Serialize as a sign-extended ten-byte varint comes back
						// unchanged: -1 is sent as 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.exp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.silverCoin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						// Each occurrence of key 32 adds one element, so a list of n items arrives
						// as n separate key and value pairs.
						instance.itemID.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 40:
					{
						instance.itemCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				// Any other byte begins a key that may span more bytes. ReadKey finishes decoding
				// it and SkipKey moves past the value according to its wire type, so fields this
				// switch does not know are ignored.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EXAMREWARD DeserializeLengthDelimited(global::System.IO.Stream stream, EXAMREWARD instance)
		{
			if (instance.itemID == null)
				instance.itemID = new global::System.Collections.Generic.List<int>();
			if (instance.itemCount == null)
				instance.itemCount = new global::System.Collections.Generic.List<int>();
			// The varint prefix becomes an absolute end position; for example, prefix 6 read with
			// Position then at 20 gives 26. The loop stops there, and the check below throws if a
			// value ran past it.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
					{
						instance.isCorrect = (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					case 16:
					{
						instance.exp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.silverCoin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.itemID.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 40:
					{
						instance.itemCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static EXAMREWARD DeserializeLength(global::System.IO.Stream stream, int length, EXAMREWARD instance)
		{
			if (instance.itemID == null)
				instance.itemID = new global::System.Collections.Generic.List<int>();
			if (instance.itemCount == null)
				instance.itemCount = new global::System.Collections.Generic.List<int>();
			// The length comes from the caller, so no prefix is read; the end is computed from the
			// current Position in the same way.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
					{
						instance.isCorrect = (SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					case 16:
					{
						instance.exp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.silverCoin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.itemID.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
					case 40:
					{
						instance.itemCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, EXAMREWARD instance)
		{
			// isCorrect is written even when its setter was never called, so decoding the output
			// always raises has_isCorrect.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isCorrect);
			if(instance.has_exp)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.exp);
			}
			if(instance.has_silverCoin)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.silverCoin);
			}
			// Repeated values are written one key byte per element, matching the
			// one-element-per-key reads in the Deserialize loops.
			if (instance.itemID != null)
			{
				foreach (var i in instance.itemID)
				{
					stream.WriteByte(32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.itemCount != null)
			{
				foreach (var i in instance.itemCount)
				{
					stream.WriteByte(40);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}
		
		public static byte[] SerializeToBytes(EXAMREWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, EXAMREWARD instance)
		{
			// The body is built in full first because its length prefix must be known before any
			// body byte is written.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
