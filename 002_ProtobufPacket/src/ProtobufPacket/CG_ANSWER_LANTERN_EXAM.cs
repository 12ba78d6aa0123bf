/*
 * Encodes and decodes a two-field protocol buffers message: a string answer in field 1 and an
 * integer examorder in field 2. Each property setter also sets a paired presence flag, so
 * has_answer and has_examorder turn true only after assignment, either by caller code or by a
 * decoder that met the field. The byte-array and stream convenience overloads all lead to one of
 * two readers: Deserialize, which reads to the end of the stream, or DeserializeLength, which
 * stops at a byte limit. Serialize writes both fields every time, and SerializeLengthDelimited
 * puts that output's byte count in front of it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
//消息内容
	[global::System.Serializable]
	public class CG_ANSWER_LANTERN_EXAM
	{
		public CG_ANSWER_LANTERN_EXAM() {}
		
//field answer
		private bool m_isHave_answer;
		private  string m_answer = default(string);
		/// <summary>
		/// Reports whether answer was ever assigned; the flag is never cleared, so assigning null
		/// still counts as present.
		/// </summary>
		public bool has_answer
		{
			get {return m_isHave_answer;}
		}
		public  string answer
		{
			get{return m_answer;}
			set{m_answer = value; m_isHave_answer = true;}		
		}


//field examorder
		private bool m_isHave_examorder;
		private  int m_examorder = default(int);
		public bool has_examorder
		{
			get {return m_isHave_examorder;}
		}
		public  int examorder
		{
			get{return m_examorder;}
			set{m_examorder = value; m_isHave_examorder = true;}		
		}

        public static CG_ANSWER_LANTERN_EXAM Deserialize(Stream stream)        
        {            
            CG_ANSWER_LANTERN_EXAM instance = new CG_ANSWER_LANTERN_EXAM();            
            Deserialize(stream, instance);            
            return instance;        
        }
        public static CG_ANSWER_LANTERN_EXAM DeserializeLengthDelimited(Stream stream)
        {
            CG_ANSWER_LANTERN_EXAM instance = new CG_ANSWER_LANTERN_EXAM();
            CG_ANSWER_LANTERN_EXAM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_ANSWER_LANTERN_EXAM DeserializeLength(Stream stream, int length)
        {
            CG_ANSWER_LANTERN_EXAM instance = new CG_ANSWER_LANTERN_EXAM();
            CG_ANSWER_LANTERN_EXAM.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ANSWER_LANTERN_EXAM Deserialize(byte[] buffer)
        {
            CG_ANSWER_LANTERN_EXAM instance = new CG_ANSWER_LANTERN_EXAM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ANSWER_LANTERN_EXAM Deserialize(byte[] buffer, CG_ANSWER_LANTERN_EXAM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so it consumes everything left in the stream;
        /// when more data follows, use the length-delimited readers instead. Values go through the
        /// setters, so a field seen twice keeps the last value, and an absent field keeps whatever
        /// the passed instance already held, including its flag.
        /// </summary>
        public static CG_ANSWER_LANTERN_EXAM Deserialize(Stream stream, CG_ANSWER_LANTERN_EXAM instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                var key = (byte)b;

                switch (key)
                {
                    // 0xa is the protobuf key for field 1 with wire type 2 (length-delimited),
                    // i.e. (1 << 3) | 2.
                    case 0xa:
                        instance.answer = ProtocolParser.ReadString(stream);
                        continue;
                    // 0x10 is field 2 with wire type 0 (varint). The 64-bit read is narrowed to
                    // int, so a negative examorder sent sign-extended, e.g. -1 as
                    // 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    case 0x10:
                        instance.examorder = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key is read in full and its value skipped, so fields this
                        // class does not know are passed over; a field number of 0 is never valid
                        // and stops decoding.
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            return instance;
        }
        public static CG_ANSWER_LANTERN_EXAM DeserializeLengthDelimited(Stream stream, CG_ANSWER_LANTERN_EXAM instance)
        {
            // Reads the varint byte count that SerializeLengthDelimited writes and uses it as the
            // limit for the field loop.
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_ANSWER_LANTERN_EXAM DeserializeLength(Stream stream, int length, CG_ANSWER_LANTERN_EXAM instance)
        {
            // Needs a stream that reports Position. Example: at position 10 with length 5, fields
            // are read until position 15.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ended before the limit, so the prefix promised more bytes than were
                // sent.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                var key = (byte)keyByte;

                switch (key)
                {
                    case 0xa:
                        instance.answer = ProtocolParser.ReadString(stream);
                        continue;
                    case 0x10:
                        instance.examorder = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            // A value that ran across the limit leaves Position beyond it, e.g. 17 against 15;
            // this is reported instead of returning a message read past its frame.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(Stream stream, CG_ANSWER_LANTERN_EXAM instance)
        {
            // answer is required: null throws before any byte is written, so the stream is left
            // untouched. examorder is written even when unset, as 0x10 0x00.
            if(instance.answer == null)
                throw new ArgumentNullException("answer", "Required by proto specification.");
			stream.WriteByte(0xa);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.answer));
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.examorder);
        }
        
        public static byte[] SerializeToBytes(CG_ANSWER_LANTERN_EXAM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ANSWER_LANTERN_EXAM instance)
        {
            // Serializes into a buffer first, because the byte count has to be known before it can
            // be written as the prefix.
            byte[] buffer = CG_ANSWER_LANTERN_EXAM.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
}
