/*
 * Holds one message of four fields (a bool, two ints and a list of ints) and converts it to and
 * from the protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Each setter
 * also raises a matching has_ flag, so a field that was decoded or assigned can be told apart from
 * one left at its default. The byte-array and stream Deserialize overloads all hand off to one of
 * three decoding loops. Those loops differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a length the caller passes in. Serialize writes fields 1 to 3 every time
 * and one tagged entry per list element, and SerializeToBytes and SerializeLengthDelimited build
 * on it.
 */
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT {
		
		/// <summary>
		/// Only the setter sets this flag, and nothing in this class clears it again.
		/// </summary>
		private bool m_isHave_FuncIsOpen;
		private bool m_FuncIsOpen;
		public bool has_FuncIsOpen{
			get{return m_isHave_FuncIsOpen;}
		}
		public bool FuncIsOpen
		{
			get{ return m_FuncIsOpen;}
			set{ 
				m_FuncIsOpen = value;
				m_isHave_FuncIsOpen = true;
			}
		}
		private bool m_isHave_Openlevel;
		private int m_Openlevel;
		public bool has_Openlevel{
			get{return m_isHave_Openlevel;}
		}
		public int Openlevel
		{
			get{ return m_Openlevel;}
			set{ 
				m_Openlevel = value;
				m_isHave_Openlevel = true;
			}
		}
		private bool m_isHave_CountMaxLimit;
		private int m_CountMaxLimit;
		public bool has_CountMaxLimit{
			get{return m_isHave_CountMaxLimit;}
		}
		public int CountMaxLimit
		{
			get{ return m_CountMaxLimit;}
			set{ 
				m_CountMaxLimit = value;
				m_isHave_CountMaxLimit = true;
			}
		}
		private bool m_isHave_AdditionCount;
		/// <summary>
		/// The list starts empty, and decoding appends to it. Decoding into a reused instance
		/// therefore keeps the elements it already held.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_AdditionCount = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Calls to Add during decoding do not raise this flag. It turns true only when the setter
		/// runs, including when a decode step replaces a null list.
		/// </summary>
		public bool has_AdditionCount{
			get{return m_isHave_AdditionCount;}
		}
		public global::System.Collections.Generic.List<int> AdditionCount
		{
			get{ return m_AdditionCount;}
			set{ 
				m_AdditionCount = value;
				m_isHave_AdditionCount = true;
			}
		}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly one message
		/// from its current position.
		/// </summary>
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT Deserialize(global::System.IO.Stream stream)
		{
			GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance = new GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance = new GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance = new GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole buffer is read as one message, with no length prefix.
		/// </summary>
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT Deserialize(byte[] buffer)
		{
			GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance = new GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT();
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT Deserialize(byte[] buffer, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT Deserialize(global::System.IO.Stream stream, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			// A caller may have assigned null to AdditionCount; the loop below calls Add on it, so
			// a fresh list is put in place first.
			if(instance.AdditionCount == null)
				instance.AdditionCount = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				// Each pass reads one byte as a field key. A result of -1 means the stream has
				// ended, which here is a normal finish.
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
                    // Key 8 is (field 1 << 3) | wire type 0, a varint.
                    case 8:
					{
						instance.FuncIsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
                    case 16:
					{
						// A negative value round-trips. Serialize writes -1 as the ten-byte varint
						// 0xFFFFFFFFFFFFFFFF, and the cast back to int gives -1 again.
						instance.Openlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.CountMaxLimit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						// Each occurrence of key 32 appends one element, so elements come back in
						// the order they were written.
						instance.AdditionCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				// Any byte not matched above is decoded as a full key, which may span several
				// bytes for field numbers of 16 and up. Field 0 can never be valid, so it throws;
				// any other field has its value consumed by SkipKey according to its wire type and
				// is ignored.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			if(instance.AdditionCount == null)
				instance.AdditionCount = new global::System.Collections.Generic.List<int>();
			// For example, a prefix byte of 5 read at position 0 leaves Position at 1, so the
			// limit becomes 6.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					// Running out of data before the limit means the message was cut short.
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 8:
					{
						instance.FuncIsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
                    case 16:
					{
						instance.Openlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.CountMaxLimit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.AdditionCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A value whose bytes run across the limit leaves Position past it. That case throws
			// here instead of returning a half-read message.
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT DeserializeLength(global::System.IO.Stream stream, int length, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			if(instance.AdditionCount == null)
				instance.AdditionCount = new global::System.Collections.Generic.List<int>();
			// The caller supplies the length directly, so no prefix is read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 8:
					{
						instance.FuncIsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
                    case 16:
					{
						instance.Openlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.CountMaxLimit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.AdditionCount.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			// All three scalar fields are written whatever their has_ flags say, so an unset field
			// goes out as 0 or false.
			stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FuncIsOpen);
			stream.WriteByte((byte)16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Openlevel);
			stream.WriteByte((byte)24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CountMaxLimit);
			// A null list writes nothing for field 4. Otherwise each element gets its own key
			// byte, so three elements produce three key-32 entries.
			if (instance.AdditionCount != null)
			{
				foreach (int val in instance.AdditionCount)
				{
					stream.WriteByte((byte)32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			}
		}

		/// <summary>
		/// ToArray returns only the bytes written, not the stream's whole backing buffer.
		/// </summary>
		public static byte[] SerializeToBytes(GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is fully encoded first because its byte count must be written as a varint
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
