/*
 * Defines a message that carries lists of user names, levels, head pictures, GUIDs and two further
 * integer lists, plus two single bool values, and converts it to and from the protocol-buffer wire
 * format. The list fields are repeated fields: each occurrence of a key on the wire appends one
 * element, and Serialize writes one key-and-value pair per element. Deserialization has three
 * entry loops: to end of stream, up to a varint length prefix, or up to a caller-supplied length.
 * Each loop first replaces any null list with an empty one, then dispatches on single key bytes
 * and skips unknown keys. The bool fields are written on every Serialize call; the lists are
 * written only when non-null.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Field numbers 1 to 8 follow declaration order: fields 1 and 3 are length-delimited strings,
	/// and fields 2 and 4 to 8 are varints.
	/// </summary>
	[global::System.Serializable]
	public class GC_SNSSHARE_SYNC
	{
		public GC_SNSSHARE_SYNC() {}
		
		/// <summary>
		/// List fields start as empty lists with their has_ flags false; appending elements through
		/// Add does not raise the flag, only assigning the property does.
		/// </summary>
		private bool m_isHave_CodeUserName;
		private bool m_isHave_CodeUserLevel;
		private bool m_isHave_CodeUserHeadPic;
		private bool m_isHave_OpenCode;
		private bool m_OpenCode;
		private bool m_isHave_IsCodeSender;
		private bool m_IsCodeSender;
		private bool m_isHave_CodeUserGuid;
		private bool m_isHave_CodeUserPro;
		private bool m_isHave_CodeUserSex;
		private List<string> m_CodeUserName = new List<string>();
		private List<int> m_CodeUserLevel = new List<int>();
		private List<string> m_CodeUserHeadPic = new List<string>();
		private List<ulong> m_CodeUserGuid = new List<ulong>();
		private List<int> m_CodeUserPro = new List<int>();
		private List<int> m_CodeUserSex = new List<int>();
		public bool has_CodeUserName
		{
			get{ return m_isHave_CodeUserName;}
		}
		/// <summary>
		/// The setter accepts null and raises the flag anyway; the Deserialize methods and
		/// Serialize both guard against a null list.
		/// </summary>
		public List<string> CodeUserName
		{
			get { return m_CodeUserName; }
			set
			{
				m_CodeUserName = value;
				m_isHave_CodeUserName = true;
			}
		}
		public bool has_CodeUserLevel
		{
			get{ return m_isHave_CodeUserLevel;}
		}
		public List<int> CodeUserLevel
		{
			get { return m_CodeUserLevel; }
			set
			{
				m_CodeUserLevel = value;
				m_isHave_CodeUserLevel = true;
			}
		}
		public bool has_CodeUserHeadPic
		{
			get{ return m_isHave_CodeUserHeadPic;}
		}
		public List<string> CodeUserHeadPic
		{
			get { return m_CodeUserHeadPic; }
			set
			{
				m_CodeUserHeadPic = value;
				m_isHave_CodeUserHeadPic = true;
			}
		}
		public bool has_OpenCode
		{
			get{ return m_isHave_OpenCode;}
		}
		public bool OpenCode
		{
			get { return m_OpenCode; }
			set
			{
				m_OpenCode = value;
				m_isHave_OpenCode = true;
			}
		}
		public bool has_IsCodeSender
		{
			get{ return m_isHave_IsCodeSender;}
		}
		public bool IsCodeSender
		{
			get { return m_IsCodeSender; }
			set
			{
				m_IsCodeSender = value;
				m_isHave_IsCodeSender = true;
			}
		}
		public bool has_CodeUserGuid
		{
			get{ return m_isHave_CodeUserGuid;}
		}
		public List<ulong> CodeUserGuid
		{
			get { return m_CodeUserGuid; }
			set
			{
				m_CodeUserGuid = value;
				m_isHave_CodeUserGuid = true;
			}
		}
		public bool has_CodeUserPro
		{
			get{ return m_isHave_CodeUserPro;}
		}
		public List<int> CodeUserPro
		{
			get { return m_CodeUserPro; }
			set
			{
				m_CodeUserPro = value;
				m_isHave_CodeUserPro = true;
			}
		}
		public bool has_CodeUserSex
		{
			get{ return m_isHave_CodeUserSex;}
		}
		public List<int> CodeUserSex
		{
			get { return m_CodeUserSex; }
			set
			{
				m_CodeUserSex = value;
				m_isHave_CodeUserSex = true;
			}
		}
		public static GC_SNSSHARE_SYNC Deserialize(Stream stream)
		{
			GC_SNSSHARE_SYNC instance = new GC_SNSSHARE_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_SNSSHARE_SYNC instance = new GC_SNSSHARE_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_SNSSHARE_SYNC instance = new GC_SNSSHARE_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC Deserialize(byte[] buffer)
		{
			GC_SNSSHARE_SYNC instance = new GC_SNSSHARE_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reusing an instance appends new elements to its existing lists and overwrites only the
		/// bool fields that appear.
		/// </summary>
		public static GC_SNSSHARE_SYNC Deserialize(byte[] buffer, GC_SNSSHARE_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC Deserialize(Stream stream, GC_SNSSHARE_SYNC instance)
		{
			// Replacing a null list here keeps the Add calls below from throwing; assigning
			// through the setter also raises that field's has_ flag.
			if(instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if(instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if(instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if(instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if(instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if(instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				
				// Key bytes decode as (field << 3) | wire type: 10 is field 1 length-delimited, 16
				// is field 2 varint, 64 is field 8 varint.
				switch(keyByte)
				{
					case 10:
	
						instance.CodeUserName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 16:
	
						// Each occurrence adds one element, so three key-16 entries on the wire
						// give CodeUserLevel three items in wire order.
						instance.CodeUserLevel.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
	
						instance.CodeUserHeadPic.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
	
						// The bools are single values, so when the key repeats, the last one read
						// wins.
						instance.OpenCode = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
	
						instance.IsCodeSender = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
	
						instance.CodeUserGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
	
						instance.CodeUserPro.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
	
						instance.CodeUserSex.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Unmatched keys, including a packed list such as key 18 (field 2,
				// length-delimited), fall through here and are skipped, so their elements are not
				// added.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC DeserializeLengthDelimited(Stream stream, GC_SNSSHARE_SYNC instance)
		{
			if(instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if(instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if(instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if(instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if(instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if(instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			// The byte count is read first, and the limit is measured from the Position just after
			// it.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at the limit ends the message; overshooting means a field ran
				// past the declared length, so the loop throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				switch(keyByte)
				{
					case 10:
	
						instance.CodeUserName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 16:
	
						instance.CodeUserLevel.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
	
						instance.CodeUserHeadPic.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
	
						instance.OpenCode = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
	
						instance.IsCodeSender = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
	
						instance.CodeUserGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
	
						instance.CodeUserPro.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
	
						instance.CodeUserSex.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_SNSSHARE_SYNC DeserializeLength(Stream stream, int length, GC_SNSSHARE_SYNC instance)
		{
			if(instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if(instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if(instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if(instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if(instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if(instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// End of stream before the limit is reached is an error here, whereas the
				// unbounded loop treats it as the normal end.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				switch(keyByte)
				{
					case 10:
	
						instance.CodeUserName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 16:
	
						instance.CodeUserLevel.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
	
						instance.CodeUserHeadPic.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
	
						instance.OpenCode = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
	
						instance.IsCodeSender = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
	
						instance.CodeUserGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
	
						instance.CodeUserPro.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
	
						instance.CodeUserSex.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_SNSSHARE_SYNC instance)
		{
			// Lists are written unpacked, each element with its own key byte, which is the only
			// form the read loops above accept; a null list is left out entirely.
			if(instance.CodeUserName != null)
			{
				foreach(var element in instance.CodeUserName)
				{
					stream.WriteByte(10);
					// Encoding.GetBytes throws on a null string, so every element must be
					// non-null; the encoded bytes go out with a varint length ahead of them.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.CodeUserLevel != null)
			{
				foreach(var element in instance.CodeUserLevel)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			if(instance.CodeUserHeadPic != null)
			{
				foreach(var element in instance.CodeUserHeadPic)
				{
					stream.WriteByte(26);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			// OpenCode and IsCodeSender are written on every call, even when unset, in which case
			// they go out as false.
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.OpenCode);
			
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.IsCodeSender);
			if(instance.CodeUserGuid != null)
			{
				foreach(var element in instance.CodeUserGuid)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if(instance.CodeUserPro != null)
			{
				foreach(var element in instance.CodeUserPro)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			if(instance.CodeUserSex != null)
			{
				foreach(var element in instance.CodeUserSex)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SNSSHARE_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SNSSHARE_SYNC instance)
		{
			// The body is serialized to a buffer first so its length can be written as a varint
			// prefix; a 300-byte body gets 0xAC 0x02 before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
