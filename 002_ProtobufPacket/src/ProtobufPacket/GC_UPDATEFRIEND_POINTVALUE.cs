/*
 * Carries one friend record with four fields: a 64-bit friend id, a name and two integers, all
 * held behind properties that record whether each was assigned. The three deserialize loops read
 * single-byte protobuf keys and hand each value to its property setter. They differ only in where
 * they stop: at end of stream, at a length read from a prefix, or at a length the caller gives.
 * Serialize writes all four fields in field-number order, and the byte and length-delimited
 * writers wrap it.
 */
using System;
using System.IO;
using System.Text;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_UPDATEFRIEND_POINTVALUE
	{
		public GC_UPDATEFRIEND_POINTVALUE()
		{
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATEFRIEND_POINTVALUE instance = new GC_UPDATEFRIEND_POINTVALUE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATEFRIEND_POINTVALUE instance = new GC_UPDATEFRIEND_POINTVALUE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATEFRIEND_POINTVALUE instance = new GC_UPDATEFRIEND_POINTVALUE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE Deserialize(byte[] buffer)
		{
			GC_UPDATEFRIEND_POINTVALUE instance = new GC_UPDATEFRIEND_POINTVALUE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields missing from the buffer keep the values and has_ flags the instance already had,
		/// because nothing is reset first.
		/// </summary>
		public static GC_UPDATEFRIEND_POINTVALUE Deserialize(byte[] buffer, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE Deserialize(global::System.IO.Stream stream, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			// The loop runs until the stream ends, so a field that appears twice is read twice and
			// the last value wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
                    // Each case byte is a protobuf key, field number shifted left by three bits
                    // OR'd with the wire type. For example 8 = 1<<3|0 is field 1 as a varint, 18 =
                    // 2<<3|2 is field 2 length-delimited, and 24 and 32 are fields 3 and 4 as
                    // varints.
                    case 8:
					    instance.friendGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 18:
					    instance.friendname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					    continue;
                    case 24:
					    // The varint is decoded as 64 bits, and the cast keeps the low 32. This
					    // reverses Serialize's (ulong) widening: -1 is sent as 0xFFFFFFFFFFFFFFFF
					    // and casts back to -1.
					    instance.curFriendPoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    instance.addtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
					// This branch takes unknown fields and also a known field number with another
					// wire type, such as byte 9 (field 1, wire type 1). Both are skipped, not
					// assigned.
					default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			// The limit is the prefix value plus the position after the prefix, so a following
			// message on the same stream stays unread.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
                    case 8:
					    instance.friendGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 18:
					    instance.friendname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					    continue;
                    case 24:
					    instance.curFriendPoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    instance.addtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
					default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_UPDATEFRIEND_POINTVALUE DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			// This overload reads no prefix. The caller's length counts from the current position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
                    case 8:
					    instance.friendGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 18:
					    instance.friendname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					    continue;
                    case 24:
					    instance.curFriendPoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    instance.addtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					    continue;
					default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			// Field 1 is always written, whether or not has_friendGuid is set. An unset field goes
			// out as its default value 0 and arrives as present.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.friendGuid);
			
			// By the time this throws, the guid key and value are already on the stream. A caller
			// that reuses the stream gets a partial message.
			if (instance.friendname == null)
				throw new global::System.ArgumentNullException("friendname", "Required by proto specification.");
			stream.WriteByte(18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.friendname));
			
			stream.WriteByte(24);
			// A negative int is sign-extended to 64 bits here, so it takes ten varint bytes, not
			// five.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curFriendPoint);
			
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.addtype);
		}
		
		public static byte[] SerializeToBytes(GC_UPDATEFRIEND_POINTVALUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is buffered in full first so that its byte length can go in front as the
		/// prefix.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATEFRIEND_POINTVALUE instance)
		{
			var buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	

		
		#region Properties

        /// <summary>
        /// Each has_ flag turns true on the first assignment through its setter, including
        /// assignments made while deserializing, and no shown code sets it back to false. After a
        /// read into a new instance, the flags show which fields appeared in the input.
        /// </summary>
        private bool m_isHave_friendGuid = false;
        public bool has_friendGuid
        {
            get { return m_isHave_friendGuid; }
        }
		private ulong m_friendGuid;
		public ulong friendGuid
		{
			get { return m_friendGuid; }
            set
            {
                m_friendGuid = value;
                m_isHave_friendGuid = true;
            }
        }

        private bool m_isHave_friendname = false;
        public bool has_friendname
        {
            get { return m_isHave_friendname; }
        }
		private string m_friendname;
		public string friendname
		{
			get { return m_friendname; }
            // Assigning null still marks the name as present. Serialize rejects that null later
            // with an ArgumentNullException.
            set {
                m_friendname = value;
                m_isHave_friendname = true;
            }
        }

        private bool m_isHave_curFriendPoint = false;
        public bool has_curFriendPoint
        {
            get { return m_isHave_curFriendPoint; }
        }
		private int m_curFriendPoint;
		public int curFriendPoint
		{
			get { return m_curFriendPoint; }
            set
            {
                m_curFriendPoint = value;
                m_isHave_curFriendPoint = true;
            }
        }
		
        private bool m_isHave_addtype = false;
        public bool has_addtype
        {
            get { return m_isHave_addtype; }
        }
		private int m_addtype;
		public int addtype
		{
			get { return m_addtype; }
            set {
                m_addtype = value;
                m_isHave_addtype = true;
            }
        }
        #endregion
    }
    
}
