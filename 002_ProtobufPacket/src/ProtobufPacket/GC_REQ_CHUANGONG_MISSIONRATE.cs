/*
 * Represents a three-field message, a 64-bit requester plus requesterSignCode and index as 32-bit
 * integers, and maps it to and from Protocol Buffers bytes via SilentOrbit's ProtocolParser.
 * Setters mark each field present, and the parse loops fill an instance by matching single-byte
 * keys 8, 16 and 24, skipping any other key. Three loop variants bound the read by end of stream,
 * by a varint length prefix, or by a length the caller supplies. Serialize always emits all three
 * fields in that order, and the other writers wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_REQ_CHUANGONG_MISSIONRATE
	{
		public GC_REQ_CHUANGONG_MISSIONRATE(){}
		
		private bool m_isHave_requester = false;
		private ulong m_requester;
		public bool has_requester
		{
			get { return this.m_isHave_requester; }
		}
		public global::System.UInt64 requester
		{
			get { return this.m_requester; }
			set
			{
				m_requester = value;
				m_isHave_requester = true;
			}
		}
		
		private bool m_isHave_requesterSignCode = false;
		private int m_requesterSignCode;
		public bool has_requesterSignCode
		{
			get { return this.m_isHave_requesterSignCode; }
		}
		public int requesterSignCode
		{
			get { return this.m_requesterSignCode; }
			set
			{
				m_requesterSignCode = value;
				m_isHave_requesterSignCode = true;
			}
		}
		
		/// <summary>
		/// Presence flag for index. Only the index setter raises it, so a parsed instance reports
		/// has_index true exactly when key 24 appeared.
		/// </summary>
		private bool m_isHave_index = false;
		private int m_index;
		public bool has_index
		{
			get { return this.m_isHave_index; }
		}
		public int index
		{
			get { return this.m_index; }
			set
			{
				m_index = value;
				m_isHave_index = true;
			}
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count ahead of the message and stops at that point, so later data
		/// in the stream is left unread.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE();
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses exactly length bytes from the current position into a new instance.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE();
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream disposed after parsing and reads to the array's end.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE Deserialize(byte[] buffer, GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until end of stream. Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire
		/// type, and any other byte falls through to the skip path.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE Deserialize(Stream stream, GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// The cast keeps the low 32 bits of the varint, so an incoming 4294967297
						// (2^32 + 1) becomes index 1 without an error.
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Skips fields this message does not define so that extra data does not stop
					// the parse. A zero field number throws, since it marks a corrupt or
					// misaligned stream.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
		
			return instance;
		}
		
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE DeserializeLengthDelimited(Stream stream, GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			// The limit is the prefix plus the position after it; a prefix of 15 read at position
			// 0 gives limit 16.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// Position past the limit means a field straddled the declared end.
			if (stream.Position != limit)
			{
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE DeserializeLength(Stream stream, int length, GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			// Same loop as above, but the caller supplies the length. A negative length makes
			// limit less than Position, which skips the loop and then throws below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
			{
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}	
		
		/// <summary>
		/// For example, requester 5, requesterSignCode 7 and index -1 encode as 08 05 10 07 18
		/// followed by FF repeated nine times and then 01. That is 15 bytes, since (ulong)-1 needs
		/// a 10-byte varint.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.requester);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
		}
		
		public static byte[] SerializeToBytes(GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// WriteUInt32 emits the body length as a varint before the body. For the 15-byte example
		/// the prefix is the single byte 0F, 16 bytes in all.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_REQ_CHUANGONG_MISSIONRATE instance)
		{
			byte[] buffer = GC_REQ_CHUANGONG_MISSIONRATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer,0, buffer.Length);
		}
	} 
}
