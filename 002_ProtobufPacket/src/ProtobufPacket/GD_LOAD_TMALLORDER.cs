/*
 * Carries one nested _GDGPacketCheckData as protobuf field 1, length-delimited under key byte 10.
 * Parsing goes through one of three loops: to end of stream, to a varint length prefix, or to a
 * caller-given length. Each loop hands the nested bytes to _GDGPacketCheckData's own
 * length-delimited reader and skips other fields. Serialize refuses a null checkdata, then writes
 * the key, the nested length and the nested bytes, and the byte-array and length-prefixed helpers
 * wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class GD_LOAD_TMALLORDER
	{
		private bool m_isHave_checkdata;
		/// <summary>
		/// Assigning through checkdata sets the has_ flag even when the value is null.
		/// </summary>
		private global::ProtobufPacket._GDGPacketCheckData m_checkdata;

		public bool has_checkdata { get { return m_isHave_checkdata; } }

		public global::ProtobufPacket._GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			set
			{
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}

		#region Public static functions
		public static GD_LOAD_TMALLORDER Deserialize(Stream stream)
		{
			GD_LOAD_TMALLORDER instance = new GD_LOAD_TMALLORDER();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_LOAD_TMALLORDER DeserializeLengthDelimited(Stream stream)
		{
			GD_LOAD_TMALLORDER instance = new GD_LOAD_TMALLORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_LOAD_TMALLORDER DeserializeLength(Stream stream, int length)
		{
			GD_LOAD_TMALLORDER instance = new GD_LOAD_TMALLORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_LOAD_TMALLORDER Deserialize(byte[] buffer)
		{
			GD_LOAD_TMALLORDER instance = new GD_LOAD_TMALLORDER();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_TMALLORDER Deserialize(byte[] buffer, GD_LOAD_TMALLORDER instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_TMALLORDER Deserialize(Stream stream, GD_LOAD_TMALLORDER instance)
		{
			while(true)
			{
				// Stops only when ReadByte returns -1, so the message must fill the rest of the
				// stream.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;

				switch(keyByte)
				{
					// A first field 1 creates a new object; a later one is merged into the
					// existing object, so fields it lacks keep earlier values.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						// Unknown keys are decoded in full by ReadKey and skipped by wire type;
						// field number 0 is invalid and stops parsing.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static GD_LOAD_TMALLORDER DeserializeLengthDelimited(Stream stream, GD_LOAD_TMALLORDER instance)
		{
			// The prefix is read first, so limit counts from the byte after it: a body length of
			// 3, with the prefix ending at position 10, gives limit 13.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Reaching limit exactly ends the body; going beyond means the last field
					// crossed the declared length, which throws.
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static GD_LOAD_TMALLORDER DeserializeLength(Stream stream, int length, GD_LOAD_TMALLORDER instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static void Serialize(Stream stream, GD_LOAD_TMALLORDER instance)
		{
			// Field 1 is required on output, and the null check runs before anything is written,
			// so the stream stays untouched on failure.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				// The scratch stream's length is the nested size, written as a varint before the
				// body; GetBuffer may be larger, so only size bytes are copied.
				uint size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, size);
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}
		}

		public static byte[] SerializeToBytes(GD_LOAD_TMALLORDER instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_TMALLORDER instance)
		{
			// The body is built in memory first so its byte count can precede it as a varint.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}
