/*
 * Encodes and decodes a protocol-buffer message with a signed 32-bit id (field 1) and a signed
 * 64-bit time (field 2), both as varints. Decoding runs through three tag loops. One reads to end
 * of stream, one stops at a varint length prefix, and one stops after a byte count the caller
 * gives. Values pass through the property setters, which set the has_ flags. Signed values travel
 * as their unsigned 64-bit bit patterns, and casts are applied in both directions.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_COPYSCENE_BOSSTIME
	{
		
		public GC_COPYSCENE_BOSSTIME(){}
		/// <summary>
		/// Presence flags are set only by the setters. They stay false on a fresh instance until
		/// the matching field is decoded or assigned.
		/// </summary>
		private bool m_isHave_id = false;
		private int m_id = default(int);
		private bool m_isHave_time = false;
		private long m_time = default(long);
		/// <summary>
		/// Consumes everything up to end of stream as a single message.
		/// </summary>
		public static GC_COPYSCENE_BOSSTIME Deserialize(System.IO.Stream stream)
		{var instance = new GC_COPYSCENE_BOSSTIME();Deserialize(stream, instance);return instance;}
		
		public static GC_COPYSCENE_BOSSTIME DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_COPYSCENE_BOSSTIME instance = new GC_COPYSCENE_BOSSTIME();
			GC_COPYSCENE_BOSSTIME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_BOSSTIME DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_COPYSCENE_BOSSTIME instance = new GC_COPYSCENE_BOSSTIME();
			GC_COPYSCENE_BOSSTIME.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_BOSSTIME Deserialize(byte[] buffer)
		{
			GC_COPYSCENE_BOSSTIME instance = new GC_COPYSCENE_BOSSTIME();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The instance is not cleared first, so values from an earlier decode survive when the new
		/// buffer lacks those fields.
		/// </summary>
		public static GC_COPYSCENE_BOSSTIME Deserialize(byte[] buffer, GC_COPYSCENE_BOSSTIME instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_BOSSTIME Deserialize(System.IO.Stream stream, GC_COPYSCENE_BOSSTIME instance)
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
						
						// Keys that are not a single byte of 8 or 16 arrive here, such as field 3
						// or any field number of 16 and up. They are skipped by wire type; field 0
						// is rejected.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
						{
						// The cast keeps the low 32 bits of the varint. For example, -1 arrives as
						// 0xFFFFFFFFFFFFFFFF and becomes -1 again, while 0x100000005 would become
						// 5.
						instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						// Reinterprets the 64-bit pattern as signed, so values written from
						// negative times read back unchanged.
						instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			return instance;
		}
		
		public static GC_COPYSCENE_BOSSTIME DeserializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_BOSSTIME instance)
		{
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			// Converts the body length into an absolute end offset using the Position just after
			// the prefix. This needs a stream that reports Position.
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
						instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			// Raised when a varint or skipped value crossed the prefixed end, meaning the length
			// and the body disagree.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static GC_COPYSCENE_BOSSTIME DeserializeLength(System.IO.Stream stream, int length, GC_COPYSCENE_BOSSTIME instance)
		{
			// The bound is the current Position plus the caller's length; no length is read from
			// the stream.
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
						instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, GC_COPYSCENE_BOSSTIME instance)
		{
			
			// A negative id is sign-extended by the cast. For example, -1 becomes
			// 0xFFFFFFFFFFFFFFFF, which takes ten varint bytes, while 0 takes one. Both fields are
			// written whatever the has_ flags say.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
		}
		
		
		public static byte[] SerializeToBytes(GC_COPYSCENE_BOSSTIME instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_BOSSTIME instance)
		{
			// Builds the body in memory so its byte count can be written as the varint prefix
			// ahead of it.
			byte[] buffer = GC_COPYSCENE_BOSSTIME.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream,(uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_id
		{
			get{ return m_isHave_id; }
		}
		public int id
		{
			// The setter is the only place a flag turns true, so decoded fields and assigned
			// fields look the same.
			set{ m_isHave_id = true; m_id = value; }
			get{ return m_id; }
		}
		public bool has_time
		{
			get{ return m_isHave_time; }
		}
		public long time
		{
			set{ m_isHave_time = true; m_time = value; }
			get{ return m_time; }
		}
		
	}
	
}
