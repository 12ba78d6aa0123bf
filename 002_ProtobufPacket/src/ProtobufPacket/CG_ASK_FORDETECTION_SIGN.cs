/*
 * Encodes and decodes a two-field protocol buffers message, a string url (field 1) and an int
 * reqSignType (field 2), using SilentOrbit's ProtocolParser. The Deserialize overloads that create
 * an instance hand it to one of three readers, which stop at the end of the stream, at a varint
 * length prefix, or after a byte count the caller passes in. Serialize writes the fields in order
 * and throws when url is null. SerializeLengthDelimited prefixes that output with its length so
 * that DeserializeLengthDelimited can read it back. The has_ flags are set by the property setters
 * and ignored when writing.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
	[Serializable]
	public class CG_ASK_FORDETECTION_SIGN
	{
		
		/// <summary>
		/// A flag turns true on any set of its property, including null or 0, and stays true.
		/// </summary>
		bool m_isHave_url=false;
		string m_url;
		bool m_isHave_reqSignType=false;
		int m_reqSignType;

		public CG_ASK_FORDETECTION_SIGN(){}
		
	
		public static CG_ASK_FORDETECTION_SIGN Deserialize(Stream stream)
		{
			CG_ASK_FORDETECTION_SIGN instance = new CG_ASK_FORDETECTION_SIGN();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FORDETECTION_SIGN DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_FORDETECTION_SIGN instance = new CG_ASK_FORDETECTION_SIGN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FORDETECTION_SIGN DeserializeLength(Stream stream, int length)
		{
			CG_ASK_FORDETECTION_SIGN instance = new CG_ASK_FORDETECTION_SIGN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_FORDETECTION_SIGN Deserialize(byte[] buffer)
		{
			CG_ASK_FORDETECTION_SIGN instance = new CG_ASK_FORDETECTION_SIGN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields not present in the buffer leave the given instance's current values and flags
		/// untouched.
		/// </summary>
		public static CG_ASK_FORDETECTION_SIGN Deserialize(byte[] buffer, CG_ASK_FORDETECTION_SIGN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// No length bounds this reader, so it consumes the stream to its end; a field that is
		/// repeated overwrites the earlier value.
		/// </summary>
		public static CG_ASK_FORDETECTION_SIGN Deserialize(Stream stream, CG_ASK_FORDETECTION_SIGN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
							// Key = field number × 8 + wire type: 10 is field 1 as
							// length-delimited and 16 is field 2 as varint; multi-byte keys drop
							// through to the generic path below.
							case 10:
				instance.url = ProtocolParser.ReadString(stream);
		continue;							case 16:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			// Unknown keys are decoded in full and their values skipped according to wire type; a
			// key that decodes to field 0 means the data is corrupt, so reading stops with an
			// exception.
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
		}
		
		return instance;
	}

		
		
		public static CG_ASK_FORDETECTION_SIGN DeserializeLengthDelimited(Stream stream, CG_ASK_FORDETECTION_SIGN instance)
		{
			// For a prefix of 0x20 read at position 0, Position becomes 1 and reading continues
			// while Position < 33.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
							case 10:
				instance.url = ProtocolParser.ReadString(stream);
		continue;							case 16:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
		}
		
		// A value that crosses the limit is read to its end and only then caught here.
		if (stream.Position > limit)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}

		
		public static CG_ASK_FORDETECTION_SIGN DeserializeLength(Stream stream, int length, CG_ASK_FORDETECTION_SIGN instance)
		{
			// The limit is counted from where the stream stands when the call starts.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
							case 10:
				instance.url = ProtocolParser.ReadString(stream);
		continue;							case 16:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
		}
		
		if (stream.Position > limit)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}

		public static void Serialize(Stream stream, CG_ASK_FORDETECTION_SIGN instance)
		{
			
			// url is the only required check; reqSignType is written even if never set, as 0.
			if(instance.url == null)
				throw new ArgumentNullException("url", "Required by proto specification.");
			// For url "x" and reqSignType 1 the bytes are 0A 01 78 10 01.
			stream.WriteByte(0xa);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.url));

			stream.WriteByte(0x10);
			// Negative values take ten varint bytes; reading them back truncates to the low 32
			// bits, which restores the sign.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
		}
	
		public static byte[] SerializeToBytes(CG_ASK_FORDETECTION_SIGN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializing to a byte array first gives the length the prefix needs; the five-byte
		/// example gets a leading 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_FORDETECTION_SIGN instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		
		public bool has_url{
			get{ return m_isHave_url; }
			}
		public string url
		{
			get { return m_url; }
			set
			{
				m_url = value;
				m_isHave_url = true;
			}
		}

		
		public bool has_reqSignType{
			get{ return m_isHave_reqSignType; }
			}
		public int reqSignType
		{
			get { return m_reqSignType; }
			set
			{
				m_reqSignType = value;
				m_isHave_reqSignType = true;
			}

		}

	}
	
}
