/*
 * Encodes and decodes an eighteen-field Protocol Buffers message using the SilentOrbit
 * ProtocolParser helpers. Each field is stored as a private value plus a presence flag that its
 * setter raises, so decoding a stream marks exactly the fields it met. The static Deserialize
 * overloads all lead into one of two loops: one reads to the end of the stream, the other stops at
 * a byte limit. DeserializeLengthDelimited first reads a varint length and then uses the limited
 * loop. Serialize writes all eighteen fields in field-number order, and SerializeLengthDelimited
 * adds the length prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Plain mutable message. An instance built with the empty constructor has every presence flag
	/// false, every number zero and every string null, so Serialize throws until all string fields
	/// are set.
	/// </summary>
	[global::System.Serializable]
	public class GC_ADDBLACKLIST {
		public GC_ADDBLACKLIST() {}
		
	
		/// <summary>
		/// Each m_isHave_ flag pairs with the field below it and becomes true only through that
		/// field's setter. Nothing in this class clears it again, and Serialize does not consult
		/// it.
		/// </summary>
		bool m_isHave_guid = false;
		ulong m_guid;
		bool m_isHave_Name = false;
		string m_Name;
		bool m_isHave_Level = false;
		int m_Level;
		bool m_isHave_Prof = false;
		int m_Prof;
		bool m_isHave_Combat = false;
		int m_Combat;
		bool m_isHave_State = false;
		int m_State;
		bool m_isHave_TimeInfo = false;
		uint m_TimeInfo;
		bool m_isHave_RelationPoint = false;
		int m_RelationPoint;
		bool m_isHave_LittleHeadPicName = false;
		string m_LittleHeadPicName;
		bool m_isHave_MediumHeadPicName = false;
		string m_MediumHeadPicName;
		bool m_isHave_LargeHeadPicName = false;
		string m_LargeHeadPicName;
		bool m_isHave_VoiceSignName = false;
		string m_VoiceSignName;
		bool m_isHave_TextSign = false;
		string m_TextSign;
		bool m_isHave_Sex = false;
		int m_Sex;
		bool m_isHave_Birthday = false;
		string m_Birthday;
		bool m_isHave_PersonalLocation = false;
		string m_PersonalLocation;
		bool m_isHave_Viplevel = false;
		int m_Viplevel;
		bool m_isHave_DelFriendTime = false;
		uint m_DelFriendTime;

		/// <summary>
		/// Reports whether guid was ever assigned, either by caller code or by a decode that met
		/// field 1. An assigned zero still counts as present.
		/// </summary>
		public bool has_guid
		{
		  get{ return m_isHave_guid;}
		}
		public ulong guid
		{
		  get{return m_guid;}
		  set
		  {
			  m_guid = value;
			  m_isHave_guid = true;
		  }
		}
		public bool has_Name
		{
		  get{ return m_isHave_Name;}
		}
		public string Name
		{
		  get{return m_Name;}
		  set
		  {
			  m_Name = value;
			  m_isHave_Name = true;
		  }
		}
		public bool has_Level
		{
		  get{ return m_isHave_Level;}
		}
		public int Level
		{
		  get{return m_Level;}
		  set
		  {
			  m_Level = value;
			  m_isHave_Level = true;
		  }
		}
		public bool has_Prof
		{
		  get{ return m_isHave_Prof;}
		}
		public int Prof
		{
		  get{return m_Prof;}
		  set
		  {
			  m_Prof = value;
			  m_isHave_Prof = true;
		  }
		}
		public bool has_Combat
		{
		  get{ return m_isHave_Combat;}
		}
		public int Combat
		{
		  get{return m_Combat;}
		  set
		  {
			  m_Combat = value;
			  m_isHave_Combat = true;
		  }
		}
		public bool has_State
		{
		  get{ return m_isHave_State;}
		}
		public int State
		{
		  get{return m_State;}
		  set
		  {
			  m_State = value;
			  m_isHave_State = true;
		  }
		}
		public bool has_TimeInfo
		{
		  get{ return m_isHave_TimeInfo;}
		}
		public uint TimeInfo
		{
		  get{return m_TimeInfo;}
		  set
		  {
			  m_TimeInfo = value;
			  m_isHave_TimeInfo = true;
		  }
		}
		public bool has_RelationPoint
		{
		  get{ return m_isHave_RelationPoint;}
		}
		public int RelationPoint
		{
		  get{return m_RelationPoint;}
		  set
		  {
			  m_RelationPoint = value;
			  m_isHave_RelationPoint = true;
		  }
		}
		public bool has_LittleHeadPicName
		{
		  get{ return m_isHave_LittleHeadPicName;}
		}
		public string LittleHeadPicName
		{
		  get{return m_LittleHeadPicName;}
		  set
		  {
			  m_LittleHeadPicName = value;
			  m_isHave_LittleHeadPicName = true;
		  }
		}
		public bool has_MediumHeadPicName
		{
		  get{ return m_isHave_MediumHeadPicName;}
		}
		public string MediumHeadPicName
		{
		  get{return m_MediumHeadPicName;}
		  set
		  {
			  m_MediumHeadPicName = value;
			  m_isHave_MediumHeadPicName = true;
		  }
		}
		public bool has_LargeHeadPicName
		{
		  get{ return m_isHave_LargeHeadPicName;}
		}
		public string LargeHeadPicName
		{
		  get{return m_LargeHeadPicName;}
		  set
		  {
			  m_LargeHeadPicName = value;
			  m_isHave_LargeHeadPicName = true;
		  }
		}
		public bool has_VoiceSignName
		{
		  get{ return m_isHave_VoiceSignName;}
		}
		public string VoiceSignName
		{
		  get{return m_VoiceSignName;}
		  set
		  {
			  m_VoiceSignName = value;
			  m_isHave_VoiceSignName = true;
		  }
		}
		public bool has_TextSign
		{
		  get{ return m_isHave_TextSign;}
		}
		public string TextSign
		{
		  get{return m_TextSign;}
		  set
		  {
			  m_TextSign = value;
			  m_isHave_TextSign = true;
		  }
		}
		public bool has_Sex
		{
		  get{ return m_isHave_Sex;}
		}
		public int Sex
		{
		  get{return m_Sex;}
		  set
		  {
			  m_Sex = value;
			  m_isHave_Sex = true;
		  }
		}
		public bool has_Birthday
		{
		  get{ return m_isHave_Birthday;}
		}
		public string Birthday
		{
		  get{return m_Birthday;}
		  set
		  {
			  m_Birthday = value;
			  m_isHave_Birthday = true;
		  }
		}
		public bool has_PersonalLocation
		{
		  get{ return m_isHave_PersonalLocation;}
		}
		public string PersonalLocation
		{
		  get{return m_PersonalLocation;}
		  set
		  {
			  m_PersonalLocation = value;
			  m_isHave_PersonalLocation = true;
		  }
		}
		public bool has_Viplevel
		{
		  get{ return m_isHave_Viplevel;}
		}
		public int Viplevel
		{
		  get{return m_Viplevel;}
		  set
		  {
			  m_Viplevel = value;
			  m_isHave_Viplevel = true;
		  }
		}
		public bool has_DelFriendTime
		{
		  get{ return m_isHave_DelFriendTime;}
		}
		public uint DelFriendTime
		{
		  get{return m_DelFriendTime;}
		  set
		  {
			  m_DelFriendTime = value;
			  m_isHave_DelFriendTime = true;
		  }
		}
	
		
		/// <summary>
		/// Decodes a fresh instance from the stream's current position to its end, so the stream
		/// must hold only this one message; trailing bytes would be read as more fields.
		/// </summary>
		public static GC_ADDBLACKLIST Deserialize(Stream stream)
		{
			GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// It reads only that many bytes, so later data on the stream stays unread.
		/// </summary>
		public static GC_ADDBLACKLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
			GC_ADDBLACKLIST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, so the stream must support
		/// Position.
		/// </summary>
		public static GC_ADDBLACKLIST DeserializeLength(Stream stream, int length)
		{
			GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
			GC_ADDBLACKLIST.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ADDBLACKLIST Deserialize(byte[] buffer)
		{
			GC_ADDBLACKLIST instance = new GC_ADDBLACKLIST();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance rather than a new one. Fields absent from buffer keep
		/// whatever values and presence flags the instance already had.
		/// </summary>
		public static GC_ADDBLACKLIST Deserialize(byte[] buffer, GC_ADDBLACKLIST instance)
		{
			using(var ms = new MemoryStream(buffer))
				GC_ADDBLACKLIST.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops over keys until ReadByte returns -1. A field that appears twice overwrites the
		/// earlier value, so the last occurrence wins.
		/// </summary>
		public static GC_ADDBLACKLIST Deserialize(Stream stream, GC_ADDBLACKLIST instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Fast path for fields 1 to 15, whose key fits in one byte as field number times
				// eight plus wire type. For example, 8 is field 1 varint, 18 is field 2
				// length-delimited and 122 is field 15 length-delimited. A byte matches only with
				// the expected wire type; any other byte falls through to the full key parse
				// below.
				switch(keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// Integers travel as varints of their 64-bit two's-complement form, and
						// casting back to int keeps the low 32 bits. So Level = -1, written as
						// 0xFFFFFFFFFFFFFFFF in ten bytes, decodes to -1 again.
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Prof = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Combat = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.State = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.TimeInfo = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.RelationPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.MediumHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.LargeHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.VoiceSignName = ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.TextSign = ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.Sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						instance.Birthday = ProtocolParser.ReadString(stream);
						continue;
				}
				
				// Keys that missed the fast path are parsed completely here. This includes the
				// multi-byte keys for field numbers 16 and up, whose first byte has its high bit
				// set.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					// Protocol Buffers does not allow field number 0, so meeting it means the read
					// has lost its place in the stream.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					// Fields 16 to 18 are accepted only with the expected wire type. A mismatch
					// goes to default and is skipped like an unknown field instead of being
					// misread.
					case 16:
						if(key.WireType != Wire.LengthDelimited)
							goto default;
						instance.PersonalLocation = ProtocolParser.ReadString(stream);
						continue;
					case 17:
						if(key.WireType != Wire.Varint)
							goto default;
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							goto default;
						instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
						continue;
					// Unknown fields, and fields 1 to 15 arriving with an unexpected wire type,
					// are skipped according to their wire type, so messages carrying extra fields
					// still decode.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		public static GC_ADDBLACKLIST DeserializeLengthDelimited(Stream stream, GC_ADDBLACKLIST instance)
		{
			// The prefix is read as a 32-bit varint and cast to int, giving the byte count of the
			// message body that follows.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static GC_ADDBLACKLIST DeserializeLength(Stream stream, int length, GC_ADDBLACKLIST instance)
		{
			// The limit is absolute. With Position 10 and length 25, decoding stops at 35; a field
			// whose value crosses 35 leaves Position past the limit, and the next check throws.
			long limit = stream.Position + length;
			while(true)
			{
				// Reaching the limit exactly is the normal end. Overshooting means the last
				// field's value extended beyond the declared length.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				// Unlike the unlimited loop, running out of bytes before the limit is an error
				// here, because the length promised more data.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				// The key handling below matches Deserialize(Stream, instance) case for case, so a
				// change to one loop must be made in the other.
				switch(keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Prof = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Combat = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.State = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.TimeInfo = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.RelationPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.MediumHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.LargeHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.VoiceSignName = ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.TextSign = ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.Sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						instance.Birthday = ProtocolParser.ReadString(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						if(key.WireType != Wire.LengthDelimited)
							goto default;
						instance.PersonalLocation = ProtocolParser.ReadString(stream);
						continue;
					case 17:
						if(key.WireType != Wire.Varint)
							goto default;
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							goto default;
						instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		
		/// <summary>
		/// Writes every field whether or not its presence flag is set, so unassigned numbers go out
		/// as zero. Each null check sits just before its own field, so a null found late throws
		/// after the earlier fields are already on the stream. Through SerializeToBytes, that
		/// partial output is lost with the exception.
		/// </summary>
		public static void Serialize(Stream stream, GC_ADDBLACKLIST instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			
			// Strings are encoded as UTF-8 and written under length-delimited keys, which
			// ReadString decodes on the way back.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(24);
			// Casting a negative int to ulong sign-extends it, so negative values always take ten
			// varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
			
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RelationPoint);
			
			if(instance.LittleHeadPicName == null)
				throw new ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(74);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
			
			if(instance.MediumHeadPicName == null)
				throw new ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(82);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
			
			if(instance.LargeHeadPicName == null)
				throw new ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(90);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
			
			if(instance.VoiceSignName == null)
				throw new ArgumentNullException("VoiceSignName", "Required by proto specification.");
			
			stream.WriteByte(98);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.VoiceSignName));
			
			if(instance.TextSign == null)
				throw new ArgumentNullException("TextSign", "Required by proto specification.");
			
			stream.WriteByte(106);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TextSign));
			
			stream.WriteByte(112);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
			
			if(instance.Birthday == null)
				throw new ArgumentNullException("Birthday", "Required by proto specification.");
			
			stream.WriteByte(122);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Birthday));
			
			if(instance.PersonalLocation == null)
				throw new ArgumentNullException("PersonalLocation", "Required by proto specification.");
			
			// Field numbers above 15 need two key bytes. Field 16 with wire type 2 is 16 times
			// eight plus 2, which is 130. As a varint, the first byte carries the low seven bits
			// (2) with the continuation bit set, giving 130, and the second byte carries the
			// remaining 1.
			stream.Write(new byte[]{130, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.PersonalLocation));
			
			// 17 times eight plus wire type 0 is 136, which as a varint is 136, 1. Likewise, 144,
			// 1 below is field 18 with wire type 0.
			stream.Write(new byte[]{136, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
			
			stream.Write(new byte[]{144, 1}, 0, 2);
			ProtocolParser.WriteUInt32(stream, instance.DelFriendTime);
		}
		
		/// <summary>
		/// Buffers the whole message in memory so that its final length is known.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ADDBLACKLIST instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix counts only the message bytes, not itself. A 300-byte message gets the
		/// two-byte varint prefix 172, 2 before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_ADDBLACKLIST instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
