/*
 * Encodes and decodes a message whose only recognised field is a nested _GDGPacketCheckData,
 * carried as field 1 under tag 10 with a length prefix. Every decoding overload ends in one of
 * three stream loops: to end of stream, to a varint length prefix, or to a length the caller
 * gives. Each loop passes tag 10 to _GDGPacketCheckData's length-delimited reader and skips any
 * other field by its key. Serialize rejects a null checkdata and writes the nested message with
 * its own length prefix, and SerializeLengthDelimited wraps that in an outer prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
	public class GD_LOAD_MASTERANDPUPILLABEL 
	{
		/// <summary>
		/// Presence flag for checkdata, set only through the property setter; nothing in this class
		/// clears it.
		/// </summary>
		private bool m_isHave_checkdata;
				private _GDGPacketCheckData m_checkdata;
		
		public GD_LOAD_MASTERANDPUPILLABEL()
		{
			
		}
		
		public static GD_LOAD_MASTERANDPUPILLABEL Deserialize(System.IO.Stream stream)
		{
			GD_LOAD_MASTERANDPUPILLABEL instance = new GD_LOAD_MASTERANDPUPILLABEL();
			GD_LOAD_MASTERANDPUPILLABEL.Deserialize(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_MASTERANDPUPILLABEL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_LOAD_MASTERANDPUPILLABEL instance = new GD_LOAD_MASTERANDPUPILLABEL();
			GD_LOAD_MASTERANDPUPILLABEL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_MASTERANDPUPILLABEL DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_LOAD_MASTERANDPUPILLABEL instance = new GD_LOAD_MASTERANDPUPILLABEL();
			GD_LOAD_MASTERANDPUPILLABEL.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and decodes to its end, so every byte of the array is
		/// read as part of one message.
		/// </summary>
		public static GD_LOAD_MASTERANDPUPILLABEL Deserialize(byte[] buffer)
		{
			GD_LOAD_MASTERANDPUPILLABEL instance = new GD_LOAD_MASTERANDPUPILLABEL();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GD_LOAD_MASTERANDPUPILLABEL Deserialize(byte[] buffer, GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Tag 10 is field 1 with wire type 2 and is the only tag recognised, so input carrying
		/// extra fields still decodes with those fields skipped.
		/// </summary>
		public static GD_LOAD_MASTERANDPUPILLABEL Deserialize(System.IO.Stream stream, GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			int b;
			while (true)
			{
				b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 10:
						// A new check data object is created only when none exists; otherwise the
						// existing one is passed to the reader to be filled.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
				}
				// Any other byte begins a key: field number 0 cannot occur in valid input and
				// throws, and SkipKey steps past the value by its wire type.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				{
					var field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GD_LOAD_MASTERANDPUPILLABEL DeserializeLengthDelimited(System.IO.Stream stream, GD_LOAD_MASTERANDPUPILLABEL instance)
        {
            // The varint prefix plus the current position gives the absolute end offset; a prefix
            // of 0 returns at once with checkdata left as it was.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				// Ending exactly on the limit is normal; a nested read that runs past it throws,
				// and running out of stream first throws EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 field = key.Field;
					if (field == 0u)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
				}
            }
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop, with the byte count given by the caller instead of read from the
		/// stream.
		/// </summary>
		public static GD_LOAD_MASTERANDPUPILLABEL DeserializeLength(Stream stream, int length, GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			long endPosition = stream.Position + length;
			while (true)
            {
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 field = key.Field;
					if (field == 0u)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					}
					else
					{
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
					continue;
				}
            }
			return instance;
		}
		

        public static void Serialize(System.IO.Stream stream, GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			// The null check comes before any write, so a rejected instance leaves the stream
			// unchanged.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
			// The nested message goes into a scratch stream first because its length must be
			// written before it; the output is 0A, the length varint, then the nested bytes.
			using (var msCheckdata = new MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(msCheckdata, instance.checkdata);
				uint lengthcheckdata = (uint)msCheckdata.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthcheckdata);
				// GetBuffer can return an array longer than the data written, so only
				// lengthcheckdata bytes are copied.
				stream.Write(msCheckdata.GetBuffer(), 0, (int)lengthcheckdata);
			}
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Adds an outer varint byte count; a 4-byte nested body makes Serialize emit 6 bytes (0A
		/// 04 and the body), which this sends as 06 followed by those six bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_MASTERANDPUPILLABEL instance)
		{
			byte[] buffer = GD_LOAD_MASTERANDPUPILLABEL.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		public bool has_checkdata
		{
			get { return m_isHave_checkdata; }
		}
		public _GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			// The setter marks checkdata present even when it is assigned null.
			set { m_checkdata = value; this.m_isHave_checkdata = true; }
		}
	}
	
}
