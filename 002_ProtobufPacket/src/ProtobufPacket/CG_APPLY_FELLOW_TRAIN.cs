/*
 * Encodes and decodes a protobuf message that has no fields, using the SilentOrbit ProtocolParser
 * helpers. The convenience overloads create a new instance, or wrap a byte array in a
 * MemoryStream, and pass it to one of three loops. One loop reads to the end of the stream, one
 * first reads a varint length prefix, and one takes the length from the caller. Each loop decodes
 * every key and skips its value, so whatever fields a sender includes are consumed and dropped.
 * Serialize writes nothing, so SerializeToBytes returns an empty array.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class CG_APPLY_FELLOW_TRAIN
	{
		public CG_APPLY_FELLOW_TRAIN() {}

		public static CG_APPLY_FELLOW_TRAIN Deserialize(Stream stream)
		{  		
			CG_APPLY_FELLOW_TRAIN instance = new CG_APPLY_FELLOW_TRAIN();
			Deserialize(stream, instance);
			
			return instance;
		}

        public static CG_APPLY_FELLOW_TRAIN DeserializeLengthDelimited(Stream stream)
        {
            CG_APPLY_FELLOW_TRAIN instance = new CG_APPLY_FELLOW_TRAIN();
            DeserializeLengthDelimited(stream, instance);
            
            return instance;
        }

        public static CG_APPLY_FELLOW_TRAIN DeserializeLength(Stream stream, int length)
        {
            CG_APPLY_FELLOW_TRAIN instance = new CG_APPLY_FELLOW_TRAIN();
            DeserializeLength(stream, length, instance);
            
            return instance;
        }
        
        public static CG_APPLY_FELLOW_TRAIN Deserialize(byte[] buffer)
        {   
            CG_APPLY_FELLOW_TRAIN instance = new CG_APPLY_FELLOW_TRAIN();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static CG_APPLY_FELLOW_TRAIN Deserialize(byte[] buffer, CG_APPLY_FELLOW_TRAIN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Reads keys until ReadByte returns -1, so everything left in the stream is treated as
		/// this one message. On an empty stream the instance comes back unchanged.
		/// </summary>
		public static CG_APPLY_FELLOW_TRAIN Deserialize(Stream stream, CG_APPLY_FELLOW_TRAIN instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
			
					default:
						// ReadKey receives the first key byte, which has already been consumed,
						// and reads any further varint bytes to get the field number and wire
						// type. Field 0 is not a legal protobuf field number, so it signals
						// misaligned or corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        
						// SkipKey consumes the value according to its wire type, which leaves the
						// stream at the next key.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

        public static CG_APPLY_FELLOW_TRAIN DeserializeLengthDelimited(Stream stream, CG_APPLY_FELLOW_TRAIN instance)
        {
            // The varint prefix is the body length. Adding the position just after the prefix
            // turns it into an absolute end offset, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on the limit ends the message. Being past it means a field ran
                // over the declared length. Running out of bytes before the limit throws
                // EndOfStreamException rather than returning a partial message.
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

        public static CG_APPLY_FELLOW_TRAIN DeserializeLength(Stream stream, int length, CG_APPLY_FELLOW_TRAIN instance)
        {
            // The caller supplies the byte count instead of a prefix. For example, Position 10
            // with length 0 gives limit 10, and the loop returns at once.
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

		public static void Serialize(Stream stream, CG_APPLY_FELLOW_TRAIN instance)
		{
		}
        
        public static byte[] SerializeToBytes(CG_APPLY_FELLOW_TRAIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_APPLY_FELLOW_TRAIN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is the varint of the body length, which for this empty body is the single
            // byte 0.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	
}
