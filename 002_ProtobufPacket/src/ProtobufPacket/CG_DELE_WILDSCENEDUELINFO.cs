/*
 * Carries one unsigned 64-bit value, DuelGuid, as protobuf field 1 and converts it to and from the
 * wire format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads either read
 * until the stream ends or, through DeserializeLength, stop at a byte limit. The length-delimited
 * forms first read a varint length and then hand off to DeserializeLength. Serialize writes the
 * single field, SerializeToBytes buffers that output in memory, and SerializeLengthDelimited puts
 * the buffer's length in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_DELE_WILDSCENEDUELINFO 
    {

        public CG_DELE_WILDSCENEDUELINFO()
        {
        }
        
        /// <summary>
        /// Reads to the end of the stream, so the stream must hold only this one message; use the
        /// length-delimited form when more data follows it.
        /// </summary>
        public static CG_DELE_WILDSCENEDUELINFO Deserialize(Stream stream)
        {
            CG_DELE_WILDSCENEDUELINFO instance = new CG_DELE_WILDSCENEDUELINFO();
            CG_DELE_WILDSCENEDUELINFO.Deserialize(stream, instance);
            return instance;
        }

        public static CG_DELE_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream)
        {
            CG_DELE_WILDSCENEDUELINFO instance = new CG_DELE_WILDSCENEDUELINFO();
            CG_DELE_WILDSCENEDUELINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_DELE_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length)
        {
            CG_DELE_WILDSCENEDUELINFO instance = new CG_DELE_WILDSCENEDUELINFO();
            CG_DELE_WILDSCENEDUELINFO.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_DELE_WILDSCENEDUELINFO Deserialize(byte[] buffer)
        {
            CG_DELE_WILDSCENEDUELINFO instance = new CG_DELE_WILDSCENEDUELINFO();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_DELE_WILDSCENEDUELINFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance; if the buffer lacks field 1, the instance keeps its
        /// earlier DuelGuid and has flag.
        /// </summary>
        public static CG_DELE_WILDSCENEDUELINFO Deserialize(byte[] buffer, CG_DELE_WILDSCENEDUELINFO instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_DELE_WILDSCENEDUELINFO Deserialize(Stream stream, CG_DELE_WILDSCENEDUELINFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8;
                // matching the single byte directly avoids the general key decoder.
                switch (keyByte)
                {
                    case 8:
                        instance.DuelGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte keys for higher field numbers, is
                        // decoded in full and its payload skipped, so unknown fields are
                        // tolerated; field number 0 is never valid in protobuf and aborts the
                        // parse.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
		
            return instance;
        }

        public static CG_DELE_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream, CG_DELE_WILDSCENEDUELINFO instance)
        {
            // The prefix is read as a varint and cast to int, so payloads of 2^31 bytes or more do
            // not fit.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_DELE_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length, CG_DELE_WILDSCENEDUELINFO instance)
        {
            // Needs a stream that reports Position. The loop stops exactly at limit, and a field
            // that runs past the limit throws instead of reading into the next message.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching the end of the data before the limit means the declared length was
                // longer than the bytes present.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                    {
                        case 8:
						instance.DuelGuid = ProtocolParser.ReadUInt64(stream);
						continue;
                        default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
                    }
                }
		
            return instance;
        }
        public static void Serialize(Stream stream, CG_DELE_WILDSCENEDUELINFO instance)
        {
			
            // The field is written whether or not has_DuelGuid is set, so an unset value goes out
            // as 0. Example: DuelGuid 300 becomes 08 AC 02, which is the key byte followed by the
            // varint of 300.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.DuelGuid);
        }

        public static byte[] SerializeToBytes(CG_DELE_WILDSCENEDUELINFO instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_DELE_WILDSCENEDUELINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_DELE_WILDSCENEDUELINFO instance)
        {
            byte[] buffer = CG_DELE_WILDSCENEDUELINFO.SerializeToBytes(instance);
            // For the 300 example the buffer is 3 bytes long, so the stream receives 03 08 AC 02.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	
				
        /// <summary>
        /// True once DuelGuid has been assigned, by the caller or by a parse; nothing here clears
        /// it.
        /// </summary>
        private bool m_isHave_DuelGuid = false;
        private ulong m_DuelGuid;
        public bool has_DuelGuid
		{
			get
			{
				return m_isHave_DuelGuid;
			}
		}
        public ulong DuelGuid
        {
			get
				{
				return m_DuelGuid;
				}
			set
			{
                m_DuelGuid = value;
			    m_isHave_DuelGuid = true;
				}
        }
    }
	
}
