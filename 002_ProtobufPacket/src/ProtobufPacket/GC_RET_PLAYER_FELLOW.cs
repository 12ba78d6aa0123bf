/*
 * Encodes and decodes a protocol-buffer message whose one field (field 1) is an embedded _FELLOW
 * message, carried as a length-delimited value. Reading runs through three tag loops. One reads to
 * end of stream, one stops at a varint length prefix, and one stops after a caller-given byte
 * count. Each loop hands the nested bytes to _FELLOW's own length-delimited reader. Writing
 * requires the field to be set, measures the nested message in a scratch stream, then writes the
 * tag, the size and the bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_RET_PLAYER_FELLOW
	{
		
		public GC_RET_PLAYER_FELLOW(){}
		/// <summary>
		/// The flag reflects only whether the setter ran, not whether the stored reference is
		/// non-null.
		/// </summary>
		private bool m_isHave_fellow = false;
		private global::ProtobufPacket._FELLOW m_fellow = default(global::ProtobufPacket._FELLOW);
		/// <summary>
		/// Parses to end of stream, so the stream must hold only this message.
		/// </summary>
		public static GC_RET_PLAYER_FELLOW Deserialize(System.IO.Stream stream)
		{var instance = new GC_RET_PLAYER_FELLOW();Deserialize(stream, instance);return instance;}
		
		public static GC_RET_PLAYER_FELLOW DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_RET_PLAYER_FELLOW instance = new GC_RET_PLAYER_FELLOW();
			GC_RET_PLAYER_FELLOW.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_PLAYER_FELLOW DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_RET_PLAYER_FELLOW instance = new GC_RET_PLAYER_FELLOW();
			GC_RET_PLAYER_FELLOW.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_PLAYER_FELLOW Deserialize(byte[] buffer)
		{
			GC_RET_PLAYER_FELLOW instance = new GC_RET_PLAYER_FELLOW();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the given instance, so a fellow already attached is merged with rather than
		/// replaced (see the field-1 case).
		/// </summary>
		public static GC_RET_PLAYER_FELLOW Deserialize(byte[] buffer, GC_RET_PLAYER_FELLOW instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_PLAYER_FELLOW Deserialize(System.IO.Stream stream, GC_RET_PLAYER_FELLOW instance)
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
						
						// Any key other than the single byte 10 is skipped using its wire type. A
						// field number of 0 means the bytes are not a valid key.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
						{
						// Tag 10 is field 1 with length-delimited wire type, (1 << 3) | 2. If a
						// fellow already exists, from a repeated field or a reused instance, the
						// nested bytes are decoded into that object rather than a new one.
						if(instance.fellow == null)
							instance.fellow = global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
						}
				}
				
			}
			return instance;
		}
		
		public static GC_RET_PLAYER_FELLOW DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_PLAYER_FELLOW instance)
		{
			// Turns the prefix into an absolute end offset. For example, a prefix of 12 read when
			// Position is then 2 gives limit 14.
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
					case 10:
						{
						if(instance.fellow == null)
							instance.fellow = global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
						}
				}
				
			}
			
			// The nested reader can stop past the outer limit when the inner length overruns the
			// outer one; that case is refused here.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static GC_RET_PLAYER_FELLOW DeserializeLength(System.IO.Stream stream, int length, GC_RET_PLAYER_FELLOW instance)
		{
			// Same loop as above, but the end is the current Position plus the caller's length.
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
					case 10:
						{
						if(instance.fellow == null)
							instance.fellow = global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
						}
				}
				
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, GC_RET_PLAYER_FELLOW instance)
		{
			// The check runs before anything is written, so a missing fellow leaves the output
			// stream untouched.
			if(instance.fellow == null)
				throw new System.ArgumentNullException("fellow", "Required by proto specification.");
			
			stream.WriteByte(10);
			
			// The nested message is written to a scratch stream first because its size must
			// precede its bytes.
			using (var ms = new System.IO.MemoryStream())
			{
				global::ProtobufPacket._FELLOW.Serialize(ms, instance.fellow);
				uint size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer returns the stream's internal array, which can be longer than the
				// data. Only size bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}
		}
		
		
		public static byte[] SerializeToBytes(GC_RET_PLAYER_FELLOW instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_PLAYER_FELLOW instance)
		{
			// Wraps the whole message in one more length prefix, separate from the inner prefix
			// Serialize writes for fellow.
			byte[] buffer = GC_RET_PLAYER_FELLOW.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream,(uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_fellow
		{
			get{ return m_isHave_fellow; }
		}
		public global::ProtobufPacket._FELLOW fellow
		{
			// Assigning null still sets the flag, and Serialize will then throw.
			set{ m_isHave_fellow = true; m_fellow = value; }
			get{ return m_fellow; }
		}
		
	}
	
}
