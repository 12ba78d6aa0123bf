/*
 * Encodes and decodes GC_FLIGHT, a message of three integers, in the Protocol Buffers wire format
 * through ProtocolParser. The stream, byte-array and length-prefixed readers all create or receive
 * an instance and hand it to one of two key loops. Deserialize(Stream, instance) reads until the
 * stream ends, while DeserializeLength stops at a byte limit. Property setters set has_ flags as
 * fields are decoded, but Serialize ignores those flags and always writes all three fields as
 * varints.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_FLIGHT
	{
		#region Private Property
		/// <summary>
		/// Each has_ flag starts false and becomes true only through the matching setter; the class
		/// has no way to clear it.
		/// </summary>
		private bool m_isHave_objid;
		private int m_objid;
		private bool m_isHave_hight;
		private int m_hight;
		private bool m_isHave_time;
		private int m_time;
		#endregion
		public GC_FLIGHT()
		{
		}
		
		public static GC_FLIGHT Deserialize(Stream stream)
		{
			GC_FLIGHT instance = new GC_FLIGHT();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static GC_FLIGHT DeserializeLengthDelimited(Stream stream)
		{
			GC_FLIGHT instance = new GC_FLIGHT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_FLIGHT DeserializeLength(Stream stream, int length)
		{
			GC_FLIGHT instance = new GC_FLIGHT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Read data from the array
        /// </summary>
        public static GC_FLIGHT Deserialize(byte[] buffer)
        {
            GC_FLIGHT instance = new GC_FLIGHT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance. Fields missing from the buffer keep their old values and
        /// flags.
        /// </summary>
        public static GC_FLIGHT Deserialize(byte[] buffer, GC_FLIGHT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static GC_FLIGHT Deserialize(Stream stream, GC_FLIGHT instance)
		{
			while (true)
			{
				// End of stream at a key position ends the message normally, and the loop has no
				// length limit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys are (field << 3) | 0 for varints, so 8, 16 and 24 are fields 1, 2 and 3. A
				// repeated field keeps its last value.
				switch (keyByte)
				{
                    case 8:
                        // In the default unchecked context the cast keeps the low 32 bits, so
                        // negative ints, written sign-extended to 64 bits, read back unchanged.
                        instance.objid = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        instance.hight = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 24:
                        instance.time = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						// An unknown or multi-byte key has its value skipped by wire type, so
						// newer senders' extra fields do not break decoding.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}

        public static GC_FLIGHT DeserializeLengthDelimited(Stream stream, GC_FLIGHT instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_FLIGHT DeserializeLength(Stream stream, int length, GC_FLIGHT instance)
        {
            // Example: Position 40 and length 6 give a limit of 46. The loop must land exactly on
            // 46, and overshooting it throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The length prefix promised more bytes than the stream holds.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
                    case 8:
                        instance.objid = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        instance.hight = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 24:
                        instance.time = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
                }
            }
            return instance;
        }

		
		public static void Serialize(Stream stream, GC_FLIGHT instance)
		{
            // Example: objid 5, hight 2 and time 3 serialize to the six bytes 08 05 10 02 18 03. A
            // value of 150 takes two varint bytes, 96 01, and fields never set go out as 0.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.objid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.hight);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
		}
		
		public static byte[] SerializeToBytes(GC_FLIGHT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_FLIGHT instance)
		{
			// The body is built first so that its varint length can precede it. A 6-byte body gets
			// the prefix byte 06.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        public bool has_objid
        {
            get{ return m_isHave_objid;}
        }
        public int objid
        {
            get{ return m_objid;}
            set {
                m_objid = value;
                m_isHave_objid = true;
            }
        }
        public bool has_hight
        {
            get{ return m_isHave_hight;}
        }
        public int hight
        {
            get{ return m_hight;}
            set {
                m_hight = value;
                m_isHave_hight = true;
            }
        }
        public bool has_time
        {
            get{ return m_isHave_time;}
        }
        public int time
        {
            get{ return m_time;}
            set {
                m_time = value;
                m_isHave_time = true;
            }
        }
	}
}
