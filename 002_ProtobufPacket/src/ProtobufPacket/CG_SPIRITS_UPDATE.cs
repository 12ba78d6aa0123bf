//  THIS FILE IS AUTO GENERATED
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Two optional fields, each paired with a flag that only its property setter turns on; the
	/// static methods convert an instance to protobuf bytes and back.
	/// </summary>
	[global::System.Serializable]
	public class CG_SPIRITS_UPDATE
	{
		public CG_SPIRITS_UPDATE(){}

		/// <summary>
		/// Presence flag for spiritsID: false after construction, and set true by the setter,
		/// including when the parser assigns a value it read.
		/// </summary>
		private bool m_isHave_spiritsID;
		private int m_spiritsID;
		public bool has_spiritsID
		{
			get { return m_isHave_spiritsID; }
		}
		/// <summary>
		/// 灵元ID
		/// </summary>
		public int spiritsID
		{
			get { return m_spiritsID; }
			// Any assignment, even of 0, marks the field present; nothing in the class clears the
			// flag afterwards.
			set { m_spiritsID = value; m_isHave_spiritsID = true; }
		}

		private bool m_isHave_isUseSutff;
		private bool m_isUseSutff;
		public bool has_isUseSutff
		{
			get { return m_isHave_isUseSutff; }
		}
		/// <summary>
		/// 替换的时候是否要替换掉库存灵元中的
		/// </summary>
		public bool isUseSutff
		{
			get { return m_isUseSutff; }
			set { m_isUseSutff = value; m_isHave_isUseSutff = true; }
		}

		
		public static CG_SPIRITS_UPDATE Deserialize(Stream stream)
		{
			CG_SPIRITS_UPDATE instance = new CG_SPIRITS_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITS_UPDATE instance = new CG_SPIRITS_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_UPDATE DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITS_UPDATE instance = new CG_SPIRITS_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SPIRITS_UPDATE Deserialize(byte[] buffer)
		{
			CG_SPIRITS_UPDATE instance = new CG_SPIRITS_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SPIRITS_UPDATE Deserialize(byte[] buffer, CG_SPIRITS_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SPIRITS_UPDATE Deserialize(Stream stream, CG_SPIRITS_UPDATE instance)
		{
			// Reads keys until ReadByte returns -1, so the rest of the stream is treated as this
			// one message, and end of stream between fields is the normal exit.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				
				switch (keyByte)
				{
					// Protobuf key byte = (field number << 3) | wire type: 8 is field 1 as a
					// varint, 16 is field 2 as a varint. If a field repeats, the later value wins.
					case 8:
											// The varint is read as 64 bits and cast down: -1 is
											// written as 0xFFFFFFFFFFFFFFFF, and the int cast
											// keeps the low 32 bits, giving back -1.
											instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.isUseSutff = ProtocolParser.ReadBool(stream);
						continue;
	
					// Other keys, including ones longer than one byte, are decoded in full by
					// ReadKey; field 0 aborts the parse, and other unknown fields are skipped by
					// wire type.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static CG_SPIRITS_UPDATE DeserializeLengthDelimited(Stream stream, CG_SPIRITS_UPDATE instance)
		{
			// Turns the varint length prefix into an absolute end position: a prefix of 4 that
			// leaves Position at 10 gives an end of 14. The stream must report Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 8:
											instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.isUseSutff = ProtocolParser.ReadBool(stream);
						continue;
	
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Ending exactly on the limit is the only success; a value that ran past the declared
			// length leaves Position beyond it and throws.
			if(stream.Position == length)
				return instance;
			throw new InvalidOperationException("Read past max limit");
		}
		
		public static CG_SPIRITS_UPDATE DeserializeLength(Stream stream, int length, CG_SPIRITS_UPDATE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				
				switch (keyByte)
				{
					case 8:
											instance.spiritsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
											instance.isUseSutff = ProtocolParser.ReadBool(stream);
						continue;
	
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position == limit)
				return instance;
			throw new InvalidOperationException("Read past max limit");
		}
		

		public static void Serialize(Stream stream, CG_SPIRITS_UPDATE instance)
		{
			
			// Both fields are written whatever their presence flags, so a default 0 or false still
			// goes on the wire and reads back as present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.isUseSutff);
		}

		public static byte[] SerializeToBytes(CG_SPIRITS_UPDATE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_UPDATE instance)
		{
			// The body is serialized first because its length must be written ahead of it.
			byte[] buffer = CG_SPIRITS_UPDATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			
	}
	
}
