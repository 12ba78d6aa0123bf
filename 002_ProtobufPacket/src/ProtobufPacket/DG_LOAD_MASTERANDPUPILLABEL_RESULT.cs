/*
 * Encodes and decodes a five-field protocol buffers message. Field 1 is a nested
 * _GDGPacketCheckData under tag 10, length-delimited. Fields 2 to 4 are int varints, and field 5
 * is a byte array under tag 42. The three stream loops share one layout: known single-byte tags
 * are handled inline, the nested check data goes to _GDGPacketCheckData's own length-delimited
 * reader, and any other field is skipped by its key. Serialize requires checkdata and writes it
 * first, then writes the three ints unconditionally, then writes data only when it is not null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
	public class DG_LOAD_MASTERANDPUPILLABEL_RESULT 
	{
		/// <summary>
		/// Presence flag for checkdata, set only through the property setter; Serialize tests the
		/// object itself, not this flag.
		/// </summary>
		private bool m_isHave_checkdata;
				private _GDGPacketCheckData m_checkdata;
		
		private bool m_isHave_loadresult;
				private int m_loadresult;
		
		private bool m_isHave_count;
				private int m_count;
		
		private bool m_isHave_datasize;
				private int m_datasize;
		
		private bool m_isHave_data;
				/// <summary>
				/// Payload for field 5; when it stays null, Serialize leaves field 5 out.
				/// </summary>
				private byte[] m_data;
		
		public DG_LOAD_MASTERANDPUPILLABEL_RESULT()
		{
			
		}
		
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT Deserialize(System.IO.Stream stream)
		{
			DG_LOAD_MASTERANDPUPILLABEL_RESULT instance = new DG_LOAD_MASTERANDPUPILLABEL_RESULT();
			DG_LOAD_MASTERANDPUPILLABEL_RESULT.Deserialize(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			DG_LOAD_MASTERANDPUPILLABEL_RESULT instance = new DG_LOAD_MASTERANDPUPILLABEL_RESULT();
			DG_LOAD_MASTERANDPUPILLABEL_RESULT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT DeserializeLength(System.IO.Stream stream, int length)
		{
			DG_LOAD_MASTERANDPUPILLABEL_RESULT instance = new DG_LOAD_MASTERANDPUPILLABEL_RESULT();
			DG_LOAD_MASTERANDPUPILLABEL_RESULT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_MASTERANDPUPILLABEL_RESULT instance = new DG_LOAD_MASTERANDPUPILLABEL_RESULT();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance; fields absent from the buffer keep their prior values,
		/// and an existing checkdata object is passed on to be filled instead of being replaced.
		/// </summary>
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT Deserialize(byte[] buffer, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1. Tag 10 is field 1 with wire type 2; tags 16, 24 and 32
		/// are fields 2 to 4 as varints; tag 42 is field 5 with wire type 2.
		/// </summary>
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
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
						// existing one is handed to the reader, so a reused instance also reuses
						// its nested object.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits;
						// this undoes the sign extension Serialize applies to negative values.
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// The returned array replaces any earlier one, so a repeated field 5 keeps
						// only the last occurrence.
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
				// Unrecognised tags are completed into a key, field number 0 is rejected as
				// corrupt, and the value is skipped according to its wire type.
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
		
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
        {
            // Turns the varint byte count into an absolute end offset. The nested check data read
            // inside this loop advances the same stream, so if its own length runs past this
            // limit, the next check throws "Read past max limit".
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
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
				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
				}
            }
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte count,
		/// and a length of 0 returns at once.
		/// </summary>
		public static DG_LOAD_MASTERANDPUPILLABEL_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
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
				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
				}
            }
			return instance;
		}
		

        /// <summary>
        /// A null checkdata throws ArgumentNullException before any byte is written, so a failed
        /// call leaves the stream untouched.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
		{
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
			// The nested message is serialized into a scratch stream first because its byte length
			// has to come before it on the wire.
			using (var msCheckdata = new MemoryStream())
			{
				global::ProtobufPacket._GDGPacketCheckData.Serialize(msCheckdata, instance.checkdata);
				uint lengthcheckdata = (uint)msCheckdata.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthcheckdata);
				// GetBuffer returns the scratch stream's internal array, which can be longer than
				// the data written, so only the first lengthcheckdata bytes are copied.
				stream.Write(msCheckdata.GetBuffer(), 0, (int)lengthcheckdata);
			}
			// The three ints are written even when they were never set, going out as 0; negative
			// values are sign-extended into ten-byte varints.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			// A null array leaves field 5 out entirely, so after a round trip has_data is false;
			// datasize is written on its own and is never derived from the array's length.
			if(instance.data != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, instance.data);
			}
		}
		
		public static byte[] SerializeToBytes(DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Frames the whole message with a varint byte count, the form that
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_MASTERANDPUPILLABEL_RESULT instance)
		{
			byte[] buffer = DG_LOAD_MASTERANDPUPILLABEL_RESULT.SerializeToBytes(instance);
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
			set { m_checkdata = value; this.m_isHave_checkdata = true; }
		}
		
		public bool has_loadresult
		{
			get { return m_isHave_loadresult; }
		}
		public int loadresult
		{
			get { return m_loadresult; }
			set { m_loadresult = value; this.m_isHave_loadresult = true; }
		}
		
		public bool has_count
		{
			get { return m_isHave_count; }
		}
		public int count
		{
			get { return m_count; }
			set { m_count = value; this.m_isHave_count = true; }
		}
		
		public bool has_datasize
		{
			get { return m_isHave_datasize; }
		}
		public int datasize
		{
			get { return m_datasize; }
			set { m_datasize = value; this.m_isHave_datasize = true; }
		}
		
		public bool has_data
		{
			get { return m_isHave_data; }
		}
		/// <summary>
		/// The setter marks the field present even when it is assigned null.
		/// </summary>
		public byte[] data
		{
			get { return m_data; }
			set { m_data = value; this.m_isHave_data = true; }
		}
	}
	
}
