/*
 * Encodes and decodes a three-field message in the protocol buffers wire format: two int varints
 * and one unsigned 64-bit varint, under field numbers 1, 2 and 3. Each decoding overload ends in
 * one of three stream loops. One reads to the end of the stream, one reads up to a varint length
 * prefix, and one reads up to a length the caller gives. Every loop assigns through the public
 * properties, so on a fresh instance the has_ flags show which fields the input held. Encoding
 * writes all three fields regardless of those flags, and the length-delimited pair wraps the same
 * bytes in a varint byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
	public class CG_GROUP_TALISMANBLOODREFINE 
	{
		/// <summary>
		/// Presence flag for materialDataId; only the property setter sets it, and nothing in this
		/// class clears it.
		/// </summary>
		private bool m_isHave_materialDataId;
				private int m_materialDataId;
		
		private bool m_isHave_materialCount;
				private int m_materialCount;
		
		private bool m_isHave_materialExGuid;
				private UInt64 m_materialExGuid;
		
		public CG_GROUP_TALISMANBLOODREFINE()
		{
			
		}
		
		public static CG_GROUP_TALISMANBLOODREFINE Deserialize(System.IO.Stream stream)
		{
			CG_GROUP_TALISMANBLOODREFINE instance = new CG_GROUP_TALISMANBLOODREFINE();
			CG_GROUP_TALISMANBLOODREFINE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GROUP_TALISMANBLOODREFINE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GROUP_TALISMANBLOODREFINE instance = new CG_GROUP_TALISMANBLOODREFINE();
			CG_GROUP_TALISMANBLOODREFINE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GROUP_TALISMANBLOODREFINE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GROUP_TALISMANBLOODREFINE instance = new CG_GROUP_TALISMANBLOODREFINE();
			CG_GROUP_TALISMANBLOODREFINE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and decodes until its end, so every byte of the array
		/// is read as part of one message.
		/// </summary>
		public static CG_GROUP_TALISMANBLOODREFINE Deserialize(byte[] buffer)
		{
			CG_GROUP_TALISMANBLOODREFINE instance = new CG_GROUP_TALISMANBLOODREFINE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance; fields absent from the buffer keep whatever values and
		/// flags the instance already had.
		/// </summary>
		public static CG_GROUP_TALISMANBLOODREFINE Deserialize(byte[] buffer, CG_GROUP_TALISMANBLOODREFINE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so it consumes the rest of the stream and
		/// stops cleanly only at its end. A single-byte tag is (field &lt;&lt; 3) | wire type, so
		/// 8, 16 and 24 are fields 1, 2 and 3 as varints. A repeated field overwrites the earlier
		/// value.
		/// </summary>
		public static CG_GROUP_TALISMANBLOODREFINE Deserialize(System.IO.Stream stream, CG_GROUP_TALISMANBLOODREFINE instance)
		{
			int b;
			while (true)
			{
				b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:
						// The varint is read as 64 bits and cast to int, keeping only the low 32
						// bits; a negative int written by Serialize as a ten-byte varint comes
						// back as the same negative value.
						instance.materialDataId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.materialCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.materialExGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte begins a key for an unrecognised field: ReadKey completes the key
				// from the following bytes, field number 0 is rejected as corrupt input, and
				// SkipKey steps over the value according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				{
					var field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_GROUP_TALISMANBLOODREFINE DeserializeLengthDelimited(System.IO.Stream stream, CG_GROUP_TALISMANBLOODREFINE instance)
        {
            // The prefix is a varint byte count, and adding the current position turns it into an
            // absolute end offset, so the stream must support Position; a prefix of 0 returns the
            // instance unchanged.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				// Stopping exactly on the limit is the normal end; overshooting means a value ran
				// across the message boundary and throws, while running out of stream first throws
				// EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 field = key.Field;
					if (field == 0u)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					instance.materialDataId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.materialCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.materialExGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}
            }
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, except that the byte count comes from
		/// the caller rather than from a prefix in the stream.
		/// </summary>
		public static CG_GROUP_TALISMANBLOODREFINE DeserializeLength(Stream stream, int length, CG_GROUP_TALISMANBLOODREFINE instance)
		{
			long endPosition = stream.Position + length;
			while (true)
            {
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 field = key.Field;
					if (field == 0u)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					instance.materialDataId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.materialCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.materialExGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}
            }
			return instance;
		}
		

        /// <summary>
        /// Writes fields 1 to 3 in order whether or not their has_ flags are set, so unset fields
        /// go out as 0. Example: materialDataId 5, materialCount 2 and materialExGuid 300 give 08
        /// 05 10 02 18 AC 02, seven bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_GROUP_TALISMANBLOODREFINE instance)
		{
            stream.WriteByte(8);
			// Casting the int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes
			// ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.materialDataId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.materialCount);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.materialExGuid);
		}
		
		public static byte[] SerializeToBytes(CG_GROUP_TALISMANBLOODREFINE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a temporary array first because the varint length must be written ahead
		/// of the body; the seven-byte example above goes out as 07 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GROUP_TALISMANBLOODREFINE instance)
		{
			byte[] buffer = CG_GROUP_TALISMANBLOODREFINE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		public bool has_materialDataId
		{
			get { return m_isHave_materialDataId; }
		}
		/// <summary>
		/// Assigning a value also marks it present, even when it is 0; the deserializers depend on
		/// this to record which fields arrived.
		/// </summary>
		public int materialDataId
		{
			get { return m_materialDataId; }
			set { m_materialDataId = value; this.m_isHave_materialDataId = true; }
		}
		
		public bool has_materialCount
		{
			get { return m_isHave_materialCount; }
		}
		public int materialCount
		{
			get { return m_materialCount; }
			set { m_materialCount = value; this.m_isHave_materialCount = true; }
		}
		
		public bool has_materialExGuid
		{
			get { return m_isHave_materialExGuid; }
		}
		public UInt64 materialExGuid
		{
			get { return m_materialExGuid; }
			set { m_materialExGuid = value; this.m_isHave_materialExGuid = true; }
		}
	}
	
}
