/*
 * Encodes and decodes a two-field protocol buffers message: an int sent as a varint under field 1
 * and a float sent as a fixed 4-byte value under field 2. The three readers share one switch and
 * differ only in where they stop: at end of stream, after a varint length prefix's worth of bytes,
 * or after a caller-given length. The byte[] and single-argument overloads wrap them, and
 * Serialize writes both fields unconditionally, whatever the has_ flags say.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CHAR_FACEDIR
	{
		private bool m_isHave_ObjId;
		private int m_ObjId;
		private bool m_isHave_FaceDir;
		private float m_FaceDir;
		
		public GC_CHAR_FACEDIR()
		{
		}
		
		public static GC_CHAR_FACEDIR Deserialize(Stream stream)
		{
			GC_CHAR_FACEDIR instance = new GC_CHAR_FACEDIR();
			GC_CHAR_FACEDIR.Deserialize(stream, instance);
			return instance;
		}

		public static GC_CHAR_FACEDIR DeserializeLengthDelimited(Stream stream)
		{
			GC_CHAR_FACEDIR instance = new GC_CHAR_FACEDIR();
			GC_CHAR_FACEDIR.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CHAR_FACEDIR DeserializeLength(Stream stream, int length)
		{
			GC_CHAR_FACEDIR instance = new GC_CHAR_FACEDIR();
			GC_CHAR_FACEDIR.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CHAR_FACEDIR Deserialize(byte[] buffer)
		{
			GC_CHAR_FACEDIR instance = new GC_CHAR_FACEDIR();
			using (var ms = new MemoryStream(buffer))
				GC_CHAR_FACEDIR.Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHAR_FACEDIR Deserialize(byte[] buffer, GC_CHAR_FACEDIR instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_CHAR_FACEDIR.Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHAR_FACEDIR Deserialize(Stream stream, GC_CHAR_FACEDIR instance)
		{
			// The BinaryReader wraps the same stream, so the float is read straight after its key
			// byte while the varint reads use ProtocolParser.
			BinaryReader br = new BinaryReader(stream);
			while (true)
			{
				int num = stream.ReadByte();
				if (num != -1)
				{
					switch (num)
					{
					case 8:
						instance.ObjId = (int)ProtocolParser.ReadUInt64(stream);
						
					break;
					// 21 is field 2 with wire type 5, a fixed 32-bit value; ReadSingle consumes 4
					// bytes as a little-endian float, and a repeated field keeps the last value.
					case 21:
						instance.FaceDir = br.ReadSingle();
						
					break;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0u)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						break;
					}
					continue;
				}
				return instance;
			}
		}

		public static GC_CHAR_FACEDIR DeserializeLengthDelimited(Stream stream, GC_CHAR_FACEDIR instance)
		{
			BinaryReader br = new BinaryReader(stream);
			// The prefix length becomes an absolute end position, so the stream must support
			// Position.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					// Overshooting the end means the 4-byte float or a varint crossed the declared
					// length.
					throw new System.InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.ObjId = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 21:
					instance.FaceDir = br.ReadSingle();
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static GC_CHAR_FACEDIR DeserializeLength(Stream stream, int length, GC_CHAR_FACEDIR instance)
		{
			BinaryReader br = new BinaryReader(stream);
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
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.ObjId = (int)ProtocolParser.ReadUInt64(stream);
					
				break;
				case 21:
					instance.FaceDir = br.ReadSingle();
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Both fields are always written, even when unset. For example, ObjId 5 gives 08 05, then
		/// 15 followed by 4 float bytes, for 7 bytes in all; a negative ObjId sign-extends to a
		/// 10-byte varint.
		/// </summary>
		public static void Serialize(Stream stream, GC_CHAR_FACEDIR instance)
        {
			BinaryWriter bw = new BinaryWriter(stream);
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjId);
			
			stream.WriteByte(21);
			bw.Write(instance.FaceDir);
		}

		public static byte[] SerializeToBytes(GC_CHAR_FACEDIR instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_CHAR_FACEDIR.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_CHAR_FACEDIR instance)
		{
			// For the 7-byte example above, the prefix written here is the single byte 07.
			byte[] buffer = GC_CHAR_FACEDIR.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		// ObjId
		public bool has_ObjId
		{
		    get { return m_isHave_ObjId; }
		}
		
		/// <summary>
		/// The readers assign through this setter, so has_ObjId is true after decoding only when
		/// field 1 appeared in the input.
		/// </summary>
		public int ObjId
		{
			get {
				return this.m_ObjId;
			}
			set {
				this.m_ObjId = value;
				m_isHave_ObjId = true;
			}
		}
		// FaceDir
		public bool has_FaceDir
		{
		    get { return m_isHave_FaceDir; }
		}
		
		public float FaceDir
		{
			get {
				return this.m_FaceDir;
			}
			set {
				this.m_FaceDir = value;
				m_isHave_FaceDir = true;
			}
		}
	
	}
}
