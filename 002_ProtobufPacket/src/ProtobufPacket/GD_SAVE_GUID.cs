/*
 * Holds a message with a nested check-data message and three unsigned values, and converts it to
 * and from protobuf wire bytes. Setters store a value and raise a has_ flag, and decoding assigns
 * through them. The nested field is carried length-delimited. On read it goes to
 * _GDGPacketCheckData's own length-delimited decoder; on write it is serialized into a scratch
 * stream so its length can come before it. The three Deserialize loops share one key switch and
 * differ only in their stop rule, and Serialize requires checkdata to be set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_SAVE_GUID
	{
		public GD_SAVE_GUID()
		{

		}

		#region Property checkdata
		private bool m_isHave_checkdata = false;
		/// <summary>
		/// Null until it is set or read from the wire; Serialize refuses to run while it is null.
		/// </summary>
		private _GDGPacketCheckData m_checkdata;
		/// <summary>
		///检验
		/// </summary>
		public bool has_checkdata { get { return this.m_isHave_checkdata; } }
		/// <summary>
		///检验
		/// </summary>
		public _GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			set 
			{	m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		#endregion

		#region Property type
		private bool m_isHave_type = false;
		private uint m_type;
		//伙伴类型 (给databasepool用)
		public bool has_type { get { return this.m_isHave_type; } }
		//伙伴类型 (给databasepool用)
		public uint type
		{
			get { return m_type; }
			set 
			{	m_type = value;
				m_isHave_type = true;
			}
		}
		#endregion

		#region Property carry
		private bool m_isHave_carry = false;
		private uint m_carry;
		//运输物id(给databasepool用) 对应mid
		public bool has_carry { get { return this.m_isHave_carry; } }
		//运输物id(给databasepool用) 对应mid
		public uint carry
		{
			get { return m_carry; }
			set 
			{	m_carry = value;
				m_isHave_carry = true;
			}
		}
		#endregion

		#region Property serial
		private bool m_isHave_serial = false;
		private uint m_serial;
		//返回时, 服传回的流水索引
		public bool has_serial { get { return this.m_isHave_serial; } }
		//返回时, 服传回的流水索引
		public uint serial
		{
			get { return m_serial; }
			set 
			{	m_serial = value;
				m_isHave_serial = true;
			}
		}
		#endregion


		public static GD_SAVE_GUID Deserialize(System.IO.Stream stream)
		{
			GD_SAVE_GUID instance = new GD_SAVE_GUID();
			Deserialize(stream, instance);
			return instance;
		}
		public static GD_SAVE_GUID DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_SAVE_GUID instance = new GD_SAVE_GUID();
			GD_SAVE_GUID.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_SAVE_GUID DeserializeLength(System.IO.Stream stream,int length)
		{
			GD_SAVE_GUID instance = new GD_SAVE_GUID();
			GD_SAVE_GUID.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_SAVE_GUID Deserialize(byte[] buffer)
		{
			GD_SAVE_GUID instance = new GD_SAVE_GUID();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_SAVE_GUID Deserialize(byte[] buffer, GD_SAVE_GUID instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GD_SAVE_GUID Deserialize(System.IO.Stream stream, GD_SAVE_GUID instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited). An existing checkdata
					// object is passed to the decoder instead of being replaced by a new one.
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// Keys 16, 24 and 32 are fields 2 to 4 as varints, read straight into
						// uint.
						instance.type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.carry = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.serial = ProtocolParser.ReadUInt32(stream);
						continue;
				}


				// Any other key is decoded in full and its value skipped, so fields this class
				// does not know are ignored; field 0 is rejected as invalid.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static GD_SAVE_GUID DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_GUID instance)
		{
			// The absolute end is the prefix plus the position after it; for example, a prefix of
			// 20 read ending at Position 5 means stopping at 25.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// An exact match ends cleanly; overshoot means a field, possibly the nested one,
				// ran past the prefix.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				// Hitting end of stream before the limit means the data is shorter than its prefix
				// claims.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.carry = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.serial = ProtocolParser.ReadUInt32(stream);
						continue;
				}


				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static GD_SAVE_GUID DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_GUID instance)
		{
			// Same loop, with the caller's byte count in place of a prefix.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.carry = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.serial = ProtocolParser.ReadUInt32(stream);
						continue;
				}


				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}


		public static void Serialize(System.IO.Stream stream, GD_SAVE_GUID instance)
		{
			// The check runs before any byte is written, so a failure leaves the stream untouched.
			if (instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is serialized to a scratch stream because its varint length must
			// be written before its bytes.
			using (var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the whole backing array, which can be longer than the data, so
				// only length bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}

			// These three are written even if never set, going out as 0 and reading back as
			// present.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.type);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.carry);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.serial);
		}

		public static byte[] SerializeToBytes(GD_SAVE_GUID instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_GUID instance)
		{
			// The whole body, including the nested field's own prefix, is buffered so the outer
			// length prefix is known first.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
