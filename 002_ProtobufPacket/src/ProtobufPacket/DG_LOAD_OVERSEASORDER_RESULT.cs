/*
 * Reads and writes a protocol-buffer message with five fields (a nested check-data message, three
 * integers and a byte array) to and from a stream. Each setter records that its field was seen.
 * The deserializers call those setters as matching keys arrive and skip any other field. Serialize
 * writes the nested message through a scratch buffer so that its length can come first. The
 * length-delimited variants wrap or unwrap one message inside a larger stream, and deserializing
 * into an existing instance merges into it rather than resetting it.
 */
using System;
using UnityEngine;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class DG_LOAD_OVERSEASORDER_RESULT
    {    		
		/// <summary>
		/// Each value has a paired flag that only its setter raises; nothing here lowers it, and
		/// assigning null to a reference field still raises it.
		/// </summary>
		private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata = null;
		private bool m_isHave_loadresult;
        private int m_loadresult;
		private bool m_isHave_count;
        private int m_count;
		private bool m_isHave_datasize;
        private int m_datasize;
		private bool m_isHave_data;
        private byte[] m_data = null;
    
        public DG_LOAD_OVERSEASORDER_RESULT()
        {}

        public bool has_checkdata
        {
            get { return  m_isHave_checkdata; }
        }
        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set 
            { 
				m_checkdata = value;
				m_isHave_checkdata = true;
            }
        }

        public bool has_loadresult
        {
            get { return  m_isHave_loadresult; }
        }
        public int loadresult
        {
            get { return m_loadresult; }
            set 
            { 
				m_loadresult = value;
				m_isHave_loadresult = true;
            }
        }

        public bool has_count
        {
            get { return  m_isHave_count; }
        }
        public int count
        {
            get { return m_count; }
            set 
            { 
				m_count = value;
				m_isHave_count = true;
            }
        }

        public bool has_datasize
        {
            get { return  m_isHave_datasize; }
        }
        public int datasize
        {
            get { return m_datasize; }
            set 
            { 
				m_datasize = value;
				m_isHave_datasize = true;
            }
        }

        public bool has_data
        {
            get { return  m_isHave_data; }
        }
        public byte[] data
        {
            get { return m_data; }
            set 
            { 
				m_data = value;
				m_isHave_data = true;
            }
        }

       			

        public static DG_LOAD_OVERSEASORDER_RESULT Deserialize(Stream stream)
		{
			DG_LOAD_OVERSEASORDER_RESULT instance = new DG_LOAD_OVERSEASORDER_RESULT();
			DG_LOAD_OVERSEASORDER_RESULT.Deserialize(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_OVERSEASORDER_RESULT DeserializeLengthDelimited(Stream stream)
		{
			DG_LOAD_OVERSEASORDER_RESULT instance = new DG_LOAD_OVERSEASORDER_RESULT();
			DG_LOAD_OVERSEASORDER_RESULT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_OVERSEASORDER_RESULT DeserializeLength(Stream stream, int length)
		{
			DG_LOAD_OVERSEASORDER_RESULT instance = new DG_LOAD_OVERSEASORDER_RESULT();
			DG_LOAD_OVERSEASORDER_RESULT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static DG_LOAD_OVERSEASORDER_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_OVERSEASORDER_RESULT instance = new DG_LOAD_OVERSEASORDER_RESULT();
			using (var ms = new MemoryStream(buffer))
				DG_LOAD_OVERSEASORDER_RESULT.Deserialize(ms, instance);
			return instance;
		}

		public static DG_LOAD_OVERSEASORDER_RESULT Deserialize(byte[] buffer, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			using (var ms = new MemoryStream(buffer))
				DG_LOAD_OVERSEASORDER_RESULT.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Treats every remaining byte of the stream as fields of this message, stopping only at
		/// end of stream. Each single-byte key is (field number &lt;&lt; 3) | wire type: 10 is
		/// field 1 length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field 5
		/// length-delimited. A scalar field that appears twice keeps its last value.
		/// </summary>
		public static DG_LOAD_OVERSEASORDER_RESULT Deserialize(Stream stream, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 10:
						// A second field-1 entry merges into the existing nested object instead of
						// replacing it.
						if(instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						}
						continue;
					case 16:
						// The varint is read as 64 bits and cast down, so a negative value written
						// as ten bytes (for example -1 as 0xFFFFFFFFFFFFFFFF) comes back as -1
						// from its low 32 bits.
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
			
			
				// Keys not matched above, including multi-byte keys for higher field numbers, are
				// decoded in full and their values skipped; field 0 cannot occur in a valid key.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static DG_LOAD_OVERSEASORDER_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			// The varint length prefix is read as 32 bits and cast to int for the bounded read.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DG_LOAD_OVERSEASORDER_RESULT.DeserializeLength(stream, (int)length, instance);
		}

		public static DG_LOAD_OVERSEASORDER_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			// Limits the read to length bytes from the current Position. End of stream before the
			// limit throws, and a value that runs past the limit leaves Position beyond it, which
			// the check after the loop rejects.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.checkdata == null)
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
			
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes the fields in field-number order. checkdata is checked before any byte is
		/// written, so a missing one leaves the stream untouched. The three integers are always
		/// written whatever their has_ flags say, and data is written only when it is non-null.
		/// </summary>
		public static void Serialize(Stream stream, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
		if(instance.checkdata == null)
			throw new ArgumentNullException("checkdata", "Required by proto specification.");
		stream.WriteByte(10);
		
		// The nested message goes to a scratch stream first because its byte length must precede
		// its content; GetBuffer can be longer than the data, so only sizeO bytes are copied.
		using(var msO = new MemoryStream())
		{
			 _GDGPacketCheckData.Serialize(msO, instance.checkdata);
			 uint sizeO= (uint)msO.Length;
			ProtocolParser.WriteUInt32(stream, sizeO);
			stream.Write(msO.GetBuffer(), 0, (int)sizeO);
		}
            		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			
		stream.WriteByte(32);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			
		if (instance.data != null)
		{
			stream.WriteByte(42);
			ProtocolParser.WriteBytes(stream, instance.data);
		}
		}
		
		public static byte[] SerializeToBytes(DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			using (var ms = new MemoryStream())
			{
				DG_LOAD_OVERSEASORDER_RESULT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		
		/// <summary>
		/// Serializes to an array first to learn the length, then writes that length as a varint
		/// prefix followed by the bytes, which is the form DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_OVERSEASORDER_RESULT instance)
		{
			byte[] buffer = DG_LOAD_OVERSEASORDER_RESULT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }	
}
