/*
 * Encodes and decodes a protobuf message with one field: an unsigned 64-bit value stored as field
 * 1 in varint form, using the SilentOrbit ProtocolParser helpers. The value sits behind a property
 * whose setter also raises a presence flag. As a result, has_fellowguid tells whether decoding or
 * a caller has assigned it. The Deserialize overloads pass a whole stream, a length-prefixed slice
 * or a caller-sized slice to a loop that matches key byte 8 directly and skips every other field.
 * Serialize writes the key and the varint, and the length-delimited writer puts the body's byte
 * count in front.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class CG_UPGRADE_FELLOW_STARLEVEL
	{
		public CG_UPGRADE_FELLOW_STARLEVEL() {}
		
		/// <summary>
		/// Presence flag. It starts false, only the fellowguid setter sets it, and nothing clears
		/// it.
		/// </summary>
		private bool m_isHave_fellowguid = false;
		private ulong m_fellowguid;
        public bool has_fellowguid
        {
            get { return m_isHave_fellowguid; }
	    }

        public ulong fellowguid
        {
	        get { return m_fellowguid; }
            set
            {
                m_fellowguid = value;
                m_isHave_fellowguid = true;
            }
        }

		public static CG_UPGRADE_FELLOW_STARLEVEL Deserialize(Stream stream)
		{  		
			CG_UPGRADE_FELLOW_STARLEVEL instance = new CG_UPGRADE_FELLOW_STARLEVEL();
			Deserialize(stream, instance);
			
			return instance;
		}

        public static CG_UPGRADE_FELLOW_STARLEVEL DeserializeLengthDelimited(Stream stream)
        {
            CG_UPGRADE_FELLOW_STARLEVEL instance = new CG_UPGRADE_FELLOW_STARLEVEL();
            DeserializeLengthDelimited(stream, instance);
            
            return instance;
        }

        public static CG_UPGRADE_FELLOW_STARLEVEL DeserializeLength(Stream stream, int length)
        {
            CG_UPGRADE_FELLOW_STARLEVEL instance = new CG_UPGRADE_FELLOW_STARLEVEL();
            DeserializeLength(stream, length, instance);
            
            return instance;
        }
        
        public static CG_UPGRADE_FELLOW_STARLEVEL Deserialize(byte[] buffer)
        {   
            CG_UPGRADE_FELLOW_STARLEVEL instance = new CG_UPGRADE_FELLOW_STARLEVEL();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields found in the buffer overwrite earlier values,
        /// while absent fields keep their earlier values and flags.
        /// </summary>
        public static CG_UPGRADE_FELLOW_STARLEVEL Deserialize(byte[] buffer, CG_UPGRADE_FELLOW_STARLEVEL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static CG_UPGRADE_FELLOW_STARLEVEL Deserialize(Stream stream, CG_UPGRADE_FELLOW_STARLEVEL instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is (1 << 3) | 0, the one-byte key for field 1 with wire type
					// varint, so the general key decode is not needed. If the field appears more
					// than once, the last value wins. Assigning through the property also sets
					// has_fellowguid.
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

        public static CG_UPGRADE_FELLOW_STARLEVEL DeserializeLengthDelimited(Stream stream, CG_UPGRADE_FELLOW_STARLEVEL instance)
        {
            // Worked example: for the bytes 02 08 05, the prefix reads 2 and leaves Position at 1,
            // so limit is 3. The loop reads key 08 and value 5, reaches Position 3 and stops.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
					    throw new System.InvalidOperationException("Read past max limit");

                // A stream that ends before the limit throws here. Stopping quietly would hand
                // back a message missing its tail.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
        }

        public static CG_UPGRADE_FELLOW_STARLEVEL DeserializeLength(Stream stream, int length, CG_UPGRADE_FELLOW_STARLEVEL instance)
        {
            // Same bounded loop, with the end computed from the caller's length, so no prefix is
            // read from the stream.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
					    throw new System.InvalidOperationException("Read past max limit");

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
        }

		public static void Serialize(Stream stream, CG_UPGRADE_FELLOW_STARLEVEL instance)
		{
			// Written without checking has_fellowguid, so an unset value goes out as 0 and the
			// decoder then reports it as present. A value of 5 produces the two bytes 08 05.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);

		}
        
        public static byte[] SerializeToBytes(CG_UPGRADE_FELLOW_STARLEVEL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_UPGRADE_FELLOW_STARLEVEL instance)
        {
            // The body is built first because its length must be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	
}
