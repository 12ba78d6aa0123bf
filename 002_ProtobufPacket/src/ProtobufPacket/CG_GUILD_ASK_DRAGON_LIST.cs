/*
 * Holds one optional integer, nType, sent as protocol buffer field 1, and converts it to and from
 * bytes. Deserialize overloads without an instance create one and pass it to the overloads that
 * fill a given instance. The byte-array overloads wrap the buffer in a MemoryStream first. The
 * three read modes differ only in where they stop: at end of stream, at a varint length prefix
 * read first, or at a length the caller passes. Serialize writes the tag and value, and
 * SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can find the
 * end.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[global::System.Serializable]
	public class CG_GUILD_ASK_DRAGON_LIST
	{
		public CG_GUILD_ASK_DRAGON_LIST() {}
		
		/// <summary>
		/// Only the nType setter sets this, and nothing clears it. It therefore means a value was
		/// assigned at least once, either by caller code or by a deserializer that met field 1.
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
		

        public static CG_GUILD_ASK_DRAGON_LIST Deserialize(Stream stream)
        {
            CG_GUILD_ASK_DRAGON_LIST instance = new CG_GUILD_ASK_DRAGON_LIST();
            CG_GUILD_ASK_DRAGON_LIST.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_ASK_DRAGON_LIST DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_ASK_DRAGON_LIST instance = new CG_GUILD_ASK_DRAGON_LIST();
            CG_GUILD_ASK_DRAGON_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_ASK_DRAGON_LIST DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_ASK_DRAGON_LIST instance = new CG_GUILD_ASK_DRAGON_LIST();
            CG_GUILD_ASK_DRAGON_LIST.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_ASK_DRAGON_LIST Deserialize(byte[] buffer)
        {
            CG_GUILD_ASK_DRAGON_LIST instance = new CG_GUILD_ASK_DRAGON_LIST();
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_ASK_DRAGON_LIST.Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_ASK_DRAGON_LIST Deserialize(byte[] buffer, CG_GUILD_ASK_DRAGON_LIST instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_ASK_DRAGON_LIST.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole rest of the stream as this message and stops when ReadByte returns -1.
        /// Fields missing from the input keep the instance's earlier values. If field 1 appears
        /// twice, the last value wins.
        /// </summary>
        public static CG_GUILD_ASK_DRAGON_LIST Deserialize(Stream stream, CG_GUILD_ASK_DRAGON_LIST instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                int num2 = num;
                // Byte 8 is the one-byte key for field 1 with varint wire type (1 << 3 | 0). Any
                // other byte starts a key that ReadKey completes, and that field is then skipped
                // so unknown fields do not stop parsing.
                if (num2 != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    // Field number 0 is invalid in protocol buffers, so it points to misaligned or
                    // corrupt input rather than an unknown field.
                    if (field == 0U)
                    {
                        throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    // The 64-bit varint is cast to int, which keeps the low 32 bits. A negative
                    // value written by Serialize as a sign-extended ten-byte varint, such as -1,
                    // reads back as -1.
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
            }
            return instance;
        }

        public static CG_GUILD_ASK_DRAGON_LIST DeserializeLengthDelimited(Stream stream, CG_GUILD_ASK_DRAGON_LIST instance)
        {
            // The prefix counts the body bytes, so adding the position after it gives the absolute
            // end; the stream must support Position. Example: prefix 2 read up to position 11
            // gives end 13.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Parsing must land exactly on the end. A value that runs across the end throws
                // here, and running out of bytes before the end throws EndOfStreamException.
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

        public static CG_GUILD_ASK_DRAGON_LIST DeserializeLength(Stream stream, int length, CG_GUILD_ASK_DRAGON_LIST instance)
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
		/// Field 1 is written even when has_nType is false, so an unassigned instance goes out as
		/// bytes 08 00. nType 300 gives 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_ASK_DRAGON_LIST instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_ASK_DRAGON_LIST instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILD_ASK_DRAGON_LIST.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in a separate buffer first because its length must be known before the
		/// prefix is written. nType 5 gives 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_ASK_DRAGON_LIST instance)
		{
			byte[] buffer = CG_GUILD_ASK_DRAGON_LIST.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
