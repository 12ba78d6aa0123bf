/*
 * Holds one boolean result and converts it to and from the protocol buffer wire format, where
 * field 1 is a varint under key byte 8. Each Deserialize overload ends up in one of three loops
 * that differ only in where they stop: the end of the stream, a varint length prefix, or a length
 * the caller supplies. The setter also raises a presence flag, so has_ValidateRet shows whether a
 * value was assigned or decoded. Serialize always writes the field, and SerializeLengthDelimited
 * puts the byte count in front of that output.
 */
#pragma warning disable 0414, 1591

using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class DG_VALIDATE_RET
	{
		/// <summary>
		/// Set to true only by the ValidateRet setter and never cleared, so it stays true once any
		/// value has been assigned or decoded into this instance.
		/// </summary>
		private bool m_isHave_ValidateRet = false;
		private bool m_ValidateRet;

		/// <summary>
		/// 비어있는 생성자
		/// </summary>
		public DG_VALIDATE_RET()
		{
		
		}
		/// <returns><c>true</c> if has_ validate ret; otherwise, <c>false</c>.</returns>
		public bool has_ValidateRet{ get { return m_isHave_ValidateRet; } }
		/// <summary>
		/// 검증 결과
		/// </summary>
		/// <value>The validate ret.</value>
		public bool ValidateRet
		{ 
			get
			{
				return m_ValidateRet;
			}
			set
			{
			  m_ValidateRet = value;
			  m_isHave_ValidateRet = true;
			}
		}
		

		/// <summary>
		/// Read Stream
		/// </summary>
		public static ProtobufPacket.DG_VALIDATE_RET Deserialize(System.IO.Stream stream)
		{
			var instance = new ProtobufPacket.DG_VALIDATE_RET();
			Deserialize(stream, instance);
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new ProtobufPacket.DG_VALIDATE_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new ProtobufPacket.DG_VALIDATE_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET Deserialize(byte[] buffer)
		{
			var instance = new ProtobufPacket.DG_VALIDATE_RET();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance. If the buffer has no field 1, the earlier value and
		/// presence flag are left as they were.
		/// </summary>
		public static ProtobufPacket.DG_VALIDATE_RET Deserialize(byte[] buffer, ProtobufPacket.DG_VALIDATE_RET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET Deserialize(System.IO.Stream stream, ProtobufPacket.DG_VALIDATE_RET instance)
		{
			// Reads until ReadByte returns -1, so all of the remaining stream is treated as one
			// message. A clean end is possible only between fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is (field 1 << 3) | wire type 0, a varint. If field 1 appears
					// more than once, the last value wins.
					case 8:
					{
						instance.ValidateRet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}

					default:
					{
						// Any other key is decoded in full, because a key may take more than one
						// byte. Its value is then skipped so the loop resumes at the next key. A
						// field number of 0 is not valid and stops decoding.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_VALIDATE_RET instance)
		{
			// The varint prefix is the message length, and adding the position after the prefix
			// turns it into an absolute end. For input 02 08 01 read from position 0, the prefix
			// ends at 1 and the limit is 3.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message normally. A field that overruns
				// the limit throws, and running out of bytes before the limit throws
				// EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.ValidateRet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.DG_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.DG_VALIDATE_RET instance)
		{
			// Works like the length-delimited form, but the caller supplies the length. A length
			// of 0 returns at once with nothing set.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.ValidateRet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		

		public static void Serialize(System.IO.Stream stream, ProtobufPacket.DG_VALIDATE_RET instance)
		{
					// The field is written even when has_ValidateRet is false. A fresh instance
					// therefore encodes as 08 00, and it comes back with the flag set.
					stream.WriteByte((byte)8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.ValidateRet);
				
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.DG_VALIDATE_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_VALIDATE_RET instance)
		{
			// Serializing into a temporary array first gives the length needed for the prefix. A
			// value of true is written as 02 08 01.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}
