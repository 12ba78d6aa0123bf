/*
 * Encodes and decodes a message with a single int at field 1, using SilentOrbit's ProtocolParser.
 * Setting rank_combatvalue raises has_rank_combatvalue, so after decoding the flag tells whether
 * the input carried the field. Serialize writes the field whether or not it was set. Decoding
 * comes in three stream forms, plus byte[] and fresh-instance wrappers around them: read to end,
 * read a varint length prefix and stop at it, or stop at a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_RANK_COMBATVALUE
		
	{
		public GC_SYNC_RANK_COMBATVALUE()
		{
		}
		
		/// <summary>
		/// Deserialize the instance from a stream
		/// </summary>
		public static GC_SYNC_RANK_COMBATVALUE Deserialize(Stream stream)
		{
		     GC_SYNC_RANK_COMBATVALUE instance = new GC_SYNC_RANK_COMBATVALUE();
		     Deserialize(stream, instance);
             return instance;
		}
		
		public static GC_SYNC_RANK_COMBATVALUE DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_RANK_COMBATVALUE instance = new GC_SYNC_RANK_COMBATVALUE();
			GC_SYNC_RANK_COMBATVALUE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_RANK_COMBATVALUE DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_RANK_COMBATVALUE instance = new GC_SYNC_RANK_COMBATVALUE();
			GC_SYNC_RANK_COMBATVALUE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_RANK_COMBATVALUE Deserialize(byte[] buffer)
		{
			GC_SYNC_RANK_COMBATVALUE instance = new GC_SYNC_RANK_COMBATVALUE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_RANK_COMBATVALUE Deserialize(byte[] buffer, GC_SYNC_RANK_COMBATVALUE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_RANK_COMBATVALUE Deserialize(Stream stream, GC_SYNC_RANK_COMBATVALUE instance)
		{
			while(true)
			{
				// Keys are read until ReadByte reports end of stream. If field 1 never appears,
				// the value stays 0 and the flag stays false.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					// Key 8 is field 1 with varint wire type. The same field number under another
					// wire type goes to default and is skipped.
					case 8:
						// Truncating the 64-bit varint to int restores negatives that were written
						// as ten bytes, in an unchecked context. A later key 8 overwrites an
						// earlier one.
						instance.rank_combatvalue = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}
	
		public static GC_SYNC_RANK_COMBATVALUE DeserializeLengthDelimited(Stream stream, GC_SYNC_RANK_COMBATVALUE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
            // Turns the prefix into an absolute end. For 03 08 AC 02 the limit is 3 bytes past the
            // prefix, and the loop stops exactly there.
            limit += stream.Position;
			while(true)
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
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.rank_combatvalue = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}
		
	
		public static GC_SYNC_RANK_COMBATVALUE DeserializeLength(Stream stream, int length, GC_SYNC_RANK_COMBATVALUE instance)
		{
			// The caller supplies the body length and no prefix is read, so the stream must
			// already be positioned at the first key.
			long limit = stream.Position + length;
			while(true)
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
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.rank_combatvalue = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}	
		
		public static void Serialize(Stream stream, GC_SYNC_RANK_COMBATVALUE instance)
		{
			
			    
			// Example: 300 encodes as 08 AC 02. The varint carries the low seven bits 0x2C with
			// the continuation bit set, then 0x02 for the rest.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.rank_combatvalue));
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_RANK_COMBATVALUE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, so the array is exactly the message.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_RANK_COMBATVALUE instance)
		{
			// With the 3-byte body from the example above, this writes 03 08 AC 02.
			byte[] buffer = GC_SYNC_RANK_COMBATVALUE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// The flag starts false and only the setter raises it. Nothing here clears it, so it
		/// reports whether the value was ever assigned or decoded.
		/// </summary>
		private bool m_isHave_rank_combatvalue = false;        private int m_rank_combatvalue;            public bool has_rank_combatvalue {
          get{return m_isHave_rank_combatvalue;}
		}   
		
          public int rank_combatvalue
          {
            get { return m_rank_combatvalue; }
            set
            {
				m_rank_combatvalue = value;
                m_isHave_rank_combatvalue = true;
            }
          }}
}
