/*
 * Reads and writes a protobuf message with five fields: an embedded _GDGPacketCheckData at field
 * 1, the ints loadresult, count and datasize at fields 2 to 4, and a byte array at field 5. Each
 * field keeps a value plus a flag that only its setter raises, so the has_ properties show which
 * fields were assigned or decoded. Every Deserialize overload ends in one of two loops. One reads
 * to the end of the stream, the other stops at a byte limit, and both dispatch on the first key
 * byte. Serialize writes the fields in field-number order, and the byte-array and length-prefixed
 * writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class DG_LOAD_TREASURE_RESULT
	{
		public DG_LOAD_TREASURE_RESULT() {}

		/// <summary>
		/// Nothing clears a has_ flag, so an instance that is reused or refilled keeps the flags
		/// from earlier assignments.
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

		private bool m_isHave_loadresult;
		private int m_loadresult;
		public bool has_loadresult
		{
			get { return this.m_isHave_loadresult; }
		}

		public int loadresult
		{
			get { return this.m_loadresult;}
			set { this.m_loadresult = value; this.m_isHave_loadresult = true;}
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

		/// <summary>
		/// These overloads create a fresh instance and hand it to the matching method that fills an
		/// instance.
		/// </summary>
		public static DG_LOAD_TREASURE_RESULT Deserialize (Stream stream)
		{
			var instance = new DG_LOAD_TREASURE_RESULT ();
			Deserialize(stream, instance);
			return instance;
		}

		public static DG_LOAD_TREASURE_RESULT DeserializeLengthDelimited (Stream stream)
		{
			var instance = new DG_LOAD_TREASURE_RESULT ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static DG_LOAD_TREASURE_RESULT DeserializeLength (Stream stream, int length)
		{
			var instance = new DG_LOAD_TREASURE_RESULT ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static DG_LOAD_TREASURE_RESULT Deserialize(byte[] buffer)
		{
			var instance = new DG_LOAD_TREASURE_RESULT ();
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the instance the caller passes in, so fields absent from buffer keep whatever
		/// values the instance already held.
		/// </summary>
		public static DG_LOAD_TREASURE_RESULT Deserialize(byte[] buffer, DG_LOAD_TREASURE_RESULT instance)
		{
			using (var ms = new MemoryStream (buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops only when ReadByte returns -1, so the entire rest of the stream is taken as one
		/// message. A message inside a larger stream needs DeserializeLength instead.
		/// </summary>
		public static DG_LOAD_TREASURE_RESULT Deserialize(Stream stream, DG_LOAD_TREASURE_RESULT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a key byte, (field << 3) | wire type. 10 is field 1
				// length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field 5
				// length-delimited. Any other byte, including the first byte of a multi-byte key,
				// goes to default.
				switch (keyByte)
				{
					default:
					{
						// ReadKey gets the byte already consumed and reads any further key bytes.
						// Field 0 is never valid in protobuf, so the stream is rejected, and other
						// unknown fields are skipped according to their wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);	
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);	
						continue;
					}
					case 10:
						// When field 1 appears again, it merges into the existing checkdata
						// instead of replacing it.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// A varint is read as 64 bits and narrowed. -1 is written as ulong
						// 0xFFFFFFFFFFFFFFFF (a ten-byte varint) and casts back to -1. If a scalar
						// field repeats, the last value wins.
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}

			
			return instance;
		}
	
		public static DG_LOAD_TREASURE_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_TREASURE_RESULT instance)
		{
			// Reads the varint length that SerializeLengthDelimited writes, then parses exactly
			// that many bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static DG_LOAD_TREASURE_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_TREASURE_RESULT instance)
		{
			// The stream must report Position. With Position 100 and length 20, limit is 120. The
			// loop ends when a field finishes exactly at 120, throws if a field runs on to, say,
			// 123, and throws EndOfStreamException if the stream ends first.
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
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
				}
			}
		
			
			return instance;
		}



		public static void Serialize(Stream stream, DG_LOAD_TREASURE_RESULT instance)
		{
			// checkdata is the only required field. loadresult, count and datasize are always
			// written, as 0 if never set, and data is omitted when null.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The embedded message goes into a scratch stream first because its length must be
			// written before its bytes. GetBuffer can be longer than the content, so only
			// sizecheckdata bytes are copied.
			using(var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint sizecheckdata = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, sizecheckdata);
				stream.Write(ms.GetBuffer(), 0, (int)sizecheckdata);
			}
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
			if(instance.data != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, instance.data);
			}
		}
	
		public static byte[] SerializeToBytes(DG_LOAD_TREASURE_RESULT instance)
		{
			using(var ms = new MemoryStream())
			{
				DG_LOAD_TREASURE_RESULT.Serialize(ms, instance);
				return ms.ToArray();	
			}
		}

		/// <summary>
		/// Serializes to a buffer first so the varint length can come before the body.
		/// DeserializeLengthDelimited reads this format back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_TREASURE_RESULT instance)
		{
			byte[] buffer = DG_LOAD_TREASURE_RESULT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);	
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
