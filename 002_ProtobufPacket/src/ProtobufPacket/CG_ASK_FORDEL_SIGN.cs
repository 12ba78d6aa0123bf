/*
 * Reads and writes a protocol buffers message with two fields, a string fileId (field 1) and an
 * int reqSignType (field 2), through SilentOrbit's ProtocolParser. Each Deserialize overload that
 * creates an instance passes it to one of three stream readers. The readers differ only in where
 * they stop: at the end of the stream, at a varint length prefix, or after a byte count the caller
 * gives. Serialize writes both fields in field order. SerializeLengthDelimited puts a length
 * prefix in front of those bytes, which is the layout DeserializeLengthDelimited reads back.
 * Serialization never looks at the has_ flags.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
	[Serializable]
	public class CG_ASK_FORDEL_SIGN
	{
		
		/// <summary>
		/// Each has flag becomes true on any assignment through its property, even of null or 0,
		/// and nothing here sets it back to false.
		/// </summary>
		bool m_isHave_fileId=false;
		string m_fileId;
		bool m_isHave_reqSignType=false;
		int m_reqSignType;

		public CG_ASK_FORDEL_SIGN(){}
		
	
		public static CG_ASK_FORDEL_SIGN Deserialize(Stream stream)
		{
			CG_ASK_FORDEL_SIGN instance = new CG_ASK_FORDEL_SIGN();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FORDEL_SIGN DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_FORDEL_SIGN instance = new CG_ASK_FORDEL_SIGN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_FORDEL_SIGN DeserializeLength(Stream stream, int length)
		{
			CG_ASK_FORDEL_SIGN instance = new CG_ASK_FORDEL_SIGN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_FORDEL_SIGN Deserialize(byte[] buffer)
		{
			CG_ASK_FORDEL_SIGN instance = new CG_ASK_FORDEL_SIGN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so a field missing from the buffer keeps the value and has_
		/// flag the instance already had.
		/// </summary>
		public static CG_ASK_FORDEL_SIGN Deserialize(byte[] buffer, CG_ASK_FORDEL_SIGN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Loops until ReadByte returns -1, so the message must be all that is left in the stream;
		/// when a field appears twice, the last value read wins.
		/// </summary>
		public static CG_ASK_FORDEL_SIGN Deserialize(Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
							// A key is field number times 8 plus the wire type, so 10 is field 1
							// as length-delimited and 16 is field 2 as varint.
							case 10:
				instance.fileId = ProtocolParser.ReadString(stream);
		continue;							case 16:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			// Any other key, including one longer than a byte, is decoded in full and its value
			// skipped by wire type, so unknown fields are passed over; field number 0 is never
			// valid.
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
		}
		
		return instance;
	}

		
		
		public static CG_ASK_FORDEL_SIGN DeserializeLengthDelimited(Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			// The prefix is a varint: if 06 is read at position 0, Position becomes 1 and limit
			// becomes 7. This relies on the stream reporting Position.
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
				instance.fileId = ProtocolParser.ReadString(stream);
		continue;							case 16:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
		}
		
		// If a field's value runs across the limit, the loop exits with Position past it, and the
		// overrun is reported here.
		if (stream.Position > limit)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}

		
		public static CG_ASK_FORDEL_SIGN DeserializeLength(Stream stream, int length, CG_ASK_FORDEL_SIGN instance)
		{
			// Same as the length-delimited reader, except that the caller supplies the length,
			// measured from the current Position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
							case 10:
				instance.fileId = ProtocolParser.ReadString(stream);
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

		public static void Serialize(Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			
			// Only fileId is checked; reqSignType is always written, as 0 if it was never set.
			if(instance.fileId == null)
				throw new ArgumentNullException("fileId", "Required by proto specification.");
			// With fileId "ab" and reqSignType 3 the output is 0A 02 61 62 10 03, six bytes.
			stream.WriteByte(0xa);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.fileId));

			stream.WriteByte(0x10);
			// A negative int widens to a large 64-bit value and takes ten varint bytes; the
			// reader's (int) cast keeps the low 32 bits, which turns -1 back into -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
		}
	
		public static byte[] SerializeToBytes(CG_ASK_FORDEL_SIGN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is buffered first because its length has to be written ahead of it, so
		/// the six-byte example becomes 06 0A 02 61 62 10 03.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		
		public bool has_fileId{
			get{ return m_isHave_fileId; }
			}
		public string fileId
		{
			get { return m_fileId; }
			set
			{
				m_fileId = value;
				m_isHave_fileId = true;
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
