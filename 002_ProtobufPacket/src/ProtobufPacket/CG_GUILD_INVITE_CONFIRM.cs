/*
 * Holds a four-field Protocol Buffers message and converts it to and from the wire format with
 * SilentOrbit's ProtocolParser. The fields are two 64-bit unsigned ids, an int and a string. Each
 * field keeps its value next to a presence flag that its setter raises. The readers fill an
 * instance tag by tag: Deserialize reads to the end of the stream, while DeserializeLength and
 * DeserializeLengthDelimited stop at a byte limit. Serialize writes every field in tag order.
 * SerializeToBytes and SerializeLengthDelimited build on Serialize.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_GUILD_INVITE_CONFIRM
	{
		
		/// <summary>
		/// Only the setter raises the presence flag, and the readers also go through the setter.
		/// Nothing here lowers the flag again, so it stays true once any value has been assigned.
		/// </summary>
		private bool m_isHave_inviterGuid;
		private ulong m_inviterGuid = default(ulong);
		public bool has_inviterGuid
		{
			get{ return m_isHave_inviterGuid;}
		}		
		public ulong inviterGuid
		{
			get { return m_inviterGuid; }
			set {this.m_inviterGuid = value;
				m_isHave_inviterGuid = true;
			}			
		}
		
		
		private bool m_isHave_inviterGuildGuid;
		private ulong m_inviterGuildGuid = default(ulong);
		public bool has_inviterGuildGuid
		{
			get{ return m_isHave_inviterGuildGuid;}
		}		
		public ulong inviterGuildGuid
		{
			get { return m_inviterGuildGuid; }
			set {this.m_inviterGuildGuid = value;
				m_isHave_inviterGuildGuid = true;
			}			
		}
		
		
		private bool m_isHave_agree;
		private int m_agree = default(int);
		public bool has_agree
		{
			get{ return m_isHave_agree;}
		}		
		/// <summary>
		/// agree travels as a varint. Serialize widens it to ulong and the readers cast the 64-bit
		/// value back to int. For example, -1 is written as 0xFFFFFFFFFFFFFFFF, a ten-byte varint,
		/// and reads back as -1.
		/// </summary>
		public int agree
		{
			get { return m_agree; }
			set {this.m_agree = value;
				m_isHave_agree = true;
			}			
		}
		
		private bool m_isHave_inviterName;
		private string m_inviterName = default(string);
		public bool has_inviterName
		{
			get{ return m_isHave_inviterName;}
		}		
		public string inviterName
		{
			get { return m_inviterName; }
			set {this.m_inviterName = value;
				m_isHave_inviterName = true;
			}			
		}
		public CG_GUILD_INVITE_CONFIRM()
		{
		}
	
		public static CG_GUILD_INVITE_CONFIRM Deserialize(Stream stream)
		{
			CG_GUILD_INVITE_CONFIRM instance = new CG_GUILD_INVITE_CONFIRM();
			CG_GUILD_INVITE_CONFIRM.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_INVITE_CONFIRM instance = new CG_GUILD_INVITE_CONFIRM();
			CG_GUILD_INVITE_CONFIRM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_INVITE_CONFIRM DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_INVITE_CONFIRM instance = new CG_GUILD_INVITE_CONFIRM();
			CG_GUILD_INVITE_CONFIRM.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_INVITE_CONFIRM Deserialize(byte[] buffer)
		{
			CG_GUILD_INVITE_CONFIRM instance = new CG_GUILD_INVITE_CONFIRM();
			using (var ms = new MemoryStream(buffer))
				CG_GUILD_INVITE_CONFIRM.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_INVITE_CONFIRM Deserialize(byte[] buffer, CG_GUILD_INVITE_CONFIRM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads tags until ReadByte returns -1, so it consumes the rest of the stream and cannot
		/// tell where one message ends. The instance is not reset first, so fields absent from the
		/// input keep their earlier values and flags.
		/// </summary>
		public static CG_GUILD_INVITE_CONFIRM Deserialize(Stream stream, CG_GUILD_INVITE_CONFIRM instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}

				switch (num)
				{
				
				// A tag byte is the field number shifted left three bits plus the wire type. Here
				// 8, 16 and 24 are fields 1 to 3 as varints, and 34 is field 4 as length-delimited
				// bytes (4<<3 | 2).
				case 8:
				{
					instance.inviterGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 16:
				{
					instance.inviterGuildGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 24:
				{
					instance.agree = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 34:
				{
					instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				}				
				}
				
					// Any other byte goes to ReadKey as the first byte of a key, so unknown fields
					// and multi-byte tags are parsed and then skipped. A field number of 0 never
					// occurs in valid input, so it aborts the read.
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;		
		}
		
		public static CG_GUILD_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream, CG_GUILD_INVITE_CONFIRM instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_GUILD_INVITE_CONFIRM DeserializeLength(Stream stream, int length, CG_GUILD_INVITE_CONFIRM instance)
		{
			// The stream must support Position. For example, at Position 10 with length 5 the
			// limit is 15. The loop ends exactly at 15, a field that ends at 16 throws
			// InvalidOperationException, and running out of bytes before 15 throws
			// EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
				{
					throw new EndOfStreamException();
				}

				switch (num)
				{
				
				case 8:
				{
					instance.inviterGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 16:
				{
					instance.inviterGuildGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 24:
				{
					instance.agree = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 34:
				{
					instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				}				
				}
				
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;		
		}
		/// <summary>
		/// Writes all four fields whatever the has_ flags say, so unset numbers go out as 0. A null
		/// inviterName throws only after the three varints are already on the stream.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_INVITE_CONFIRM instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.inviterGuildGuid);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.agree);
			if (instance.inviterName == null)
				throw new ArgumentNullException("inviterName", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
		}
		public static byte[] SerializeToBytes(CG_GUILD_INVITE_CONFIRM instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILD_INVITE_CONFIRM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Encodes into a buffer first because the varint length prefix comes before the body and
		/// is only known once encoding is done.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_INVITE_CONFIRM instance)
		{
			byte[] buffer = CG_GUILD_INVITE_CONFIRM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
