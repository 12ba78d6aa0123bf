/*
 * Reads and writes a protobuf message carrying an embedded _GDGPacketCheckData at field 1, the
 * ints count and datasize at fields 2 and 3, and a byte array at field 4. These numbers sit one
 * lower than the matching fields of the load-result message, so the two classes use different key
 * bytes for count, datasize and data. Setters raise has_ flags that decoding also sets for every
 * field it finds. Both decode loops dispatch on the first key byte and skip unknown fields.
 * Serialize writes the required checkdata, then both ints unconditionally, then data if present.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_SAVE_TREASURE
	{
		public GD_SAVE_TREASURE() {}

		/// <summary>
		/// Flags are raised only by the setters and never cleared, even if a field is later set to
		/// null.
		/// </summary>
		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;
		public bool has_checkdata
		{
			get { return this.m_isHave_checkdata; }
		}

		public _GDGPacketCheckData checkdata
		{
			get { return this.m_checkdata;}
			set { this.m_checkdata = value; this.m_isHave_checkdata = true;}
		}

		private bool m_isHave_count;
		private int m_count;
		public bool has_count
		{
			get { return this.m_isHave_count; }
		}

		public int count
		{
			get { return this.m_count;}
			set { this.m_count = value; this.m_isHave_count = true;}
		}

		private bool m_isHave_datasize;
		private int m_datasize;
		public bool has_datasize
		{
			get { return this.m_isHave_datasize; }
		}

		public int datasize
		{
			get { return this.m_datasize;}
			set { this.m_datasize = value; this.m_isHave_datasize = true;}
		}

		private bool m_isHave_data;
		private byte[] m_data;
		public bool has_data
		{
			get { return this.m_isHave_data; }
		}

		public byte[] data
		{
			get { return this.m_data;}
			set { this.m_data = value; this.m_isHave_data = true;}
		}

		public static GD_SAVE_TREASURE Deserialize (Stream stream)
		{
			var instance = new GD_SAVE_TREASURE ();
			Deserialize(stream, instance);
			return instance;
		}

		public static GD_SAVE_TREASURE DeserializeLengthDelimited (Stream stream)
		{
			var instance = new GD_SAVE_TREASURE ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_SAVE_TREASURE DeserializeLength (Stream stream, int length)
		{
			var instance = new GD_SAVE_TREASURE ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GD_SAVE_TREASURE Deserialize(byte[] buffer)
		{
			var instance = new GD_SAVE_TREASURE ();
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields missing from buffer keep the values already held by the given instance.
		/// </summary>
		public static GD_SAVE_TREASURE Deserialize(byte[] buffer, GD_SAVE_TREASURE instance)
		{
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Treats everything up to end of stream as this message, and stops only when ReadByte
		/// returns -1.
		/// </summary>
		public static GD_SAVE_TREASURE Deserialize(Stream stream, GD_SAVE_TREASURE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key bytes: 10 is field 1 length-delimited, 16 and 24 are fields 2 and 3 as
				// varints, and 34 is field 4 length-delimited, computed as (4 << 3) | 2. Any other
				// byte is read as a full key and skipped.
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);	
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);	
						continue;
					}
					case 10:
						// A repeated field 1 merges into the existing checkdata instead of
						// replacing it.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// The 64-bit varint is narrowed to int. A negative count written by
						// Serialize, e.g. -5, comes back as -5 through the cast.
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// data is replaced by the bytes of the last field 4 seen.
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}

			
			return instance;
		}
	
		public static GD_SAVE_TREASURE DeserializeLengthDelimited(Stream stream, GD_SAVE_TREASURE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GD_SAVE_TREASURE DeserializeLength(Stream stream, int length, GD_SAVE_TREASURE instance)
		{
			// For Position 0 and length 30, the loop must end at exactly 30. Overshooting throws
			// InvalidOperationException, and an early end of stream throws EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);	
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);	
						continue;
					}
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
		
			
			return instance;
		}



		public static void Serialize(Stream stream, GD_SAVE_TREASURE instance)
		{
			// Only checkdata is required. count and datasize are written even when unset, as 0, so
			// a decoded copy reports has_count and has_datasize as true.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is buffered to learn its length for the prefix. Only
			// sizecheckdata bytes of GetBuffer are written.
			using(var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint sizecheckdata = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, sizecheckdata);
				stream.Write(ms.GetBuffer(), 0, (int)sizecheckdata);
			}
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			// When data is null, field 4 is omitted, so a decoded copy has has_data false and data
			// null.
			if(instance.data != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, instance.data);
			}
		}
	
		public static byte[] SerializeToBytes(GD_SAVE_TREASURE instance)
		{
			using(var ms = new MemoryStream())
			{
				GD_SAVE_TREASURE.Serialize(ms, instance);
				return ms.ToArray();	
			}
		}

		/// <summary>
		/// Builds the full body first so its varint length can precede it, the form
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GD_SAVE_TREASURE instance)
		{
			byte[] buffer = GD_SAVE_TREASURE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);	
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
