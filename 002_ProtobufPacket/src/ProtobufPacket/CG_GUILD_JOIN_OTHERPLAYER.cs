/*
 * Holds a two-field Protocol Buffers message, a 64-bit unsigned id and a string, and converts it
 * to and from the wire format with ProtocolParser. The setters record presence flags. The
 * Deserialize overloads either read to end of stream or stop at a length limit, and Serialize
 * always writes both fields, requiring the string to be non-null.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_GUILD_JOIN_OTHERPLAYER
	{
		
		/// <summary>
		/// Assigning through the setter, including during deserialization, raises this flag.
		/// Nothing in the class clears it.
		/// </summary>
		private bool m_isHave_userGuid;
		private ulong m_userGuid = default(ulong);
		public bool has_userGuid
		{
			get{ return m_isHave_userGuid;}
		}		
		public ulong userGuid
		{
			get { return m_userGuid; }
			set {this.m_userGuid = value;
				m_isHave_userGuid = true;
			}			
		}
		
		private bool m_isHave_userName;
		private string m_userName = default(string);
		public bool has_userName
		{
			get{ return m_isHave_userName;}
		}		
		public string userName
		{
			get { return m_userName; }
			set {this.m_userName = value;
				m_isHave_userName = true;
			}			
		}
		public CG_GUILD_JOIN_OTHERPLAYER()
		{
		}
	
		public static CG_GUILD_JOIN_OTHERPLAYER Deserialize(Stream stream)
		{
			CG_GUILD_JOIN_OTHERPLAYER instance = new CG_GUILD_JOIN_OTHERPLAYER();
			CG_GUILD_JOIN_OTHERPLAYER.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_JOIN_OTHERPLAYER DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_JOIN_OTHERPLAYER instance = new CG_GUILD_JOIN_OTHERPLAYER();
			CG_GUILD_JOIN_OTHERPLAYER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_JOIN_OTHERPLAYER DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_JOIN_OTHERPLAYER instance = new CG_GUILD_JOIN_OTHERPLAYER();
			CG_GUILD_JOIN_OTHERPLAYER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_JOIN_OTHERPLAYER Deserialize(byte[] buffer)
		{
			CG_GUILD_JOIN_OTHERPLAYER instance = new CG_GUILD_JOIN_OTHERPLAYER();
			using (var ms = new MemoryStream(buffer))
				CG_GUILD_JOIN_OTHERPLAYER.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_JOIN_OTHERPLAYER Deserialize(byte[] buffer, CG_GUILD_JOIN_OTHERPLAYER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops until ReadByte reports end of stream, so the whole remaining stream is treated as
		/// one message. Fields missing from the input leave the instance's prior values untouched.
		/// </summary>
		public static CG_GUILD_JOIN_OTHERPLAYER Deserialize(Stream stream, CG_GUILD_JOIN_OTHERPLAYER instance)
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
				
				// Tag 8 is field 1 as a varint. Tag 18 is field 2 with wire type 2 (2<<3 | 2), a
				// length-prefixed string.
				case 8:
				{
					instance.userGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 18:
				{
					instance.userName = ProtocolParser.ReadString(stream);
					continue;
				}				
				}
				
					// Other bytes start a full key. ReadKey reads any further tag bytes, field 0
					// is rejected as corrupt input, and other unknown fields are skipped by wire
					// type.
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;		
		}
		
		public static CG_GUILD_JOIN_OTHERPLAYER DeserializeLengthDelimited(Stream stream, CG_GUILD_JOIN_OTHERPLAYER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Reading stops when Position reaches Position-at-entry plus length. For example, starting
		/// at 0 with length 12, the loop ends at 12 and throws if a field overshoots to 13. A
		/// premature end of stream throws EndOfStreamException.
		/// </summary>
		public static CG_GUILD_JOIN_OTHERPLAYER DeserializeLength(Stream stream, int length, CG_GUILD_JOIN_OTHERPLAYER instance)
		{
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
					instance.userGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}			
				case 18:
				{
					instance.userName = ProtocolParser.ReadString(stream);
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
		/// The has_ flags are ignored, so an unset userGuid is written as 0. A null userName throws
		/// after the userGuid varint has already been written.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_JOIN_OTHERPLAYER instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.userGuid);
			if (instance.userName == null)
				throw new ArgumentNullException("userName", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.userName));
		}
		public static byte[] SerializeToBytes(CG_GUILD_JOIN_OTHERPLAYER instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_GUILD_JOIN_OTHERPLAYER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The body is encoded first so its byte count can be written as the varint prefix ahead of
		/// it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_JOIN_OTHERPLAYER instance)
		{
			byte[] buffer = CG_GUILD_JOIN_OTHERPLAYER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
