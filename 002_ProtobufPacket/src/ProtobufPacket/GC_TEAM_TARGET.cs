/*
 * Encodes and decodes a protocol-buffer message with four signed 32-bit values, sent as varint
 * fields 1 to 4. Decoding goes through three tag loops. One reads to end of stream, one stops at a
 * varint length prefix, and one stops after a caller-given byte count. Each loop stores through
 * the properties, so has_ flags mark which fields were seen. Serialize always writes all four
 * fields, turning each int into its unsigned 64-bit pattern, and the length-delimited writer
 * buffers the body to learn its size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_TEAM_TARGET
	{
		
		public GC_TEAM_TARGET(){}
		/// <summary>
		/// Every value has its own presence flag. Only its setter sets it, and nothing resets it.
		/// </summary>
		private bool m_isHave_teamID = false;
		private int m_teamID = default(int);
		private bool m_isHave_targetId = false;
		private int m_targetId = default(int);
		private bool m_isHave_minLevel = false;
		private int m_minLevel = default(int);
		private bool m_isHave_maxLevel = false;
		private int m_maxLevel = default(int);
		/// <summary>
		/// Treats the whole remaining stream as one message, stopping only when ReadByte returns
		/// -1.
		/// </summary>
		public static GC_TEAM_TARGET Deserialize(System.IO.Stream stream)
		{var instance = new GC_TEAM_TARGET();Deserialize(stream, instance);return instance;}
		
		public static GC_TEAM_TARGET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_TEAM_TARGET instance = new GC_TEAM_TARGET();
			GC_TEAM_TARGET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_TEAM_TARGET DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_TEAM_TARGET instance = new GC_TEAM_TARGET();
			GC_TEAM_TARGET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TEAM_TARGET Deserialize(byte[] buffer)
		{
			GC_TEAM_TARGET instance = new GC_TEAM_TARGET();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Does not clear the instance, so fields absent from buffer keep any earlier values and
		/// flags.
		/// </summary>
		public static GC_TEAM_TARGET Deserialize(byte[] buffer, GC_TEAM_TARGET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TEAM_TARGET Deserialize(System.IO.Stream stream, GC_TEAM_TARGET instance)
		{
			while(true)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				
				
				switch(num)
				{
					
					default:
					{
						
						// Unmatched keys land here. For example, byte 40 is field 5 as a varint:
						// ReadKey decodes it and SkipKey moves past its value. Field 0 is treated
						// as a corrupt stream.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
						{
						// Tags 8, 16, 24 and 32 are fields 1 to 4, each with varint wire type
						// (field << 3). Casting to int keeps the low 32 bits, so a -1 written as
						// ten bytes reads back as -1. A repeated field keeps its last value.
						instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 24:
						{
						instance.minLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 32:
						{
						instance.maxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			return instance;
		}
		
		public static GC_TEAM_TARGET DeserializeLengthDelimited(System.IO.Stream stream, GC_TEAM_TARGET instance)
		{
			// The prefix measures the body only. The loop ends at Position plus that value, for
			// example a prefix of 8 read when Position is then 1 gives limit 9.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			//initialize
			
			while(stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new System.IO.EndOfStreamException();
					
				switch(num)
				{
					
					default:
					{
						
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
						{
						instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 24:
						{
						instance.minLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 32:
						{
						instance.maxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			// A value that crossed the limit leaves Position beyond it. That is reported instead
			// of returning a half-trusted message.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static GC_TEAM_TARGET DeserializeLength(System.IO.Stream stream, int length, GC_TEAM_TARGET instance)
		{
			// Bounded by the caller's length from the current Position, with no prefix read.
			long limit = stream.Position + length;
			//initialize
			
			while(stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new System.IO.EndOfStreamException();
					
				switch(num)
				{
					
					default:
					{
						
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
						{
						instance.teamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.targetId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 24:
						{
						instance.minLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 32:
						{
						instance.maxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, GC_TEAM_TARGET instance)
		{
			
			// All four fields are written in tag order whether or not they were set. Zero costs
			// two bytes per field, while a negative int is sign-extended and costs eleven (tag
			// plus ten varint bytes).
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.teamID);
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.minLevel);
			
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
		}
		
		
		public static byte[] SerializeToBytes(GC_TEAM_TARGET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TEAM_TARGET instance)
		{
			// The body is serialized first so its exact length can be written as the prefix.
			byte[] buffer = GC_TEAM_TARGET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream,(uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_teamID
		{
			get{ return m_isHave_teamID; }
		}
		public int teamID
		{
			// Any assignment marks the field present, even a value equal to the default 0.
			set{ m_isHave_teamID = true; m_teamID = value; }
			get{ return m_teamID; }
		}
		public bool has_targetId
		{
			get{ return m_isHave_targetId; }
		}
		public int targetId
		{
			set{ m_isHave_targetId = true; m_targetId = value; }
			get{ return m_targetId; }
		}
		public bool has_minLevel
		{
			get{ return m_isHave_minLevel; }
		}
		public int minLevel
		{
			set{ m_isHave_minLevel = true; m_minLevel = value; }
			get{ return m_minLevel; }
		}
		public bool has_maxLevel
		{
			get{ return m_isHave_maxLevel; }
		}
		public int maxLevel
		{
			set{ m_isHave_maxLevel = true; m_maxLevel = value; }
			get{ return m_maxLevel; }
		}
		
	}
	
}
