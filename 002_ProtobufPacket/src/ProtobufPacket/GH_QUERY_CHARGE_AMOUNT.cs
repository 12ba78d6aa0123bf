/*
 * Reads and writes a request made of an unsigned 64-bit player id, a string user id and a signed
 * 64-bit end time. Each value has a flag that its setter raises. The three reading loops differ
 * only in where they stop. Each first matches the single-byte protobuf keys for fields 1 to 3, and
 * otherwise decodes and skips the key. Writing emits all three fields in field order whatever the
 * flags say, so Serialize needs PlatformUserId to be non-null. SerializeToBytes and
 * SerializeLengthDelimited wrap it.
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
	public class GH_QUERY_CHARGE_AMOUNT
	{

		/// <summary>
		/// Each has-flag starts false and is raised only by the matching property setter, including
		/// when a null string is assigned. Nothing in the class clears it.
		/// </summary>
		private bool m_isHave_PlayerGuid = false;
		private ulong m_PlayerGuid;

		private bool m_isHave_PlatformUserId = false;
		private string m_PlatformUserId;

		private bool m_isHave_EndTime = false;
		private long m_EndTime;

	
		public GH_QUERY_CHARGE_AMOUNT()
		{
		}

		public static GH_QUERY_CHARGE_AMOUNT Deserialize(Stream stream)
		{
			GH_QUERY_CHARGE_AMOUNT instance = new GH_QUERY_CHARGE_AMOUNT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GH_QUERY_CHARGE_AMOUNT DeserializeLengthDelimited(Stream stream)
		{
			GH_QUERY_CHARGE_AMOUNT instance = new GH_QUERY_CHARGE_AMOUNT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GH_QUERY_CHARGE_AMOUNT DeserializeLength(Stream stream, int length)
		{
			GH_QUERY_CHARGE_AMOUNT instance = new GH_QUERY_CHARGE_AMOUNT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GH_QUERY_CHARGE_AMOUNT Deserialize(byte[] buffer)
		{
			GH_QUERY_CHARGE_AMOUNT instance = new GH_QUERY_CHARGE_AMOUNT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep their old values and
		/// flags.
		/// </summary>
		public static GH_QUERY_CHARGE_AMOUNT Deserialize(byte[] buffer, GH_QUERY_CHARGE_AMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static GH_QUERY_CHARGE_AMOUNT Deserialize(Stream stream, GH_QUERY_CHARGE_AMOUNT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// A protobuf key is the field number shifted left 3, ORed with the wire type. So 8
				// is field 1 as a varint, 18 is (2<<3)|2 for field 2 length-delimited, and 24 is
				// field 3 as a varint. A repeated key overwrites the earlier value.
				switch (keyByte)
				{
					
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.PlatformUserId = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The varint is read unsigned and then cast. A negative EndTime written as
						// its 64-bit two's complement, such as -1 as 0xFFFFFFFFFFFFFFFF, comes
						// back as -1.
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Keys outside the switch, including multi-byte keys for larger field numbers, are
				// decoded in full and their payload is skipped by wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GH_QUERY_CHARGE_AMOUNT DeserializeLengthDelimited(Stream stream, GH_QUERY_CHARGE_AMOUNT instance)
		{
			// The absolute end offset is the varint byte count plus the position just after the
			// prefix.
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
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.PlatformUserId = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GH_QUERY_CHARGE_AMOUNT DeserializeLength(Stream stream, int length, GH_QUERY_CHARGE_AMOUNT instance)
		{
			// The caller supplies the byte count, and no prefix is read from the stream.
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
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.PlatformUserId = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static void Serialize(Stream stream, GH_QUERY_CHARGE_AMOUNT instance)
		{
			// Fields are written unconditionally, so a value that was never set goes out as 0
			// rather than being left out.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
			if (instance.PlatformUserId == null)
				throw new ArgumentNullException("PlatformUserId", "Required by proto specification.");
			stream.WriteByte(18);
			// Length-delimited: the UTF-8 byte count, not the character count, is written before
			// the bytes.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlatformUserId));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
			
		}
		
		public static byte[] SerializeToBytes(GH_QUERY_CHARGE_AMOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GH_QUERY_CHARGE_AMOUNT instance)
		{
			// Serializes to a buffer first, because the varint length prefix must be known before
			// the body is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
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

		public bool has_PlatformUserId
		{
			get { return m_isHave_PlatformUserId; }
		}
		public string PlatformUserId
		{
			get { return m_PlatformUserId; }
			set { m_PlatformUserId = value; m_isHave_PlatformUserId = true; }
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

	}
	
}

#endregion
