/*
 * Holds two request messages, each wrapping a single optional field 1 sent as a varint in the
 * protobuf wire format: a ulong in CG_ASKTRACKPLAYER and an int in CG_DEVICECLASSFY. Both follow
 * one pattern: static Deserialize overloads wrap a byte array in a MemoryStream or read a stream
 * until its end, until a varint length prefix is consumed, or until a caller-given length is
 * consumed, writing into a fresh or supplied instance. Key byte 8 is decoded inline and any other
 * key is skipped by wire type. Serialize always writes the field, and the has_ property records
 * only whether the setter has run.
 */
#pragma warning disable 1591
namespace ProtobufPacket
{
	/********************************************** CG_ASKTRACKPLAYER*/
	[global::System.Serializable]
	public class CG_ASKTRACKPLAYER
	{
		/// <summary>
		/// False until targetguid is assigned, either by a setter call or by a Deserialize method
		/// meeting key 8.
		/// </summary>
		private bool m_isHave_targetguid;
		private ulong m_targetguid;

		public CG_ASKTRACKPLAYER() {}

		public static CG_ASKTRACKPLAYER Deserialize(global::System.IO.Stream stream)
		{
			CG_ASKTRACKPLAYER instance = new CG_ASKTRACKPLAYER();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASKTRACKPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASKTRACKPLAYER instance = new CG_ASKTRACKPLAYER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASKTRACKPLAYER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASKTRACKPLAYER instance = new CG_ASKTRACKPLAYER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASKTRACKPLAYER Deserialize(byte[] buffer)
		{
			CG_ASKTRACKPLAYER instance = new CG_ASKTRACKPLAYER();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance, so if the buffer lacks field 1 the earlier targetguid and
		/// flag remain.
		/// </summary>
		public static CG_ASKTRACKPLAYER Deserialize(byte[] buffer, CG_ASKTRACKPLAYER instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASKTRACKPLAYER Deserialize(global::System.IO.Stream stream, CG_ASKTRACKPLAYER instance)
		{
			while (true)
			{
				// ReadByte returning -1 at a key boundary ends the message normally; an empty
				// buffer yields an instance with has_targetguid false.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 with varint wire type, and the full 64-bit value fits the ulong
					// with no cast.
					case 8:
						instance.targetguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other key byte, possibly the first of a multi-byte key, is decoded here and
				// its value skipped, so unknown fields do not stop parsing.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 never occurs in valid protobuf, so meeting it means the reader
				// has lost its place.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static CG_ASKTRACKPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASKTRACKPLAYER instance)
		{
			// E.g. a prefix of 3 read at position 10 leaves position 11 and endPosition 14; this
			// needs a stream with a usable Position.
			long endPosition = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				// Ending exactly on endPosition is success; overshooting means a value straddled
				// the declared length.
				if (stream.Position >= endPosition) {
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Within a declared length, end of stream before endPosition is an error rather
				// than a normal finish.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.targetguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static CG_ASKTRACKPLAYER DeserializeLength(global::System.IO.Stream stream, int length, CG_ASKTRACKPLAYER instance)
		{
			// The caller states the body length directly, so no prefix is read.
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
					case 8:
						instance.targetguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, CG_ASKTRACKPLAYER instance)
		{
			// Key 8 and the varint are written even when has_targetguid is false; e.g. targetguid
			// 300 gives the bytes 08 AC 02.
			stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetguid);
		}

		public static byte[] SerializeToBytes(CG_ASKTRACKPLAYER instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASKTRACKPLAYER instance)
		{
			// The body is serialized into memory first so its length can precede it as a varint
			// prefix.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// True after any assignment, including assigning 0.
		/// </summary>
		public bool has_targetguid
		{
			get{ return m_isHave_targetguid; }
		}
			
		public ulong targetguid
		{
			get{ return m_targetguid; }
			set { m_targetguid = value; m_isHave_targetguid = true; }
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591
namespace ProtobufPacket
{
	/********************************************** CG_DEVICECLASSFY*/
	[global::System.Serializable]
	public class CG_DEVICECLASSFY
	{
		/// <summary>
		/// Set only by the deviceClassfy setter, which every Deserialize path uses when it meets
		/// key 8.
		/// </summary>
		private bool m_isHave_deviceClassfy;
		private int m_deviceClassfy;

		public CG_DEVICECLASSFY() {}

		public static CG_DEVICECLASSFY Deserialize(global::System.IO.Stream stream)
		{
			CG_DEVICECLASSFY instance = new CG_DEVICECLASSFY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_DEVICECLASSFY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DEVICECLASSFY instance = new CG_DEVICECLASSFY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_DEVICECLASSFY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DEVICECLASSFY instance = new CG_DEVICECLASSFY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DEVICECLASSFY Deserialize(byte[] buffer)
		{
			CG_DEVICECLASSFY instance = new CG_DEVICECLASSFY();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the passed instance; a repeated key 8 leaves the last value read.
		/// </summary>
		public static CG_DEVICECLASSFY Deserialize(byte[] buffer, CG_DEVICECLASSFY instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DEVICECLASSFY Deserialize(global::System.IO.Stream stream, CG_DEVICECLASSFY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cast down to int, which restores
						// negative values that Serialize sign-extended.
						instance.deviceClassfy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static CG_DEVICECLASSFY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEVICECLASSFY instance)
		{
			// Absolute end offset is the varint byte count plus the position after the prefix.
			long endPosition = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			endPosition += stream.Position;
			while (true)
			{
				// Exactly on endPosition ends the loop; past it, a value crossed the declared
				// length.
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
					case 8:
						instance.deviceClassfy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static CG_DEVICECLASSFY DeserializeLength(global::System.IO.Stream stream, int length, CG_DEVICECLASSFY instance)
		{
			// Bounded by the caller's length instead of a prefix read from the stream.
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
					case 8:
						instance.deviceClassfy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, CG_DEVICECLASSFY instance)
		{
			// Always written, so a default instance serializes as 08 00 and reads back with
			// has_deviceClassfy true.
			stream.WriteByte((byte)8);
			// A negative int becomes a ten-byte varint after sign extension to ulong.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.deviceClassfy);
		}

		public static byte[] SerializeToBytes(CG_DEVICECLASSFY instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEVICECLASSFY instance)
		{
			// Writes the body length as a varint ahead of the body, the layout
			// DeserializeLengthDelimited expects.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_deviceClassfy
		{
			get{ return m_isHave_deviceClassfy; }
		}
			
		/// <summary>
		/// Assigning any value, 0 included, sets the has_ flag.
		/// </summary>
		public int deviceClassfy
		{
			get{ return m_deviceClassfy; }
			set { m_deviceClassfy = value; m_isHave_deviceClassfy = true; }
		}
	}
}
#pragma warning restore 1591
