/*
 * Encodes and decodes a message of four int fields in protocol buffer wire format: makeid as field
 * 1, isusebind as 2, issubjoin as 3 and drawtype as 4, all varints. Setting a property also raises
 * its has_ flag; the decoders raise these flags through the setters, and Serialize consults only
 * the drawtype flag. The Deserialize overloads that take no instance allocate one and hand off to
 * the overloads that fill an instance. Those read until end of stream, until a varint length
 * prefix is used up, or until a caller-supplied byte count is reached. Output goes through
 * Serialize, directly or via SerializeToBytes and SerializeLengthDelimited.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_USE_LIVINGSKILL
	{
		
		
		public CG_USE_LIVINGSKILL()
		{
		}
		
		/// <summary>
		/// Starts false on a new instance and is set by the makeid setter; nothing in the class
		/// clears it.
		/// </summary>
		private bool m_isHave_makeid;
		private int m_makeid;
		public bool has_makeid
		{
			get{ return m_isHave_makeid;}
		}
		public int makeid
		{
			get{ return m_makeid;}
			set
			{
				m_makeid = value;
				m_isHave_makeid = true;
			}
		}
		
		private bool m_isHave_isusebind;
		private int m_isusebind;
		public bool has_isusebind
		{
			get{ return m_isHave_isusebind;}
		}
		public int isusebind
		{
			get{ return m_isusebind;}
			set
			{
				m_isusebind = value;
				m_isHave_isusebind = true;
			}
		}
		
		private bool m_isHave_issubjoin;
		private int m_issubjoin;
		public bool has_issubjoin
		{
			get{ return m_isHave_issubjoin;}
		}
		public int issubjoin
		{
			get{ return m_issubjoin;}
			set
			{
				m_issubjoin = value;
				m_isHave_issubjoin = true;
			}
		}
		
		private bool m_isHave_drawtype;
		private int m_drawtype;
		public bool has_drawtype
		{
			get{ return m_isHave_drawtype;}
		}
		public int drawtype
		{
			get{ return m_drawtype;}
			set
			{
				m_drawtype = value;
				m_isHave_drawtype = true;
			}
		}
		public static CG_USE_LIVINGSKILL Deserialize(global::System.IO.Stream stream)
		{
			CG_USE_LIVINGSKILL instance = new CG_USE_LIVINGSKILL();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_USE_LIVINGSKILL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_USE_LIVINGSKILL instance = new CG_USE_LIVINGSKILL();
			CG_USE_LIVINGSKILL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_USE_LIVINGSKILL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_USE_LIVINGSKILL instance = new CG_USE_LIVINGSKILL();
			CG_USE_LIVINGSKILL.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_USE_LIVINGSKILL Deserialize(byte[] buffer)
		{
			CG_USE_LIVINGSKILL instance = new CG_USE_LIVINGSKILL();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so fields absent from the buffer keep whatever values and has_
		/// flags the instance already had.
		/// </summary>
		public static CG_USE_LIVINGSKILL Deserialize(byte[] buffer, CG_USE_LIVINGSKILL instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_USE_LIVINGSKILL Deserialize(global::System.IO.Stream stream, CG_USE_LIVINGSKILL instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				switch (i)
				{
					
					// Key bytes are (field << 3) | wire type 0, so 8, 16, 24 and 32 are fields 1
					// to 4 as varints.
					case 8:
						instance.makeid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isusebind = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.issubjoin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.drawtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						// The byte already read is the key's first byte, and ReadKey reads any
						// remaining key bytes. Fields above 15, whose keys take two bytes,
						// therefore reach this branch and are skipped in full.
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						// Field number 0 cannot occur in valid protocol buffer data, so it signals
						// a misaligned or corrupt stream.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_USE_LIVINGSKILL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_USE_LIVINGSKILL instance)
		{
			// The prefix is read as a uint into a long, so even a prefix above int.MaxValue cannot
			// overflow the end computation.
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
						instance.makeid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isusebind = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.issubjoin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.drawtype = (int)ProtocolParser.ReadUInt64(stream);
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
			
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static CG_USE_LIVINGSKILL DeserializeLength(global::System.IO.Stream stream, int length, CG_USE_LIVINGSKILL instance)
		{
			// Unlike DeserializeLengthDelimited, this reads no prefix; the caller already supplies
			// the byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (i)
				{
					
					case 8:
						instance.makeid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isusebind = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.issubjoin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.drawtype = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, CG_USE_LIVINGSKILL instance)
		{
			// makeid, isusebind and issubjoin are written even when never set, as 0 each, so the
			// reader marks them present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.makeid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isusebind);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.issubjoin);
			// drawtype is the only field left out when unset. With all four set to 1 the output is
			// 08 01 10 01 18 01 20 01; without drawtype it ends after 18 01.
			if(instance.has_drawtype)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.drawtype);
			}
		}
		
		public static byte[] SerializeToBytes(CG_USE_LIVINGSKILL instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_USE_LIVINGSKILL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_USE_LIVINGSKILL instance)
		{
			byte[] data = CG_USE_LIVINGSKILL.SerializeToBytes(instance);
			// The prefix is a varint, so a body under 128 bytes costs one byte of prefix.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
