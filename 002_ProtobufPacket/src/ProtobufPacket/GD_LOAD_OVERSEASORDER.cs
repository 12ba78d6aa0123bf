/*
 * Reads and writes a protocol-buffer message whose only known field is a nested check-data message
 * (field 1) to and from a stream. The setter marks the field present, and the deserializers call
 * it on key 10 and skip every other field. Serialize requires the nested message and writes it
 * behind a length prefix taken from a scratch buffer. The length-delimited methods let this
 * message travel inside a larger stream.
 */
using System;
using UnityEngine;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GD_LOAD_OVERSEASORDER
    {    		
		/// <summary>
		/// Raised only by the setter, including during deserialization, and never cleared.
		/// </summary>
		private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata = null;
    
        public GD_LOAD_OVERSEASORDER()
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

       			

        public static GD_LOAD_OVERSEASORDER Deserialize(Stream stream)
		{
			GD_LOAD_OVERSEASORDER instance = new GD_LOAD_OVERSEASORDER();
			GD_LOAD_OVERSEASORDER.Deserialize(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_OVERSEASORDER DeserializeLengthDelimited(Stream stream)
		{
			GD_LOAD_OVERSEASORDER instance = new GD_LOAD_OVERSEASORDER();
			GD_LOAD_OVERSEASORDER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GD_LOAD_OVERSEASORDER DeserializeLength(Stream stream, int length)
		{
			GD_LOAD_OVERSEASORDER instance = new GD_LOAD_OVERSEASORDER();
			GD_LOAD_OVERSEASORDER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GD_LOAD_OVERSEASORDER Deserialize(byte[] buffer)
		{
			GD_LOAD_OVERSEASORDER instance = new GD_LOAD_OVERSEASORDER();
			using (var ms = new MemoryStream(buffer))
				GD_LOAD_OVERSEASORDER.Deserialize(ms, instance);
			return instance;
		}

		public static GD_LOAD_OVERSEASORDER Deserialize(byte[] buffer, GD_LOAD_OVERSEASORDER instance)
		{
			using (var ms = new MemoryStream(buffer))
				GD_LOAD_OVERSEASORDER.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream, so the input must contain this message alone. Key 10 is field 1
		/// with wire type 2, that is (1 &lt;&lt; 3) | 2. A repeated field 1 is merged into the
		/// existing nested object rather than replacing it.
		/// </summary>
		public static GD_LOAD_OVERSEASORDER Deserialize(Stream stream, GD_LOAD_OVERSEASORDER instance)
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
						if(instance.checkdata == null)
						{
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						}
						continue;
				}
			
			
				// Any other key, single- or multi-byte, is decoded and its value skipped, so
				// unknown fields are ignored; a field number of 0 is rejected as corrupt input.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static GD_LOAD_OVERSEASORDER DeserializeLengthDelimited(Stream stream, GD_LOAD_OVERSEASORDER instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return GD_LOAD_OVERSEASORDER.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Reads only length bytes from the current Position, so the stream must report Position.
		/// End of stream before the limit throws. A nested value that overruns the limit ends the
		/// loop with Position past it, and the final check reports that.
		/// </summary>
		public static GD_LOAD_OVERSEASORDER DeserializeLength(Stream stream, int length, GD_LOAD_OVERSEASORDER instance)
		{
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
		
		
		public static void Serialize(Stream stream, GD_LOAD_OVERSEASORDER instance)
		{
		// Throws before writing anything when checkdata is null. Otherwise it emits key 10, then
		// the nested size as a varint, then the nested bytes, copying only sizeO bytes because
		// GetBuffer can return a larger array.
		if(instance.checkdata == null)
			throw new ArgumentNullException("checkdata", "Required by proto specification.");
		stream.WriteByte(10);
		
		using(var msO = new MemoryStream())
		{
			 _GDGPacketCheckData.Serialize(msO, instance.checkdata);
			 uint sizeO= (uint)msO.Length;
			ProtocolParser.WriteUInt32(stream, sizeO);
			stream.Write(msO.GetBuffer(), 0, (int)sizeO);
		}
            		
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_OVERSEASORDER instance)
		{
			using (var ms = new MemoryStream())
			{
				GD_LOAD_OVERSEASORDER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		
		/// <summary>
		/// Buffers the whole message to learn its length, then writes the varint length prefix and
		/// the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_OVERSEASORDER instance)
		{
			byte[] buffer = GD_LOAD_OVERSEASORDER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }	
}
