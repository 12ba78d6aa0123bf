/*
 * Holds five player fields (a 64-bit guid, a name and three ints) and converts them to and from
 * the protobuf wire format using the SilentOrbit ProtocolParser. Each Deserialize entry point
 * creates or takes an instance and ends in one of two readers. One reads until the stream ends.
 * The other stops at a byte limit, and the length-delimited path reaches it after reading a varint
 * length prefix. Both readers assign through the property setters, so a has_ flag turns true only
 * when its field arrives, while Serialize writes all five fields whatever the flags say.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
    public class GC_RET_COPYPLAYERINFO
    {
    
        /// <summary>
        /// Each m_isHave_ flag starts false and is set only by the matching property setter; no
        /// code here clears it again.
        /// </summary>
        private bool m_isHave_CopyPlayerGuid = false;
        private ulong m_CopyPlayerGuid;
        
        private bool m_isHave_CopyPlayerName = false;
        private string m_CopyPlayerName;
        
        private bool m_isHave_CopyPlayerCombat = false;
        private int m_CopyPlayerCombat;
        
        private bool m_isHave_CopyPlayerProId = false;
        private int m_CopyPlayerProId;
        
        private bool m_isHave_CopyPlayerLev = false;
        private int m_CopyPlayerLev;
        
      
		public GC_RET_COPYPLAYERINFO()
		{

		}

		//下面这些反序列化方法 在没有任何异常的情况下，应该符合下面这个疑似规则：
		//外边的数据长度由readInt32 or UnsignedVarint32先提供
		//所以方法不会读取length.data, 
		//  因此外边要么  deserializeLength(stream,length) 
		// 要么 deserializeLengthDelimited(stream)（它的length会提前读取）
		// 或者 无限模式 一路读到末尾， deserialize(stream)
		public static GC_RET_COPYPLAYERINFO Deserialize(System.IO.Stream stream)
		{
			GC_RET_COPYPLAYERINFO instance = new GC_RET_COPYPLAYERINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_COPYPLAYERINFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_RET_COPYPLAYERINFO instance = new GC_RET_COPYPLAYERINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_COPYPLAYERINFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_RET_COPYPLAYERINFO instance = new GC_RET_COPYPLAYERINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The byte-array overloads wrap the buffer in a MemoryStream and read until its end, so
		/// the array must hold exactly one message with no length prefix.
		/// </summary>
		public static GC_RET_COPYPLAYERINFO Deserialize(byte[] buffer)
		{
			GC_RET_COPYPLAYERINFO instance = new GC_RET_COPYPLAYERINFO();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reading into an existing instance merges: fields absent from the buffer keep their
		/// earlier values and has_ flags.
		/// </summary>
		public static GC_RET_COPYPLAYERINFO Deserialize(byte[] buffer, GC_RET_COPYPLAYERINFO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_COPYPLAYERINFO Deserialize(System.IO.Stream stream, GC_RET_COPYPLAYERINFO instance)
		{
			while (true)
			{
				var v =  stream.ReadByte();
				
				if (v == -1)
				{
					break;
				}
				
				switch (v)
				{
					// Case labels are protobuf keys, field number times 8 plus wire type: 8 is
					// field 1 as a varint, 18 is field 2 length-delimited (2*8+2), and 24, 32 and
					// 40 are fields 3 to 5 as varints. A field repeated in the stream overwrites
					// the earlier value.
					case 8:
					{
						instance.CopyPlayerGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						instance.CopyPlayerName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 24:
					{
						// Int fields arrive as 64-bit varints and are cast down to int; a negative
						// value written by Serialize, for example -1 as 0xFFFFFFFFFFFFFFFF, casts
						// back to -1.
						instance.CopyPlayerCombat = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.CopyPlayerProId = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.CopyPlayerLev = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						// Any other byte is decoded as the start of a possibly multi-byte key, so
						// fields this class does not know are skipped instead of rejected. Field
						// number 0 is never valid in protobuf, so it is treated as corrupt input.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)v, stream);
						uint field = key.Field;
						
						if (field == 0)
						    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						// This break leaves only the switch, so the loop goes on with the next
						// key.
						break;
					}
				}
			}

			return instance;
		}
		
		public static GC_RET_COPYPLAYERINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_COPYPLAYERINFO instance)
		{
			// The varint length is read as a uint and cast to int, and DeserializeLength then
			// counts from the position just after the prefix.
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_RET_COPYPLAYERINFO DeserializeLength(System.IO.Stream stream, int length, GC_RET_COPYPLAYERINFO instance)
		{
			// Needs a stream that reports Position. Example: Position 10 and length 5 give
			// endPosition 15, so keys are read while Position is at most 14.
			long endPosition = stream.Position + length;
			
			while(true)
			{
				// Checked before each key: landing exactly on endPosition ends the message, while
				// being past it means the last value ran over the limit, which throws instead of
				// stopping.
				if (stream.Position + 1 > endPosition)
				{
				   if (stream.Position == endPosition)
					    break;
				   else
		            throw new System.InvalidOperationException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				// Unlike the unbounded reader, end of stream here is an error because the length
				// promised more bytes.
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (num)
				{
					case 8:
					{
						instance.CopyPlayerGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						instance.CopyPlayerName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 24:
					{
						instance.CopyPlayerCombat = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.CopyPlayerProId = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.CopyPlayerLev = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						
						if (field == 0)
						    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}


			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, GC_RET_COPYPLAYERINFO instance)
		{

            // Every field is written even when its has_ flag is false, so an unset int goes out as
            // 0 and a reader will then mark it present.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CopyPlayerGuid);
			// This check runs after the guid has already been written, so a null name leaves a
			// partial message in the stream.
			if(instance.CopyPlayerName == null)
				throw new ArgumentNullException(nameof(CopyPlayerName), "Required by proto specification.");
            stream.WriteByte(18);
			 // The name goes out as its UTF-8 bytes, matching the ReadString used by both readers.
			 byte[] bytesarr0 = System.Text.Encoding.UTF8.GetBytes(instance.CopyPlayerName);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesarr0);
            stream.WriteByte(24);
            // Casting a negative int to ulong sign-extends it, which produces a ten-byte varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CopyPlayerCombat);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CopyPlayerProId);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CopyPlayerLev);
		}
		
		public static byte[] SerializeToBytes(GC_RET_COPYPLAYERINFO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_COPYPLAYERINFO instance)
		{
			// Serializing into a buffer first is what makes the length known before it is written.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// The has_ properties report whether a value was assigned, by a reader or directly;
		/// Serialize does not consult them.
		/// </summary>
		public bool has_CopyPlayerGuid
        {
            get
            {
                return this.m_isHave_CopyPlayerGuid;
            }
        }
		public ulong CopyPlayerGuid
		{
            get
			{
				return m_CopyPlayerGuid;
				
			}
			set
			{
                m_CopyPlayerGuid = value;
				// Assigning any value, including 0, marks the field present.
				m_isHave_CopyPlayerGuid = true;
			}
		}

        public bool has_CopyPlayerName
        {
            get
            {
                return this.m_isHave_CopyPlayerName;
            }
        }
		public string CopyPlayerName
		{
            get
			{
				return m_CopyPlayerName;
				
			}
			set
			{
                m_CopyPlayerName = value;
				// A null assignment also sets the flag, yet Serialize still throws on a null name.
				m_isHave_CopyPlayerName = true;
			}
		}

        public bool has_CopyPlayerCombat
        {
            get
            {
                return this.m_isHave_CopyPlayerCombat;
            }
        }
		public int CopyPlayerCombat
		{
            get
			{
				return m_CopyPlayerCombat;
				
			}
			set
			{
                m_CopyPlayerCombat = value;
				m_isHave_CopyPlayerCombat = true;
			}
		}

        public bool has_CopyPlayerProId
        {
            get
            {
                return this.m_isHave_CopyPlayerProId;
            }
        }
		public int CopyPlayerProId
		{
            get
			{
				return m_CopyPlayerProId;
				
			}
			set
			{
                m_CopyPlayerProId = value;
				m_isHave_CopyPlayerProId = true;
			}
		}

        public bool has_CopyPlayerLev
        {
            get
            {
                return this.m_isHave_CopyPlayerLev;
            }
        }
		public int CopyPlayerLev
		{
            get
			{
				return m_CopyPlayerLev;
				
			}
			set
			{
                m_CopyPlayerLev = value;
				m_isHave_CopyPlayerLev = true;
			}
		}

	}
}
