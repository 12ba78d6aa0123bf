/*
 * Defines two message classes that convert to and from the protocol buffer wire format with the
 * SilentOrbit ProtocolParser helpers. GD_LOAD_BWPVP_EFFIGYINFO carries a single nested
 * _GDGPacketCheckData message under field 1. DG_LOAD_BWPVP_EFFIGYINFO_RESULT carries the same
 * nested message plus three integers and a byte array in fields 2 to 5. In both classes the
 * Deserialize overloads feed one of three decoding loops, which stop at end of stream, at a varint
 * length prefix or at a caller-given length, and skip unknown keys instead of rejecting them.
 * Serialize throws ArgumentNullException when checkdata is null and otherwise writes checkdata
 * first.
 */
namespace ProtobufPacket {
	/// <summary>
	/// A message whose only field is the nested check-data object, which Serialize requires to be
	/// non-null.
	/// </summary>
	[global::System.Serializable]
	public class GD_LOAD_BWPVP_EFFIGYINFO {
		
		private bool m_isHave_checkdata;
		/// <summary>
		/// The nested object is held by reference. Decoding into an instance that already has one
		/// updates that same object.
		/// </summary>
		private global::ProtobufPacket._GDGPacketCheckData m_checkdata;
		public bool has_checkdata{
			get{return m_isHave_checkdata;}
		}
		public global::ProtobufPacket._GDGPacketCheckData checkdata
		{
			get{ return m_checkdata;}
			set{ 
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		/// <summary>
		/// Reads until the stream reports end of data.
		/// </summary>
		public static GD_LOAD_BWPVP_EFFIGYINFO Deserialize(global::System.IO.Stream stream)
		{
			GD_LOAD_BWPVP_EFFIGYINFO instance = new GD_LOAD_BWPVP_EFFIGYINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_BWPVP_EFFIGYINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GD_LOAD_BWPVP_EFFIGYINFO instance = new GD_LOAD_BWPVP_EFFIGYINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_BWPVP_EFFIGYINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GD_LOAD_BWPVP_EFFIGYINFO instance = new GD_LOAD_BWPVP_EFFIGYINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads it as one message with no length prefix.
		/// </summary>
		public static GD_LOAD_BWPVP_EFFIGYINFO Deserialize(byte[] buffer)
		{
			GD_LOAD_BWPVP_EFFIGYINFO instance = new GD_LOAD_BWPVP_EFFIGYINFO();
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GD_LOAD_BWPVP_EFFIGYINFO Deserialize(byte[] buffer, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Same key-dispatch loop as in the length-bounded variants below, but end of stream ends
		/// it without error.
		/// </summary>
		public static GD_LOAD_BWPVP_EFFIGYINFO Deserialize(global::System.IO.Stream stream, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
                    // Key 10 is (field 1 << 3) | wire type 2, length-delimited. The nested reader
                    // takes its own varint length prefix from the stream and stops there, so the
                    // loop resumes at the next key.
                    case 10:
					{
						// When checkdata is already set, the decoded fields go into the existing
						// object instead of replacing the reference. Other code holding that
						// reference sees the new values.
						if(instance.checkdata == null)
							instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				// An unmatched key is fully decoded. Field 0 throws, and any other field's value
				// is skipped by wire type so its bytes do not derail the loop.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GD_LOAD_BWPVP_EFFIGYINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			// The limit is an absolute position: the varint length plus Position after that varint
			// has been read. Reading Position requires a stream that supports it.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					// End of stream before the limit means the message is truncated, so this
					// throws instead of breaking.
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 10:
					{
						if(instance.checkdata == null)
						instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Throws when the last value read crossed the limit, since its bytes then belonged to
			// whatever follows this message.
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static GD_LOAD_BWPVP_EFFIGYINFO DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			// The length comes from the caller, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 10:
					{
						if(instance.checkdata == null)
						instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			// This check runs before any byte is written, so a failed call leaves the output
			// stream untouched.
			if(instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte((byte)10);
			// The nested message is encoded into a scratch stream first because its length must be
			// written before its bytes, and that length is known only after encoding.
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint bytesWritten = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytesWritten);
				// GetBuffer returns the backing array, which can be longer than the data, so the
				// copy is limited to bytesWritten.
				stream.Write(ms.GetBuffer(), 0, (int)bytesWritten);
			}
		}

		/// <summary>
		/// ToArray copies just the written bytes into a new array.
		/// </summary>
		public static byte[] SerializeToBytes(GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length as a varint and then the body. A 7-byte body therefore takes 8
		/// bytes in total.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_BWPVP_EFFIGYINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}

namespace ProtobufPacket {
	/// <summary>
	/// A result message carrying the same nested check data plus loadresult, count, datasize and a
	/// raw byte payload, in fields 1 to 5.
	/// </summary>
	[global::System.Serializable]
	public class DG_LOAD_BWPVP_EFFIGYINFO_RESULT {
		
		private bool m_isHave_checkdata;
		private global::ProtobufPacket._GDGPacketCheckData m_checkdata;
		public bool has_checkdata{
			get{return m_isHave_checkdata;}
		}
		public global::ProtobufPacket._GDGPacketCheckData checkdata
		{
			get{ return m_checkdata;}
			set{ 
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		
		/// <summary>
		/// As with every field here, the has_ flag becomes true only through the setter, whether a
		/// caller or a decoding loop calls it.
		/// </summary>
		private bool m_isHave_loadresult;
		private int m_loadresult;
		public bool has_loadresult{
			get{ return m_isHave_loadresult;}
		}
		public int loadresult
		{
			get{ return m_loadresult;}
			set{
				m_loadresult = value;
				m_isHave_loadresult = true;
			}
		}
		
		private bool m_isHave_count;
		private int m_count;
		public bool has_count{
			get{ return m_isHave_count;}
		}
		public int count
		{
			get{ return m_count;}
			set{
				m_count = value;
				m_isHave_count = true;
			}
		}
		
		/// <summary>
		/// datasize is a field of its own. This class neither derives it from data nor compares the
		/// two.
		/// </summary>
		private bool m_isHave_datasize;
		private int m_datasize;
		public bool has_datasize{
			get{ return m_isHave_datasize;}
		}
		public int datasize
		{
			get{ return m_datasize;}
			set{
				m_datasize = value;
				m_isHave_datasize = true;
			}
		}
		
		/// <summary>
		/// The setter stores the array reference as given, so later changes to that array show
		/// through this property.
		/// </summary>
		private bool m_isHave_data;
		private byte[] m_data;
		public bool has_data{
			get{ return m_isHave_data;}
		}
		public byte[] data
		{
			get{ return m_data;}
			set{
				m_data = value;
				m_isHave_data = true;
			}
		}
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT Deserialize(global::System.IO.Stream stream)
		{
			DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance = new DG_LOAD_BWPVP_EFFIGYINFO_RESULT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance = new DG_LOAD_BWPVP_EFFIGYINFO_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance = new DG_LOAD_BWPVP_EFFIGYINFO_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance = new DG_LOAD_BWPVP_EFFIGYINFO_RESULT();
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT Deserialize(byte[] buffer, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Ends without error at end of stream. A key that appears twice leaves the later value in
		/// place, except checkdata, which is decoded into the existing object.
		/// </summary>
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
                    case 10:
					{
						if(instance.checkdata == null)
							instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
                    // Keys 16, 24 and 32 are fields 2, 3 and 4 with wire type 0. Each is read as a
                    // varint and narrowed to int.
                    case 16:
					{
						instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    // Key 42 is (field 5 << 3) | wire type 2. ReadBytes reads the length prefix
                    // and then that many bytes into a new array.
                    case 42:
					{
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				// Unknown keys are skipped by wire type. Field 0 throws.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			// The absolute end is the prefix value plus the position after the prefix; for
			// example, a prefix of 20 read at position 0 gives a limit of 21.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 10:
					{
						if(instance.checkdata == null)
						instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
                    case 16:
					{
						instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 42:
					{
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Catches a final value that ran past the declared length.
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static DG_LOAD_BWPVP_EFFIGYINFO_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			// The caller provides the byte count, so decoding starts directly at a key.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (num)
				{
                    case 10:
					{
						if(instance.checkdata == null)
						instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
                    case 16:
					{
						instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 42:
					{
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field != 0)
				{
				}
				else
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			// checkdata must be present; otherwise nothing is written and the call throws.
			if(instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte((byte)10);
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				// The nested body's length is taken from the scratch stream before its bytes are
				// copied out, matching what the reader's DeserializeLengthDelimited expects.
				uint bytesWritten = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytesWritten);
				stream.Write(ms.GetBuffer(), 0, (int)bytesWritten);
			}
			// loadresult, count and datasize are written even when never set, so they go out as 0.
			stream.WriteByte((byte)16);
			// A negative loadresult is cast to ulong and so is written as a ten-byte varint. The
			// reader's cast back to int restores the sign.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte((byte)24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte((byte)32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			// A null payload omits field 5 entirely. An empty array still writes key 42.
			if (instance.data != null)
			{
				stream.WriteByte((byte)42);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
			}
		}

		/// <summary>
		/// Encodes into a fresh MemoryStream and returns only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefixes the encoded message with its length as a varint. DeserializeLengthDelimited on
		/// the reading side reads this prefix back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_BWPVP_EFFIGYINFO_RESULT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
