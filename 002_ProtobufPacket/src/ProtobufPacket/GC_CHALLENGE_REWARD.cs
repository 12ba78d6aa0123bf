/*
 * Converts a four-integer message to and from the protobuf wire format. Fields 1 to 4 are held as
 * varints, and each is paired with a flag that records whether it has been assigned. All reading
 * ends up in one of two readers: Deserialize(stream, instance) reads keys until the stream ends,
 * and DeserializeLength stops after a byte count, which DeserializeLengthDelimited takes from a
 * varint prefix. The byte-array overloads wrap the buffer in a MemoryStream first. Serialize
 * writes all four fields every time, and SerializeToBytes and SerializeLengthDelimited build on
 * it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_CHALLENGE_REWARD
	{

        /// <summary>
        /// Each m_isHave_ flag starts false and becomes true only through the matching property
        /// setter. Nothing resets a flag, so an instance reused for several reads keeps the flags
        /// from earlier reads.
        /// </summary>
        private bool m_isHave_fairyVal = false;
        private int m_fairyVal;
        private bool m_isHave_isLose = false;
        private int m_isLose;
        private bool m_isHave_newPos = false;
        private int m_newPos;
        private bool m_isHave_upPos = false;
        private int m_upPos;
		
		public GC_CHALLENGE_REWARD() {}

        public static GC_CHALLENGE_REWARD Deserialize(global::System.IO.Stream stream)
		{
			GC_CHALLENGE_REWARD instance = new GC_CHALLENGE_REWARD();
			Deserialize(stream, instance);
			return instance;
        }

        public static GC_CHALLENGE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CHALLENGE_REWARD instance = new GC_CHALLENGE_REWARD();
            GC_CHALLENGE_REWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CHALLENGE_REWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CHALLENGE_REWARD instance = new GC_CHALLENGE_REWARD();
            GC_CHALLENGE_REWARD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CHALLENGE_REWARD Deserialize(byte[] buffer)
		{
            GC_CHALLENGE_REWARD instance = new GC_CHALLENGE_REWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHALLENGE_REWARD Deserialize(byte[] buffer, GC_CHALLENGE_REWARD instance)
		{
		    using(var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Merges into the given instance. Fields absent from the stream keep their previous values
		/// and flags, and a field that appears twice ends with its last value. Reading stops only
		/// at end of stream, so everything left in the stream is treated as part of this message.
		/// </summary>
		public static GC_CHALLENGE_REWARD Deserialize(global::System.IO.Stream stream, GC_CHALLENGE_REWARD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				// Each case is a one-byte key, made of the field number shifted left three bits
				// with wire type 0 (varint): 8 is field 1, 16 is field 2, 24 is field 3 and 32 is
				// field 4.
				switch (num)
				{
					case 8:
					{
						// The varint is read as 64 bits and truncated to int. In the default
						// unchecked context this restores negative values: -1 is written as the
						// ten-byte varint of 0xFFFFFFFFFFFFFFFF and comes back as -1.
						instance.fairyVal = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.isLose = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.newPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.upPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					
        		}

                // Keys not matched above, including multi-byte keys, are decoded starting from the
                // byte already read. A field number of 0 cannot occur in valid protobuf, so it
                // throws. Any other unknown field is skipped according to its wire type, so the
                // fields after it still line up.
                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			return instance;
		}

		public static GC_CHALLENGE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CHALLENGE_REWARD instance)
		{
            // The prefix is a varint of up to 32 bits. A value above int.MaxValue turns negative
            // in the cast, which puts the end before the current position, so DeserializeLength
            // throws on its first check.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_CHALLENGE_REWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_CHALLENGE_REWARD instance)
        {
            // Needs a stream whose Position can be read. The loop ends exactly at start plus
            // length. If a value runs past that point, it throws rather than reading into the next
            // message's bytes. A stream that ends early throws EndOfStreamException.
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
				{
					case 8:
					{
						instance.fairyVal = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.isLose = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.newPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.upPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					
        		}

                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

		/// <summary>
		/// Writes all four fields regardless of the has_ flags, in ascending field order. An
		/// untouched instance still sends four zeros, and a reader will report each of them as
		/// present.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_CHALLENGE_REWARD instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.fairyVal);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isLose);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.newPos);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.upPos);
		}

        public static byte[] SerializeToBytes(GC_CHALLENGE_REWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CHALLENGE_REWARD instance)
        {
            // The message is serialized into a buffer first because its varint length prefix has
            // to come before it, and the size is only known afterwards.
            byte[] buffer = GC_CHALLENGE_REWARD.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	
		/// <summary>
		/// True once fairyVal has been assigned, in code or by deserialization, even when the value
		/// assigned is 0.
		/// </summary>
		public bool has_fairyVal
		{
			get {
				return this.m_isHave_fairyVal;
			}
		}
        public int fairyVal
		{
			get { return this.m_fairyVal; }
            set
            {
                this.m_fairyVal = value;
                this.m_isHave_fairyVal = true;
            }
		}
		
		public bool has_isLose
		{
			get {
				return this.m_isHave_isLose;
			}
		}
        public int isLose
		{
			get { return this.m_isLose; }
            set
            {
                this.m_isLose = value;
                this.m_isHave_isLose = true;
            }
		}
		
		public bool has_newPos
		{
			get {
				return this.m_isHave_newPos;
			}
		}
        public int newPos
		{
			get { return this.m_newPos; }
            set
            {
                this.m_newPos = value;
                this.m_isHave_newPos = true;
            }
		}
		
		public bool has_upPos
		{
			get {
				return this.m_isHave_upPos;
			}
		}
        public int upPos
		{
			get { return this.m_upPos; }
            set
            {
                this.m_upPos = value;
                this.m_isHave_upPos = true;
            }
		}
    }

}
