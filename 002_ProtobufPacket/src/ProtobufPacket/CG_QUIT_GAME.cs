/*
 * Encodes and decodes a one-field protocol buffers message, quittype, through the SilentOrbit
 * ProtocolParser helpers. Each Deserialize overload ends in one of three loops: one reads up to
 * end of stream, one up to a varint length prefix, and one up to a length the caller gives. Every
 * loop assigns fields through the property setters, which also set the has_ flags. Serialize
 * writes the field back, and SerializeLengthDelimited puts the body's byte count in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_QUIT_GAME
	{
		
		/// <summary>
		/// Named values for quittype, which is stored as a plain int, so callers cast between the
		/// two, and a decoded number outside 0 to 2 is kept unchanged.
		/// </summary>
		public enum QUITTYPE
			{
				
				ENTIRELY = 0,
				INPUTACCOUNT = 1,
				SELECTROLE = 2,
			}
		
		private bool m_isHave_quittype;
		private int m_quittype;
		public CG_QUIT_GAME()
		{
			
		}

		public static CG_QUIT_GAME Deserialize(Stream stream)
		{
			CG_QUIT_GAME instance = new CG_QUIT_GAME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_QUIT_GAME DeserializeLengthDelimited(Stream stream)
		{
			CG_QUIT_GAME instance = new CG_QUIT_GAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static CG_QUIT_GAME DeserializeLength(Stream stream, int length)
		{
			CG_QUIT_GAME instance = new CG_QUIT_GAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_QUIT_GAME Deserialize(byte[] buffer)
		{
			CG_QUIT_GAME instance = new CG_QUIT_GAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_QUIT_GAME Deserialize(byte[] buffer, CG_QUIT_GAME instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_QUIT_GAME Deserialize(Stream stream, CG_QUIT_GAME instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

                switch(keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0, varint (1 << 3 | 0). The varint is
                    // cast down to int, so ulong 0xFFFFFFFFFFFFFFFF decodes to -1.
                    case 8:
					{
						instance.quittype = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}

					default:
						// Any other byte begins a key that ReadKey completes, reading further
						// varint bytes when needed. SkipKey then passes over its value by wire
						// type, so unknown fields are dropped rather than rejected.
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
		
		public static CG_QUIT_GAME DeserializeLengthDelimited(Stream stream, CG_QUIT_GAME instance)
		{
			// The prefix counts body bytes, and adding Position turns it into an absolute end
			// offset, so the stream must report Position. A count of 0 skips the loop and returns
			// the instance unchanged.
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
						instance.quittype = (int)ProtocolParser.ReadUInt64(stream);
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
			
			// A value that crosses the end offset leaves Position beyond it, and this check throws
			// rather than let the read take bytes of the next message.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");



			return instance;
		}
		
		public static CG_QUIT_GAME DeserializeLength(Stream stream, int length, CG_QUIT_GAME instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte < 0)
					throw new global::System.IO.EndOfStreamException();
				

                switch(keyByte)
                {
                    case 8:
					{
						instance.quittype = (int)ProtocolParser.ReadUInt64(stream);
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
		
		
		public static void Serialize(Stream stream, CG_QUIT_GAME instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.quittype);
		}
		
		public static byte[] SerializeToBytes(CG_QUIT_GAME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_QUIT_GAME instance)
		{
			// The body is built in a temporary array because its length must be written first:
			// quittype 2 gives the hex body 08 02, which is sent as 02 08 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_quittype
		{
			get{ return m_isHave_quittype; }
		}

		public int quittype
		{
			get{ return m_quittype; }
			set
			{
				m_quittype = value;
				m_isHave_quittype = true;
			}
		}
		




		
	}
	
}
