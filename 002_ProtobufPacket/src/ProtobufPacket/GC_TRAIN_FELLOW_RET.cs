/*
 * Encodes and decodes a protobuf message of six fields: an unsigned 64-bit value as field 1, four
 * int values as fields 2 to 5 (all varints), and a float as field 6 in four-byte fixed form. Each
 * value sits behind a property whose setter also raises its presence flag. The deserialize loops
 * match each field's one-byte key directly and pass anything else to ProtocolParser to skip. The
 * float is read and written through a BinaryReader or BinaryWriter wrapped around the same stream.
 * Serialize writes all six fields in field order every time, whatever the presence flags say.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_TRAIN_FELLOW_RET
	{
		public GC_TRAIN_FELLOW_RET() {}
		
		/// <summary>
		/// Each value field is paired with a presence flag that only its property setter sets to
		/// true. Nothing resets the flags.
		/// </summary>
		private bool m_isHave_fellowguid = false;
		private ulong m_fellowguid;
		private bool m_isHave_douzhi = false;
		private int m_douzhi;
		private bool m_isHave_jianti = false;
		private int m_jianti;
		private bool m_isHave_zhongxin = false;
		private int m_zhongxin;
		private bool m_isHave_lingdong = false;
		private int m_lingdong;
		private bool m_isHave_growthrate = false;
		private float m_growthrate;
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

        public bool has_douzhi
        {
            get { return m_isHave_douzhi; }
	    }

        public int douzhi
        {
	        get { return m_douzhi; }
            set
            {
                m_douzhi = value;
                m_isHave_douzhi = true;
            }
        }

        public bool has_jianti
        {
            get { return m_isHave_jianti; }
	    }

        public int jianti
        {
	        get { return m_jianti; }
            set
            {
                m_jianti = value;
                m_isHave_jianti = true;
            }
        }

        public bool has_zhongxin
        {
            get { return m_isHave_zhongxin; }
	    }

        public int zhongxin
        {
	        get { return m_zhongxin; }
            set
            {
                m_zhongxin = value;
                m_isHave_zhongxin = true;
            }
        }

        public bool has_lingdong
        {
            get { return m_isHave_lingdong; }
	    }

        public int lingdong
        {
	        get { return m_lingdong; }
            set
            {
                m_lingdong = value;
                m_isHave_lingdong = true;
            }
        }

        public bool has_growthrate
        {
            get { return m_isHave_growthrate; }
	    }

        public float growthrate
        {
	        get { return m_growthrate; }
            set
            {
                m_growthrate = value;
                m_isHave_growthrate = true;
            }
        }

		public static GC_TRAIN_FELLOW_RET Deserialize(Stream stream)
		{  		
			GC_TRAIN_FELLOW_RET instance = new GC_TRAIN_FELLOW_RET();
			Deserialize(stream, instance);
			
			return instance;
		}

        public static GC_TRAIN_FELLOW_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_TRAIN_FELLOW_RET instance = new GC_TRAIN_FELLOW_RET();
            DeserializeLengthDelimited(stream, instance);
            
            return instance;
        }

        public static GC_TRAIN_FELLOW_RET DeserializeLength(Stream stream, int length)
        {
            GC_TRAIN_FELLOW_RET instance = new GC_TRAIN_FELLOW_RET();
            DeserializeLength(stream, length, instance);
            
            return instance;
        }
        
        public static GC_TRAIN_FELLOW_RET Deserialize(byte[] buffer)
        {   
            GC_TRAIN_FELLOW_RET instance = new GC_TRAIN_FELLOW_RET();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields missing from the buffer keep whatever values
        /// and flags the instance already held.
        /// </summary>
        public static GC_TRAIN_FELLOW_RET Deserialize(byte[] buffer, GC_TRAIN_FELLOW_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_TRAIN_FELLOW_RET Deserialize(Stream stream, GC_TRAIN_FELLOW_RET instance)
		{
			// The BinaryReader shares the stream with the ProtocolParser calls, so reads through
			// either one advance the same position. It is left undisposed, because disposing a
			// BinaryReader created this way closes the stream it wraps.
			BinaryReader br = new BinaryReader(stream);
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Key bytes 16, 24, 32 and 40 are fields 2 to 5 shifted left by three with
					// wire type varint. The varint is read as 64 bits and cast to int, which keeps
					// the low 32 bits. So -1, written as 0xFFFFFFFFFFFFFFFF, comes back as -1.
					case 16:
						instance.douzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.jianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.lingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 53 is (6 << 3) | 5, wire type fixed32. ReadSingle takes those four bytes as
					// a little-endian IEEE float, which matches the protobuf fixed32 byte order.
					case 53:
						instance.growthrate = br.ReadSingle();
						continue;
				
					default:
						// Keys with a field number above 15, or a wire type other than the one
						// matched above, arrive here. They are decoded in full and skipped.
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

        public static GC_TRAIN_FELLOW_RET DeserializeLengthDelimited(Stream stream, GC_TRAIN_FELLOW_RET instance)
        {
            // The prefix gives the body length. For example, a one-byte prefix of 15 read at
            // Position 0 gives limit 16, so the loop ends when Position reaches 16.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
		    BinaryReader br = new BinaryReader(stream);
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
					    throw new System.InvalidOperationException("Read past max limit");

                // If the stream ends before the limit, an EndOfStreamException is thrown rather
                // than a partially filled instance being returned.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.fellowguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.douzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.jianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.lingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 53:
						instance.growthrate = br.ReadSingle();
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

        public static GC_TRAIN_FELLOW_RET DeserializeLength(Stream stream, int length, GC_TRAIN_FELLOW_RET instance)
        {
            // Same loop as the prefixed form, with the end taken from the caller's length rather
            // than read from the stream.
            long limit = stream.Position + length;
		    BinaryReader br = new BinaryReader(stream);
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
					case 16:
						instance.douzhi = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.jianti = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.zhongxin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.lingdong = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 53:
						instance.growthrate = br.ReadSingle();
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

		public static void Serialize(Stream stream, GC_TRAIN_FELLOW_RET instance)
		{
			// The BinaryWriter writes into the same stream as WriteByte and ProtocolParser, so
			// bytes land in the order of the calls below.
			BinaryWriter bw = new BinaryWriter(stream);

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.fellowguid);

			stream.WriteByte(16);
			// The int is cast to ulong with sign extension. 300 becomes the two varint bytes AC
			// 02, while -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.douzhi);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.jianti);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.zhongxin);

			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.lingdong);

			stream.WriteByte(53);
			// Writes the float as four little-endian bytes after key 53, matching ReadSingle in
			// the decode loops.
			bw.Write(instance.growthrate);

		}
        
        public static byte[] SerializeToBytes(GC_TRAIN_FELLOW_RET instance)
        {
            // ToArray copies only the bytes written into the MemoryStream, not its spare capacity.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_TRAIN_FELLOW_RET instance)
        {
            // With every value zero, the body is 15 bytes: five pairs of key plus one-byte varint,
            // then key 53 and four float bytes. The prefix written before it is therefore the
            // single byte 15.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	
}
