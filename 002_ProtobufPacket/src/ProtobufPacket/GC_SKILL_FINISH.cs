/*
 * Reads and writes GC_SKILL_FINISH, a three-integer message, in the Protocol Buffers wire format
 * via ProtocolParser. Every byte-array, stream and length-prefixed entry point passes an instance
 * into one of two key loops. One runs to the end of the stream, and the other stops at a byte
 * limit taken from a length or its varint prefix. Decoded fields go through property setters that
 * set has_ flags. Serialize writes all three fields unconditionally.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_SKILL_FINISH
	{
        /// <summary>
        /// FinishType is a plain int, and neither decoding nor its setter checks it against these
        /// two values, so any number passes through.
        /// </summary>
        public enum FINISHTYPE
        {
            BREAK = 1,
            NORMALFINISH = 2,
		}
		#region Private Property
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter; has_ reports it and nothing
		/// resets it.
		/// </summary>
		private bool m_isHave_objId;
		private int m_objId;
		private bool m_isHave_FinishType;
		private int m_FinishType;
		private bool m_isHave_FinishSkillId;
		private int m_FinishSkillId;
		#endregion
		public GC_SKILL_FINISH()
		{
		}
		
		public static GC_SKILL_FINISH Deserialize(Stream stream)
		{
			GC_SKILL_FINISH instance = new GC_SKILL_FINISH();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static GC_SKILL_FINISH DeserializeLengthDelimited(Stream stream)
		{
			GC_SKILL_FINISH instance = new GC_SKILL_FINISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SKILL_FINISH DeserializeLength(Stream stream, int length)
		{
			GC_SKILL_FINISH instance = new GC_SKILL_FINISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Read data from the array
        /// </summary>
        public static GC_SKILL_FINISH Deserialize(byte[] buffer)
        {
            GC_SKILL_FINISH instance = new GC_SKILL_FINISH();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decoding into an existing instance keeps old values and flags for fields the buffer
        /// lacks.
        /// </summary>
        public static GC_SKILL_FINISH Deserialize(byte[] buffer, GC_SKILL_FINISH instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static GC_SKILL_FINISH Deserialize(Stream stream, GC_SKILL_FINISH instance)
		{
			while (true)
			{
				// A -1 here is the normal end of the message; this loop has no length limit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys are (field << 3) | 0: 8, 16 and 24 are varint fields 1, 2 and 3. A field
				// seen twice keeps the later value.
				switch (keyByte)
				{
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        // The varint is cast to int, which keeps the low 32 bits in the default
                        // unchecked context. A FINISHTYPE value therefore arrives as its number,
                        // and BREAK reads as 1.
                        instance.FinishType = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 24:
                        instance.FinishSkillId = (int)ProtocolParser.ReadUInt64(stream);
						break;
					default:
						// Keys of other fields, including multi-byte keys for field 16 and up, are
						// decoded fully and their values skipped. Field 0 is rejected because it
						// cannot occur in a well-formed message.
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

        public static GC_SKILL_FINISH DeserializeLengthDelimited(Stream stream, GC_SKILL_FINISH instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_SKILL_FINISH DeserializeLength(Stream stream, int length, GC_SKILL_FINISH instance)
        {
            // The stream must support Position. Example: Position 0 and length 6 give a limit of
            // 6, and reaching exactly 6 ends the loop.
            long limit = stream.Position + length;
            while (true)
            {
                // The check comes before each key, so a value that ran past the limit throws only
                // once the next iteration starts.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The stream ended before the promised length was consumed.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        instance.FinishType = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 24:
                        instance.FinishSkillId = (int)ProtocolParser.ReadUInt64(stream);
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

		
		public static void Serialize(Stream stream, GC_SKILL_FINISH instance)
		{
            // The has_ flags are not consulted, so unset fields are written as 0.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
            stream.WriteByte(16);
            // Example: FinishType 2, the NORMALFINISH value, is written as the two bytes 10 02.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FinishType);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FinishSkillId);
		}
		
		public static byte[] SerializeToBytes(GC_SKILL_FINISH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SKILL_FINISH instance)
		{
			// Serializing to a buffer first gives the byte count needed for the varint prefix that
			// precedes the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        public bool has_objId
        {
            get{ return m_isHave_objId;}
        }
        public int objId
        {
            get{ return m_objId;}
            set {
                m_objId = value;
                m_isHave_objId = true;
            }
        }
        public bool has_FinishType
        {
            get{ return m_isHave_FinishType;}
        }
        public int FinishType
        {
            get{ return m_FinishType;}
            set {
                m_FinishType = value;
                m_isHave_FinishType = true;
            }
        }
        public bool has_FinishSkillId
        {
            get{ return m_isHave_FinishSkillId;}
        }
        public int FinishSkillId
        {
            get{ return m_FinishSkillId;}
            set {
                m_FinishSkillId = value;
                m_isHave_FinishSkillId = true;
            }
        }
	}
}
