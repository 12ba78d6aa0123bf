/*
 * Converts a four-integer message to and from the protobuf wire format with the SilentOrbit
 * ProtocolParser helpers. Each value has a presence flag that only its setter turns on, and every
 * decoder assigns through those setters, so the has_ getters show which fields were read or set.
 * Deserialize(Stream, instance) reads until the stream ends, while the length-delimited and
 * explicit-length variants stop at a computed byte limit; the other Deserialize overloads only
 * wrap these. Serialize writes the first three fields always and addanimstate only when flagged,
 * and SerializeLengthDelimited adds the byte-length prefix that DeserializeLengthDelimited
 * expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_DAMAGEBOARD_INFO
	{
		/// <summary>
		/// Each value is paired with a presence flag; nothing in this class clears a flag once a
		/// setter has set it.
		/// </summary>
		private bool m_isHave_objId;
		private int m_objId;
		private bool m_isHave_type;
		private int m_type;
		private bool m_isHave_value;
		private int m_value;
		private bool m_isHave_addanimstate;
		private int m_addanimstate;
        
		public GC_DAMAGEBOARD_INFO()
		{
		}
        
		/// <summary>
		/// Reads from the current position until the stream ends, so the stream must hold this
		/// message and nothing after it.
		/// </summary>
		public static GC_DAMAGEBOARD_INFO Deserialize(Stream stream)
		{
			GC_DAMAGEBOARD_INFO instance = new GC_DAMAGEBOARD_INFO();
			GC_DAMAGEBOARD_INFO.Deserialize(stream, instance);
			return instance;
		}
        
		public static GC_DAMAGEBOARD_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_DAMAGEBOARD_INFO instance = new GC_DAMAGEBOARD_INFO();
			GC_DAMAGEBOARD_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position; the checks are in the instance
		/// overload below.
		/// </summary>
		public static GC_DAMAGEBOARD_INFO DeserializeLength(Stream stream, int length)
		{
			GC_DAMAGEBOARD_INFO instance = new GC_DAMAGEBOARD_INFO();
			GC_DAMAGEBOARD_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_DAMAGEBOARD_INFO Deserialize(byte[] buffer)
		{
			GC_DAMAGEBOARD_INFO instance = new GC_DAMAGEBOARD_INFO();
			using (var ms = new MemoryStream(buffer))
				GC_DAMAGEBOARD_INFO.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields present in buffer overwrite, absent ones keep
		/// their earlier values and flags.
		/// </summary>
		public static GC_DAMAGEBOARD_INFO Deserialize(byte[] buffer, GC_DAMAGEBOARD_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_DAMAGEBOARD_INFO.Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_DAMAGEBOARD_INFO Deserialize(Stream stream, GC_DAMAGEBOARD_INFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
                // Known key bytes are (field number << 3) | wire type 0, so 8, 16, 24 and 32 are
                // fields 1 to 4 as varints; objId 300, for example, arrives as 08 AC 02.
                switch (keyByte)
				{
					case 8:
                        // The varint is read as 64 bits and truncated to int, which restores
                        // negatives that Serialize wrote as ten-byte varints, such as -1. A
                        // repeated key simply overwrites the earlier value.
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        instance.addanimstate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
                
				// Any other key, including a known field number with a different wire type, is
				// decoded in full and its value skipped, so extra fields are tolerated.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 never occurs in valid protobuf, so it signals a misaligned or
				// corrupt stream.
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
        
		public static GC_DAMAGEBOARD_INFO DeserializeLengthDelimited(Stream stream, GC_DAMAGEBOARD_INFO instance)
		{
			// The prefix is the payload size; adding the position just past the prefix gives the
			// absolute end, e.g. prefix 5 read by position 10 gives limit 15. The stream must
			// support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// End of stream before the limit means the payload was truncated.
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        instance.addanimstate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			// A value straddling the limit leaves Position past it, which is rejected here; a
			// length of 0 skips the loop and returns the instance unchanged.
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}

        public static GC_DAMAGEBOARD_INFO DeserializeLength(Stream stream, int length, GC_DAMAGEBOARD_INFO instance)
		{
			// Same as the length-delimited reader, but the caller supplies the length and no
			// prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        instance.addanimstate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		/// <summary>
		/// Writes in field-number order; objId, type and value go out even if never set, as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_DAMAGEBOARD_INFO instance)
		{
			stream.WriteByte(8);
            // Casting int to ulong sign-extends, so a negative value takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
			stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
            if (instance.has_addanimstate)
			{
				stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.addanimstate);
			}
		}
        
		public static byte[] SerializeToBytes(GC_DAMAGEBOARD_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_DAMAGEBOARD_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Encoding to a buffer first is needed because the prefix must precede the payload and its
		/// size is unknown until encoded.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_DAMAGEBOARD_INFO instance)
		{
			byte[] buffer = GC_DAMAGEBOARD_INFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
        
		/// <summary>
		/// True once objId has been assigned, either by a caller or by a decoder.
		/// </summary>
		public bool has_objId
		{
			get { return this.m_isHave_objId; }
		}
		
		public int objId
		{
			get { return this.m_objId; }
			set
			{
				this.m_objId = value;
                this.m_isHave_objId = true;
			}
		}



		public bool has_type
		{
			get { return this.m_isHave_type; }
		}
		
		public int type
		{
			get { return this.m_type; }
			set
			{
				this.m_type = value;
                this.m_isHave_type = true;
			}
		}



		public bool has_value
		{
			get { return this.m_isHave_value; }
		}
		
		public int value
		{
			get { return this.m_value; }
			set
			{
				this.m_value = value;
                this.m_isHave_value = true;
			}
		}



		public bool has_addanimstate
		{
			get { return this.m_isHave_addanimstate; }
		}
		
		public int addanimstate
		{
			get { return this.m_addanimstate; }
			set
			{
				this.m_addanimstate = value;
                this.m_isHave_addanimstate = true;
			}
		}

    }
}
