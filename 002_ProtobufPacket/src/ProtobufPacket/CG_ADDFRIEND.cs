/*
 * Carries one friend-request message in protocol buffer wire format: the static Deserialize
 * overloads fill an instance from a stream or byte array, and Serialize writes it back out. Every
 * read path funnels into one of two loops. Deserialize(Stream, instance) runs to the end of the
 * stream, and DeserializeLength stops at a byte limit. Both assign through the property setters,
 * so each has_ flag turns true for a field seen in the input. The length-delimited pair writes and
 * reads a varint byte count ahead of the body so several messages can share one stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ADDFRIEND
	{
		
		public CG_ADDFRIEND()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_ADDFRIEND Deserialize(Stream stream)
		{
			CG_ADDFRIEND instance = new CG_ADDFRIEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ADDFRIEND DeserializeLengthDelimited(Stream stream)
		{
			CG_ADDFRIEND instance = new CG_ADDFRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ADDFRIEND DeserializeLength(Stream stream, int length)
		{
			CG_ADDFRIEND instance = new CG_ADDFRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream wraps the whole buffer, so the buffer must hold one message with no
		/// length prefix; the stream is disposed before returning.
		/// </summary>
		public static CG_ADDFRIEND Deserialize(byte[] buffer)
		{
			CG_ADDFRIEND instance = new CG_ADDFRIEND();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance, so fields missing from the buffer keep whatever values
		/// and has_ flags the instance already had; the same instance is returned.
		/// </summary>
		public static CG_ADDFRIEND Deserialize(byte[] buffer, CG_ADDFRIEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so an empty stream yields an instance with every
		/// has_ flag false. Each key byte is (field number &lt;&lt; 3) | wire type: 8, 16 and 24
		/// are fields 1 to 3 as varints, and 34 is field 4 as length-delimited (4&lt;&lt;3|2). A
		/// field repeated in the input overwrites the earlier value.
		/// </summary>
		public static CG_ADDFRIEND Deserialize(Stream stream, CG_ADDFRIEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is cut to its low 32 bits. A negative int that Serialize
						// wrote sign-extended to 64 bits, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
						// back as -1.
						instance.realAddFrienType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.checkSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.addfriendmsg = ProtocolParser.ReadString(stream);
						continue;
					// Any other key, including keys for field numbers above 15 that take more than
					// one byte, is decoded from this first byte plus what follows, and its value
					// is skipped by wire type. Fields unknown here are dropped rather than failing
					// the read. A decoded field number of 0 is never valid in the wire format and
					// aborts the read.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Reads a varint byte count and then parses exactly that many bytes, the counterpart of
		/// SerializeLengthDelimited.
		/// </summary>
		public static CG_ADDFRIEND DeserializeLengthDelimited(Stream stream, CG_ADDFRIEND instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Parses until stream.Position reaches Position + length, so the stream must support
		/// Position. E.g. starting at position 10 with length 4, the limit is 14: a key byte 8 and
		/// a 3-byte varint land exactly on 14 and the loop ends, while a value running to 15
		/// throws. Unlike Deserialize(Stream, instance), reaching end of stream before the limit
		/// throws EndOfStreamException instead of ending quietly.
		/// </summary>
		public static CG_ADDFRIEND DeserializeLength(Stream stream, int length, CG_ADDFRIEND instance)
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.realAddFrienType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.checkSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.addfriendmsg = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// guid and realAddFrienType are written every time, even when their has_ flags are false,
		/// so an unset one goes out as 0. checkSignCode is written only when has_checkSignCode is
		/// set, and addfriendmsg only when it is non-null; has_addfriendmsg is not consulted.
		/// </summary>
		public static void Serialize(Stream stream, CG_ADDFRIEND instance)
		{	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			stream.WriteByte(16);
			// A negative value casts to a sign-extended ulong, so it takes ten varint bytes on the
			// wire.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.realAddFrienType);
			if(instance.has_checkSignCode)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.checkSignCode);
			}
			if(instance.addfriendmsg != null)
			{
				stream.WriteByte(34);
				// The string goes out as its UTF-8 bytes through WriteBytes, which ReadString on
				// the read side takes back as a length-delimited field.
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.addfriendmsg));
			}
		}
		
		public static byte[] SerializeToBytes(CG_ADDFRIEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary array first because the varint length prefix must come
		/// before the body, and the size is only known after encoding.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ADDFRIEND instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		#region Implementation of Property guid
		
		/// <summary>
		/// Set only by the guid setter; nothing in this class clears it again.
		/// </summary>
		bool m_isHave_guid = false;
		ulong m_guid = default(ulong);

		public bool has_guid
		{
			get { return this.m_isHave_guid; }
		}
		public ulong guid
		{
			get { return this.m_guid; }
			set 
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}
		#endregion
		
		#region Implementation of Property realAddFrienType
		
		bool m_isHave_realAddFrienType = false;
		int m_realAddFrienType = default(int);

		public bool has_realAddFrienType
		{
			get { return this.m_isHave_realAddFrienType; }
		}
		public int realAddFrienType
		{
			get { return this.m_realAddFrienType; }
			set 
			{
				this.m_realAddFrienType = value;
				this.m_isHave_realAddFrienType = true;
			}
		}
		#endregion
		
		#region Implementation of Property checkSignCode
		
		bool m_isHave_checkSignCode = false;
		int m_checkSignCode = default(int);

		public bool has_checkSignCode
		{
			get { return this.m_isHave_checkSignCode; }
		}
		public int checkSignCode
		{
			get { return this.m_checkSignCode; }
			set 
			{
				this.m_checkSignCode = value;
				this.m_isHave_checkSignCode = true;
			}
		}
		#endregion
		
		#region Implementation of Property addfriendmsg
		
		bool m_isHave_addfriendmsg = false;
		string m_addfriendmsg = default(string);

		public bool has_addfriendmsg
		{
			get { return this.m_isHave_addfriendmsg; }
		}
		public string addfriendmsg
		{
			get { return this.m_addfriendmsg; }
			set 
			{
				this.m_addfriendmsg = value;
				this.m_isHave_addfriendmsg = true;
			}
		}
		#endregion
		
		
		/// <summary>
		/// realAddFrienType is declared as int, so it is read and written as a plain int with no
		/// check against these three members.
		/// </summary>
		public enum AddFrienType
		{
			
			RETTYPE_TRYADD = 0,
			
			RETTYPE_AGREETOADD = 1,
			
			RETTYPE_REFUSETOADD = 2,
			
		}

	}
    
}
