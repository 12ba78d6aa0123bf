/*
 * Carries a single int, ret, as protobuf field 1 under key byte 8 with varint encoding.
 * Parameterless overloads create an instance, and byte-array overloads wrap a MemoryStream. All
 * parsing reaches one of three loops, which end at end of stream, at a varint length prefix, or at
 * a caller-given length. Reading ret goes through its setter, so has_ret turns true only for input
 * that contains field 1. Serialize writes field 1, and the helpers add byte-array and
 * length-prefixed forms.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class GC_SAVEMASTERANDPUPIL_RET
	{
		/// <summary>
		/// Records that ret was assigned; Serialize does not consult it.
		/// </summary>
		private bool m_isHave_ret;
		private int m_ret;

		public bool has_ret { get { return m_isHave_ret; } }

		public int ret
		{
			get { return m_ret; }
			set
			{
				m_ret = value;
				m_isHave_ret = true;
			}
		}

		#region Public static functions
		public static GC_SAVEMASTERANDPUPIL_RET Deserialize(Stream stream)
		{
			GC_SAVEMASTERANDPUPIL_RET instance = new GC_SAVEMASTERANDPUPIL_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SAVEMASTERANDPUPIL_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_SAVEMASTERANDPUPIL_RET instance = new GC_SAVEMASTERANDPUPIL_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SAVEMASTERANDPUPIL_RET DeserializeLength(Stream stream, int length)
		{
			GC_SAVEMASTERANDPUPIL_RET instance = new GC_SAVEMASTERANDPUPIL_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SAVEMASTERANDPUPIL_RET Deserialize(byte[] buffer)
		{
			GC_SAVEMASTERANDPUPIL_RET instance = new GC_SAVEMASTERANDPUPIL_RET();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SAVEMASTERANDPUPIL_RET Deserialize(byte[] buffer, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SAVEMASTERANDPUPIL_RET Deserialize(Stream stream, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			while(true)
			{
				// End of stream is the only exit, so trailing bytes after this message would be
				// read as more of its fields.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;

				switch(keyByte)
				{
					case 8:
						// The cast keeps the low 32 bits of the 64-bit varint, which restores
						// negative values written sign-extended; the last field 1 seen wins.
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_SAVEMASTERANDPUPIL_RET DeserializeLengthDelimited(Stream stream, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// An exact match ends the body; a position past limit means a value ran over
					// the declared size and throws.
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				// Running out of stream before limit throws, since the prefix promised more bytes.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_SAVEMASTERANDPUPIL_RET DeserializeLength(Stream stream, int length, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			// No prefix here: the caller gives the body length, so a length of 0 returns the
			// instance as it was.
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
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			// Always written, so an unset ret goes out as 0, and a negative ret as a 10-byte
			// varint.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
		}

		public static byte[] SerializeToBytes(GC_SAVEMASTERANDPUPIL_RET instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SAVEMASTERANDPUPIL_RET instance)
		{
			// Serializes to an array first so the byte count can be written as a varint prefix
			// before the body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}
