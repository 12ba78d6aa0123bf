#pragma warning disable 1591
namespace ProtobufPacket
{
	/********************************************** GC_PLAYCOUNTDOWNEFFECT*/
	[global::System.Serializable]
	public class GC_PLAYCOUNTDOWNEFFECT
	{
		public GC_PLAYCOUNTDOWNEFFECT() {}

		public static GC_PLAYCOUNTDOWNEFFECT Deserialize(global::System.IO.Stream stream)
		{
			GC_PLAYCOUNTDOWNEFFECT instance = new GC_PLAYCOUNTDOWNEFFECT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_PLAYCOUNTDOWNEFFECT instance = new GC_PLAYCOUNTDOWNEFFECT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_PLAYCOUNTDOWNEFFECT instance = new GC_PLAYCOUNTDOWNEFFECT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT Deserialize(byte[] buffer)
		{
			GC_PLAYCOUNTDOWNEFFECT instance = new GC_PLAYCOUNTDOWNEFFECT();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT Deserialize(byte[] buffer, GC_PLAYCOUNTDOWNEFFECT instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT Deserialize(global::System.IO.Stream stream, GC_PLAYCOUNTDOWNEFFECT instance)
		{
			// Reads until ReadByte returns -1; running out at a key boundary is the normal end, so
			// an empty stream yields a fresh instance.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// No field is known, so every key falls through to the generic skip below.
				switch (keyByte)
				{
				}
				
				// ReadKey decodes field number and wire type starting from the byte already read,
				// and SkipKey then consumes that field's value by its wire type, so unknown data
				// is passed over rather than rejected.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is never valid in protobuf, so a key decoding to it means the
				// reader is misaligned or the data is corrupt.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PLAYCOUNTDOWNEFFECT instance)
		{
			// The prefix is a varint byte count, and adding the position after it gives the
			// absolute end, which needs a stream with a usable Position; e.g. prefix 0 read at
			// position 0 leaves position 1 and endPosition 1, so the loop exits at once.
			long endPosition = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				// Stopping exactly on endPosition is success; being past it means the last skipped
				// field ran beyond the declared length.
				if (stream.Position >= endPosition) {
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes is an error rather than a normal
				// end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static GC_PLAYCOUNTDOWNEFFECT DeserializeLength(global::System.IO.Stream stream, int length, GC_PLAYCOUNTDOWNEFFECT instance)
		{
			// Same bounded loop as the length-delimited reader, but the caller supplies the byte
			// count instead of a prefix being read.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition) {
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		/// <summary>
		/// With no fields there is nothing to write.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_PLAYCOUNTDOWNEFFECT instance)
		{
		}

		public static byte[] SerializeToBytes(GC_PLAYCOUNTDOWNEFFECT instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PLAYCOUNTDOWNEFFECT instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The length goes out as a varint; for this type the body is empty, so the whole
			// output is the single byte 0.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
#pragma warning restore 1591
