/*
 * Holds one login message and converts it to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. Each field sits beside a presence flag that its property
 * setter raises. The readers fill an instance through those setters, so decoding marks each field
 * found in the stream. Three readers share one field switch and differ only in where they stop: at
 * the end of the stream, at a varint length prefix, or at a length the caller gives. Serialize
 * writes the fields in field-number order. SerializeLengthDelimited builds the whole body first so
 * it can write the body's length ahead of it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_LOGIN 
	{
		/// <summary>
		/// Each m_isHave_ flag starts false and only the matching property setter sets it to true.
		/// Nothing in the class clears it again, so it records that a value was ever assigned, not
		/// that the value differs from the default.
		/// </summary>
		private bool m_isHave_logintype;
		private int m_logintype;
		private bool m_isHave_gameversion;
		private int m_gameversion;
		private bool m_isHave_programversion;
		private int m_programversion;
		private bool m_isHave_forceenter;
		private bool m_forceenter;
		private bool m_isHave_maxpacketid;
		private int m_maxpacketid;
		private bool m_isHave_accountname;
		private string m_accountname;
		private bool m_isHave_token;
		private string m_token;
		private bool m_isHave_bios;
		private int m_bios;
		private bool m_isHave_bimac;
		private string m_bimac;
		private bool m_isHave_rapidvalidatecode;
		private int m_rapidvalidatecode;
		private bool m_isHave_autoselectroleguid;
		private ulong m_autoselectroleguid;
		private bool m_isHave_onepushid;
		private string m_onepushid;
		private bool m_isHave_accountactivation;
		private string m_accountactivation;
		private bool m_isHave_mediaid;
		private int m_mediaid;
		private bool m_isHave_phonemodel;
		private string m_phonemodel;
		public bool has_logintype
		{
			get { return m_isHave_logintype;}
		}
		public int logintype
		{
			// The setter writes the value and the flag together, so assigning 0 still makes
			// has_logintype true, which lets callers tell an explicit 0 from an unset field.
			set{m_logintype = value; m_isHave_logintype = true; }
			get{return m_logintype;}
		}
		public bool has_gameversion
		{
			get { return m_isHave_gameversion;}
		}
		public int gameversion
		{
			set{m_gameversion = value; m_isHave_gameversion = true; }
			get{return m_gameversion;}
		}
		public bool has_programversion
		{
			get { return m_isHave_programversion;}
		}
		public int programversion
		{
			set{m_programversion = value; m_isHave_programversion = true; }
			get{return m_programversion;}
		}
		public bool has_forceenter
		{
			get { return m_isHave_forceenter;}
		}
		public bool forceenter
		{
			set{m_forceenter = value; m_isHave_forceenter = true; }
			get{return m_forceenter;}
		}
		public bool has_maxpacketid
		{
			get { return m_isHave_maxpacketid;}
		}
		public int maxpacketid
		{
			set{m_maxpacketid = value; m_isHave_maxpacketid = true; }
			get{return m_maxpacketid;}
		}
		public bool has_accountname
		{
			get { return m_isHave_accountname;}
		}
		public string accountname
		{
			// Assigning null still raises has_accountname. Serialize checks string fields for null
			// rather than for their flags, so for strings the flag and what gets written can
			// disagree.
			set{m_accountname = value; m_isHave_accountname = true; }
			get{return m_accountname;}
		}
		public bool has_token
		{
			get { return m_isHave_token;}
		}
		public string token
		{
			set{m_token = value; m_isHave_token = true; }
			get{return m_token;}
		}
		public bool has_bios
		{
			get { return m_isHave_bios;}
		}
		public int bios
		{
			set{m_bios = value; m_isHave_bios = true; }
			get{return m_bios;}
		}
		public bool has_bimac
		{
			get { return m_isHave_bimac;}
		}
		public string bimac
		{
			set{m_bimac = value; m_isHave_bimac = true; }
			get{return m_bimac;}
		}
		public bool has_rapidvalidatecode
		{
			get { return m_isHave_rapidvalidatecode;}
		}
		public int rapidvalidatecode
		{
			set{m_rapidvalidatecode = value; m_isHave_rapidvalidatecode = true; }
			get{return m_rapidvalidatecode;}
		}
		public bool has_autoselectroleguid
		{
			get { return m_isHave_autoselectroleguid;}
		}
		public ulong autoselectroleguid
		{
			// This is the only numeric field held as ulong, so it is read and written without the
			// int casts the other numbers need.
			set{m_autoselectroleguid = value; m_isHave_autoselectroleguid = true; }
			get{return m_autoselectroleguid;}
		}
		public bool has_onepushid
		{
			get { return m_isHave_onepushid;}
		}
		public string onepushid
		{
			set{m_onepushid = value; m_isHave_onepushid = true; }
			get{return m_onepushid;}
		}
		public bool has_accountactivation
		{
			get { return m_isHave_accountactivation;}
		}
		public string accountactivation
		{
			set{m_accountactivation = value; m_isHave_accountactivation = true; }
			get{return m_accountactivation;}
		}
		public bool has_mediaid
		{
			get { return m_isHave_mediaid;}
		}
		public int mediaid
		{
			set{m_mediaid = value; m_isHave_mediaid = true; }
			get{return m_mediaid;}
		}
		public bool has_phonemodel
		{
			get { return m_isHave_phonemodel;}
		}
		public string phonemodel
		{
			set{m_phonemodel = value; m_isHave_phonemodel = true; }
			get{return m_phonemodel;}
		}
		#region Standard Message Methods
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this message and nothing after it.
		/// An empty stream yields a new instance with every flag false.
		/// </summary>
		public static CG_LOGIN Deserialize(Stream stream)
		{
			var instance = new CG_LOGIN();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_LOGIN DeserializeLengthDelimited(Stream stream)
		{
			CG_LOGIN instance = new CG_LOGIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_LOGIN DeserializeLength(Stream stream, int length)
		{
			CG_LOGIN instance = new CG_LOGIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the byte array in a MemoryStream so the end-of-stream loop stops exactly at the
		/// end of the buffer.
		/// </summary>
		public static CG_LOGIN Deserialize(byte[] buffer)
		{
			var instance = new CG_LOGIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller supplies instead of a new one. Fields absent from the
		/// buffer keep their earlier values and flags, so repeated calls merge messages.
		/// </summary>
		public static CG_LOGIN Deserialize(byte[] buffer, CG_LOGIN instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_LOGIN Deserialize(Stream stream, CG_LOGIN instance)
		{
			while (true)
			{
				// The end check runs only before each key byte, so -1 counts as a normal end only
				// when it falls between fields.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case value is a whole protobuf key byte: the field number shifted left
				// three bits, ORed with the wire type. 8 is field 1 as a varint, 50 is field 6
				// length-delimited (6<<3|2), and 122 is field 15 length-delimited. Matching single
				// bytes works because every known field number here is at most 15.
				switch (keyByte)
				{
					case 8:
						// Ints travel as 64-bit varints. Serialize sign-extends a negative int, so
						// -1 goes out as 0xFFFFFFFFFFFFFFFF (ten varint bytes). This cast keeps
						// the low 32 bits, giving back -1.
						instance.logintype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					{
						instance.gameversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.programversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						// Key 32 is field 4 as a varint, decoded by ReadBool to match the
						// WriteBool call in Serialize.
						instance.forceenter = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 40:
					{
						instance.maxpacketid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 50:
				 	{
						// Wire type 2 carries a length-delimited value. ReadString is the reading
						// side of the UTF-8 bytes that Serialize writes with WriteBytes.
						instance.accountname = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 58:
				 	{
						instance.token = ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						instance.bios = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 74:
				 	{
						instance.bimac = ProtocolParser.ReadString(stream);
						continue;
					}
					case 80:
					{
						instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:
					{
						instance.autoselectroleguid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 98:
				 	{
						instance.onepushid = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 106:
				 	{
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
					}
					case 112:
					{
						instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 122:
				 	{
						instance.phonemodel = ProtocolParser.ReadString(stream);
						continue;
					}
				
					default:
						// Any other byte is parsed as a full key, possibly a multi-byte varint
						// starting with this byte. Unknown fields, or a known field number sent
						// with another wire type (for example byte 10, field 1 as type 2), are
						// therefore skipped instead of failing.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, and single key bytes 0 through
						// 7 decode to it. Hitting it usually means the reader is out of step with
						// the field boundaries.
						if(field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_LOGIN DeserializeLengthDelimited(Stream stream, CG_LOGIN instance)
		{
			// The prefix is a varint giving the body length in bytes, and adding Position turns it
			// into an absolute end offset. For example, a prefix of 20 read when Position becomes
			// 1 gives a limit of 21, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error, unlike plain
				// Deserialize, where -1 ends the message normally.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.logintype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					{
						instance.gameversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.programversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.forceenter = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 40:
					{
						instance.maxpacketid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 50:
				 	{
						instance.accountname = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 58:
				 	{
						instance.token = ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						instance.bios = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 74:
				 	{
						instance.bimac = ProtocolParser.ReadString(stream);
						continue;
					}
					case 80:
					{
						instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:
					{
						instance.autoselectroleguid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 98:
				 	{
						instance.onepushid = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 106:
				 	{
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
					}
					case 112:
					{
						instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 122:
				 	{
						instance.phonemodel = ProtocolParser.ReadString(stream);
						continue;
					}
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A field whose value crosses the limit leaves Position past it. The loop then exits
			// and this check throws rather than returning a message built partly from the next
			// message's bytes.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Works like DeserializeLengthDelimited except that the caller supplies the body length. A
		/// length of 0 reads nothing and returns the instance unchanged.
		/// </summary>
		public static CG_LOGIN DeserializeLength(Stream stream, int length, CG_LOGIN instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.logintype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					{
						instance.gameversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.programversion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.forceenter = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 40:
					{
						instance.maxpacketid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 50:
				 	{
						instance.accountname = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 58:
				 	{
						instance.token = ProtocolParser.ReadString(stream);
						continue;
					}
					case 64:
					{
						instance.bios = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 74:
				 	{
						instance.bimac = ProtocolParser.ReadString(stream);
						continue;
					}
					case 80:
					{
						instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:
					{
						instance.autoselectroleguid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 98:
				 	{
						instance.onepushid = ProtocolParser.ReadString(stream);
						continue;
					}
				 	case 106:
				 	{
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
					}
					case 112:
					{
						instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				 	case 122:
				 	{
						instance.phonemodel = ProtocolParser.ReadString(stream);
						continue;
					}
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Fields 1 through 5 and 8 are written every time regardless of their flags, so an
		/// unassigned one goes out as 0 or false. Negative ints are cast to ulong with sign
		/// extension, as the reader expects.
		/// </summary>
		public static void Serialize(Stream stream, CG_LOGIN instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.logintype);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.gameversion);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.programversion);
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.forceenter);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.maxpacketid);
			
			// accountname, token and bimac must be non-null. The exception comes after the earlier
			// fields are already written, so a stream the caller supplies keeps those bytes.
			if(instance.accountname == null)
				throw new ArgumentNullException("accountname", "Required by proto specification.");
			stream.WriteByte(50);
			// Strings go out as UTF-8 bytes, so non-ASCII characters take more than one byte each.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.accountname));
			
			if(instance.token == null)
				throw new ArgumentNullException("token", "Required by proto specification.");
			stream.WriteByte(58);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.token));
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.bios);
			
			if(instance.bimac == null)
				throw new ArgumentNullException("bimac", "Required by proto specification.");
			stream.WriteByte(74);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.bimac));
			// Optional numeric fields depend on the presence flag, so an explicitly assigned 0 is
			// written while a never-assigned one is left out.
			if (instance.has_rapidvalidatecode)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.rapidvalidatecode);
			}
			if (instance.has_autoselectroleguid)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, instance.autoselectroleguid);
			}
			
			// Optional strings are tested for null instead, so an empty string is written as a
			// zero-length field while null is left out even if its flag is set.
			if(instance.onepushid != null)
			{
				stream.WriteByte(98);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.onepushid));
			}
			
			if(instance.accountactivation != null)
			{
				stream.WriteByte(106);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.accountactivation));
			}
			if (instance.has_mediaid)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.mediaid);
			}
			
			if(instance.phonemodel != null)
			{
				stream.WriteByte(122);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.phonemodel));
			}
		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns its contents as a new array. If a
		/// required string is null, the exception leaves no partial output behind for the caller.
		/// </summary>
		public static byte[] SerializeToBytes(CG_LOGIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its length must be written as a varint before
		/// it. This is the framing that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_LOGIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		/// <summary>
		/// Named values for the login type. The logintype property is a plain int, so any int can
		/// be stored and sent.
		/// </summary>
		public enum LOGINTYPE
		{
			
			TEST = 0,
			ONE = 1,
		}
		
		/// <summary>
		/// No member has the value 0, which is what an unassigned bios goes out as, since Serialize
		/// writes field 8 every time.
		/// </summary>
		public enum BIOSTYPE
		{
			
			IOSJB = 1,
			ANDROID = 2,
			IOS = 3,
		}
		
	}
	
}
