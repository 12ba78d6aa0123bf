/*
 * Reads and writes a protocol-buffer message holding a varint result code, a 64-bit connection
 * value and a nested order message to and from a stream. Setters mark each field present, and the
 * deserializers drive those setters from key bytes and skip unknown fields. A repeated order is
 * merged into the existing object. Serialize writes the two integers and then the required order
 * behind a length prefix, and the length-delimited methods frame one message inside a larger
 * stream.
 */
using System;
using UnityEngine;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GH_OVERSEAS_ORDER_RET
    {    		
		/// <summary>
		/// Each flag is raised only by its setter and never cleared, so a reused instance keeps its
		/// earlier flags.
		/// </summary>
		private bool m_isHave_ret;
        private int m_ret;
		private bool m_isHave_connid;
        private long m_connid;
		private bool m_isHave_order;
        private _OVERSEASORDER m_order = null;
    
        public GH_OVERSEAS_ORDER_RET()
        {}

        public bool has_ret
        {
            get { return  m_isHave_ret; }
        }
        public int ret
        {
            get { return m_ret; }
            set 
            { 
				m_ret = value;
				m_isHave_ret = true;
            }
        }

        public bool has_connid
        {
            get { return  m_isHave_connid; }
        }
        public long connid
        {
            get { return m_connid; }
            set 
            { 
				m_connid = value;
				m_isHave_connid = true;
            }
        }

        public bool has_order
        {
            get { return  m_isHave_order; }
        }
        public _OVERSEASORDER order
        {
            get { return m_order; }
            set 
            { 
				m_order = value;
				m_isHave_order = true;
            }
        }

       			

        public static GH_OVERSEAS_ORDER_RET Deserialize(Stream stream)
		{
			GH_OVERSEAS_ORDER_RET instance = new GH_OVERSEAS_ORDER_RET();
			GH_OVERSEAS_ORDER_RET.Deserialize(stream, instance);
			return instance;
		}
		
		public static GH_OVERSEAS_ORDER_RET DeserializeLengthDelimited(Stream stream)
		{
			GH_OVERSEAS_ORDER_RET instance = new GH_OVERSEAS_ORDER_RET();
			GH_OVERSEAS_ORDER_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GH_OVERSEAS_ORDER_RET DeserializeLength(Stream stream, int length)
		{
			GH_OVERSEAS_ORDER_RET instance = new GH_OVERSEAS_ORDER_RET();
			GH_OVERSEAS_ORDER_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GH_OVERSEAS_ORDER_RET Deserialize(byte[] buffer)
		{
			GH_OVERSEAS_ORDER_RET instance = new GH_OVERSEAS_ORDER_RET();
			using (var ms = new MemoryStream(buffer))
				GH_OVERSEAS_ORDER_RET.Deserialize(ms, instance);
			return instance;
		}

		public static GH_OVERSEAS_ORDER_RET Deserialize(byte[] buffer, GH_OVERSEAS_ORDER_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				GH_OVERSEAS_ORDER_RET.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the stream until it ends. Key 8 is field 1 as a varint, 16 is field 2 as a
		/// varint, and 26 is field 3 length-delimited, that is (3 &lt;&lt; 3) | 2.
		/// </summary>
		public static GH_OVERSEAS_ORDER_RET Deserialize(Stream stream, GH_OVERSEAS_ORDER_RET instance)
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
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The full 64-bit varint is kept here, so a negative long written by
						// Serialize as ten bytes round-trips exactly; ret instead keeps only the
						// low 32 bits.
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(instance.order == null)
						{
							instance.order = _OVERSEASORDER.DeserializeLengthDelimited(stream);
						}
						else
						{
							_OVERSEASORDER.DeserializeLengthDelimited(stream, instance.order);
						}
						continue;
				}
			
			
				// Unmatched keys are decoded, possibly across several bytes, and their values
				// skipped; field 0 marks corrupt input.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static GH_OVERSEAS_ORDER_RET DeserializeLengthDelimited(Stream stream, GH_OVERSEAS_ORDER_RET instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return GH_OVERSEAS_ORDER_RET.DeserializeLength(stream, (int)length, instance);
		}

		public static GH_OVERSEAS_ORDER_RET DeserializeLength(Stream stream, int length, GH_OVERSEAS_ORDER_RET instance)
		{
			// Stops at length bytes past the current Position. End of stream before that throws,
			// and an overrun by the last value is caught by the check after the loop.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.connid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(instance.order == null)
						{
							instance.order = _OVERSEASORDER.DeserializeLengthDelimited(stream);
						}
						else
						{
							_OVERSEASORDER.DeserializeLengthDelimited(stream, instance.order);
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
		
		
		/// <summary>
		/// ret and connid are always written regardless of their has_ flags. order is checked only
		/// after they are written, so a null order throws with the key 8 and key 16 values already
		/// in the stream.
		/// </summary>
		public static void Serialize(Stream stream, GH_OVERSEAS_ORDER_RET instance)
		{

		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			
		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.connid);
			
		if(instance.order == null)
			throw new ArgumentNullException("order", "Required by proto specification.");
		stream.WriteByte(26);
		
		// Serializing order into a scratch stream gives its length for the prefix; only sizeO
		// bytes of the possibly larger GetBuffer array are copied.
		using(var msO = new MemoryStream())
		{
			 _OVERSEASORDER.Serialize(msO, instance.order);
			 uint sizeO= (uint)msO.Length;
			ProtocolParser.WriteUInt32(stream, sizeO);
			stream.Write(msO.GetBuffer(), 0, (int)sizeO);
		}
            		
		}
		
		public static byte[] SerializeToBytes(GH_OVERSEAS_ORDER_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				GH_OVERSEAS_ORDER_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		
		/// <summary>
		/// Builds the full message bytes first so that the varint length prefix can precede them.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GH_OVERSEAS_ORDER_RET instance)
		{
			byte[] buffer = GH_OVERSEAS_ORDER_RET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }	
}
