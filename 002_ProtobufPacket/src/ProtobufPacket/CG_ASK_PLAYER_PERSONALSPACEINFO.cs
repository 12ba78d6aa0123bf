/*
 * Encodes and decodes a protobuf message whose only field is a 64-bit target id, stored as field 1
 * in varint form. Every decoding overload ends in one of three loops, which differ only in where
 * they stop: at the end of the stream, after a varint length prefix, or after a byte count the
 * caller supplies. Decoding assigns through the targetGuid property, so has_targetGuid becomes
 * true, while Serialize writes the field whatever that flag holds.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ASK_PLAYER_PERSONALSPACEINFO
	{
		/// <summary>
		/// Only the targetGuid setter writes this flag, so it turns true on the first assignment or
		/// decode and never returns to false.
		/// </summary>
		bool m_isHave_targetGuid;
				private ulong m_targetGuid;
					
		public CG_ASK_PLAYER_PERSONALSPACEINFO()
		{
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO Deserialize(Stream stream)
		{
			CG_ASK_PLAYER_PERSONALSPACEINFO instance = new CG_ASK_PLAYER_PERSONALSPACEINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_PLAYER_PERSONALSPACEINFO DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_PLAYER_PERSONALSPACEINFO instance = new CG_ASK_PLAYER_PERSONALSPACEINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO DeserializeLength(Stream stream, int length)
		{
			CG_ASK_PLAYER_PERSONALSPACEINFO instance = new CG_ASK_PLAYER_PERSONALSPACEINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO Deserialize(byte[] buffer)
		{
			CG_ASK_PLAYER_PERSONALSPACEINFO instance = new CG_ASK_PLAYER_PERSONALSPACEINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO Deserialize(byte[] buffer, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end right after this message. A
		/// repeated field 1 overwrites the earlier value. A reused instance keeps its old value and
		/// flag when the bytes carry no field 1.
		/// </summary>
		public static CG_ASK_PLAYER_PERSONALSPACEINFO Deserialize(Stream stream, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Byte 8 is the key of field 1 with varint wire type (1 << 3 | 0) and is matched
				// without decoding. Any other byte starts a key that ReadKey may extend over
				// several bytes, and SkipKey then steps over that field's payload.
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.targetGuid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
		
			return instance;
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO DeserializeLengthDelimited(Stream stream, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			// The prefix counts the bytes that follow it, and adding Position turns that count
			// into an absolute end offset, so the stream must report Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.targetGuid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			// A field that runs across the end offset leaves Position beyond it. Example: prefix
			// 02 followed by 08 AC 02 stops one byte past the end and throws.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static CG_ASK_PLAYER_PERSONALSPACEINFO DeserializeLength(Stream stream, int length, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.targetGuid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// The tag and value are written even when has_targetGuid is false, so an unset id is sent
		/// as 08 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
					stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.targetGuid);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory first because the prefix needs its size. Example: targetGuid
		/// 300 gives body 08 AC 02, so 03 08 AC 02 is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_PLAYER_PERSONALSPACEINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			  
		public bool has_targetGuid
		{
			get{ return m_isHave_targetGuid; }
		}
		public ulong targetGuid
		{
			get
			{
				return m_targetGuid;
			}
			set
			{
				m_targetGuid = value;
				m_isHave_targetGuid = true;
				
			}
		}
		
	}
}
