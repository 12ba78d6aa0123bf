/*
 * Carries three integer fields, nMisID, nIndex and nVal, through the protobuf wire format using
 * SilentOrbit's ProtocolParser. Each value sits beside a has_ flag that its setter raises, and the
 * deserializers set values only through those setters. The byte-array overloads wrap the buffer in
 * a MemoryStream and pass it to the stream reader that runs to end of input. The two bounded
 * readers stop at a byte limit, taken either from a varint prefix or from the caller. Serialize
 * writes all three fields in field order, and SerializeLengthDelimited puts the body's size in
 * front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_MISSION_PARAM
	{
		public GC_MISSION_PARAM()
		{
		}
		private bool m_isHave_nMisID;
		private int m_nMisID;
		public bool has_nMisID
		{
			get{ return m_isHave_nMisID; }
		}
		public int nMisID
		{
			get { return m_nMisID; }
			set { 
				m_nMisID = value;
				m_isHave_nMisID = true;
			}
		}
		/// <summary>
		/// Stays false on a fresh instance until nIndex is assigned or read from a stream.
		/// </summary>
		private bool m_isHave_nIndex;
		private int m_nIndex;
		public bool has_nIndex
		{
			get{ return m_isHave_nIndex; }
		}
		public int nIndex
		{
			get { return m_nIndex; }
			set { 
				m_nIndex = value;
				m_isHave_nIndex = true;
			}
		}
		private bool m_isHave_nVal;
		private int m_nVal;
		public bool has_nVal
		{
			get{ return m_isHave_nVal; }
		}
		public int nVal
		{
			get { return m_nVal; }
			set { 
				m_nVal = value;
				m_isHave_nVal = true;
			}
		}
		public static GC_MISSION_PARAM Deserialize(Stream stream)
		{
			GC_MISSION_PARAM instance = new GC_MISSION_PARAM();
			GC_MISSION_PARAM.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_PARAM DeserializeLengthDelimited(Stream stream)
		{
			GC_MISSION_PARAM instance = new GC_MISSION_PARAM();
			GC_MISSION_PARAM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_PARAM DeserializeLength(Stream stream, int length)
		{
			GC_MISSION_PARAM instance = new GC_MISSION_PARAM();
			GC_MISSION_PARAM.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MISSION_PARAM Deserialize(byte[] buffer)
		{
			GC_MISSION_PARAM instance = new GC_MISSION_PARAM();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_PARAM.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No fields are reset first, so any field the buffer lacks keeps the instance's earlier
		/// value.
		/// </summary>
		public static GC_MISSION_PARAM Deserialize(byte[] buffer, GC_MISSION_PARAM instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_PARAM.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MISSION_PARAM Deserialize(Stream stream, GC_MISSION_PARAM instance)
		{
			// End of stream is the only normal exit, so the stream must hold exactly one message
			// with nothing after it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.nIndex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// 24 is (3 << 3) | 0, meaning field 3 with varint wire type. Keys this small
					// fit in one byte, which is why a single ReadByte can match them.
					case 24:
						instance.nVal = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Bytes that match none of the cases, including the first byte of a multi-byte
				// key, are finished by ReadKey. The field is then skipped unless its number is 0.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_MISSION_PARAM DeserializeLengthDelimited(Stream stream, GC_MISSION_PARAM instance)
		{
			// With prefix 7 read at position 1, the limit is 8, and the loop must land on 8
			// exactly.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.nIndex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.nVal = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_MISSION_PARAM DeserializeLength(Stream stream, int length, GC_MISSION_PARAM instance)
		{
			// Works like the prefixed reader, but the caller supplies the body length, and nothing
			// is read before the limit is computed.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Hitting end of stream before the limit is treated as truncation and throws.
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.nIndex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.nVal = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, GC_MISSION_PARAM instance)
		{
			// Fields are written whether or not they were set, so unset ones go out as 0. For
			// example, nMisID 3, nIndex 0 and nVal 300 give 08 03 10 00 18 AC 02, where 300 takes
			// two varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.nMisID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.nIndex);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.nVal);
		}
		
		public static byte[] SerializeToBytes(GC_MISSION_PARAM instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				GC_MISSION_PARAM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MISSION_PARAM instance)
		{
			// The body goes through a MemoryStream first so its length is known before anything
			// reaches the target stream. In the example, 07 is written and then the seven body
			// bytes.
			byte[] buffer = GC_MISSION_PARAM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
