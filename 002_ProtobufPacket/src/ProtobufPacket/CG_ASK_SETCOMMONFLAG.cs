/*
 * Holds an int in protobuf field 1 and a bool in field 2, both encoded as varints, and converts
 * the message to and from the protobuf wire format with SilentOrbit's ProtocolParser. The
 * overloads that take no instance create a fresh one and pass it to the matching instance
 * overload, which does the parsing. The byte-array overloads first wrap the buffer in a
 * MemoryStream. Parsing assigns through the property setters, so any field seen on the wire is
 * marked present. SerializeLengthDelimited writes the encoded size in front of the message, which
 * is the layout DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Each setter raises its matching has_ flag, and nothing in the class lowers it again.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_SETCOMMONFLAG
	{
		private bool m_isHave_nBits;
		private int m_nBits;
		private bool m_isHave_bFlag;
		private bool m_bFlag;
		public CG_ASK_SETCOMMONFLAG ()
		{
		}
		
		public bool has_nBits {
			get{ return m_isHave_nBits;}
		}
		public int nBits {
			get{ return m_nBits;}
			set{ m_nBits = value; m_isHave_nBits = true;}
		}
		public bool has_bFlag {
			get{ return m_isHave_bFlag;}
		}
		public bool bFlag {
			get{ return m_bFlag;}
			set{ m_bFlag = value; m_isHave_bFlag = true;}
		}
		
		public static CG_ASK_SETCOMMONFLAG Deserialize (Stream stream)
		{
			CG_ASK_SETCOMMONFLAG instance = new CG_ASK_SETCOMMONFLAG();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_SETCOMMONFLAG instance = new CG_ASK_SETCOMMONFLAG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG DeserializeLength(Stream stream, int length)
		{
			CG_ASK_SETCOMMONFLAG instance = new CG_ASK_SETCOMMONFLAG();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG Deserialize(byte[] buffer)
		{
			CG_ASK_SETCOMMONFLAG instance = new CG_ASK_SETCOMMONFLAG();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG Deserialize(byte[] buffer, CG_ASK_SETCOMMONFLAG instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte reports end of stream, so the stream must hold exactly this
		/// one message; any bytes after it are parsed as more fields. If a field appears twice, the
		/// later value overwrites the earlier one.
		/// </summary>
		public static CG_ASK_SETCOMMONFLAG Deserialize(Stream stream, CG_ASK_SETCOMMONFLAG instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is field 2 with
					// wire type 0. These one-byte keys are matched directly, and every other key
					// goes to ReadKey.
					case 8:
						// The varint is read as 64 bits and truncated to int, which undoes the
						// sign extension done in Serialize. For example, -1 is written as the
						// ten-byte varint of 0xFFFFFFFFFFFFFFFF and reads back as -1 after the
						// cast.
						instance.nBits = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bFlag = ProtocolParser.ReadBool(stream);
						continue;
						
					default:
					{
						// Decodes keys that are multi-byte or unknown. Field number 0 is never
						// valid in protobuf, so it stops parsing. Any other unknown field is
						// skipped according to its wire type, so extra fields are ignored rather
						// than rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG DeserializeLengthDelimited(Stream stream, CG_ASK_SETCOMMONFLAG instance)
		{
			// Turns the varint length prefix into an absolute end position, which needs a stream
			// whose Position can be read.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				// Running out of data before the declared end is an error here, unlike in the
				// unbounded Deserialize.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.nBits = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bFlag = ProtocolParser.ReadBool(stream);
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			// A value that runs past the end position leaves Position beyond it. That case is
			// rejected rather than returned with bytes of the next message consumed.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_ASK_SETCOMMONFLAG DeserializeLength(Stream stream, int length, CG_ASK_SETCOMMONFLAG instance)
		{
			// Same bounded loop, but the caller supplies the byte count instead of a prefix read
			// from the stream. For example, length 4 starting at Position 10 stops at 14.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.nBits = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bFlag = ProtocolParser.ReadBool(stream);
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_ASK_SETCOMMONFLAG instance)
		{
			// Both fields are always written, whatever the has_ flags say. For example, nBits = 5
			// and bFlag = true encode as 08 05 10 01, which is four bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nBits);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.bFlag);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_SETCOMMONFLAG instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_SETCOMMONFLAG instance)
		{
			// The message is encoded into a buffer first because its size must be known before the
			// prefix is written. For the four-byte example above, the prefix is the single byte
			// 04.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
