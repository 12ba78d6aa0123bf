/*
 * Encodes and decodes a protobuf message with one required string at field 1, read and written as
 * UTF-8 through the SilentOrbit ProtocolParser helpers. The convenience overloads either create a
 * new instance or wrap a byte array in a MemoryStream, then hand off to one of three stream
 * readers. One reads until the stream ends, one reads a varint length prefix first, and one takes
 * the length from the caller. Serialize writes the tag and the string. SerializeToBytes and
 * SerializeLengthDelimited build on it, and the latter produces exactly the framing that
 * DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// m_isHave_lovemsg turns true only through the lovemsg setter, which the readers also use, so
	/// has_lovemsg tells whether a value was assigned or decoded.
	/// </summary>
	[System.Serializable]
	public class CG_LOVEWALL_APPLY
	{
		private bool m_isHave_lovemsg;
		private string m_lovemsg;
		public CG_LOVEWALL_APPLY()
		{
		}

		public static CG_LOVEWALL_APPLY Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.CG_LOVEWALL_APPLY cG_LOVEWALL_APPLY = new ProtobufPacket.CG_LOVEWALL_APPLY();
			ProtobufPacket.CG_LOVEWALL_APPLY.Deserialize(stream, cG_LOVEWALL_APPLY);
			return cG_LOVEWALL_APPLY;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.CG_LOVEWALL_APPLY cG_LOVEWALL_APPLY = new ProtobufPacket.CG_LOVEWALL_APPLY();
			ProtobufPacket.CG_LOVEWALL_APPLY.DeserializeLengthDelimited(stream, cG_LOVEWALL_APPLY);
			return cG_LOVEWALL_APPLY;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_LOVEWALL_APPLY cG_LOVEWALL_APPLY = new ProtobufPacket.CG_LOVEWALL_APPLY();
			ProtobufPacket.CG_LOVEWALL_APPLY.DeserializeLength(stream, length, cG_LOVEWALL_APPLY);
			return cG_LOVEWALL_APPLY;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_LOVEWALL_APPLY result;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer))
			{
				result = ProtobufPacket.CG_LOVEWALL_APPLY.Deserialize(memoryStream);
			}
			return result;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY Deserialize(byte[] buffer, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer))
			{
				ProtobufPacket.CG_LOVEWALL_APPLY.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so everything left in the stream is taken as
		/// this message; an empty stream returns the instance unchanged. Tag 10 is field 1 with
		/// wire type 2, (1 &lt;&lt; 3) | 2, and a later field 1 overwrites an earlier one. Any
		/// other first byte is expanded by ReadKey into a full key, and SkipKey moves past its
		/// value.
		/// </summary>
		public static ProtobufPacket.CG_LOVEWALL_APPLY Deserialize(System.IO.Stream stream, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				int num2 = num;
				if (num2 != 10)
				{
				    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				    uint field = key.Field;
					if (field == 0u)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					instance.lovemsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				}
			}
			return instance;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			// The varint prefix is the body size, and adding Position turns it into an absolute
			// end offset. For example, a one-byte prefix of 5 read from position 0 leaves Position
			// at 1, giving an end of 6. The stream must report Position.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					int num3 = num2;
					if (num3 != 10)
					{
					    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					    uint field = key.Field;
    					if (field == 0u)
    					{
    						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
    					}
    					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    				}
					else
					{
						instance.lovemsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					}
					continue;
				}
				// Stopping exactly at the end is success; a value that ran past the end leaves
				// Position beyond it and is rejected.
				if (stream.Position == num)
				{
					break;
				}
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static ProtobufPacket.CG_LOVEWALL_APPLY DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			// Same loop as the length-delimited reader, but the caller supplies the byte count and
			// no prefix is read.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					int num3 = num2;
					if (num3 != 10)
					{
					    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					    uint field = key.Field;
				    	if (field == 0u)
				    	{
				    		throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				    	}
				    	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						instance.lovemsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					}
					continue;
				}
				if (stream.Position == num)
				{
					break;
				}
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			// has_lovemsg is not consulted; only a null value stops the write.
			if (instance.lovemsg == null)
			{
				throw new System.ArgumentNullException("lovemsg", "Required by proto specification.");
			}
			stream.WriteByte(10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.lovemsg));
		}

		public static byte[] SerializeToBytes(ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			byte[] result;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				ProtobufPacket.CG_LOVEWALL_APPLY.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		/// <summary>
		/// The body is built in memory first so its byte length can be written as the prefix ahead
		/// of it.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_LOVEWALL_APPLY instance)
		{
			byte[] array = ProtobufPacket.CG_LOVEWALL_APPLY.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		public bool has_lovemsg
		{
			get
			{
				return this.m_isHave_lovemsg;
			}
		}

		public string lovemsg
		{
			get
			{
				return this.m_lovemsg;
			}
			set
			{
				this.m_lovemsg = value;
				this.m_isHave_lovemsg = true;
			}
		}
	}
}
