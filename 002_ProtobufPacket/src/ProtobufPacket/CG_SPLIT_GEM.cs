/*
 * Carries a ulong at field 1 and an int at field 2 as a protocol buffer message, with readers and
 * writers built on ProtocolParser. Every reader loops over key bytes, stores known fields through
 * the property setters, which also set the has_ flags, and skips any other field. The plain stream
 * reader stops at end of stream, while the length-bounded readers stop at a computed end position
 * and reject a message that overruns it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_SPLIT_GEM
	{
		public CG_SPLIT_GEM() {}
		
		private bool m_isHave_gemguid;
		private ulong m_gemguid;
		private bool m_isHave_num;
		private int m_num;
		public bool has_gemguid
		{
			get{ return m_isHave_gemguid; }
		}

		public ulong gemguid
		{
			get { return m_gemguid; }
			set {
				m_gemguid = value;
				m_isHave_gemguid = true;
			}
		}
		public bool has_num
		{
			get{ return m_isHave_num; }
		}

		public int num
		{
			get { return m_num; }
			set {
				m_num = value;
				m_isHave_num = true;
			}
		}


		public static CG_SPLIT_GEM Deserialize(Stream stream)
		{
			CG_SPLIT_GEM t = new CG_SPLIT_GEM();
			CG_SPLIT_GEM.Deserialize(stream, t);
			return t;
		}

		public static CG_SPLIT_GEM DeserializeLengthDelimited(Stream stream)
		{
			CG_SPLIT_GEM t = new CG_SPLIT_GEM();
			CG_SPLIT_GEM.DeserializeLengthDelimited(stream, t);
			return t;
		}

		public static CG_SPLIT_GEM DeserializeLength(Stream stream, int length)
		{
			CG_SPLIT_GEM t = new CG_SPLIT_GEM();
			CG_SPLIT_GEM.DeserializeLength(stream, length, t);
			return t;
		}

		public static CG_SPLIT_GEM Deserialize(byte[] buffer)
		{
			CG_SPLIT_GEM t = new CG_SPLIT_GEM();
			using(var ms = new MemoryStream(buffer))
				CG_SPLIT_GEM.Deserialize(ms, t);
			return t;
		}

		public static CG_SPLIT_GEM Deserialize(byte[] buffer, CG_SPLIT_GEM instance)
		{
			using(var ms = new MemoryStream(buffer))
				return CG_SPLIT_GEM.Deserialize(ms, instance);
		}

		public static CG_SPLIT_GEM Deserialize(Stream stream, CG_SPLIT_GEM instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				// Here the end of the stream is the normal end of the message, so no field is
				// required to appear.
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 8 is field 1 with the varint wire type, and key 16 is field 2 with the
					// varint wire type.
					case 8:
						instance.gemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// num is read as a 64-bit varint and truncated to int, matching the
						// sign-extending (ulong) cast in Serialize.
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 cannot occur in a valid key, so it marks a corrupt or misaligned
				// stream.
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				// Unknown fields are consumed according to their wire type so the loop stays
				// aligned on the next key.
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static CG_SPLIT_GEM DeserializeLengthDelimited(Stream stream, CG_SPLIT_GEM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The stream ended before the length prefix was used up.
				if (keyByte == -1)
					throw new EndOfStreamException();
					switch(keyByte)
				{
					case 8:
						instance.gemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_SPLIT_GEM DeserializeLength(Stream stream, int length, CG_SPLIT_GEM instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the end is the current Position
			// plus the caller's length, e.g. Position 20 and length 11 give limit 31.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.gemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes both fields even if never assigned, emitting 0 for them; a negative num becomes a
		/// ten-byte varint after the (ulong) cast.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPLIT_GEM instance)
		{
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, instance.gemguid);

			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
		}

		public static byte[] SerializeToBytes(CG_SPLIT_GEM instance)
		{
			using(var ms = new MemoryStream())
			{
				CG_SPLIT_GEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializing to a byte array first gives the body length needed for the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SPLIT_GEM instance)
		{
			byte[] buffer = CG_SPLIT_GEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
