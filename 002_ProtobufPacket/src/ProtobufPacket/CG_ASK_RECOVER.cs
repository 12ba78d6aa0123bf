/*
 * Reads and writes a protocol buffer message that carries a single int, objID, as field 1 in
 * varint form. Every read path runs the same tag loop and differs only in where it stops: at the
 * end of the stream, at a varint length prefix, or at a length the caller passes. Writing goes the
 * other way: Serialize emits the tag and value, SerializeToBytes captures that in memory, and
 * SerializeLengthDelimited writes the byte count in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_RECOVER
	{
		/// <summary>
		/// Becomes true the first time objID is assigned, including by a deserializer, and stays
		/// true.
		/// </summary>
		private bool m_isHave_objID;

		public CG_ASK_RECOVER () {}

		private int m_objID;

		public static CG_ASK_RECOVER Deserialize(Stream stream)
		{
			var instance = new CG_ASK_RECOVER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_RECOVER DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_ASK_RECOVER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_RECOVER DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_ASK_RECOVER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_RECOVER Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_RECOVER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_RECOVER Deserialize(byte[] buffer, CG_ASK_RECOVER instance)
		{			
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}
		
		/// <summary>
		/// No length bounds this loop, so it consumes the stream to its end; decoding into a filled
		/// instance overwrites only the fields present.
		/// </summary>
		public static CG_ASK_RECOVER Deserialize(Stream stream, CG_ASK_RECOVER instance)
		{			
			while (true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch (i)
				{
					// Tag 8 is field 1 as a varint. For example, objID 300 arrives as 8, 0xAC,
					// 0x02: the tag, then seven-bit groups low first, with the high bit marking
					// continuation.
					case 8:
						instance.objID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}

		public static CG_ASK_RECOVER DeserializeLengthDelimited(Stream stream, CG_ASK_RECOVER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.objID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_ASK_RECOVER DeserializeLength(Stream stream, int length, CG_ASK_RECOVER instance)
		{
			// No prefix is read here; the caller supplies the length, and the current stream
			// position is taken as the start. A length of 0 returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.objID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, CG_ASK_RECOVER instance)
		{			
			// The field is always written, even when has_objID is false, so the receiver always
			// sees field 1.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.objID);

		}

		public static byte[] SerializeToBytes(CG_ASK_RECOVER instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASK_RECOVER instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_objID{
			get{ return m_isHave_objID;}
		}

		public int objID{
			get{ return m_objID; } 
			set{
				m_objID = value;
				m_isHave_objID = true;
			}
		}
	}
}
