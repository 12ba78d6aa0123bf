/*
 * Encodes and decodes a protocol buffers message with three varint fields: talismanGuid as ulong
 * (field 1), and talismandataid and juqiRet as int (fields 2 and 3). Decoding matches key bytes 8,
 * 16 and 24, assigns through setters that record presence, and skips any other key. Serialize
 * writes all three fields whether or not they were set, so its output always carries keys 8, 16
 * and 24.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_TALISMAN_GUANMO_RET
	{
		
		/// <summary>
		/// talismanGuid keeps the full 64-bit varint, unlike the int fields, which take only its
		/// low 32 bits.
		/// </summary>
		private bool m_isHave_talismanGuid;
		private ulong m_talismanGuid;
		
		private bool m_isHave_talismandataid;
		private int m_talismandataid;
		
		private bool m_isHave_juqiRet;
		private int m_juqiRet;
		public GC_TALISMAN_GUANMO_RET()
		{
			
		}

		public static GC_TALISMAN_GUANMO_RET Deserialize(Stream stream)
		{
			GC_TALISMAN_GUANMO_RET instance = new GC_TALISMAN_GUANMO_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_TALISMAN_GUANMO_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_TALISMAN_GUANMO_RET instance = new GC_TALISMAN_GUANMO_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static GC_TALISMAN_GUANMO_RET DeserializeLength(Stream stream, int length)
		{
			GC_TALISMAN_GUANMO_RET instance = new GC_TALISMAN_GUANMO_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TALISMAN_GUANMO_RET Deserialize(byte[] buffer)
		{
			GC_TALISMAN_GUANMO_RET instance = new GC_TALISMAN_GUANMO_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Decodes into an existing instance, so values from an earlier decode survive for any
        /// field missing from buffer, and their has_ flags stay true.
        /// </summary>
        public static GC_TALISMAN_GUANMO_RET Deserialize(byte[] buffer, GC_TALISMAN_GUANMO_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_TALISMAN_GUANMO_RET Deserialize(Stream stream, GC_TALISMAN_GUANMO_RET instance)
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
						// The ulong cast changes nothing here, so any 64-bit value up to
						// 0xFFFFFFFFFFFFFFFF passes through unchanged.
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 16:
					{
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 24:
					{
						// A varint above int range keeps only its low 32 bits: 4294967297 (2^32 +
						// 1) becomes 1.
						instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_TALISMAN_GUANMO_RET DeserializeLengthDelimited(Stream stream, GC_TALISMAN_GUANMO_RET instance)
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
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 16:
					{
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 24:
					{
						instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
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
			
			// This also catches a prefix that is too short for the last field. A prefix of 2
			// before hex 08 96 01 ends the read one byte past the limit, so it throws.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");



			return instance;
		}
		
		public static GC_TALISMAN_GUANMO_RET DeserializeLength(Stream stream, int length, GC_TALISMAN_GUANMO_RET instance)
		{
			// length counts bytes from the current Position, so a caller reading several framed
			// messages must place the stream at each body's start.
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
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 16:
					{
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						break;
					}
					
					case 24:
					{
						instance.juqiRet = (int)ProtocolParser.ReadUInt64(stream);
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
		
		
		public static void Serialize(Stream stream, GC_TALISMAN_GUANMO_RET instance)
		{
			// Each int is widened to ulong before encoding, so a negative juqiRet such as -1
			// becomes 0xFFFFFFFFFFFFFFFF and takes 10 varint bytes, whereas 1 takes one.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismandataid);
			// Unset fields still go out as zero, so an empty instance serializes to the six hex
			// bytes 08 00 10 00 18 00.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiRet);
		}
		
		public static byte[] SerializeToBytes(GC_TALISMAN_GUANMO_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_GUANMO_RET instance)
		{
			// Building the body first gives the exact count for the prefix, so the six-byte empty
			// body above is written as 06 followed by those bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_talismanGuid
		{
			get{ return m_isHave_talismanGuid; }
		}

		public ulong talismanGuid
		{
			get{ return m_talismanGuid; }
			set
			{
				m_talismanGuid = value;
				m_isHave_talismanGuid = true;
			}
		}
		
		public bool has_talismandataid
		{
			get{ return m_isHave_talismandataid; }
		}

		public int talismandataid
		{
			get{ return m_talismandataid; }
			set
			{
				m_talismandataid = value;
				m_isHave_talismandataid = true;
			}
		}
		
		public bool has_juqiRet
		{
			get{ return m_isHave_juqiRet; }
		}

		/// <summary>
		/// As with each property here, the setter is the only place the presence flag is set, so
		/// both decoding key 24 and assigning in code mark juqiRet as present.
		/// </summary>
		public int juqiRet
		{
			get{ return m_juqiRet; }
			set
			{
				m_juqiRet = value;
				m_isHave_juqiRet = true;
			}
		}
		




		
	}
	
}
