/*
 * Encodes and decodes a protocol buffers message with two varint int fields, type (field 1) and
 * flag (field 2), using three decoding loops and setter-driven presence flags. Serialize writes
 * type unconditionally but writes flag only when its presence flag is set, so an instance does not
 * gain a flag it never had.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_POWERUP
	{
		
		/// <summary>
		/// Each value field is paired with a presence flag. Only the property setters set these
		/// flags, and nothing clears them.
		/// </summary>
		private bool m_isHave_type;
		private int m_type;
		
		private bool m_isHave_flag;
		private int m_flag;
		public CG_REQ_POWERUP()
		{
			
		}

		public static CG_REQ_POWERUP Deserialize(Stream stream)
		{
			CG_REQ_POWERUP instance = new CG_REQ_POWERUP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_POWERUP DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_POWERUP instance = new CG_REQ_POWERUP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static CG_REQ_POWERUP DeserializeLength(Stream stream, int length)
		{
			CG_REQ_POWERUP instance = new CG_REQ_POWERUP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_POWERUP Deserialize(byte[] buffer)
		{
			CG_REQ_POWERUP instance = new CG_REQ_POWERUP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Fills the given instance instead of a new one, so fields absent from buffer keep their
        /// earlier values and has_ flags.
        /// </summary>
        public static CG_REQ_POWERUP Deserialize(byte[] buffer, CG_REQ_POWERUP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_POWERUP Deserialize(Stream stream, CG_REQ_POWERUP instance)
		{
			// Runs until ReadByte returns -1, so all remaining stream bytes are taken as one
			// message. When a key appears twice, the later value wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

                switch(keyByte)
                {
                    case 8:
					{
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					// Key byte 16 is field 2, varint (2 << 3 | 0).
					case 16:
					{
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
                }
            }

			
			return instance;
		}
		
		public static CG_REQ_POWERUP DeserializeLengthDelimited(Stream stream, CG_REQ_POWERUP instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte < 0)
					throw new global::System.IO.EndOfStreamException();
				

                switch(keyByte)
                {
                    case 8:
					{
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 16:
					{
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
                }
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");



			return instance;
		}
		
		public static CG_REQ_POWERUP DeserializeLength(Stream stream, int length, CG_REQ_POWERUP instance)
		{
			// The caller gives the body length, and no prefix is read. limit is an absolute
			// offset, so Position 10 with length 4 stops reading at 14.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				// Inside a bounded body, reaching end of stream before the limit means the input
				// is truncated, so this throws. The open-ended loop instead treats -1 as the
				// normal end.
				int keyByte = stream.ReadByte();
				if (keyByte < 0)
					throw new global::System.IO.EndOfStreamException();
				

                switch(keyByte)
                {
                    case 8:
					{
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 16:
					{
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
                }
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");



			return instance;
		}
		
		
		public static void Serialize(Stream stream, CG_REQ_POWERUP instance)
		{
			// type is written even if it was never set, as hex 08 00, so the receiving side sees
			// has_type true with value 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			// flag is left out when unset: type 5 with flag 1 encodes as hex 08 05 10 01, and
			// without flag as 08 05.
			if (instance.has_flag)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_POWERUP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REQ_POWERUP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_type
		{
			get{ return m_isHave_type; }
		}

		public int type
		{
			get{ return m_type; }
			set
			{
				m_type = value;
				m_isHave_type = true;
			}
		}
		
		public bool has_flag
		{
			get{ return m_isHave_flag; }
		}

		/// <summary>
		/// Setting flag, even to 0, makes Serialize emit field 2.
		/// </summary>
		public int flag
		{
			get{ return m_flag; }
			set
			{
				m_flag = value;
				m_isHave_flag = true;
			}
		}
		




		
	}
	
}
