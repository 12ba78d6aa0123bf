/*
 * Holds four message classes that turn a small set of integer, string and 64-bit fields into
 * protocol buffer wire bytes and back, using the SilentOrbit ProtocolParser helpers for varints,
 * strings, keys and skipping. Each class follows the same pattern. Static Deserialize overloads
 * create or fill an instance, from a whole stream, a byte array, a varint length prefix or a
 * caller-given byte count. Serialize writes every field in a fixed order, SerializeToBytes
 * captures that output in a MemoryStream, and SerializeLengthDelimited prefixes it with its
 * length. Each field sits behind a property whose setter also raises a matching has_ flag, so
 * decoding marks exactly the fields that were seen.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

namespace ProtobufPacket    {
	/// <summary>
	/// Message with three varint integer fields. On the wire presentId is field 1 (key 8),
	/// presentType is field 2 (key 16) and presentNum is field 3 (key 24).
	/// </summary>
	[global::System.Serializable]
	public class CG_CHATROOM_PRESENT
	{
		public CG_CHATROOM_PRESENT() {}
		
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must contain this one message
		/// and nothing after it. A following message would be merged into the same instance.
		/// </summary>
		public static CG_CHATROOM_PRESENT Deserialize(global::System.IO.Stream stream)
		{
            CG_CHATROOM_PRESENT instance = new CG_CHATROOM_PRESENT();
			Deserialize(stream, instance);
			return instance;
		}
        /// <summary>
        /// Use when the message starts with a varint byte count, as written by
        /// SerializeLengthDelimited. The stream must support Position.
        /// </summary>
        public static CG_CHATROOM_PRESENT DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_CHATROOM_PRESENT instance = new CG_CHATROOM_PRESENT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a caller who already knows the message size. No prefix is read here; exactly length
        /// bytes are consumed.
        /// </summary>
        public static CG_CHATROOM_PRESENT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CHATROOM_PRESENT instance = new CG_CHATROOM_PRESENT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is taken as one message. An empty
        /// array yields an instance with all has_ flags false.
        /// </summary>
        public static CG_CHATROOM_PRESENT Deserialize(byte[] buffer)
		{
            CG_CHATROOM_PRESENT instance = new CG_CHATROOM_PRESENT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Merges into an existing instance. Fields found in the buffer overwrite old values and
        /// set their flags, while absent fields keep whatever the instance already held.
        /// </summary>
        public static CG_CHATROOM_PRESENT Deserialize(byte[] buffer, CG_CHATROOM_PRESENT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each pass reads one key and then its value. Known single-byte keys are handled directly,
        /// and anything else goes through the general key parser and is skipped.
        /// </summary>
        public static CG_CHATROOM_PRESENT Deserialize(global::System.IO.Stream stream, CG_CHATROOM_PRESENT instance)
		{
			while (true)
			{
				// End of stream here is the normal way out of the loop. A stream cut off in the
				// middle of a value fails inside the parser call instead.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key byte is (field number << 3) | wire type. So 16 is field 2 varint, 8 is
				// field 1 varint and 24 is field 3 varint. A matching byte jumps straight to the
				// value read, and continue skips the generic path below.
				switch (keyByte)
				{
                    case 16:
						// The 64-bit varint is cast to int without a range check, so only its low
						// 32 bits survive. For example 4294967301 (2^32 + 5) becomes 5.
						instance.presentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 8:
						instance.presentId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 24:
						instance.presentNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Reached for keys not matched above. That includes the known fields arriving with
				// another wire type, and fields numbered 16 or higher whose key takes more than
				// one byte; the first byte is handed over so the parser can finish the varint.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				// Field number 0 never occurs in valid protocol buffer data, so a zero here means
				// the reader has lost its place in the byte stream.
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						// Unknown fields are consumed according to their wire type and discarded.
						// This lets a newer sender add fields without breaking this reader.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static CG_CHATROOM_PRESENT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CHATROOM_PRESENT instance)
		{
			// Reads the varint byte count that SerializeLengthDelimited writes in front of the
			// message body.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Turns the count into an absolute end position. For example, a prefix of 9 read when
			// Position is then 1 gives an end of 10.
			length += stream.Position;
			while (stream.Position < length)
			{
                int keyByte = stream.ReadByte();
                // Unlike the whole-stream reader, running out of data here is an error, because
                // the prefix promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    case 16:
						instance.presentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 8:
						instance.presentId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 24:
						instance.presentNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// The loop can only overshoot when the last value read extends past the declared end.
			// In that case Position is past the limit and the message is rejected instead of being
			// accepted with bytes borrowed from what follows.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

        public static CG_CHATROOM_PRESENT DeserializeLength(global::System.IO.Stream stream, int length, CG_CHATROOM_PRESENT instance)
        {
            // Same bounded loop as the length-prefixed reader, but the end is the current position
            // plus the caller's count. A length of 0 leaves the instance untouched.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 16:
                        instance.presentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 8:
                        instance.presentId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.presentNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }


                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                switch (fieldId)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        /// <summary>
        /// Writes all three fields whether or not their has_ flags are set, so unset fields go out
        /// as 0. The order is field 2, then 1, then 3. Readers here accept any order, since each
        /// key is matched independently.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CHATROOM_PRESENT instance)
		{
			stream.WriteByte((byte)16);
			// A negative int is sign-extended to ulong. For example -1 becomes 0xFFFFFFFFFFFFFFFF,
			// which is written as a 10-byte varint; reading it back and casting to int gives -1
			// again.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.presentType);
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.presentId);
			stream.WriteByte((byte)24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.presentNum);
		}
	
		/// <summary>
		/// Serializes into a private MemoryStream and returns a copy of its contents. If Serialize
		/// throws, nothing reaches any caller stream.
		/// </summary>
		public static byte[] SerializeToBytes(CG_CHATROOM_PRESENT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CHATROOM_PRESENT instance)
		{
			// The body is built first so its exact byte count is known. That count is written as a
			// varint, then the body follows, matching what DeserializeLengthDelimited expects.
			var data = CG_CHATROOM_PRESENT.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


        /// <summary>
        /// True once presentType has been assigned, either by the caller or by a decoder that met
        /// its key. It is never reset.
        /// </summary>
        private bool m_isHave_presentType;
		
		private int m_presentType;

        public bool has_presentType
        {
            get { return m_isHave_presentType; }
        }

        public int presentType
        {
            get { return m_presentType; }
            // The flag is set even when the assigned value is 0, so has_presentType tells an
            // explicit zero apart from a field that was never touched.
            set { m_presentType = value; m_isHave_presentType = true; }
        }

        private bool m_isHave_presentId;
		
		private int m_presentId;

        public bool has_presentId
        {
            get { return m_isHave_presentId; }
        }

        public int presentId
        {
            get { return m_presentId; }
            set { m_presentId = value; m_isHave_presentId = true; }
        }

        private bool m_isHave_presentNum;
		
		private int m_presentNum;

        public bool has_presentNum
        {
            get { return m_isHave_presentNum; }
        }

        public int presentNum
        {
            get { return m_presentNum; }
            set { m_presentNum = value; m_isHave_presentNum = true; }
        }
    }
	
	/// <summary>
	/// Message with a single varint integer, TeleportId, as field 1 (key 8). Its reader loop puts
	/// the generic key handling in the default branch of the switch rather than after it, with the
	/// same effect.
	/// </summary>
	[global::System.Serializable]
	public class CG_TELEPORT_INSCENE
	{
		public CG_TELEPORT_INSCENE() {}
		
		public static CG_TELEPORT_INSCENE Deserialize(global::System.IO.Stream stream)
		{
            CG_TELEPORT_INSCENE instance = new CG_TELEPORT_INSCENE();
			Deserialize(stream, instance);
			return instance;
		}
        public static CG_TELEPORT_INSCENE DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_TELEPORT_INSCENE instance = new CG_TELEPORT_INSCENE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_TELEPORT_INSCENE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_TELEPORT_INSCENE instance = new CG_TELEPORT_INSCENE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_TELEPORT_INSCENE Deserialize(byte[] buffer)
		{
            CG_TELEPORT_INSCENE instance = new CG_TELEPORT_INSCENE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_TELEPORT_INSCENE Deserialize(byte[] buffer, CG_TELEPORT_INSCENE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_TELEPORT_INSCENE Deserialize(global::System.IO.Stream stream, CG_TELEPORT_INSCENE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 means field 1 as a varint. Every other byte falls to default, which
				// parses a full key and skips the field.
				switch (keyByte)
				{
					case 8:
						instance.TeleportId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // The byte already read is the first byte of a varint key, so the parser
                        // continues from it to get the field number and wire type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
				
						// This break leaves the outer switch and not the loop, so reading
						// continues with the next key.
						break;
				}
			}
			
			return instance;
		}
		
		public static CG_TELEPORT_INSCENE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TELEPORT_INSCENE instance)
		{
			// Reads the varint length prefix. The message then ends at that many bytes past the
			// position reached after the prefix.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.TeleportId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
				
						break;
				}
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

        public static CG_TELEPORT_INSCENE DeserializeLength(global::System.IO.Stream stream, int length, CG_TELEPORT_INSCENE instance)
        {
            // limit is absolute. For example, a Position of 4 with a length of 2 stops reading at
            // 6.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TeleportId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        switch (fieldId)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        /// <summary>
        /// TeleportId 5 serializes to the two bytes 08 05, and 300 serializes to 08 AC 02 because
        /// the varint uses 7 bits per byte.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_TELEPORT_INSCENE instance)
		{
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TeleportId);
		}
	
		public static byte[] SerializeToBytes(CG_TELEPORT_INSCENE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For TeleportId 5 this writes 02 08 05: the byte count 2, then the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TELEPORT_INSCENE instance)
		{
			var data = CG_TELEPORT_INSCENE.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


        private bool m_isHave_TeleportId;
		
		private int m_TeleportId;

        public bool has_TeleportId
        {
            get { return m_isHave_TeleportId; }
        }

        public int TeleportId
        {
            get { return m_TeleportId; }
            set { m_TeleportId = value; m_isHave_TeleportId = true; }
        }
    }
	
	/// <summary>
	/// Message with an integer type as field 1 (key 8) and a required UTF-8 string content as field
	/// 2. Key 18 means field 2 with the length-delimited wire type.
	/// </summary>
	[global::System.Serializable]
	public class CG_BARRAGE_SEND
	{
		public CG_BARRAGE_SEND() {}
		
		public static CG_BARRAGE_SEND Deserialize(global::System.IO.Stream stream)
		{
            CG_BARRAGE_SEND instance = new CG_BARRAGE_SEND();
			Deserialize(stream, instance);
			return instance;
		}
        public static CG_BARRAGE_SEND DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_BARRAGE_SEND instance = new CG_BARRAGE_SEND();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_BARRAGE_SEND DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_BARRAGE_SEND instance = new CG_BARRAGE_SEND();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_BARRAGE_SEND Deserialize(byte[] buffer)
		{
            CG_BARRAGE_SEND instance = new CG_BARRAGE_SEND();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_BARRAGE_SEND Deserialize(byte[] buffer, CG_BARRAGE_SEND instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_BARRAGE_SEND Deserialize(global::System.IO.Stream stream, CG_BARRAGE_SEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
                    case 8:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    // Key 18 is field 2 with wire type 2, so the value is a length-prefixed run of
                    // bytes that the parser reads as a string.
                    case 18:
						instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static CG_BARRAGE_SEND DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BARRAGE_SEND instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    case 8:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 18:
						instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

        public static CG_BARRAGE_SEND DeserializeLength(global::System.IO.Stream stream, int length, CG_BARRAGE_SEND instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }


                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                switch (fieldId)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, CG_BARRAGE_SEND instance)
		{
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			
            // A null content is refused, because the field is treated as required. When writing to
            // a caller's stream, the type field is already on that stream at this point;
            // SerializeToBytes discards its buffer, so its callers see only the exception.
            if (instance.content == null)
                throw new global::System.ArgumentNullException("content", "Required by proto specification.");
            stream.WriteByte((byte)18);
			// The string is encoded as UTF-8 and written as a length-prefixed byte run, so the
			// prefix counts bytes, not characters.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
		}
	
		public static byte[] SerializeToBytes(CG_BARRAGE_SEND instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BARRAGE_SEND instance)
		{
			var data = CG_BARRAGE_SEND.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


        private bool m_isHave_type;
		
		private int m_type;

        public bool has_type
        {
            get { return m_isHave_type; }
        }

        public int type
        {
            get { return m_type; }
            set { m_type = value; m_isHave_type = true; }
        }

        /// <summary>
        /// Set by the content setter, including when it is assigned null. So has_content can be
        /// true while Serialize would still reject the message.
        /// </summary>
        private bool m_isHave_content;
		
		private string m_content;

        public bool has_content
        {
            get { return m_isHave_content; }
        }

        public string content
        {
            get { return m_content; }
            set { m_content = value; m_isHave_content = true; }
        }
    }
	
	/// <summary>
	/// Message with an integer type (field 1, key 8), two required strings, speaker (field 2, key
	/// 18) and content (field 3, key 26), and a 64-bit unsigned speakerGuid (field 4, key 32).
	/// </summary>
	[global::System.Serializable]
	public class GC_BARRAGE_RECV
	{
		public GC_BARRAGE_RECV() {}
		
		public static GC_BARRAGE_RECV Deserialize(global::System.IO.Stream stream)
		{
            GC_BARRAGE_RECV instance = new GC_BARRAGE_RECV();
			Deserialize(stream, instance);
			return instance;
		}
        public static GC_BARRAGE_RECV DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_BARRAGE_RECV instance = new GC_BARRAGE_RECV();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_BARRAGE_RECV DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_BARRAGE_RECV instance = new GC_BARRAGE_RECV();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_BARRAGE_RECV Deserialize(byte[] buffer)
		{
            GC_BARRAGE_RECV instance = new GC_BARRAGE_RECV();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_BARRAGE_RECV Deserialize(byte[] buffer, GC_BARRAGE_RECV instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_BARRAGE_RECV Deserialize(global::System.IO.Stream stream, GC_BARRAGE_RECV instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
                    case 8:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 18:
						instance.speaker = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
                    case 26:
						instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
                    case 32:
						// speakerGuid is kept as ulong with no cast, so the full 64-bit varint
						// value is preserved, unlike the int fields.
						instance.speakerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static GC_BARRAGE_RECV DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BARRAGE_RECV instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    case 8:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 18:
						instance.speaker = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
                    case 26:
						instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
                    case 32:
						instance.speakerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				switch (fieldId)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

        public static GC_BARRAGE_RECV DeserializeLength(global::System.IO.Stream stream, int length, GC_BARRAGE_RECV instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.speaker = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.speakerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }


                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                switch (fieldId)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, GC_BARRAGE_RECV instance)
		{
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			
            // Each required string is checked just before it is written. A null content therefore
            // fails only after type and speaker have already been written to the stream.
            if (instance.speaker == null)
                throw new global::System.ArgumentNullException("speaker", "Required by proto specification.");
            stream.WriteByte((byte)18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.speaker));
			
            if (instance.content == null)
                throw new global::System.ArgumentNullException("content", "Required by proto specification.");
            stream.WriteByte((byte)26);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
			// Key 32 is field 4 as a varint. The ulong is written as is, with no sign-extension
			// step.
			stream.WriteByte((byte)32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.speakerGuid);
		}
	
		public static byte[] SerializeToBytes(GC_BARRAGE_RECV instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BARRAGE_RECV instance)
		{
			var data = GC_BARRAGE_RECV.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


        private bool m_isHave_type;
		
		private int m_type;

        public bool has_type
        {
            get { return m_isHave_type; }
        }

        public int type
        {
            get { return m_type; }
            set { m_type = value; m_isHave_type = true; }
        }

        private bool m_isHave_speaker;
		
		private string m_speaker;

        public bool has_speaker
        {
            get { return m_isHave_speaker; }
        }

        public string speaker
        {
            get { return m_speaker; }
            set { m_speaker = value; m_isHave_speaker = true; }
        }

        private bool m_isHave_content;
		
		private string m_content;

        public bool has_content
        {
            get { return m_isHave_content; }
        }

        public string content
        {
            get { return m_content; }
            set { m_content = value; m_isHave_content = true; }
        }

        /// <summary>
        /// Tracks whether speakerGuid was assigned. A decoded value of 0 still sets it, because the
        /// setter runs whenever key 32 is read.
        /// </summary>
        private bool m_isHave_speakerGuid;
		
		private ulong m_speakerGuid;

        public bool has_speakerGuid
        {
            get { return m_isHave_speakerGuid; }
        }

        public ulong speakerGuid
        {
            get { return m_speakerGuid; }
            set { m_speakerGuid = value; m_isHave_speakerGuid = true; }
        }
    }
	
}

#endregion
