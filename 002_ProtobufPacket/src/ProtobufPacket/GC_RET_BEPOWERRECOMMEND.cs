/*
 * Encodes and decodes a protobuf message of three int fields, numbered 1 to 3, each carried as a
 * varint. The deserializers stop in one of three ways: at the end of the stream, at the end of a
 * varint length prefix, or after a byte count the caller gives. The byte[] overloads use the
 * end-of-stream form. Values go through the property setters, which set the matching has_ flags,
 * while unknown fields are skipped. Serialize writes all three fields in field order whether or
 * not they were set, and SerializeLengthDelimited adds a length prefix to that output so
 * DeserializeLengthDelimited can read it back.
 */
using System;

namespace ProtobufPacket
{
    /// <summary>
    /// No field is checked for presence: a new instance serializes to three keys, each followed by
    /// a zero varint, six bytes in all.
    /// </summary>
    [global::System.Serializable]
	public class GC_RET_BEPOWERRECOMMEND
    {
		public GC_RET_BEPOWERRECOMMEND () {}
		
		/// <summary>
		/// Each flag records only that the setter ran; a field never assigned or never seen on the
		/// wire keeps 0, and its flag stays false.
		/// </summary>
		bool m_isHave_recommendId = false;
		int m_recommendId = default(int);
		bool m_isHave_recommend01 = false;
		int m_recommend01 = default(int);
		bool m_isHave_recommend02 = false;
		int m_recommend02 = default(int);
		
		/// <summary>
		/// Consumes the stream to its end, so trailing bytes from another message would be parsed
		/// into this same instance.
		/// </summary>
		public static GC_RET_BEPOWERRECOMMEND Deserialize(global::System.IO.Stream stream)
		{
			GC_RET_BEPOWERRECOMMEND instance = new GC_RET_BEPOWERRECOMMEND();
			GC_RET_BEPOWERRECOMMEND.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_BEPOWERRECOMMEND DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            GC_RET_BEPOWERRECOMMEND instance = new GC_RET_BEPOWERRECOMMEND();
            GC_RET_BEPOWERRECOMMEND.DeserializeLengthDelimited(stream, instance);
            return instance;
		}

        /// <summary>
        /// Stops after length bytes instead of at the end of the stream, which lets a caller read
        /// one message out of a larger buffer.
        /// </summary>
        public static GC_RET_BEPOWERRECOMMEND DeserializeLength(global::System.IO.Stream stream, global::System.Int32 length)
        {
            GC_RET_BEPOWERRECOMMEND instance = new GC_RET_BEPOWERRECOMMEND();
            GC_RET_BEPOWERRECOMMEND.DeserializeLength(stream, length, instance);
            return instance;
        }
		
		public static GC_RET_BEPOWERRECOMMEND Deserialize(byte[] buffer)
		{
			GC_RET_BEPOWERRECOMMEND instance = new GC_RET_BEPOWERRECOMMEND();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_RET_BEPOWERRECOMMEND.Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Fields not present in buffer keep whatever the passed instance already held.
        /// </summary>
        public static GC_RET_BEPOWERRECOMMEND Deserialize(byte[] buffer, GC_RET_BEPOWERRECOMMEND instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_BEPOWERRECOMMEND.Deserialize(ms, instance);
            return instance;
        }

        public static GC_RET_BEPOWERRECOMMEND Deserialize(global::System.IO.Stream stream, GC_RET_BEPOWERRECOMMEND instance)
        {
            while (true)
            {
                // ReadByte returning -1 marks the end of the message in this unbounded form, not a
                // failure.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is 1<<3 | 0, field 1 as a varint; the value is read as 64 bits and
                    // narrowed, so a negative int sent as the ten-byte varint 0xFFFFFFFFFFFFFFFF
                    // comes back as -1 in an unchecked context.
                    case 8:
                        instance.recommendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is 2<<3 | 0, field 2, narrowed the same way.
                    case 16:
                        instance.recommend01 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 24 is 3<<3 | 0, field 3, narrowed the same way.
                    case 24:
                        instance.recommend02 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Covers unknown fields and keys longer than one byte: ReadKey reads the
                        // rest of the key, then SkipKey discards the value by its wire type so
                        // later fields stay aligned.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is invalid in protobuf, so reaching it means the reader
                        // has lost its place in the bytes.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_RET_BEPOWERRECOMMEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_BEPOWERRECOMMEND instance)
        {
            // limit counts from just after the prefix: a prefix of 6 read at Position 10 moves
            // Position to 11 and gives a limit of 17.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message; passing it means a value crossed the
                // declared boundary, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream before limit is an error here, because the prefix
                // promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.recommendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.recommend01 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.recommend02 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_RET_BEPOWERRECOMMEND DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_BEPOWERRECOMMEND instance)
        {
            // No prefix is read: with Position 0 and length 6, reading stops after the sixth byte.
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
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.recommendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.recommend01 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.recommend02 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
		
		/// <summary>
		/// The ints are widened to ulong before encoding, so a negative value becomes a ten-byte
		/// varint, while values 0 to 127 take one byte.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_RET_BEPOWERRECOMMEND instance)
		{
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recommendId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recommend01);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recommend02);
		}
		

        /// <summary>
        /// ToArray copies only the bytes written, so the result is exactly the encoded message.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_BEPOWERRECOMMEND instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_BEPOWERRECOMMEND.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is encoded once into an array so its exact length can be written as the prefix
        /// ahead of the bytes themselves.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_BEPOWERRECOMMEND instance)
        {
            byte[] data = GC_RET_BEPOWERRECOMMEND.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
		
		/// <summary>
		/// True after any assignment to recommendId, including one made while deserializing; an
		/// explicitly set 0 still reports true.
		/// </summary>
		public bool has_recommendId
		{
			get {
				return m_isHave_recommendId;
			}
		}
		
		public int recommendId
		{
			get {
				return m_recommendId;
			}
			set {
				m_recommendId = value;
				m_isHave_recommendId = true;
			}
		}
		
		/// <summary>
		/// Becomes true only through the recommend01 setter; Serialize writes field 2 whether or
		/// not this is set.
		/// </summary>
		public bool has_recommend01
		{
			get {
				return m_isHave_recommend01;
			}
		}
		
		public int recommend01
		{
			get {
				return m_recommend01;
			}
			set {
				m_recommend01 = value;
				m_isHave_recommend01 = true;
			}
		}
		
		/// <summary>
		/// Becomes true only through the recommend02 setter; Serialize writes field 3 whether or
		/// not this is set.
		/// </summary>
		public bool has_recommend02
		{
			get {
				return m_isHave_recommend02;
			}
		}
		
		public int recommend02
		{
			get {
				return m_recommend02;
			}
			set {
				m_recommend02 = value;
				m_isHave_recommend02 = true;
			}
		}
    }
}
