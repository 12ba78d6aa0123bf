/// <summary>
///活动数据配置
/// </summary>
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace ProtobufPacket {
    /// <summary>
    /// Holds five single int fields under protobuf tags 1 to 5 and eight repeated int lists under
    /// tags 6 to 13, with its own static readers and writers built on ProtocolParser. Each key byte
    /// follows the standard rule key = (field &lt;&lt; 3) | wire type, and every field here uses
    /// wire type 0 (varint), so tag 1 is byte 8, tag 6 is byte 48 and tag 13 is byte 104.
    /// </summary>
    [global::System.Serializable]
    public class GC_REBATE_RANKCONFIG {
        /// <summary>
        /// Each value has a paired m_isHave_ flag. Only that property's setter turns it on, and
        /// nothing in this class turns a flag back off.
        /// </summary>
        private bool m_isHave_type = false;
        private int m_type;
        private bool m_isHave_open = false;
        private int m_open;
        private bool m_isHave_begint = false;
        private int m_begint;
        private bool m_isHave_endt = false;
        private int m_endt;
        private bool m_isHave_showt = false;
        private int m_showt;
        private bool m_isHave_rankh = false;
        /// <summary>
        /// The lists start empty rather than null, so on a fresh instance the readers' null checks
        /// create nothing and the Add calls work at once.
        /// </summary>
        private scg::List<int> m_rankh = new scg::List<int>();
        private bool m_isHave_rankl = false;
        private scg::List<int>m_rankl = new scg::List<int>();
        private bool m_isHave_ida = false;
        private scg::List<int>m_ida = new scg::List<int>();
        private bool m_isHave_numa = false;
        private scg::List<int>m_numa = new scg::List<int>();
        private bool m_isHave_idb = false;
        private scg::List<int>m_idb = new scg::List<int>();
        private bool m_isHave_numb = false;
        private scg::List<int>m_numb = new scg::List<int>();
        private bool m_isHave_idc = false;
        private scg::List<int>m_idc = new scg::List<int>();
        private bool m_isHave_numc = false;
        private scg::List<int>m_numc = new scg::List<int>();
        
        public GC_REBATE_RANKCONFIG() {}
        
        /// <summary>
        /// Reads one message from the stream's current position until the stream ends. The stream
        /// must therefore hold this one message and nothing after it; the length-delimited or
        /// length overloads handle data that follows.
        /// </summary>
        public static GC_REBATE_RANKCONFIG Deserialize(global::System.IO.Stream stream) {
            GC_REBATE_RANKCONFIG instance = new GC_REBATE_RANKCONFIG();
            GC_REBATE_RANKCONFIG.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length prefix before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_REBATE_RANKCONFIG DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_REBATE_RANKCONFIG instance = new GC_REBATE_RANKCONFIG();
            GC_REBATE_RANKCONFIG.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes of message body with no prefix, so the caller must already
        /// know the size.
        /// </summary>
        public static GC_REBATE_RANKCONFIG DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_REBATE_RANKCONFIG instance = new GC_REBATE_RANKCONFIG();
            GC_REBATE_RANKCONFIG.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads to its end, so the whole array must be one
        /// message.
        /// </summary>
        public static GC_REBATE_RANKCONFIG Deserialize(byte[] buffer) {
            GC_REBATE_RANKCONFIG instance = new GC_REBATE_RANKCONFIG();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_REBATE_RANKCONFIG.Deserialize(ms, instance);
        }

		/// <summary>
		/// Merges the buffer into an existing instance instead of a new one. The stream overload
		/// below explains how scalars and lists behave on merge.
		/// </summary>
		public static GC_REBATE_RANKCONFIG Deserialize(byte[] buffer, GC_REBATE_RANKCONFIG instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_REBATE_RANKCONFIG.Deserialize(ms, instance);
        }
        
        /// <summary>
        /// Core reader: it loops over keys until ReadByte reports end of stream and writes into the
        /// given instance. The last value seen overwrites each scalar field, while repeated fields
        /// are appended to. An instance that already holds list entries keeps them, with the new
        /// ones added after.
        /// </summary>
        public static GC_REBATE_RANKCONFIG Deserialize(global::System.IO.Stream stream, GC_REBATE_RANKCONFIG instance) {
			// Replaces null lists with empty ones so the Add calls below never hit a null. Going
			// through the setter here also sets that list's has-flag, which otherwise stays as it
			// was, since Add only uses the getter.
			if(instance.rankh==null)
				instance.rankh = new scg::List<int>();
			if(instance.rankl==null)
				instance.rankl = new scg::List<int>();
			if(instance.ida==null)
				instance.ida = new scg::List<int>();
			if(instance.numa==null)
				instance.numa = new scg::List<int>();
			if(instance.idb==null)
				instance.idb = new scg::List<int>();
			if(instance.numb==null)
				instance.numb = new scg::List<int>();
			if(instance.idc==null)
				instance.idc = new scg::List<int>();
			if(instance.numc==null)
				instance.numc = new scg::List<int>();
			// End of stream before a key byte is the only way this loop ends without an exception.
			while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                else
                {
                    // Only one-byte keys for the known tags are matched here. Any other first
                    // byte, including the start of a multi-byte key, goes to the default branch.
                    switch (num)
                    {
						case 8: {
						// Setting through the property marks has_type true. The value is read as a
						// 64-bit varint and cast to int, which keeps the low 32 bits. A negative
						// int written by Serialize as its sign-extended ulong therefore comes back
						// unchanged: -1 travels as a ten-byte varint and returns as -1.
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 16: {
						instance.open = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 24: {
						instance.begint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 32: {
						instance.endt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 40: {
						instance.showt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 48: {
						// Each occurrence of tag 6 appends one element, so list order follows the
						// order of keys in the stream. A packed encoding of this field would use
						// key byte 50 (6 << 3 | 2), which lands in the default branch and is
						// skipped rather than read.
						instance.rankh.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 56: {
						instance.rankl.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 64: {
						instance.ida.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 72: {
						instance.numa.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 80: {
						instance.idb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 88: {
						instance.numb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 96: {
						instance.idc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 104: {
						instance.numc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						default:
						{
							// Decodes the full key starting from the byte already consumed, giving
							// the field number and wire type of a field this class does not match.
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field_id = key.Field;
							// A field number of 0 is never valid in the wire format, so it is
							// treated as corrupt or misaligned input.
							if(field_id == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Unknown fields are skipped according to their wire type and dropped.
							// They are not kept on the instance and Serialize will not write them
							// back.
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					}
                }
			}
			// Returns the same object that was passed in, so the static wrappers above can hand it
			// straight back.
			return instance;
        }
		/// <summary>
		/// Uses the same field handling as Deserialize, but bounded by a varint length prefix
		/// instead of the end of the stream. The stream must support Position, because the limit is
		/// computed from it.
		/// </summary>
		public static GC_REBATE_RANKCONFIG DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REBATE_RANKCONFIG instance) {
			if(instance.rankh==null)
				instance.rankh = new scg::List<int>();
			if(instance.rankl==null)
				instance.rankl = new scg::List<int>();
			if(instance.ida==null)
				instance.ida = new scg::List<int>();
			if(instance.numa==null)
				instance.numa = new scg::List<int>();
			if(instance.idb==null)
				instance.idb = new scg::List<int>();
			if(instance.numb==null)
				instance.numb = new scg::List<int>();
			if(instance.idc==null)
				instance.idc = new scg::List<int>();
			if(instance.numc==null)
				instance.numc = new scg::List<int>();
			// Example: a prefix of 10 read from position 0 leaves Position at 1, so limit becomes
			// 11 and the body is the bytes at positions 1 to 10.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. A value that ran past the limit
                // means the prefix and the body disagree, and that is reported as an error.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Inside the limit, running out of stream is an error, unlike in Deserialize where
                // it ends the message.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
						case 8: {
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 16: {
						instance.open = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 24: {
						instance.begint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 32: {
						instance.endt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 40: {
						instance.showt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 48: {
						instance.rankh.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 56: {
						instance.rankl.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 64: {
						instance.ida.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 72: {
						instance.numa.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 80: {
						instance.idb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 88: {
						instance.numb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 96: {
						instance.idc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 104: {
						instance.numc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						default:
						{
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field_id = key.Field;
							if(field_id == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					}
			}
			return instance;
        }
        /// <summary>
        /// Works like DeserializeLengthDelimited except that the caller supplies the body length
        /// and no prefix is read. A length of 0 returns the instance unchanged apart from the
        /// null-list replacement.
        /// </summary>
        public static GC_REBATE_RANKCONFIG DeserializeLength(global::System.IO.Stream stream, int length, GC_REBATE_RANKCONFIG instance) {
			if(instance.rankh==null)
				instance.rankh = new scg::List<int>();
			if(instance.rankl==null)
				instance.rankl = new scg::List<int>();
			if(instance.ida==null)
				instance.ida = new scg::List<int>();
			if(instance.numa==null)
				instance.numa = new scg::List<int>();
			if(instance.idb==null)
				instance.idb = new scg::List<int>();
			if(instance.numb==null)
				instance.numb = new scg::List<int>();
			if(instance.idc==null)
				instance.idc = new scg::List<int>();
			if(instance.numc==null)
				instance.numc = new scg::List<int>();
			// A negative length makes limit smaller than Position at once, so the first check
			// below throws InvalidOperationException.
			long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
						case 8: {
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 16: {
						instance.open = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 24: {
						instance.begint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 32: {
						instance.endt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 40: {
						instance.showt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						}
						case 48: {
						instance.rankh.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 56: {
						instance.rankl.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 64: {
						instance.ida.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 72: {
						instance.numa.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 80: {
						instance.idb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 88: {
						instance.numb.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 96: {
						instance.idc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						case 104: {
						instance.numc.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
						}
						default:
						{
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field_id = key.Field;
							if(field_id == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
					}
			}
			return instance;			
        }
        
        /// <summary>
        /// Writes all five scalar fields every time, whether or not their has-flags are set, so an
        /// unset scalar goes out as 0. Lists are written as one key and one value per element, in
        /// field order 1 to 13. A null or empty list writes nothing, which any reader here sees as
        /// an empty list.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_REBATE_RANKCONFIG instance) {
        	stream.WriteByte(8);
            // Casting int to ulong sign-extends negatives, so any negative value takes the full
            // 64-bit varint. For example, type = 5 becomes bytes 08 05.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            
            stream.WriteByte(16);
            // Example: open = 300 is written as 10 AC 02, which is key 16 followed by the two-byte
            // varint of 300.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.open);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.begint);
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.endt);
            
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.showt);
            
			// The null check lets a caller set a list property to null; the field is then left out
			// of the output.
			if(instance.rankh!=null)
				foreach(int element in instance.rankh)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.rankl!=null)
				foreach(int element in instance.rankl)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.ida!=null)
				foreach(int element in instance.ida)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.numa!=null)
				foreach(int element in instance.numa)
				{
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.idb!=null)
				foreach(int element in instance.idb)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.numb!=null)
				foreach(int element in instance.numb)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.idc!=null)
				foreach(int element in instance.idc)
				{
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			if(instance.numc!=null)
				foreach(int element in instance.numc)
				{
					stream.WriteByte(104);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
        }
        
		/// <summary>
		/// Serializes into an in-memory buffer and returns its bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_REBATE_RANKCONFIG instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_REBATE_RANKCONFIG.Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's whole internal buffer.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REBATE_RANKCONFIG instance) {
            // The message is built in full first because its byte length has to be written before
            // the body.
            byte[] data = GC_REBATE_RANKCONFIG.SerializeToBytes(instance);
            // This is the varint prefix that DeserializeLengthDelimited reads back. For example, a
            // 10-byte body is preceded by the single byte 0x0A.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
		}

        /// <summary>
        /// Reports whether type has been assigned through its setter, including by any reader that
        /// met tag 1. A value of 0 with has_type false means the field was never set.
        /// </summary>
        public bool has_type {
        	get { return m_isHave_type; }
        }
        public int type {
            get { return m_type; }
            // Any assignment sets the flag, even assigning 0 or the value already held.
            set {
                m_type = value;
                m_isHave_type = true;
            }
        }

        public bool has_open {
        	get { return m_isHave_open; }
        }
        public int open {
            get { return m_open; }
            set {
                m_open = value;
                m_isHave_open = true;
            }
        }

        public bool has_begint {
        	get { return m_isHave_begint; }
        }
        public int begint {
            get { return m_begint; }
            set {
                m_begint = value;
                m_isHave_begint = true;
            }
        }

        public bool has_endt {
        	get { return m_isHave_endt; }
        }
        public int endt {
            get { return m_endt; }
            set {
                m_endt = value;
                m_isHave_endt = true;
            }
        }

        public bool has_showt {
        	get { return m_isHave_showt; }
        }
        public int showt {
            get { return m_showt; }
            set {
                m_showt = value;
                m_isHave_showt = true;
            }
        }

        public bool has_rankh {
        	get { return m_isHave_rankh; }
        }
		/// <summary>
		/// The getter returns the live list, so callers and the readers add to it directly without
		/// touching has_rankh.
		/// </summary>
		public scg::List<int> rankh {
        	get { return m_rankh; }
        	// Assigning a whole list, including null, sets has_rankh. After a null assignment,
        	// Serialize skips the field and the next reader call replaces it with an empty list.
        	set { 
				m_rankh = value; 
				m_isHave_rankh = true;
			}
        }

        public bool has_rankl {
        	get { return m_isHave_rankl; }
        }
		public scg::List<int> rankl {
        	get { return m_rankl; }
        	set { 
				m_rankl = value; 
				m_isHave_rankl = true;
			}
        }

        public bool has_ida {
        	get { return m_isHave_ida; }
        }
		public scg::List<int> ida {
        	get { return m_ida; }
        	set { 
				m_ida = value; 
				m_isHave_ida = true;
			}
        }

        public bool has_numa {
        	get { return m_isHave_numa; }
        }
		public scg::List<int> numa {
        	get { return m_numa; }
        	set { 
				m_numa = value; 
				m_isHave_numa = true;
			}
        }

        public bool has_idb {
        	get { return m_isHave_idb; }
        }
		public scg::List<int> idb {
        	get { return m_idb; }
        	set { 
				m_idb = value; 
				m_isHave_idb = true;
			}
        }

        public bool has_numb {
        	get { return m_isHave_numb; }
        }
		public scg::List<int> numb {
        	get { return m_numb; }
        	set { 
				m_numb = value; 
				m_isHave_numb = true;
			}
        }

        public bool has_idc {
        	get { return m_isHave_idc; }
        }
		public scg::List<int> idc {
        	get { return m_idc; }
        	set { 
				m_idc = value; 
				m_isHave_idc = true;
			}
        }

        public bool has_numc {
        	get { return m_isHave_numc; }
        }
		/// <summary>
		/// As with the other lists, has_numc reflects only whole-list assignment, not whether
		/// elements were read or added.
		/// </summary>
		public scg::List<int> numc {
        	get { return m_numc; }
        	set { 
				m_numc = value; 
				m_isHave_numc = true;
			}
        }

    }    
}
