/*
 * Carries an int under protobuf field 1 and a bool under field 2, both varints, and reads and
 * writes them in protobuf wire format through ProtocolParser. Its tags and layout match
 * CG_ASK_SETCOMMONFLAG, so the same values give the same bytes. The parameterless Deserialize
 * variants allocate an instance and defer to the overloads that take one. Parsing stores values
 * through the setters, so has_nBits and has_bFlag report which keys actually arrived. Serialize
 * always emits both fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Values are held in the private fields, and each setter also records presence in its matching
	/// m_isHave_ flag.
	/// </summary>
	[System.Serializable]
	public class GC_ASK_COMMONFLAG_RET
	{
		private bool m_isHave_nBits;
		private int m_nBits;
		private bool m_isHave_bFlag;
		private bool m_bFlag;
		public GC_ASK_COMMONFLAG_RET ()
		{
		}
		
		public bool has_nBits {
			get{ return m_isHave_nBits;}
		}
		/// <summary>
		/// Writing any value, zero included, marks the field present, so has_nBits cannot tell a
		/// received default from an explicit one.
		/// </summary>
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
		
		public static GC_ASK_COMMONFLAG_RET Deserialize (Stream stream)
		{
			GC_ASK_COMMONFLAG_RET instance = new GC_ASK_COMMONFLAG_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ASK_COMMONFLAG_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_ASK_COMMONFLAG_RET instance = new GC_ASK_COMMONFLAG_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ASK_COMMONFLAG_RET DeserializeLength(Stream stream, int length)
		{
			GC_ASK_COMMONFLAG_RET instance = new GC_ASK_COMMONFLAG_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ASK_COMMONFLAG_RET Deserialize(byte[] buffer)
		{
			GC_ASK_COMMONFLAG_RET instance = new GC_ASK_COMMONFLAG_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ASK_COMMONFLAG_RET Deserialize(byte[] buffer, GC_ASK_COMMONFLAG_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops until the stream is exhausted, so it suits a stream or buffer that contains only
		/// this message. A key seen twice leaves its last value.
		/// </summary>
		public static GC_ASK_COMMONFLAG_RET Deserialize(Stream stream, GC_ASK_COMMONFLAG_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 and 16 are the single-byte keys for fields 1 and 2 with varint wire type,
					// checked before the general key decoder.
					case 8:
						// Casting the 64-bit varint to int keeps its low 32 bits, so a negative
						// nBits written by Serialize comes back unchanged.
						instance.nBits = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bFlag = ProtocolParser.ReadBool(stream);
						continue;
						
					default:
					{
						// Keys that are not matched above are decoded fully. Field 0 is malformed
						// and throws, and any other field is skipped by its wire type.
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
		
		public static GC_ASK_COMMONFLAG_RET DeserializeLengthDelimited(Stream stream, GC_ASK_COMMONFLAG_RET instance)
		{
			// The prefix is relative, so Position is added to get the absolute stop point. A
			// prefix of 4 read with Position ending at 1 gives an end of 5.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				// A stream that ends inside the declared length throws instead of returning a
				// partly filled instance.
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
			
			// A value that overran the end leaves Position past it, and this check turns that into
			// an exception.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_ASK_COMMONFLAG_RET DeserializeLength(Stream stream, int length, GC_ASK_COMMONFLAG_RET instance)
		{
			// Same bounded loop without a prefix, so the caller must already know the message
			// size.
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
		
		public static void Serialize(Stream stream, GC_ASK_COMMONFLAG_RET instance)
		{
			// Both keys are written regardless of the has_ flags. nBits = 0 and bFlag = false
			// still produce 08 00 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nBits);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.bFlag);
		}
		
		public static byte[] SerializeToBytes(GC_ASK_COMMONFLAG_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_ASK_COMMONFLAG_RET instance)
		{
			// The whole message is encoded before writing, because its byte count must precede it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
