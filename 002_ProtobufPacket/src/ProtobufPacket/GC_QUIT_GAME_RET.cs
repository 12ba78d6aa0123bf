/*
 * Encodes and decodes a protocol buffers message with three fields: quittype (field 1, varint),
 * bigworldip (field 2, length-delimited UTF-8 string) and bigworldport (field 3, varint). The
 * decoding loops match these by their single key bytes 8, 18 and 24 and assign through setters
 * that mark presence. Serialize always writes quittype, writes bigworldip whenever it is non-null,
 * and writes bigworldport only after its setter has run.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_QUIT_GAME_RET
	{
		
		/// <summary>
		/// Repeats the three values of CG_QUIT_GAME.QUITTYPE and adds 3 and 4. quittype stays an
		/// int, so any decoded number is stored as is.
		/// </summary>
		public enum QUITTYPE
			{
				
				ENTIRELY = 0,
				INPUTACCOUNT = 1,
				SELECTROLE = 2,
				CHANGETOBIGWORLD = 3,
				CHANGEBACKORIGNWORLD = 4,
			}
		
		private bool m_isHave_quittype;
		private int m_quittype;
		
		/// <summary>
		/// has_bigworldip becomes true on any assignment, including null, but Serialize tests the
		/// string for null rather than this flag.
		/// </summary>
		private bool m_isHave_bigworldip;
		private string m_bigworldip;
		
		private bool m_isHave_bigworldport;
		private int m_bigworldport;
		public GC_QUIT_GAME_RET()
		{
			
		}

		public static GC_QUIT_GAME_RET Deserialize(Stream stream)
		{
			GC_QUIT_GAME_RET instance = new GC_QUIT_GAME_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_QUIT_GAME_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_QUIT_GAME_RET instance = new GC_QUIT_GAME_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static GC_QUIT_GAME_RET DeserializeLength(Stream stream, int length)
		{
			GC_QUIT_GAME_RET instance = new GC_QUIT_GAME_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps buffer in a MemoryStream that is disposed after decoding, so the whole array is
		/// read as one message with no length prefix.
		/// </summary>
		public static GC_QUIT_GAME_RET Deserialize(byte[] buffer)
		{
			GC_QUIT_GAME_RET instance = new GC_QUIT_GAME_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_QUIT_GAME_RET Deserialize(byte[] buffer, GC_QUIT_GAME_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_QUIT_GAME_RET Deserialize(Stream stream, GC_QUIT_GAME_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

                switch(keyByte)
                {
                    case 8:
					{
						instance.quittype = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					// Key byte 18 is field 2 with wire type 2, length-delimited (2 << 3 | 2).
					// ReadString takes a varint byte count and then that many UTF-8 bytes.
					case 18:
					{
						instance.bigworldip = ProtocolParser.ReadString(stream);
						break;
					}
					
					// Key byte 24 is field 3, varint (3 << 3 | 0). Port 8080 arrives as hex 18 90
					// 3F, because 8080 splits into low seven bits 0x10 (sent with the continuation
					// bit as 0x90) and 63.
					case 24:
					{
						instance.bigworldport = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_QUIT_GAME_RET DeserializeLengthDelimited(Stream stream, GC_QUIT_GAME_RET instance)
		{
			// ReadUInt32 reads the varint prefix. A 300-byte body is preceded by hex AC 02, and
			// the end offset is Position after those two bytes plus 300.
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
					
					case 18:
					{
						instance.bigworldip = ProtocolParser.ReadString(stream);
						break;
					}
					
					case 24:
					{
						instance.bigworldport = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_QUIT_GAME_RET DeserializeLength(Stream stream, int length, GC_QUIT_GAME_RET instance)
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
					
					case 18:
					{
						instance.bigworldip = ProtocolParser.ReadString(stream);
						break;
					}
					
					case 24:
					{
						instance.bigworldport = (int)ProtocolParser.ReadUInt64(stream);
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
		
		
		public static void Serialize(Stream stream, GC_QUIT_GAME_RET instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.quittype);
			// The string goes out as key byte 18, a varint byte count, then its UTF-8 bytes, so a
			// string of 9 UTF-8 bytes adds 11 bytes. A null string writes nothing even if
			// has_bigworldip is true.
			if (instance.bigworldip != null)
			{
				stream.WriteByte(18);
				byte[] bigworldipBytes = System.Text.Encoding.UTF8.GetBytes(instance.bigworldip);
				ProtocolParser.WriteBytes(stream, bigworldipBytes);
			}
			// The port is emitted only after its setter has run, so a zero port that was set is
			// still sent, as hex 18 00.
			if (instance.has_bigworldport)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.bigworldport);
			}
		}
		
		public static byte[] SerializeToBytes(GC_QUIT_GAME_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_QUIT_GAME_RET instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_quittype
		{
			get{ return m_isHave_quittype; }
		}

		/// <summary>
		/// This setter is what makes has_quittype report the field, yet Serialize writes field 1
		/// regardless of that flag.
		/// </summary>
		public int quittype
		{
			get{ return m_quittype; }
			set
			{
				m_quittype = value;
				m_isHave_quittype = true;
			}
		}
		
		public bool has_bigworldip
		{
			get{ return m_isHave_bigworldip; }
		}

		public string bigworldip
		{
			get{ return m_bigworldip; }
			set
			{
				m_bigworldip = value;
				m_isHave_bigworldip = true;
			}
		}
		
		public bool has_bigworldport
		{
			get{ return m_isHave_bigworldport; }
		}

		public int bigworldport
		{
			get{ return m_bigworldport; }
			set
			{
				m_bigworldport = value;
				m_isHave_bigworldport = true;
			}
		}
		




		
	}
	
}
