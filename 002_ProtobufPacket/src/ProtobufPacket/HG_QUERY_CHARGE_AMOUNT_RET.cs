/*
 * Reads and writes a reply carrying a result code, a message, an unsigned 64-bit player id and
 * three signed 64-bit values for amount, end time and register time. Each value has a flag raised
 * by its setter. The Deserialize overloads create or fill an instance and reach one of three
 * loops. These stop at the end of the stream, at the end set by a varint length prefix, or after a
 * byte count the caller gives. Each loop matches single-byte keys for fields 1 to 6 and skips any
 * other key. Serialize writes all six fields in field order regardless of the flags and rejects a
 * null RetMsg.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class HG_QUERY_CHARGE_AMOUNT_RET
	{

		/// <summary>
		/// Flags start false and only setters raise them, so after decoding they show which fields
		/// appeared on the wire. Serialize does not consult them.
		/// </summary>
		private bool m_isHave_RetCode = false;
		private int m_RetCode;

		private bool m_isHave_RetMsg = false;
		private string m_RetMsg;

		private bool m_isHave_PlayerGuid = false;
		private ulong m_PlayerGuid;

		private bool m_isHave_ChargeAmount = false;
		private long m_ChargeAmount;

		private bool m_isHave_EndTime = false;
		private long m_EndTime;

		private bool m_isHave_RegisterTime = false;
		private long m_RegisterTime;

	
		public HG_QUERY_CHARGE_AMOUNT_RET()
		{
		}

		/// <summary>
		/// Reads to the end of the stream, so everything remaining is treated as this one message.
		/// </summary>
		public static HG_QUERY_CHARGE_AMOUNT_RET Deserialize(Stream stream)
		{
			HG_QUERY_CHARGE_AMOUNT_RET instance = new HG_QUERY_CHARGE_AMOUNT_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HG_QUERY_CHARGE_AMOUNT_RET DeserializeLengthDelimited(Stream stream)
		{
			HG_QUERY_CHARGE_AMOUNT_RET instance = new HG_QUERY_CHARGE_AMOUNT_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static HG_QUERY_CHARGE_AMOUNT_RET DeserializeLength(Stream stream, int length)
		{
			HG_QUERY_CHARGE_AMOUNT_RET instance = new HG_QUERY_CHARGE_AMOUNT_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HG_QUERY_CHARGE_AMOUNT_RET Deserialize(byte[] buffer)
		{
			HG_QUERY_CHARGE_AMOUNT_RET instance = new HG_QUERY_CHARGE_AMOUNT_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. Absent fields keep their prior values and flags, and a
		/// field seen twice keeps its last value.
		/// </summary>
		public static HG_QUERY_CHARGE_AMOUNT_RET Deserialize(byte[] buffer, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static HG_QUERY_CHARGE_AMOUNT_RET Deserialize(Stream stream, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// Keys are (field << 3) | wire type. So 8, 24, 32, 40 and 48 are fields 1, 3, 4, 5
				// and 6 as varints, and 18 is field 2, length-delimited.
				switch (keyByte)
				{
					
					case 8:
						// Casting the 64-bit varint back to int recovers negative codes. -1 is
						// written as a ten-byte varint of 0xFFFFFFFFFFFFFFFF and truncates back to
						// -1.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.RetMsg = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						// Reinterpreting the unsigned read as long keeps the sign of values that
						// Serialize wrote through its ulong cast.
						instance.ChargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.RegisterTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Reached for unknown or multi-byte keys. The key is decoded and its payload
				// skipped according to wire type, and field 0 is rejected as never valid.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static HG_QUERY_CHARGE_AMOUNT_RET DeserializeLengthDelimited(Stream stream, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			// Adds the position after the prefix to get the absolute end. With a prefix of 10
			// ending at position 2, reading must stop exactly at 12, and a field running past it
			// throws.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
					
				switch (keyByte)
				{
					
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.RetMsg = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ChargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.RegisterTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static HG_QUERY_CHARGE_AMOUNT_RET DeserializeLength(Stream stream, int length, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			// Works like the length-delimited loop, but the caller supplies the count instead of
			// it being read from the stream. Needs a stream that reports Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
					
				switch (keyByte)
				{
					
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.RetMsg = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.ChargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.RegisterTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static void Serialize(Stream stream, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			// Each field is preceded by its key byte. A field that was never set is still written,
			// as 0 for numbers.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			// Thrown after field 1 is already in the stream, so a caller writing straight to a
			// stream is left with a partial message. SerializeToBytes discards its buffer instead.
			if (instance.RetMsg == null)
				throw new ArgumentNullException("RetMsg", "Required by proto specification.");
			stream.WriteByte(18);
			// The prefix counts UTF-8 bytes, so "é" is one character but two bytes.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.RetMsg));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ChargeAmount);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RegisterTime);
			
		}
		
		/// <summary>
		/// Returns the bytes without a length prefix, which is the form the byte-array Deserialize
		/// overloads expect.
		/// </summary>
		public static byte[] SerializeToBytes(HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, HG_QUERY_CHARGE_AMOUNT_RET instance)
		{
			// Builds the body first, because its length must be written as a varint before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		public bool has_RetCode
		{
			get { return m_isHave_RetCode; }
		}
		public int RetCode
		{
			get { return m_RetCode; }
			set { m_RetCode = value; m_isHave_RetCode = true; }
		}

		public bool has_RetMsg
		{
			get { return m_isHave_RetMsg; }
		}
		public string RetMsg
		{
			get { return m_RetMsg; }
			set { m_RetMsg = value; m_isHave_RetMsg = true; }
		}

		public bool has_PlayerGuid
		{
			get { return m_isHave_PlayerGuid; }
		}
		public ulong PlayerGuid
		{
			get { return m_PlayerGuid; }
			set { m_PlayerGuid = value; m_isHave_PlayerGuid = true; }
		}

		public bool has_ChargeAmount
		{
			get { return m_isHave_ChargeAmount; }
		}
		public long ChargeAmount
		{
			get { return m_ChargeAmount; }
			set { m_ChargeAmount = value; m_isHave_ChargeAmount = true; }
		}

		public bool has_EndTime
		{
			get { return m_isHave_EndTime; }
		}
		public long EndTime
		{
			get { return m_EndTime; }
			set { m_EndTime = value; m_isHave_EndTime = true; }
		}

		public bool has_RegisterTime
		{
			get { return m_isHave_RegisterTime; }
		}
		public long RegisterTime
		{
			get { return m_RegisterTime; }
			set { m_RegisterTime = value; m_isHave_RegisterTime = true; }
		}

	}
	
}

#endregion
