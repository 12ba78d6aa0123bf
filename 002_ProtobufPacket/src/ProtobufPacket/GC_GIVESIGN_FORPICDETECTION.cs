/*
 * Reads and writes a five-field protocol buffers message using SilentOrbit's ProtocolParser: three
 * strings, fileId, sign and bucketname (fields 1–3), and two ints, appid and reqSignType (fields
 * 4–5). Instance-creating Deserialize overloads pass a new object to one of three readers. Those
 * readers share the same key dispatch and differ in their stop condition: end of stream, a varint
 * length prefix, or a byte count from the caller. Serialize writes all five fields in field order
 * and requires the three strings to be non-null. SerializeLengthDelimited adds a length prefix
 * that matches DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
	[Serializable]
	public class GC_GIVESIGN_FORPICDETECTION
	{
		
		/// <summary>
		/// Each has flag becomes true when its property is assigned, whatever the value, and is
		/// never cleared; Serialize does not consult these flags.
		/// </summary>
		bool m_isHave_fileId=false;
		string m_fileId;
		bool m_isHave_sign=false;
		string m_sign;
		
		bool m_isHave_bucketname=false;
		string m_bucketname;
		
		bool m_isHave_appid=false;
		int m_appid;
		
		bool m_isHave_reqSignType=false;
		int m_reqSignType;

		public GC_GIVESIGN_FORPICDETECTION(){}
		
	
		public static GC_GIVESIGN_FORPICDETECTION Deserialize(Stream stream)
		{
			GC_GIVESIGN_FORPICDETECTION instance = new GC_GIVESIGN_FORPICDETECTION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_GIVESIGN_FORPICDETECTION DeserializeLengthDelimited(Stream stream)
		{
			GC_GIVESIGN_FORPICDETECTION instance = new GC_GIVESIGN_FORPICDETECTION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_GIVESIGN_FORPICDETECTION DeserializeLength(Stream stream, int length)
		{
			GC_GIVESIGN_FORPICDETECTION instance = new GC_GIVESIGN_FORPICDETECTION();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_GIVESIGN_FORPICDETECTION Deserialize(byte[] buffer)
		{
			GC_GIVESIGN_FORPICDETECTION instance = new GC_GIVESIGN_FORPICDETECTION();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields absent from the buffer keep the instance's existing values and flags, so reusing
		/// an instance can mix old and new data.
		/// </summary>
		public static GC_GIVESIGN_FORPICDETECTION Deserialize(byte[] buffer, GC_GIVESIGN_FORPICDETECTION instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Stops only when ReadByte returns -1; when a field is repeated, the last occurrence wins.
		/// </summary>
		public static GC_GIVESIGN_FORPICDETECTION Deserialize(Stream stream, GC_GIVESIGN_FORPICDETECTION instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
							// Keys are field × 8 + wire type: 10, 18 and 26 are fields 1–3 as
							// length-delimited strings; 32 and 40 are fields 4 and 5 as varints.
							case 10:
				instance.fileId = ProtocolParser.ReadString(stream);
		continue;							case 18:
				instance.sign = ProtocolParser.ReadString(stream);
		continue;							case 26:
				instance.bucketname = ProtocolParser.ReadString(stream);
		continue;							case 32:
				instance.appid = (int)ProtocolParser.ReadUInt64(stream);
		continue;							case 40:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			// Any other key, including multi-byte ones, is fully decoded and its value skipped by
			// wire type; a key that decodes to field 0 cannot be valid, so reading stops with an
			// exception.
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			
			ProtocolParser.SkipKey(stream, key);
		}
		
		return instance;
	}

		
		
		public static GC_GIVESIGN_FORPICDETECTION DeserializeLengthDelimited(Stream stream, GC_GIVESIGN_FORPICDETECTION instance)
		{
			// The varint prefix counts the bytes that follow it: a prefix of 0D read at position 0
			// makes limit 1 + 13 = 14.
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
		continue;							case 18:
				instance.sign = ProtocolParser.ReadString(stream);
		continue;							case 26:
				instance.bucketname = ProtocolParser.ReadString(stream);
		continue;							case 32:
				instance.appid = (int)ProtocolParser.ReadUInt64(stream);
		continue;							case 40:
				instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
		continue;
			}

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
		}
		
		// A field whose value extends beyond the limit is still read completely, leaving Position
		// past the limit, and is reported here.
		if (stream.Position > limit)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}

		
		public static GC_GIVESIGN_FORPICDETECTION DeserializeLength(Stream stream, int length, GC_GIVESIGN_FORPICDETECTION instance)
		{
			// Identical to the length-delimited reader, except that the caller gives the length,
			// counted from the current Position.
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
		continue;							case 18:
				instance.sign = ProtocolParser.ReadString(stream);
		continue;							case 26:
				instance.bucketname = ProtocolParser.ReadString(stream);
		continue;							case 32:
				instance.appid = (int)ProtocolParser.ReadUInt64(stream);
		continue;							case 40:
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

		public static void Serialize(Stream stream, GC_GIVESIGN_FORPICDETECTION instance)
		{
			
			// Checks run one field at a time, so a null sign or bucketname throws after the
			// earlier fields are already in the stream; a direct caller of this method is left
			// with partial output.
			if(instance.fileId == null)
				throw new ArgumentNullException("fileId", "Required by proto specification.");
			// For fileId "a", sign "b", bucketname "c", appid 1 and reqSignType 2 the output is 0A
			// 01 61 12 01 62 1A 01 63 20 01 28 02, thirteen bytes.
			stream.WriteByte(0xa);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.fileId));
				
			if(instance.sign == null)
				throw new ArgumentNullException("sign", "Required by proto specification.");
			stream.WriteByte(0x12);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.sign));
				
			if(instance.bucketname == null)
				throw new ArgumentNullException("bucketname", "Required by proto specification.");
			stream.WriteByte(0x1a);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.bucketname));

			// appid and reqSignType are always written, as 0 when they were never set.
			stream.WriteByte(0x20);
			// A negative int widens to a large 64-bit value and takes ten varint bytes; the
			// reader's (int) cast keeps the low 32 bits and so restores it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.appid);

			stream.WriteByte(0x28);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
		}
	
		public static byte[] SerializeToBytes(GC_GIVESIGN_FORPICDETECTION instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is buffered so that its length can be written before it; the
		/// thirteen-byte example above gets the prefix 0D.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GIVESIGN_FORPICDETECTION instance)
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

		
		public bool has_sign{
			get{ return m_isHave_sign; }
			}
		public string sign
		{
			get { return m_sign; }
			set
			{
				m_sign = value;
				m_isHave_sign = true;
			}
		}

		
		public bool has_bucketname{
			get{ return m_isHave_bucketname; }
			}
		public string bucketname
		{
			get { return m_bucketname; }
			set
			{
				m_bucketname = value;
				m_isHave_bucketname = true;
			}
		}

		
		public bool has_appid{
			get{ return m_isHave_appid; }
			}
		public int appid
		{
			get { return m_appid; }
			set
			{
				m_appid = value;
				m_isHave_appid = true;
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
