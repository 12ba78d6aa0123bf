/*
 * Converts an invitation message between GC_COPYSCENE_INVITE objects and the Protocol Buffers wire
 * format, using the SilentOrbit ProtocolParser for varints, strings and skipping. The stream,
 * byte-array and length-prefixed readers all pass their work to one of two key loops.
 * Deserialize(Stream, instance) reads to the end of the stream, while DeserializeLength stops at a
 * byte limit. Each property setter sets a has_ flag, so decoding marks exactly the fields it
 * meets. Serialize writes fields 1 to 5 in order, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_COPYSCENE_INVITE
	{
		#region Private Property
		/// <summary>
		/// Each value field is paired with an m_isHave_ flag that only its property setter turns
		/// on; nothing in the class clears it.
		/// </summary>
		private bool m_isHave_SceneID;
		private int m_SceneID;
		private bool m_isHave_Grade;
		private int m_Grade;
		private bool m_isHave_Invitor;
		private string m_Invitor;
		private bool m_isHave_Tier;
		private int m_Tier;
		private bool m_isHave_InvitorGuid;
		private ulong m_InvitorGuid;
		#endregion
		public GC_COPYSCENE_INVITE()
		{
		}
		
		public static GC_COPYSCENE_INVITE Deserialize(Stream stream)
		{
			GC_COPYSCENE_INVITE instance = new GC_COPYSCENE_INVITE();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static GC_COPYSCENE_INVITE DeserializeLengthDelimited(Stream stream)
		{
			GC_COPYSCENE_INVITE instance = new GC_COPYSCENE_INVITE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_INVITE DeserializeLength(Stream stream, int length)
		{
			GC_COPYSCENE_INVITE instance = new GC_COPYSCENE_INVITE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Read data from the array
        /// </summary>
        public static GC_COPYSCENE_INVITE Deserialize(byte[] buffer)
        {
            GC_COPYSCENE_INVITE instance = new GC_COPYSCENE_INVITE();
            // The MemoryStream wraps the caller's array and decoding runs to its end, so the array
            // must hold exactly one message with no trailing bytes.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their previous
        /// values and has_ flags, and fields present overwrite them.
        /// </summary>
        public static GC_COPYSCENE_INVITE Deserialize(byte[] buffer, GC_COPYSCENE_INVITE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static GC_COPYSCENE_INVITE Deserialize(Stream stream, GC_COPYSCENE_INVITE instance)
		{
			while (true)
			{
				// A -1 at a key position is the normal end of the message here. A stream that ends
				// inside a field value is left to ProtocolParser.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys for field numbers below 16 fit in one byte as (field << 3) | wire type: 8
				// is field 1 varint, 16 is field 2, 26 = (3 << 3) | 2 is field 3 length-delimited,
				// 32 is field 4 and 40 is field 5. If a field repeats, the last value wins.
				switch (keyByte)
				{
                    case 8:
                        // The varint is cast to int. In the default unchecked context this keeps
                        // the low 32 bits, so -1, written as the 10-byte varint of
                        // 0xFFFFFFFFFFFFFFFF, reads back as -1.
                        instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 26:
                        instance.Invitor = ProtocolParser.ReadString(stream);
						break;
                    case 32:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 40:
                        instance.InvitorGuid = ProtocolParser.ReadUInt64(stream);
						break;
					default:
						// Any other key, including a multi-byte key for field 16 or higher, is
						// rebuilt from this first byte plus the bytes that follow. Its value is
						// then skipped by wire type, so unknown fields are ignored rather than
						// rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so seeing it means the reader
						// is misaligned with the bytes.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}

        public static GC_COPYSCENE_INVITE DeserializeLengthDelimited(Stream stream, GC_COPYSCENE_INVITE instance)
        {
            // The prefix is a varint byte count, and it is cast to int for the limit.
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_COPYSCENE_INVITE DeserializeLength(Stream stream, int length, GC_COPYSCENE_INVITE instance)
        {
            // The stream must report Position. Example: Position 10 and length 6 give a limit of
            // 16, and decoding ends cleanly only when Position is exactly 16.
            long limit = stream.Position + length;
            while (true)
            {
                // The check runs before each key. A field whose value runs past the limit is
                // therefore caught only after it has been read, and it throws
                // InvalidOperationException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, reaching the end of the stream before the limit is an
                // error here, because the length promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
                    case 8:
                        instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 16:
                        instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 26:
                        instance.Invitor = ProtocolParser.ReadString(stream);
						break;
                    case 32:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
						break;
                    case 40:
                        instance.InvitorGuid = ProtocolParser.ReadUInt64(stream);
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

		
		public static void Serialize(Stream stream, GC_COPYSCENE_INVITE instance)
		{
            // Fields 1, 2 and 5 are written whether or not their has_ flag is set, so a value that
            // was never set goes out as 0. Only Tier is gated on its flag.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Grade);
            // Invitor is required. A null throws, but only after the keys and values of fields 1
            // and 2 are already in the stream.
            if(instance.Invitor == null)
                throw new ArgumentNullException("Invitor", "Required by proto specification.");
            stream.WriteByte(26);
            // The string goes out as UTF-8 bytes behind a varint byte count, the wire type 2 form
            // that key 26 announces.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Invitor));
            // An instance whose Tier was never set, for example one decoded from bytes lacking key
            // 32, writes no field 4.
            if(instance.has_Tier)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Tier);
            }
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, instance.InvitorGuid);
		}
		
		public static byte[] SerializeToBytes(GC_COPYSCENE_INVITE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_COPYSCENE_INVITE instance)
		{
			// The body is serialized to a separate buffer first because its length has to be
			// written before it. Example: a 9-byte body is preceded by the single prefix byte 9.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        public bool has_SceneID
        {
            get{ return m_isHave_SceneID;}
        }
        public int SceneID
        {
            get{ return m_SceneID;}
            set {
                m_SceneID = value;
                m_isHave_SceneID = true;
            }
        }
        public bool has_Grade
        {
            get{ return m_isHave_Grade;}
        }
        public int Grade
        {
            get{ return m_Grade;}
            set {
                m_Grade = value;
                m_isHave_Grade = true;
            }
        }
        public bool has_Invitor
        {
            get{ return m_isHave_Invitor;}
        }
        public string Invitor
        {
            get{ return m_Invitor;}
            set {
                m_Invitor = value;
                m_isHave_Invitor = true;
            }
        }
        public bool has_Tier
        {
            get{ return m_isHave_Tier;}
        }
        public int Tier
        {
            get{ return m_Tier;}
            set {
                m_Tier = value;
                m_isHave_Tier = true;
            }
        }
        public bool has_InvitorGuid
        {
            get{ return m_isHave_InvitorGuid;}
        }
        public ulong InvitorGuid
        {
            get{ return m_InvitorGuid;}
            set {
                m_InvitorGuid = value;
                m_isHave_InvitorGuid = true;
            }
        }
	}
}
