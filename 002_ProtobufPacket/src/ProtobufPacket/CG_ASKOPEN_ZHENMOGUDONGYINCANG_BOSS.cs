/*
 * Encodes and decodes a one-field protocol buffer message whose only field, npcDataID, is field 1
 * sent as a varint. The Deserialize, DeserializeLengthDelimited and DeserializeLength entry points
 * either create a new instance or fill one the caller passes, then run the same tag loop; the
 * byte-array overloads wrap the buffer in a MemoryStream first. Serialize writes the field,
 * SerializeToBytes captures that output in memory, and SerializeLengthDelimited puts its byte
 * count in front. The property setter is the only place the presence flag is set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS
	{
		/// <summary>
		/// Set by the npcDataID setter and never cleared; Serialize does not read it, so an unset
		/// value goes out as 0.
		/// </summary>
		private bool m_isHave_npcDataID;

		public CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS () {}

		private int m_npcDataID;

		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS Deserialize(Stream stream)
		{
			var instance = new CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS Deserialize(byte[] buffer)
		{
			var instance = new CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS Deserialize(byte[] buffer, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{			
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}
		
		/// <summary>
		/// Reads tags until the stream ends, so everything left in the stream is taken as this
		/// message. Passing an instance that already holds data merges: fields absent from the
		/// stream keep their old values.
		/// </summary>
		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS Deserialize(Stream stream, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{			
			while (true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch (i)
				{
					// Tag 8 is field 1 with wire type 0, (1 << 3) | 0. A negative int was written
					// as a ten-byte varint of its sign-extended value, and the cast back to int
					// keeps the low 32 bits, so -1 round-trips.
					case 8:
						instance.npcDataID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any other byte begins a key that ReadKey may continue reading; field 0
						// cannot occur in valid data, and other unknown fields are skipped by
						// their wire type.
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

		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS DeserializeLengthDelimited(Stream stream, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{
			// A varint length prefix bounds the message, and the loop stops at that position
			// rather than at the end of the stream; this needs a stream whose Position can be
			// read.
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
						instance.npcDataID = (int)ProtocolParser.ReadUInt64(stream);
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
			// Reached when the last field read runs past the prefix, for example a varint that
			// crosses the limit.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		public static CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS DeserializeLength(Stream stream, int length, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.npcDataID = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.npcDataID);

		}

		public static byte[] SerializeToBytes(CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_npcDataID{
			get{ return m_isHave_npcDataID;}
		}

		public int npcDataID{
			get{ return m_npcDataID; } 
			set{
				m_npcDataID = value;
				m_isHave_npcDataID = true;
			}
		}
	}
}
