/*
 * Reads and writes one protobuf message holding three varint integers (fields 1–3) and a repeated
 * embedded message list (field 4), whose items _MASTERPUPILLBITEM parses and writes.
 * Deserialize(Stream, instance) reads until end of stream. DeserializeLength stops at a byte
 * limit, and DeserializeLengthDelimited uses it after reading a varint length prefix. Decoded
 * scalar fields set their has_ flags through the setters, but appending list items leaves
 * has_lbItems alone. Serialize writes the fields in field-number order and nests each item as a
 * length-prefixed block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_MASTERPUPILLBLIST_RET
	{
		public GC_MASTERPUPILLBLIST_RET() {}
		
		/// <summary>
		/// Each m_isHave_ flag pairs with the value field after it and becomes true only through
		/// the public setter; nothing here resets it to false.
		/// </summary>
		private bool m_isHave_lbtype = false;
		private int m_lbtype = default(int);
		private bool m_isHave_wantedpage = false;
		private int m_wantedpage = default(int);
		private bool m_isHave_totalItemCount = false;
		private int m_totalItemCount = default(int);
		private bool m_isHave_lbItems = false;
		private List<_MASTERPUPILLBITEM> m_lbItems = new List<_MASTERPUPILLBITEM>();
		public static GC_MASTERPUPILLBLIST_RET Deserialize(Stream stream)
		{
			GC_MASTERPUPILLBLIST_RET instance = new GC_MASTERPUPILLBLIST_RET();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_MASTERPUPILLBLIST_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_MASTERPUPILLBLIST_RET instance = new GC_MASTERPUPILLBLIST_RET();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		public static GC_MASTERPUPILLBLIST_RET DeserializeLength(Stream stream, int length)
		{
			GC_MASTERPUPILLBLIST_RET instance = new GC_MASTERPUPILLBLIST_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer is parsed to its end, so it must hold exactly one message with no length
		/// prefix in front.
		/// </summary>
		public static GC_MASTERPUPILLBLIST_RET Deserialize(byte[] buffer)
		{
			GC_MASTERPUPILLBLIST_RET instance = new GC_MASTERPUPILLBLIST_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_MASTERPUPILLBLIST_RET Deserialize(byte[] buffer, GC_MASTERPUPILLBLIST_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Items are appended to whatever lbItems already holds, so a reused instance accumulates
		/// items; scalar fields are overwritten, and the last value read wins.
		/// </summary>
		public static GC_MASTERPUPILLBLIST_RET Deserialize(Stream stream, GC_MASTERPUPILLBLIST_RET instance)
		{
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			while (true)
			{
				// A -1 here, between fields, is the normal end of a top-level message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// A key byte is field number times 8 plus wire type: 8, 16 and 24 are fields 1–3
				// as varints, and 34 is field 4 length-delimited (4*8+2).
				switch (keyByte)
				{
					case 8:
						
					// The 64-bit varint is cast to int, keeping the low 32 bits, so a negative
					// value that Serialize wrote as ten bytes comes back unchanged; for example,
					// -1 round-trips.
					instance.lbtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
					instance.wantedpage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
					instance.totalItemCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.lbItems.Add(_MASTERPUPILLBITEM.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						// Unmatched keys, including multi-byte keys for field numbers 16 and up,
						// are read in full and their values skipped. Field 0 never occurs in valid
						// protobuf, so it signals a misaligned read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_MASTERPUPILLBLIST_RET DeserializeLengthDelimited(Stream stream, GC_MASTERPUPILLBLIST_RET instance)
		{
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		public static GC_MASTERPUPILLBLIST_RET DeserializeLength(Stream stream, int length, GC_MASTERPUPILLBLIST_RET instance)
		{	
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			// Relies on stream.Position, so the stream must support it; for example, Position 10
			// and length 25 give limit 35.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means a truncated message, unlike the
				// top-level loop, where end of stream is expected.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						
					instance.lbtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
					instance.wantedpage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
					instance.totalItemCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.lbItems.Add(_MASTERPUPILLBITEM.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// A field whose data crosses the limit leaves Position beyond it; for example, limit
			// 35 with a last field ending at 37 throws here.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes all three integers even when their has_ flags are false, so unset fields go out
		/// as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_MASTERPUPILLBLIST_RET instance)
		{
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.lbtype);
			}
		
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.wantedpage);
			}
		
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.totalItemCount);
			}
		
			// Each item gets its own key 34, then a length prefix, then the body, which is the
			// form DeserializeLength reads back.
			if (instance.lbItems != null)
			{
				foreach (_MASTERPUPILLBITEM i in instance.lbItems)
				{
					stream.WriteByte(34);
					// The item is written to a scratch stream first, so its byte length is known
					// before the prefix is written.
					using (var m = new MemoryStream())
					{
						_MASTERPUPILLBITEM.Serialize(m, i);
						uint length = (uint)m.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer can return an array larger than the written data, so only the
						// first length bytes are copied.
						stream.Write(m.GetBuffer(), 0, (int)length);
					}
				}
			}
		
		}
		public static byte[] SerializeToBytes(GC_MASTERPUPILLBLIST_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_MASTERPUPILLBLIST_RET instance)
		{
			byte[] buffer = GC_MASTERPUPILLBLIST_RET.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_lbtype
		{
			get{ return m_isHave_lbtype;}
		}
		public int lbtype
		{
			get{ return m_lbtype;}
			set{ m_lbtype = value;m_isHave_lbtype = true;}
		}
		public bool has_wantedpage
		{
			get{ return m_isHave_wantedpage;}
		}
		public int wantedpage
		{
			get{ return m_wantedpage;}
			set{ m_wantedpage = value;m_isHave_wantedpage = true;}
		}
		public bool has_totalItemCount
		{
			get{ return m_isHave_totalItemCount;}
		}
		public int totalItemCount
		{
			get{ return m_totalItemCount;}
			set{ m_totalItemCount = value;m_isHave_totalItemCount = true;}
		}
		public bool has_lbItems
		{
			get{ return m_isHave_lbItems;}
		}
		public List<_MASTERPUPILLBITEM> lbItems
		{
			get{ return m_lbItems;}
			// Assigning a list sets has_lbItems; items added through the getter do not.
			set{ m_lbItems = value;m_isHave_lbItems = true;}
		}
	}
}
