/*
 * Reads and writes a message with five optional integers (Tier, Sweep, SweepCD, SEALUNLOCKCOUNT,
 * SweepNeedCost) in the protocol buffers wire format, through ProtocolParser. Decoding has three
 * variants: read to the end of the stream, read a varint length prefix and stop at that many
 * bytes, or stop at a length the caller gives. Each variant dispatches on the key byte and stores
 * values through the property setters. Those setters also set the matching has_ flags, which stay
 * true once set. Encoding writes all five fields in field order, and the length-delimited writer
 * buffers the body so it can write the body size first.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_TDBKINFO
	{
		/// <summary>
		/// Each value has a flag that is private and set only by its property setter, so has_Tier
		/// and the others show whether a value was assigned or decoded, not whether it is nonzero.
		/// </summary>
		private bool m_isHave_Tier;
		private int m_Tier;
		private bool m_isHave_Sweep;
		private int m_Sweep;
		private bool m_isHave_SweepCD;
		private int m_SweepCD;
		private bool m_isHave_SEALUNLOCKCOUNT;
		private int m_SEALUNLOCKCOUNT;
		private bool m_isHave_SweepNeedCost;
		private int m_SweepNeedCost;
		public GC_SYNC_TDBKINFO()
		{
		}
        #region 反序列化
		/// <summary>
		/// The stream must end where this message ends, because this overload decodes until
		/// ReadByte reports end of stream.
		/// </summary>
		public static GC_SYNC_TDBKINFO Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_TDBKINFO instance = new GC_SYNC_TDBKINFO();
			GC_SYNC_TDBKINFO.Deserialize(stream, instance);
			return instance;
		}
        
		public static GC_SYNC_TDBKINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_TDBKINFO instance = new GC_SYNC_TDBKINFO();
			GC_SYNC_TDBKINFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_TDBKINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_TDBKINFO instance = new GC_SYNC_TDBKINFO();
			GC_SYNC_TDBKINFO.DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_SYNC_TDBKINFO Deserialize(byte[] buffer)
        {
            GC_SYNC_TDBKINFO instance = new GC_SYNC_TDBKINFO();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_SYNC_TDBKINFO.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Decodes into the caller's instance, so a field missing from the buffer keeps its earlier
		/// value and flag.
		/// </summary>
		public static GC_SYNC_TDBKINFO Deserialize(byte[] buffer, GC_SYNC_TDBKINFO instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				GC_SYNC_TDBKINFO.Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_TDBKINFO Deserialize(global::System.IO.Stream stream, GC_SYNC_TDBKINFO instance)
		{
			while (true)
			{
				// A return of -1 ends decoding successfully; any other value is the first key
				// byte.
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        return instance;
					// Each key byte is (field << 3) | 0 for a varint: 8, 16, 24, 32 and 40 are
					// fields 1 to 5. If one of these fields is repeated, the later value replaces
					// the earlier one.
					case 8:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits,
						// so negative ints written sign-extended decode back to the same number.
						instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Sweep = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SweepCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.SEALUNLOCKCOUNT = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SweepNeedCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                    {
						// Unknown or multi-byte keys are parsed in full and their payload is
						// skipped by wire type, so newer fields do not stop decoding. Field 0
						// cannot occur in valid data and is rejected.
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
		}
        
		public static GC_SYNC_TDBKINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TDBKINFO instance)
		{
			// The prefix is the body length in bytes, and adding the current Position turns it
			// into an absolute end. Both steps need a stream that supports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message. Going past it means a value crossed
				// the declared body length.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        // Inside a length-limited body, running out of stream before the limit is
                        // an error.
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Sweep = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SweepCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.SEALUNLOCKCOUNT = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SweepNeedCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                    {
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
			
			return instance;
		}

		public static GC_SYNC_TDBKINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_TDBKINFO instance)
		{
			// There is no prefix here: the caller supplies the body length, and the limit is
			// checked the same way.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Sweep = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SweepCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.SEALUNLOCKCOUNT = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.SweepNeedCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                    {
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					    break;
					}
				}
			}
			
			return instance;
		}
        #endregion
        #region 序列化

		/// <summary>
		/// All five fields are always written in field order, whatever the has_ flags say, so unset
		/// fields go out as 0. For example, Tier 3 and Sweep 1 with the rest unset give
		/// 8,3,16,1,24,0,32,0,40,0, which is ten bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_TDBKINFO instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Tier);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Sweep);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SweepCD);
			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SEALUNLOCKCOUNT);
			stream.WriteByte((byte)40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SweepNeedCost);
		}
        
		public static byte[] SerializeToBytes(GC_SYNC_TDBKINFO instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_SYNC_TDBKINFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is encoded into a memory buffer first so its size can be written ahead of it.
		/// The ten-byte example above would be sent as 10 followed by the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TDBKINFO instance)
		{
			byte[] buffer = GC_SYNC_TDBKINFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        #endregion
		public bool has_Tier
		{
			get{ return this.m_isHave_Tier;}
		}

		public int Tier
		{
			get{ return this.m_Tier;}
			// Assigning a value, including 0, marks the field present.
			set
            {
                this.m_Tier = value;
                this.m_isHave_Tier = true;
			}
		}

		public bool has_Sweep
		{
			get{ return this.m_isHave_Sweep;}
		}

		public int Sweep
		{
			get{ return this.m_Sweep;}
			set
            {
                this.m_Sweep = value;
                this.m_isHave_Sweep = true;
			}
		}

		public bool has_SweepCD
		{
			get{ return this.m_isHave_SweepCD;}
		}

		public int SweepCD
		{
			get{ return this.m_SweepCD;}
			set
            {
                this.m_SweepCD = value;
                this.m_isHave_SweepCD = true;
			}
		}

		public bool has_SEALUNLOCKCOUNT
		{
			get{ return this.m_isHave_SEALUNLOCKCOUNT;}
		}

		public int SEALUNLOCKCOUNT
		{
			get{ return this.m_SEALUNLOCKCOUNT;}
			set
            {
                this.m_SEALUNLOCKCOUNT = value;
                this.m_isHave_SEALUNLOCKCOUNT = true;
			}
		}
		public bool has_SweepNeedCost
		{
			get{ return this.m_isHave_SweepNeedCost;}
		}
		public int SweepNeedCost
		{
			get{ return this.m_SweepNeedCost;}
			set
            {
                this.m_SweepNeedCost = value;
                this.m_isHave_SweepNeedCost = true;
			}
		}


	}
}
