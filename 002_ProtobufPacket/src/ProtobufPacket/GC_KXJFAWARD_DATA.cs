/*
 * Reads and writes a small protocol buffers message that holds three integer fields, numbered 1 to
 * 3 and encoded as varints. The deserialize overloads all lead into one of three loops. The first
 * reads to the end of the stream, the second reads a varint length prefix and then that many
 * bytes, and the third reads a byte count given by the caller. Each loop dispatches on the key
 * byte and skips unknown keys. Property setters record presence in matching flags, but Serialize
 * writes all three fields regardless of those flags.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_KXJFAWARD_DATA
	{
		/// <summary>
		/// Presence flag that only the AwardID setter sets. No code here clears it, so it stays
		/// true once set.
		/// </summary>
		private bool m_isHave_AwardID = false;
		private int m_AwardID=default(int);
		private bool m_isHave_LeftTime = false;
		private int m_LeftTime=default(int);
		private bool m_isHave_IsStart = false;
		private int m_IsStart=default(int);
		/// <summary>
		/// A new instance starts with every value 0 and every presence flag false.
		/// </summary>
		public GC_KXJFAWARD_DATA () 
		{
		}

		public static GC_KXJFAWARD_DATA Deserialize(Stream stream)
		{
			GC_KXJFAWARD_DATA instance = new GC_KXJFAWARD_DATA();
			GC_KXJFAWARD_DATA.Deserialize(stream, instance);
			return instance;
		}

		public static GC_KXJFAWARD_DATA DeserializeLengthDelimited(Stream stream)
		{
			GC_KXJFAWARD_DATA instance = new GC_KXJFAWARD_DATA();
			GC_KXJFAWARD_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_KXJFAWARD_DATA DeserializeLength(Stream stream, int length)
		{
			GC_KXJFAWARD_DATA instance = new GC_KXJFAWARD_DATA();
			GC_KXJFAWARD_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_KXJFAWARD_DATA Deserialize(byte[] buffer)
		{
			GC_KXJFAWARD_DATA instance = new GC_KXJFAWARD_DATA();
			using (var ms = new MemoryStream(buffer))
				GC_KXJFAWARD_DATA.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance. Fields absent from the buffer keep their earlier values and
		/// flags, so a reused instance can carry stale data.
		/// </summary>
		public static GC_KXJFAWARD_DATA Deserialize(byte[] buffer, GC_KXJFAWARD_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_KXJFAWARD_DATA.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The loop stops only when ReadByte returns -1, so it consumes everything left in the
		/// stream. It fits a stream that holds just this one message.
		/// </summary>
		public static GC_KXJFAWARD_DATA Deserialize(Stream stream, GC_KXJFAWARD_DATA instance)
		{
	        while (true)
	        {
	            int num = stream.ReadByte();

	            if (num == -1)
	                break;
	            switch (num)
	            {
	                // Key byte 8 is field 1 with wire type 0, since 1<<3|0 is 8. Likewise 16 is
	                // field 2 and 24 is field 3.
	                case 8:
	                    // The value is read as an unsigned 64-bit varint and cast to int, keeping
	                    // the low 32 bits. For example, -1 serialized as 0xFFFFFFFFFFFFFFFF reads
	                    // back as -1.
	                    instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 16:
	                    instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 24:
	                    instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                default:
	                    // Any other first byte is decoded as a full, possibly multi-byte key.
	                    // Field 0 is rejected, and otherwise SkipKey advances past the value
	                    // according to its wire type.
	                    Key key = ProtocolParser.ReadKey((byte)num, stream);
	                    uint field = key.Field;
	                    if (field == 0)
	                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
	                    ProtocolParser.SkipKey(stream, key);
	                    continue;
	            }
	        }
			return instance;
		}

		public static GC_KXJFAWARD_DATA DeserializeLengthDelimited(Stream stream, GC_KXJFAWARD_DATA instance)
		{
			// The limit is the prefix value plus the position just after the prefix. A one-byte
			// prefix of 6 read from position 0 gives a limit of 7, so the stream must support
			// Position.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
	        while (true)
	        {
	            // Reaching exactly the limit ends the message. Landing past it means the last
	            // value crossed the boundary, which throws.
	            if (stream.Position >= limit)
	            {
	                if (stream.Position == limit)
	                    break;
	                throw new System.InvalidOperationException("Read past max limit");
	            }
	            int num = stream.ReadByte();

	            // Here, unlike in the unbounded loop, end of stream before the limit is an error.
	            if (num == -1)
	                throw new EndOfStreamException();
	            switch (num)
	            {
	                case 8:
	                    instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 16:
	                    instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 24:
	                    instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                default:
	                    Key key = ProtocolParser.ReadKey((byte)num, stream);
	                    uint field = key.Field;
	                    if (field == 0)
	                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
	                    ProtocolParser.SkipKey(stream, key);
	                    continue;
	            }
	        }
			return instance;
		}

		public static GC_KXJFAWARD_DATA DeserializeLength(Stream stream, int length, GC_KXJFAWARD_DATA instance)
		{
			// Works like the length-delimited loop, except that no prefix is read and the count
			// comes from the caller.
			long limit = stream.Position + length;
	        while (true)
	        {
	            if (stream.Position >= limit)
	            {
	                if (stream.Position == limit)
	                    break;
	                throw new System.InvalidOperationException("Read past max limit");
	            }
	            int num = stream.ReadByte();

	            if (num == -1)
	                throw new EndOfStreamException();
	            switch (num)
	            {
	                case 8:
	                    instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 16:
	                    instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                case 24:
	                    instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
	                    continue;
	                default:
	                    Key key = ProtocolParser.ReadKey((byte)num, stream);
	                    uint field = key.Field;
	                    if (field == 0)
	                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
	                    ProtocolParser.SkipKey(stream, key);
	                    continue;
	            }
	        }
			return instance;
		}

		/// <summary>
		/// Writes all three fields unconditionally, so unset fields go out as 0. A negative int is
		/// sign-extended to ulong and becomes a ten-byte varint.
		/// </summary>
		public static void Serialize(Stream stream, GC_KXJFAWARD_DATA instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LeftTime);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsStart);
		}

		public static byte[] SerializeToBytes(GC_KXJFAWARD_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_KXJFAWARD_DATA.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is serialized to a buffer first so that its length is known, then that
		/// length is written as a varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_KXJFAWARD_DATA instance)
		{
			byte[] buffer = GC_KXJFAWARD_DATA.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_AwardID
		{
			get{ return this.m_isHave_AwardID; }
		}
		public int AwardID
		{
			get{ return this.m_AwardID; }
			// Setting a value marks the field present even when the value is 0, and this includes
			// assignments made during deserialization.
			set{ this.m_AwardID = value; this.m_isHave_AwardID = true; }
		}
		public bool has_LeftTime
		{
			get{ return this.m_isHave_LeftTime; }
		}
		public int LeftTime
		{
			get{ return this.m_LeftTime; }
			set{ this.m_LeftTime = value; this.m_isHave_LeftTime = true; }
		}
		public bool has_IsStart
		{
			get{ return this.m_isHave_IsStart; }
		}
		public int IsStart
		{
			get{ return this.m_IsStart; }
			set{ this.m_IsStart = value; this.m_isHave_IsStart = true; }
		}
	}
}
