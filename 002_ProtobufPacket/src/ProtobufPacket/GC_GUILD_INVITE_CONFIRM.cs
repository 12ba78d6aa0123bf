/*
 * Holds a four-field Protocol Buffers message, two 64-bit unsigned ids followed by two strings,
 * and converts it to and from the wire format with ProtocolParser. Setters record presence flags
 * that the readers also raise as they assign values. Deserialize reads to end of stream,
 * DeserializeLength stops at a byte limit, and DeserializeLengthDelimited first reads that limit
 * from a varint prefix. Serialize writes all fields in tag order and needs both strings to be
 * non-null, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_GUILD_INVITE_CONFIRM
	{
		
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
		
		/// <summary>
		/// Like the other fields, its flag becomes true on any assignment, including null, and is
		/// never reset.
		/// </summary>
		private bool m_isHave_inviterGuidName;
		private string m_inviterGuidName = default(string);
		public bool has_inviterGuidName
		{
			get{ return m_isHave_inviterGuidName;}
		}		
		public string inviterGuidName
		{
			get { return m_inviterGuidName; }
			set {this.m_inviterGuidName = value;
				m_isHave_inviterGuidName = true;
			}			
		}
		public GC_GUILD_INVITE_CONFIRM()
		{
		}
	
		public static GC_GUILD_INVITE_CONFIRM Deserialize(Stream stream)
		{
			GC_GUILD_INVITE_CONFIRM instance = new GC_GUILD_INVITE_CONFIRM();
			GC_GUILD_INVITE_CONFIRM.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_INVITE_CONFIRM instance = new GC_GUILD_INVITE_CONFIRM();
			GC_GUILD_INVITE_CONFIRM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_CONFIRM DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_INVITE_CONFIRM instance = new GC_GUILD_INVITE_CONFIRM();
			GC_GUILD_INVITE_CONFIRM.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_CONFIRM Deserialize(byte[] buffer)
		{
			GC_GUILD_INVITE_CONFIRM instance = new GC_GUILD_INVITE_CONFIRM();
			using (var ms = new MemoryStream(buffer))
				GC_GUILD_INVITE_CONFIRM.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_CONFIRM Deserialize(byte[] buffer, GC_GUILD_INVITE_CONFIRM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes bytes until end of stream, so it suits a buffer holding exactly one message.
		/// The instance is reused as given, and absent fields keep their previous values.
		/// </summary>
		public static GC_GUILD_INVITE_CONFIRM Deserialize(Stream stream, GC_GUILD_INVITE_CONFIRM instance)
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
				// Tags 26 and 34 are fields 3 and 4 with wire type 2, length-delimited. They
				// mirror Serialize, which writes each string's UTF-8 bytes through WriteBytes.
				case 26:
				{
					instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				}			
				case 34:
				{
					instance.inviterGuidName = ProtocolParser.ReadString(stream);
					continue;
				}				
				}
				
					// Bytes not matched above are treated as the start of a general key. Field 0
					// stops the read with an exception, and any other field is skipped according
					// to its wire type.
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;		
		}
		
		public static GC_GUILD_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream, GC_GUILD_INVITE_CONFIRM instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_GUILD_INVITE_CONFIRM DeserializeLength(Stream stream, int length, GC_GUILD_INVITE_CONFIRM instance)
		{
			// Needs a stream that reports Position. With Position 20 and length 8 the limit is 28,
			// so reaching 28 ends the loop, passing it throws InvalidOperationException, and end
			// of stream before 28 throws EndOfStreamException.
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
				case 26:
				{
					instance.inviterName = ProtocolParser.ReadString(stream);
					continue;
				}			
				case 34:
				{
					instance.inviterGuidName = ProtocolParser.ReadString(stream);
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
		/// The string checks sit between writes. If inviterName is null, the two varints are
		/// already written when it throws. If inviterGuidName is null, fields 1 to 3 are already on
		/// the stream. The has_ flags play no part.
		/// </summary>
		public static void Serialize(Stream stream, GC_GUILD_INVITE_CONFIRM instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.inviterGuildGuid);
			if (instance.inviterName == null)
				throw new ArgumentNullException("inviterName", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			if(instance.inviterGuidName == null)
				throw new ArgumentNullException("inviterGuidName", "Required by proto specification.");	
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.inviterGuidName));
		}
		public static byte[] SerializeToBytes(GC_GUILD_INVITE_CONFIRM instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILD_INVITE_CONFIRM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// SerializeToBytes runs first so the exact body length is known for the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_INVITE_CONFIRM instance)
		{
			byte[] buffer = GC_GUILD_INVITE_CONFIRM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
