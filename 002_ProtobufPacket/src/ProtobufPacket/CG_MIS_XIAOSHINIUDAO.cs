/*
 * Reads and writes a one-field message whose nServerID is a protobuf varint under field 1, using
 * SilentOrbit's ProtocolParser. The Deserialize overloads either create an instance or merge into
 * a given one. They then run one of three loops, which stop at the end of the stream, after a
 * varint length prefix's worth of bytes, or after a count the caller gives. Setting nServerID
 * marks has_nServerID, and this also happens during decoding. Serialize always writes the field,
 * and SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_MIS_XIAOSHINIUDAO
	{
		public CG_MIS_XIAOSHINIUDAO()
		{
		}
    	
		public static CG_MIS_XIAOSHINIUDAO Deserialize(Stream stream)
		{
			CG_MIS_XIAOSHINIUDAO instance = new CG_MIS_XIAOSHINIUDAO();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_MIS_XIAOSHINIUDAO DeserializeLengthDelimited(Stream stream)
		{
			CG_MIS_XIAOSHINIUDAO instance = new CG_MIS_XIAOSHINIUDAO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static CG_MIS_XIAOSHINIUDAO DeserializeLength(Stream stream, int length)
		{
			CG_MIS_XIAOSHINIUDAO instance = new CG_MIS_XIAOSHINIUDAO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_MIS_XIAOSHINIUDAO Deserialize(byte[] buffer)
		{
			CG_MIS_XIAOSHINIUDAO instance = new CG_MIS_XIAOSHINIUDAO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MIS_XIAOSHINIUDAO Deserialize(byte[] buffer, CG_MIS_XIAOSHINIUDAO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads the stream to its end. If field 1 appears more than once, the last value wins.
		/// </summary>
		public static CG_MIS_XIAOSHINIUDAO Deserialize(Stream stream, CG_MIS_XIAOSHINIUDAO instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Byte 8 is field 1 with wire type 0. Example: nServerID 150 arrives as 08 96
					// 01, and ReadUInt64 yields 150.
					case 8:
						instance.nServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown keys are decoded in full, possibly over several bytes, and their
					// values are skipped, so fields this class does not know do not stop the read.
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static CG_MIS_XIAOSHINIUDAO DeserializeLengthDelimited(Stream stream, CG_MIS_XIAOSHINIUDAO instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length) {
			    int key = stream.ReadByte();
					// Inside a bounded read, running out of bytes before the limit is an error,
					// not a normal end.
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.nServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_MIS_XIAOSHINIUDAO DeserializeLength(Stream stream, int length, CG_MIS_XIAOSHINIUDAO instance)
		{
			// length is measured from the current Position, so the caller must already have read
			// any prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.nServerID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}




		/// <summary>
		/// Records whether nServerID was ever assigned. The backing int is 0 either way, so this
		/// flag is the only way to tell an absent field from a zero.
		/// </summary>
		private bool m_isHave_nServerID = false;
		private int m_nServerID;

		public bool has_nServerID
		{
			get { return m_isHave_nServerID; }
		}
				
		public int nServerID
		{
			get { return m_nServerID; }
			set { m_nServerID = value; m_isHave_nServerID = true; }
		}
	
		
		
		public static byte[] SerializeToBytes(CG_MIS_XIAOSHINIUDAO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: nServerID 150 serializes to 3 bytes, so this writes 03 08 96 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_MIS_XIAOSHINIUDAO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// The field is written whatever has_nServerID says, so an unset instance sends 08 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_MIS_XIAOSHINIUDAO instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nServerID);

		}
	
	}
	
}
