/*
 * Encodes and decodes a protocol-buffer message that holds two unsigned 64-bit ids, sent as fields
 * 1 and 2 with varint wire type. Each Deserialize overload ends in one of three tag loops. One
 * reads until the stream ends, one stops at a varint length prefix, and one stops after a length
 * the caller gives. The loops assign through the public properties, so a has_ flag turns true only
 * for a field that appeared in the input. Serialize always writes both fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ASK_PLAYER_FELLOW
	{
		
		public CG_ASK_PLAYER_FELLOW(){}
		/// <summary>
		/// Each value has a presence flag beside it. Only the property setter sets the flag, and
		/// nothing in the class clears it.
		/// </summary>
		private bool m_isHave_playerGuid = false;
		private ulong m_playerGuid = default(ulong);
		private bool m_isHave_fellowGuid = false;
		private ulong m_fellowGuid = default(ulong);
		/// <summary>
		/// Reads until the stream ends, so any bytes after this message on the same stream would be
		/// parsed as more of its fields.
		/// </summary>
		public static CG_ASK_PLAYER_FELLOW Deserialize(System.IO.Stream stream)
		{var instance = new CG_ASK_PLAYER_FELLOW();Deserialize(stream, instance);return instance;}
		
		public static CG_ASK_PLAYER_FELLOW DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_ASK_PLAYER_FELLOW instance = new CG_ASK_PLAYER_FELLOW();
			CG_ASK_PLAYER_FELLOW.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_FELLOW DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_ASK_PLAYER_FELLOW instance = new CG_ASK_PLAYER_FELLOW();
			CG_ASK_PLAYER_FELLOW.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_FELLOW Deserialize(byte[] buffer)
		{
			CG_ASK_PLAYER_FELLOW instance = new CG_ASK_PLAYER_FELLOW();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance without resetting it. Fields missing from buffer keep the
		/// values and has_ flags the instance already had.
		/// </summary>
		public static CG_ASK_PLAYER_FELLOW Deserialize(byte[] buffer, CG_ASK_PLAYER_FELLOW instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_FELLOW Deserialize(System.IO.Stream stream, CG_ASK_PLAYER_FELLOW instance)
		{
			while(true)
			{
				// A -1 from ReadByte means end of stream, and it is the only way this loop ends
				// without an exception.
				int num = stream.ReadByte();
				if(num == -1)
					break;
				
				
				switch(num)
				{
					
					// Any first byte other than the exact tags below is decoded here as a full key
					// and its value is skipped. Examples are 24 (field 3) or 9 (field 1 with
					// 64-bit wire type). A key for field 0 is treated as corrupt input.
					default:
					{
						
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Tag 8 is field 1 with varint wire type, (1 << 3) | 0. If the field repeats,
					// the later value overwrites the earlier one.
					case 8:
						{
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.fellowGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			return instance;
		}
		
		public static CG_ASK_PLAYER_FELLOW DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_PLAYER_FELLOW instance)
		{
			// The prefix counts only body bytes and becomes an absolute end position. For example,
			// a length of 4 read when Position is then 1 gives limit 5. The stream must support
			// Position.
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
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.fellowGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			// If the last value ran past the prefix, Position ends beyond limit and the message is
			// rejected instead of eating into whatever follows.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static CG_ASK_PLAYER_FELLOW DeserializeLength(System.IO.Stream stream, int length, CG_ASK_PLAYER_FELLOW instance)
		{
			// No prefix is read here; the caller's byte count starting at the current Position
			// bounds the loop.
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
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
					case 16:
						{
						instance.fellowGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
						}
				}
				
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Fields are written even if never set. A default 0 goes out as the tag plus a one-byte
		/// varint, so the has_ flags do not change the output.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_ASK_PLAYER_FELLOW instance)
		{
			
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.fellowGuid);
		}
		
		
		public static byte[] SerializeToBytes(CG_ASK_PLAYER_FELLOW instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_PLAYER_FELLOW instance)
		{
			// Serializing to a byte array first is what makes the length known before the prefix
			// is written.
			byte[] buffer = CG_ASK_PLAYER_FELLOW.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream,(uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_playerGuid
		{
			get{ return m_isHave_playerGuid; }
		}
		public ulong playerGuid
		{
			// Assigning any value, including 0, marks the field as present.
			set{ m_isHave_playerGuid = true; m_playerGuid = value; }
			get{ return m_playerGuid; }
		}
		public bool has_fellowGuid
		{
			get{ return m_isHave_fellowGuid; }
		}
		public ulong fellowGuid
		{
			set{ m_isHave_fellowGuid = true; m_fellowGuid = value; }
			get{ return m_fellowGuid; }
		}
		
	}
	
}
