/*
 * Wraps a single optional integer, nType, carried on the wire as protocol buffer field 1 with
 * varint encoding. Every reader funnels into one of three loops that fill a supplied instance.
 * They end at stream end, at a varint length prefix, or at a caller-given length. The writers
 * produce the raw tag and value, a byte array of them, or that array preceded by its length. The
 * instance-taking readers leave absent fields as they were.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[global::System.Serializable]
	public class CG_GUILD_DRAGON_ENTER
	{
		public CG_GUILD_DRAGON_ENTER() {}
		
		/// <summary>
		/// Becomes true on the first assignment to nType and stays true. This holds for assignments
		/// from the deserializers too, so after a read it tells whether field 1 was present.
		/// </summary>
		private bool m_isHave_nType;
		private int m_nType;
		public bool has_nType
		{
			get {
                return m_isHave_nType; 
            }
		}
		public int nType
		{
			get {
                return m_nType; 
            }
			set {
                m_nType = value;
                m_isHave_nType = true;
            }
		}
		

        public static CG_GUILD_DRAGON_ENTER Deserialize(Stream stream)
        {
            CG_GUILD_DRAGON_ENTER instance = new CG_GUILD_DRAGON_ENTER();
            CG_GUILD_DRAGON_ENTER.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_DRAGON_ENTER DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_DRAGON_ENTER instance = new CG_GUILD_DRAGON_ENTER();
            CG_GUILD_DRAGON_ENTER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_DRAGON_ENTER DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_DRAGON_ENTER instance = new CG_GUILD_DRAGON_ENTER();
            CG_GUILD_DRAGON_ENTER.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_DRAGON_ENTER Deserialize(byte[] buffer)
        {
            CG_GUILD_DRAGON_ENTER instance = new CG_GUILD_DRAGON_ENTER();
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_DRAGON_ENTER.Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_DRAGON_ENTER Deserialize(byte[] buffer, CG_GUILD_DRAGON_ENTER instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_DRAGON_ENTER.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// No length limit applies here, so reading continues until ReadByte returns -1. This form
        /// suits a buffer that holds exactly one message, as the byte-array overloads supply.
        /// </summary>
        public static CG_GUILD_DRAGON_ENTER Deserialize(Stream stream, CG_GUILD_DRAGON_ENTER instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                int num2 = num;
                // Field 1 as a varint has the one-byte key 8. Other keys, including field 1 sent
                // with a different wire type, go through ReadKey and SkipKey and are dropped.
                if (num2 != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0U)
                    {
                        throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    // The value is read as ulong and narrowed to int, keeping the low 32 bits.
                    // This is why a negative nType survives the round trip through Serialize.
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
            }
            return instance;
        }

        public static CG_GUILD_DRAGON_ENTER DeserializeLengthDelimited(Stream stream, CG_GUILD_DRAGON_ENTER instance)
        {
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The end is an absolute position: prefix value plus the position right after the
            // prefix. With prefix 3 at position 20, reading stops at 23.
            num += stream.Position;
            while (true)
            {
                // If the last value ends beyond the computed end, the next check throws "Read past
                // max limit" instead of returning. This keeps a bad prefix from silently taking
                // bytes from the next message.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Hitting end of stream before reaching the computed end means the input is
                // truncated, so this loop throws, unlike the unbounded Deserialize.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                int num3 = num2;
                if (num3 != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                    {
                        throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop, but the body length comes from the caller and no prefix is read. A
        /// length of 0 ends at once with the instance unchanged.
        /// </summary>
        public static CG_GUILD_DRAGON_ENTER DeserializeLength(Stream stream, int length, CG_GUILD_DRAGON_ENTER instance)
        {
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                int num3 = num2;
                if (num3 != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                    {
                        throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
            }
            return instance;
        }
		
		/// <summary>
		/// The tag and value are written unconditionally, so has_nType does not affect the output.
		/// nType 0 gives 08 00, and nType 7 gives 08 07.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_DRAGON_ENTER instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_DRAGON_ENTER instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILD_DRAGON_ENTER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The varint length prefix comes first, then the body, matching what
		/// DeserializeLengthDelimited reads. nType 7 gives 02 08 07.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_DRAGON_ENTER instance)
		{
			byte[] buffer = CG_GUILD_DRAGON_ENTER.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
