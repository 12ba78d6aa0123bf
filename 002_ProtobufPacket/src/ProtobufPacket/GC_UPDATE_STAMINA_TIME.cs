/*
 * Serializes a single-int message, with RemainTime as protocol buffer field 1 varint, and parses
 * it back from a stream, a byte array or a bounded span of a stream. The setter raises
 * has_RemainTime, which decoding sets whenever key 8 is read; Serialize ignores the flag and
 * always writes the field. The readers loop over key bytes, store field 1 and skip every other
 * field with a nonzero number. The length-prefixed writer and reader both put a varint byte count
 * before the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_STAMINA_TIME
	{
		
		
		public GC_UPDATE_STAMINA_TIME()
		{
		}
		
		/// <summary>
		/// False until RemainTime is assigned, either directly or by a decoder that read key 8.
		/// </summary>
		private bool m_isHave_RemainTime;
		private int m_RemainTime;
		public bool has_RemainTime
		{
			get{ return m_isHave_RemainTime;}
		}
		public int RemainTime
		{
			get{ return m_RemainTime;}
			set
			{
				m_RemainTime = value;
				m_isHave_RemainTime = true;
			}
		}
		public static GC_UPDATE_STAMINA_TIME Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_STAMINA_TIME instance = new GC_UPDATE_STAMINA_TIME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_UPDATE_STAMINA_TIME DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_STAMINA_TIME instance = new GC_UPDATE_STAMINA_TIME();
			GC_UPDATE_STAMINA_TIME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_UPDATE_STAMINA_TIME DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_STAMINA_TIME instance = new GC_UPDATE_STAMINA_TIME();
			GC_UPDATE_STAMINA_TIME.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_UPDATE_STAMINA_TIME Deserialize(byte[] buffer)
		{
			GC_UPDATE_STAMINA_TIME instance = new GC_UPDATE_STAMINA_TIME();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_UPDATE_STAMINA_TIME Deserialize(byte[] buffer, GC_UPDATE_STAMINA_TIME instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no length bound this reads until ReadByte reports end of stream, so any bytes after
		/// the message are parsed as more fields of it.
		/// </summary>
		public static GC_UPDATE_STAMINA_TIME Deserialize(global::System.IO.Stream stream, GC_UPDATE_STAMINA_TIME instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				switch (i)
				{
					
					case 8:
						// For example, the bytes AC 02 decode to 300, from 0x2C + (0x02 << 7).
						instance.RemainTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Reads the same bytes SerializeLengthDelimited writes: for RemainTime 300 that is 03 08
		/// AC 02, a prefix of 3 and then a three-byte body.
		/// </summary>
		public static GC_UPDATE_STAMINA_TIME DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STAMINA_TIME instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (i)
				{
					
					case 8:
						instance.RemainTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Also true when the varint that ended the body reached beyond the prefixed length
			// into the next data.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static GC_UPDATE_STAMINA_TIME DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_STAMINA_TIME instance)
		{
			// Used when the caller already knows the length, for example 3 over the bytes 08 AC
			// 02.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (i)
				{
					
					case 8:
						instance.RemainTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_STAMINA_TIME instance)
		{
			// Written even when has_RemainTime is false, so a fresh instance serializes to 08 00
			// and decodes with the flag set.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainTime);
		}
		
		public static byte[] SerializeToBytes(GC_UPDATE_STAMINA_TIME instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_UPDATE_STAMINA_TIME.Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STAMINA_TIME instance)
		{
			byte[] data = GC_UPDATE_STAMINA_TIME.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
