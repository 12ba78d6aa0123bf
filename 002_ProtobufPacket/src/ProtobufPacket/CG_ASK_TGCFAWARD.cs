/*
 * Reads and writes a one-field protobuf message whose only field, AwardID, is tag 1 and encoded as
 * a varint. Every Deserialize overload either creates an instance or takes one, then runs the same
 * byte loop: tag byte 8 fills AwardID, and any other field is decoded as a key and skipped. The
 * overloads differ only in where the message ends: at end of stream, at a varint length prefix, or
 * at a length the caller passes in. Serialize writes the field, and SerializeLengthDelimited puts
 * the byte count in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_TGCFAWARD
	{
		/// <summary>
		/// Set only by the AwardID setter. It stays false until a value is assigned or read, even
		/// though m_AwardID already reads as 0.
		/// </summary>
		private bool m_isHave_AwardID;
		private int m_AwardID;

		public CG_ASK_TGCFAWARD()
		{
		}
		
		public bool has_AwardID
		{
			get
			{
				return m_isHave_AwardID;
			}
		}
		public int AwardID
		{
			get
			{
				return m_AwardID;
			}
			set
			{
				m_AwardID = value;
				m_isHave_AwardID = true;
			}
		}
		/// <summary>
		/// Each of the first three overloads creates a new instance and passes it to the matching
		/// instance-taking overload.
		/// </summary>
		public static CG_ASK_TGCFAWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_ASK_TGCFAWARD instance = new CG_ASK_TGCFAWARD();
			CG_ASK_TGCFAWARD.Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_TGCFAWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASK_TGCFAWARD instance = new CG_ASK_TGCFAWARD();
			CG_ASK_TGCFAWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_TGCFAWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASK_TGCFAWARD instance = new CG_ASK_TGCFAWARD();
			CG_ASK_TGCFAWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ASK_TGCFAWARD Deserialize(byte[] buffer)
		{
			CG_ASK_TGCFAWARD instance = new CG_ASK_TGCFAWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into the instance the caller passes in, so fields that are missing from the
		/// buffer keep their current values.
		/// </summary>
		public static CG_ASK_TGCFAWARD Deserialize(byte[] buffer, CG_ASK_TGCFAWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Treats everything up to the end of the stream as one message, so the stream must hold
		/// nothing after it.
		/// </summary>
		public static CG_ASK_TGCFAWARD Deserialize(global::System.IO.Stream stream, CG_ASK_TGCFAWARD instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
				{
					break;
				}
				
				// 8 is (field 1 << 3) | wire type 0. Because this tag fits in a single byte, it is
				// matched before any general key decoding.
				if (b == 8)
				{
					// The varint is read as 64 bits and truncated. For example, -1 goes out as ten
					// 0xFF-style bytes and is cast back to -1.
					instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other tag is decoded in full, and its value is skipped according to its wire
				// type, so unknown fields are tolerated.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				if (field_id == 0)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_TGCFAWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_TGCFAWARD instance)
		{
			// Turns the varint length prefix into an absolute end position, which needs a stream
			// with a usable Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				if (b == -1)
				{
					throw new EndOfStreamException();
				}
				
				if (b == 8)
				{
					instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				if (field_id == 0)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			// Catches a varint or a skipped value that ran past the declared end.
			if (stream.Position != length)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static CG_ASK_TGCFAWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_TGCFAWARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
				{
					throw new EndOfStreamException();
				}
				
				if (b == 8)
				{
					instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field_id = key.Field;
				if (field_id == 0)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_TGCFAWARD instance)
		{
			// Always written, even when has_AwardID is false, in which case a 0 goes out.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
		}
		public static byte[] SerializeToBytes(CG_ASK_TGCFAWARD instance)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				CG_ASK_TGCFAWARD.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_TGCFAWARD instance)
		{
			// The message is built in memory first because its length has to be written before it.
			// For example, AwardID 5 gives [8,5], which is sent as [2,8,5].
			byte[] array = CG_ASK_TGCFAWARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
	
}
