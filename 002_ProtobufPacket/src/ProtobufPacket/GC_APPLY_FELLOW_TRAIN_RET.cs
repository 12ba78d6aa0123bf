/*
 * Encodes and decodes a protobuf message with a single boolean stored as field 1 in varint form,
 * using the SilentOrbit ProtocolParser helpers. The value sits behind a property whose setter also
 * records that it was assigned, so has_success separates an explicit value from the default false.
 * The static Deserialize overloads create or reuse an instance and pass it to one of three reading
 * loops: to end of stream, up to a varint length prefix, or up to a caller-given length. Each loop
 * recognises key byte 8 and skips any other field. Serialize always writes the key followed by the
 * boolean.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_APPLY_FELLOW_TRAIN_RET
	{
		public GC_APPLY_FELLOW_TRAIN_RET() {}
		
		/// <summary>
		/// Presence flag. It starts false and only the success setter sets it, so a fresh instance
		/// reports has_success false until a value is assigned or decoded.
		/// </summary>
		private bool m_isHave_success = false;
		private bool m_success;
        public bool has_success
        {
            get { return m_isHave_success; }
	    }

        public bool success
        {
	        get { return m_success; }
            set
            {
                m_success = value;
                m_isHave_success = true;
            }
        }

		public static GC_APPLY_FELLOW_TRAIN_RET Deserialize(Stream stream)
		{  		
			GC_APPLY_FELLOW_TRAIN_RET instance = new GC_APPLY_FELLOW_TRAIN_RET();
			Deserialize(stream, instance);
			
			return instance;
		}

        public static GC_APPLY_FELLOW_TRAIN_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_APPLY_FELLOW_TRAIN_RET instance = new GC_APPLY_FELLOW_TRAIN_RET();
            DeserializeLengthDelimited(stream, instance);
            
            return instance;
        }

        public static GC_APPLY_FELLOW_TRAIN_RET DeserializeLength(Stream stream, int length)
        {
            GC_APPLY_FELLOW_TRAIN_RET instance = new GC_APPLY_FELLOW_TRAIN_RET();
            DeserializeLength(stream, length, instance);
            
            return instance;
        }
        
        /// <summary>
        /// The using statement covers only the Deserialize call, so the MemoryStream is disposed
        /// before the instance is returned.
        /// </summary>
        public static GC_APPLY_FELLOW_TRAIN_RET Deserialize(byte[] buffer)
        {   
            GC_APPLY_FELLOW_TRAIN_RET instance = new GC_APPLY_FELLOW_TRAIN_RET();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields that are absent from the buffer keep their
        /// earlier values and flags.
        /// </summary>
        public static GC_APPLY_FELLOW_TRAIN_RET Deserialize(byte[] buffer, GC_APPLY_FELLOW_TRAIN_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Reads until the stream ends, so any bytes after this message in the same stream are
		/// parsed as further fields of it.
		/// </summary>
		public static GC_APPLY_FELLOW_TRAIN_RET Deserialize(Stream stream, GC_APPLY_FELLOW_TRAIN_RET instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type varint. ReadBool decodes that varint,
					// and assigning through the property sets has_success.
					case 8:
						instance.success = ProtocolParser.ReadBool(stream);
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

        public static GC_APPLY_FELLOW_TRAIN_RET DeserializeLengthDelimited(Stream stream, GC_APPLY_FELLOW_TRAIN_RET instance)
        {
            // The varint prefix plus the position after it gives the absolute offset where this
            // message ends.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at the limit is the only normal exit. Overshooting it means a
                // skipped or read field crossed the declared length.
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
						instance.success = ProtocolParser.ReadBool(stream);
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

        /// <summary>
        /// The caller states the body length, so this loop can read a message embedded in a larger
        /// stream without a prefix.
        /// </summary>
        public static GC_APPLY_FELLOW_TRAIN_RET DeserializeLength(Stream stream, int length, GC_APPLY_FELLOW_TRAIN_RET instance)
        {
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
						instance.success = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(Stream stream, GC_APPLY_FELLOW_TRAIN_RET instance)
		{
			// The field is written even when has_success is false, so the default false goes out
			// and the decoder then marks it as present.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.success);

		}
        
        public static byte[] SerializeToBytes(GC_APPLY_FELLOW_TRAIN_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// SerializeToBytes runs first, because the length prefix must precede the body and the
        /// body's size is not known until it is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_APPLY_FELLOW_TRAIN_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	
}
