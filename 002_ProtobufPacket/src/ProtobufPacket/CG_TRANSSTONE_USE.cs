/*
 * Encodes and decodes a one-field protocol buffers message that carries the integer TransStoneId
 * as field 1, a varint. The setter records presence in a flag that decoding also sets, because the
 * readers assign through the property. The convenience overloads create an instance or wrap a byte
 * array in a MemoryStream, then call either the read-to-end Deserialize or the bounded
 * DeserializeLength. Serialize and SerializeLengthDelimited write the mirror-image bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
//消息内容
	[global::System.Serializable]
	public class CG_TRANSSTONE_USE
	{
		public CG_TRANSSTONE_USE() {}
		
//field TransStoneId
		private bool m_isHave_TransStoneId;
		/// <summary>
		/// Defaults to 0; without the presence flag, a decoded 0 cannot be told apart from a
		/// missing field.
		/// </summary>
		private  int m_TransStoneId = default(int);
		public bool has_TransStoneId
		{
			get {return m_isHave_TransStoneId;}
		}
		public  int TransStoneId
		{
			get{return m_TransStoneId;}
			set{m_TransStoneId = value; m_isHave_TransStoneId = true;}		
		}

        public static CG_TRANSSTONE_USE Deserialize(Stream stream)        
        {            
            CG_TRANSSTONE_USE instance = new CG_TRANSSTONE_USE();            
            Deserialize(stream, instance);            
            return instance;        
        }
        public static CG_TRANSSTONE_USE DeserializeLengthDelimited(Stream stream)
        {
            CG_TRANSSTONE_USE instance = new CG_TRANSSTONE_USE();
            CG_TRANSSTONE_USE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_TRANSSTONE_USE DeserializeLength(Stream stream, int length)
        {
            CG_TRANSSTONE_USE instance = new CG_TRANSSTONE_USE();
            CG_TRANSSTONE_USE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_TRANSSTONE_USE Deserialize(byte[] buffer)
        {
            CG_TRANSSTONE_USE instance = new CG_TRANSSTONE_USE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_TRANSSTONE_USE Deserialize(byte[] buffer, CG_TRANSSTONE_USE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes the stream to its end. Repeated occurrences of field 1 leave the last value; if
        /// the field is absent, the instance keeps its earlier value and flag.
        /// </summary>
        public static CG_TRANSSTONE_USE Deserialize(Stream stream, CG_TRANSSTONE_USE instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                var key = (byte)b;

                switch (key)
                {
                    // 0x8 is field 1 with wire type 0 (varint), i.e. (1 << 3) | 0; the 64-bit
                    // value is cast down to int.
                    case 0x8:
                        instance.TransStoneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys are parsed and their payload skipped; field number 0 cannot
                        // occur in valid data, so the stream is treated as corrupt.
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            return instance;
        }
        public static CG_TRANSSTONE_USE DeserializeLengthDelimited(Stream stream, CG_TRANSSTONE_USE instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_TRANSSTONE_USE DeserializeLength(Stream stream, int length, CG_TRANSSTONE_USE instance)
        {
            // The bound is absolute: with Position 4 and length 3, fields are read while Position
            // is below 7, which requires a seekable stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                var key = (byte)keyByte;

                switch (key)
                {
                    case 0x8:
                        instance.TransStoneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            // A field that overran the frame leaves Position past the limit, and this throws
            // rather than returning partly misaligned data.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(Stream stream, CG_TRANSSTONE_USE instance)
        {
			// Always written, even when has_TransStoneId is false; a negative id is sign-extended
			// to 64 bits, so -1 takes ten varint bytes, while 5 encodes as 0x08 0x05.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TransStoneId);
        }
        
        public static byte[] SerializeToBytes(CG_TRANSSTONE_USE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_TRANSSTONE_USE instance)
        {
            // The whole message is built in memory first, so that its length can go out as a
            // varint ahead of the bytes; DeserializeLengthDelimited reads it back in the same
            // order.
            byte[] buffer = CG_TRANSSTONE_USE.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
}
