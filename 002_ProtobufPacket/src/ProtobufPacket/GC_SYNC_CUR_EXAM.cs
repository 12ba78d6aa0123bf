/*
 * Encodes and decodes a four-field protocol buffers message: examorder (field 1), isanswered
 * (field 2), isanswerok (field 3) and curstate (field 4), all sent as varints. Each setter sets a
 * presence flag, and the readers assign through the setters, so after decoding the has_ flags tell
 * which fields arrived. Serialize always writes the first two fields, but writes the last two only
 * when their flags are set, so their presence survives a decode-then-encode round trip. Byte-array
 * and stream overloads all end in the read-to-end Deserialize or the bounded DeserializeLength.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
//消息内容
	[global::System.Serializable]
	public class GC_SYNC_CUR_EXAM
	{
		public GC_SYNC_CUR_EXAM() {}
		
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


//field isanswered
		private bool m_isHave_isanswered;
		/// <summary>
		/// Defaults to false; check has_isanswered to tell a sent false from a missing field.
		/// </summary>
		private  bool m_isanswered = default(bool);
		public bool has_isanswered
		{
			get {return m_isHave_isanswered;}
		}
		public  bool isanswered
		{
			get{return m_isanswered;}
			set{m_isanswered = value; m_isHave_isanswered = true;}		
		}


//field isanswerok
		private bool m_isHave_isanswerok;
		private  bool m_isanswerok = default(bool);
		public bool has_isanswerok
		{
			get {return m_isHave_isanswerok;}
		}
		public  bool isanswerok
		{
			get{return m_isanswerok;}
			set{m_isanswerok = value; m_isHave_isanswerok = true;}		
		}


//field curstate
		private bool m_isHave_curstate;
		private  int m_curstate = default(int);
		public bool has_curstate
		{
			get {return m_isHave_curstate;}
		}
		public  int curstate
		{
			get{return m_curstate;}
			set{m_curstate = value; m_isHave_curstate = true;}		
		}

        public static GC_SYNC_CUR_EXAM Deserialize(Stream stream)        
        {            
            GC_SYNC_CUR_EXAM instance = new GC_SYNC_CUR_EXAM();            
            Deserialize(stream, instance);            
            return instance;        
        }
        public static GC_SYNC_CUR_EXAM DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_CUR_EXAM instance = new GC_SYNC_CUR_EXAM();
            GC_SYNC_CUR_EXAM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_CUR_EXAM DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_CUR_EXAM instance = new GC_SYNC_CUR_EXAM();
            GC_SYNC_CUR_EXAM.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_CUR_EXAM Deserialize(byte[] buffer)
        {
            GC_SYNC_CUR_EXAM instance = new GC_SYNC_CUR_EXAM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_CUR_EXAM Deserialize(byte[] buffer, GC_SYNC_CUR_EXAM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until the stream runs out, so the stream must hold only this message. Fields
        /// may arrive in any order; a later occurrence overwrites an earlier one, and missing
        /// fields keep the instance's prior state.
        /// </summary>
        public static GC_SYNC_CUR_EXAM Deserialize(Stream stream, GC_SYNC_CUR_EXAM instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                var key = (byte)b;

                switch (key)
                {
                    // Keys follow (field << 3) | wire type with wire type 0: 0x8, 0x10, 0x18 and
                    // 0x20 are fields 1 to 4.
                    case 0x8:
                        instance.examorder = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 0x10:
                        // The boolean travels as a varint, so reading it consumes its value byte
                        // before the next key is read.
                        instance.isanswered = ProtocolParser.ReadBool(stream);
                        continue;
                    case 0x18:
                        instance.isanswerok = ProtocolParser.ReadBool(stream);
                        continue;
                    // curstate is narrowed from 64 bits to int in the same way as examorder.
                    case 0x20:
                        instance.curstate = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys this class does not handle are parsed and skipped, so fields this
                        // class does not know do not break decoding; field 0 is rejected as
                        // corrupt input.
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            return instance;
        }
        public static GC_SYNC_CUR_EXAM DeserializeLengthDelimited(Stream stream, GC_SYNC_CUR_EXAM instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_SYNC_CUR_EXAM DeserializeLength(Stream stream, int length, GC_SYNC_CUR_EXAM instance)
        {
            // The limit is Position plus length, e.g. 20 + 8 = 28, and the loop stops once
            // Position reaches it.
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
                        instance.examorder = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 0x10:
                        instance.isanswered = ProtocolParser.ReadBool(stream);
                        continue;
                    case 0x18:
                        instance.isanswerok = ProtocolParser.ReadBool(stream);
                        continue;
                    case 0x20:
                        instance.curstate = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key k = ProtocolParser.ReadKey(key, stream);
                        if (k.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            
            // Position can exceed the limit when the last value crossed the frame boundary; that
            // case throws instead of returning.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(Stream stream, GC_SYNC_CUR_EXAM instance)
        {
			// examorder and isanswered are written unconditionally, so an unset instance still
			// produces 0x08 0x00 0x10 0x00.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.examorder);
			stream.WriteByte(0x10);
			ProtocolParser.WriteBool(stream, instance.isanswered);
            // isanswerok is emitted only if it was assigned; an assigned false is written as 0x18
            // 0x00, whereas an unassigned one is left out.
            if(instance.has_isanswerok)
            {
			    stream.WriteByte(0x18);
			    ProtocolParser.WriteBool(stream, instance.isanswerok);
            }
            // Likewise curstate is left out unless assigned, so a message with neither optional
            // field set is exactly four bytes.
            if(instance.has_curstate)
            {
				stream.WriteByte(0x20);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curstate);
            }
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_CUR_EXAM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CUR_EXAM instance)
        {
            // Serializing into a buffer first gives the exact length that must precede the bytes
            // in the stream.
            byte[] buffer = GC_SYNC_CUR_EXAM.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
}
