/*
 * Two message types read and write themselves in the protocol buffers wire format through the
 * SilentOrbit ProtocolBuffers parser helpers. Every Deserialize entry point either creates or
 * reuses an instance and passes it to one of three reading loops. The first loop reads until the
 * stream ends. The second reads a varint length prefix and stops at that boundary. The third stops
 * after a byte count the caller gives. Each loop switches on the first key byte, stores known
 * fields through property setters so the matching has_ flags turn true, and skips unknown fields,
 * while Serialize writes fields in field-number order and the byte-array and length-delimited
 * helpers wrap it.
 */
using System;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_SAVE_MASTERANDPUPILLABEL
	{
		/// <summary>
		/// Each field has a paired m_isHave_ flag that only the property setters turn on; nothing
		/// in this class turns it off again, and Serialize never consults these flags.
		/// </summary>
		private bool m_isHave_checkdata;
		private ProtobufPacket._GDGPacketCheckData m_checkdata;
		private bool m_isHave_count;
		private int m_count;
		private bool m_isHave_datasize;
		private int m_datasize;
		private bool m_isHave_data;
		private byte[] m_data;

		
		/// <summary>
		/// Reads from the current position until the stream reports end, so any bytes after the
		/// message would be parsed as further fields of this one.
		/// </summary>
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL Deserialize(global::System.IO.Stream stream)
		{
		 	ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance = new ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL();
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance = new ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL();
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance = new ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL();
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole buffer becomes the stream, so it must hold exactly one message with nothing
		/// after it.
		/// </summary>
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL Deserialize(byte[] buffer)
		{
			ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance = new ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into the given instance and returns that same object; fields absent
		/// from the buffer keep their earlier values.
		/// </summary>
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL Deserialize(byte[] buffer, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// End of stream is the only normal exit from this loop. A field seen twice overwrites the
		/// earlier value, except field 1, which is merged into the existing checkdata.
		/// </summary>
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL Deserialize(global::System.IO.Stream stream, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each known key fits in one byte, computed as (field number << 3) | wire type;
				// for example 34 is field 4 with wire type 2 (length-delimited), and 16 is field 2
				// with wire type 0 (varint).
				switch (keyByte)
				{
					default:
						{
							// Any other byte, including the first byte of a multi-byte key, is
							// parsed as a full key and the field is skipped according to its wire
							// type; field number 0 is never valid and aborts the read.
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
					{
						// When checkdata already exists the nested reader fills that object in
						// place instead of replacing it, so repeated field-1 entries merge.
						if (instance.checkdata == null)
							instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
						continue;
					case 16:
						// The varint is read as 64 bits and truncated to int; a negative value
						// that Serialize wrote sign-extended, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
						// back as -1 after the unchecked cast.
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// A new occurrence of field 4 replaces the previous array; it is not
						// appended.
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			// The varint prefix counts only the bytes after itself, so adding Position once it has
			// been read gives the absolute end offset; e.g. a prefix of 12 that finishes at
			// position 5 gives a limit of 17. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit is the normal exit; overshooting means a field ran
				// past the boundary, which raises InvalidOperationException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded reader, running out of data before the limit is an error
				// here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						{
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
						continue;
					case 16:
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			return instance;
		}
		
		public static ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			// Same loop as the length-delimited reader, but the caller supplies the byte count
			// instead of a prefix read from the stream.
			long limit = stream.Position + length;
			while (true)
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
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						{
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
					{
						if (instance.checkdata == null)
							instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					}
						continue;
					case 16:
						instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
			
			return instance;
		}
		

		/// <summary>
		/// count and datasize are written even if never set, so they go out as 0; only data is
		/// optional.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			// This check comes before any byte is written, so a missing checkdata leaves the
			// stream untouched.
			if (instance.checkdata == null)
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			
			stream.WriteByte(0x0A);
			// The nested message is written to a scratch stream first because its length has to
			// precede its bytes.
			using(var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint size = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer exposes the internal array, which may be longer than the data, so only
				// size bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}
			
			stream.WriteByte(0x10);
			// Casting an int to ulong sign-extends, so negative counts take ten varint bytes but
			// read back unchanged.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			
			// A null array omits field 4 entirely.
			if (instance.data != null)
			{
				stream.WriteByte(0x22);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
			}
		}
		
		/// <summary>
		/// ToArray returns a new array trimmed to exactly the written length.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a temporary array so the total size is known, then writes that size as a
		/// varint followed by the bytes; DeserializeLengthDelimited reads this form back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL instance)
		{
            byte[] buffer = ProtobufPacket.GD_SAVE_MASTERANDPUPILLABEL.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
	

		/// <summary>玩家的CheckData</summary> 
		public bool has_checkdata
		{
			get { return m_isHave_checkdata; }
		}
		/// <summary>玩家的CheckData</summary>
		public ProtobufPacket._GDGPacketCheckData checkdata
		{
			get { return m_checkdata; }
			// Assigning any value, including null, marks the field present; the readers store
			// fields through these setters, so has_ reports which fields appeared in the input.
			set 
			{
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}


		public bool has_count
		{
			get { return m_isHave_count; }
		}
		public int count
		{
			get { return m_count; }
			set 
			{
				m_count = value;
				m_isHave_count = true;
			}
		}


		public bool has_datasize
		{
			get { return m_isHave_datasize; }
		}
		public int datasize
		{
			get { return m_datasize; }
			set 
			{
				m_datasize = value;
				m_isHave_datasize = true;
			}
		}


		public bool has_data
		{
			get { return m_isHave_data; }
		}
		public byte[] data
		{
			get { return m_data; }
			set 
			{
				m_data = value;
				m_isHave_data = true;
			}
		}
	}
	
	/// <summary>
	/// Carries three int fields, a repeated int field sent one key per element, and a string field
	/// that Serialize requires.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_MASTERPUPILLBLIST
	{
		/// <summary>查询标签列表的类型</summary>
		private bool m_isHave_lbtype;
		/// <summary>查询标签列表的类型</summary>
		private int m_lbtype;

		private bool m_isHave_wantpage;
		private int m_wantpage;

		private bool m_isHave_sortType;
		private int m_sortType;

		private bool m_isHave_filterLbIds;
		/// <summary>
		/// The list starts non-null, so callers can Add to it without a setter call, but doing so
		/// leaves has_filterLbIds false.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_filterLbIds = new global::System.Collections.Generic.List<int>();
		private bool m_isHave_dimname;
		private string m_dimname;

		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST Deserialize(global::System.IO.Stream stream)
		{
		 	ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance = new ProtobufPacket.CG_ASK_MASTERPUPILLBLIST();
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance = new ProtobufPacket.CG_ASK_MASTERPUPILLBLIST();
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance = new ProtobufPacket.CG_ASK_MASTERPUPILLBLIST();
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance = new ProtobufPacket.CG_ASK_MASTERPUPILLBLIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.Deserialize(ms, instance);
			return instance;
		}

		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST Deserialize(byte[] buffer, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.Deserialize(ms, instance);
		}
		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			// Restores an empty list if a caller assigned null, so key 32 can always append; this
			// goes through the setter and so sets has_filterLbIds.
			if (instance.filterLbIds == null)
				instance.filterLbIds = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						{
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.lbtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.wantpage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sortType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						// Each occurrence of key 32 appends one element, so reading into a reused
						// instance adds to its existing list rather than replacing it; these Adds
						// do not set has_filterLbIds.
						instance.filterLbIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						// Pairs with the UTF-8 bytes that Serialize writes under key 0x2A.
						instance.dimname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}
			
			return instance;
		}

		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			if (instance.filterLbIds == null)
				instance.filterLbIds = new global::System.Collections.Generic.List<int>();
			// The prefix plus the current Position gives the absolute end of this message, and
			// reading must stop exactly there.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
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
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						{
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.lbtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.wantpage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sortType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.filterLbIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						instance.dimname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}
			
			return instance;
		}
		
		public static ProtobufPacket.CG_ASK_MASTERPUPILLBLIST DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			if (instance.filterLbIds == null)
				instance.filterLbIds = new global::System.Collections.Generic.List<int>();
			// The caller's length is counted from the current Position; a field that crosses it
			// makes the next check throw.
			long limit = stream.Position + length;
			while (true)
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
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						{
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.lbtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.wantpage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sortType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.filterLbIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						instance.dimname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}
			
			return instance;
		}
		

		/// <summary>
		/// The three ints are always written, unset ones as 0; negative values are cast to ulong
		/// and therefore take ten bytes each as varints.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lbtype);
			
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.wantpage);
			
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sortType);
			
			// Each element gets its own 0x20 key (field 4, varint) rather than one packed block;
			// an empty or null list writes nothing for field 4.
			if (instance.filterLbIds != null)
			{
				foreach (int element in instance.filterLbIds)
				{
					stream.WriteByte(0x20);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			
			// This check runs after fields 1 to 4 are written, so a null dimname throws with those
			// bytes already in the stream. SerializeToBytes drops them along with its scratch
			// stream, but a caller's own stream keeps them.
			if (instance.dimname == null)
				throw new global::System.ArgumentNullException("dimname", "Required by proto specification.");
			
			stream.WriteByte(0x2A);
			// The string is converted to UTF-8 before writing, so the length prefix counts bytes,
			// not characters; an empty string still writes the key and a zero-length block.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.dimname));
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the full message in memory first so its byte length can be written as the varint
		/// prefix ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_ASK_MASTERPUPILLBLIST instance)
		{
            byte[] buffer = ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
	
		/// <summary>查询标签列表的类型</summary> 
		public bool has_lbtype
		{
			get { return m_isHave_lbtype; }
		}
		/// <summary>查询标签列表的类型</summary>
		public int lbtype
		{
			get { return m_lbtype; }
			set 
			{
				m_lbtype = value;
				m_isHave_lbtype = true;
			}
		}


		public bool has_wantpage
		{
			get { return m_isHave_wantpage; }
		}
		public int wantpage
		{
			get { return m_wantpage; }
			set 
			{
				m_wantpage = value;
				m_isHave_wantpage = true;
			}
		}


		public bool has_sortType
		{
			get { return m_isHave_sortType; }
		}
		public int sortType
		{
			get { return m_sortType; }
			set 
			{
				m_sortType = value;
				m_isHave_sortType = true;
			}
		}


		public bool has_filterLbIds
		{
			get { return m_isHave_filterLbIds; }
		}
		public global::System.Collections.Generic.List<int> filterLbIds
		{
			get { return m_filterLbIds; }
			// Null is accepted here; the next Deserialize call replaces it with an empty list, and
			// Serialize skips field 4 while it stays null.
			set 
			{
				m_filterLbIds = value;
				m_isHave_filterLbIds = true;
			}
		}

		public bool has_dimname
		{
			get { return m_isHave_dimname; }
		}
		public string dimname
		{
			get { return m_dimname; }
			set 
			{
				m_dimname = value;
				m_isHave_dimname = true;
			}
		}
	}	
}
