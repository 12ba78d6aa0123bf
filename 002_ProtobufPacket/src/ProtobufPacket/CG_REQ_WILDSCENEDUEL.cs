/*
 * Holds a single unsigned 64-bit DuelGuid as protobuf field 1 and moves it between objects and
 * bytes using the SilentOrbit ProtocolParser. Parsing either consumes the stream to its end or, in
 * DeserializeLength, stops at a byte limit. The length-delimited variants read a varint size first
 * and then hand off to DeserializeLength. Writing goes from Serialize, through the in-memory
 * SerializeToBytes, to SerializeLengthDelimited, which adds the size prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_REQ_WILDSCENEDUEL 
    {

        public CG_REQ_WILDSCENEDUEL()
        {
        }
        
        /// <summary>
        /// Consumes the stream until ReadByte returns -1, so any bytes after this message would be
        /// parsed as more fields of it.
        /// </summary>
        public static CG_REQ_WILDSCENEDUEL Deserialize(Stream stream)
        {
            CG_REQ_WILDSCENEDUEL instance = new CG_REQ_WILDSCENEDUEL();
            CG_REQ_WILDSCENEDUEL.Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_WILDSCENEDUEL DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_WILDSCENEDUEL instance = new CG_REQ_WILDSCENEDUEL();
            CG_REQ_WILDSCENEDUEL.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_WILDSCENEDUEL DeserializeLength(Stream stream, int length)
        {
            CG_REQ_WILDSCENEDUEL instance = new CG_REQ_WILDSCENEDUEL();
            CG_REQ_WILDSCENEDUEL.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_WILDSCENEDUEL Deserialize(byte[] buffer)
        {
            CG_REQ_WILDSCENEDUEL instance = new CG_REQ_WILDSCENEDUEL();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_REQ_WILDSCENEDUEL.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance; a field absent from the buffer leaves its previous value and
        /// flag as they were.
        /// </summary>
        public static CG_REQ_WILDSCENEDUEL Deserialize(byte[] buffer, CG_REQ_WILDSCENEDUEL instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_WILDSCENEDUEL Deserialize(Stream stream, CG_REQ_WILDSCENEDUEL instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Byte 8 encodes field 1 with varint wire type: (1 << 3) | 0 = 8.
                    case 8:
                        instance.DuelGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys that are not 8 go through the full decoder, which handles
                        // multi-byte keys, and their payload is skipped by wire type; a field
                        // number of 0 cannot occur in valid protobuf, so it stops the parse.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
		
            return instance;
        }

        public static CG_REQ_WILDSCENEDUEL DeserializeLengthDelimited(Stream stream, CG_REQ_WILDSCENEDUEL instance)
        {
            // The varint length is cast to int, so it must be below 2^31.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_REQ_WILDSCENEDUEL DeserializeLength(Stream stream, int length, CG_REQ_WILDSCENEDUEL instance)
        {
            // The limit is an absolute stream position, so the stream must support Position. The
            // loop must land exactly on it; overshooting means a field crossed the boundary and
            // throws.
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
                // Here the end of the stream is an error, because the declared length promised
                // more bytes.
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
        public static void Serialize(Stream stream, CG_REQ_WILDSCENEDUEL instance)
        {
			
            // Always written, even when has_DuelGuid is false, in which case 0 is sent. Example:
            // DuelGuid 1 encodes as 08 01.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.DuelGuid);
        }

        public static byte[] SerializeToBytes(CG_REQ_WILDSCENEDUEL instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_REQ_WILDSCENEDUEL.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_REQ_WILDSCENEDUEL instance)
        {
            byte[] buffer = CG_REQ_WILDSCENEDUEL.SerializeToBytes(instance);
            // For the DuelGuid 1 example the prefix is 02, giving 02 08 01 on the stream.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	
				
        /// <summary>
        /// Turned on by the DuelGuid setter, including the assignment a parse makes, and never
        /// turned off here.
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
