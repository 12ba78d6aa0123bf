/*
 * Holds a role-creation request (a name, five integer fields and an activation code) and converts
 * it to and from the protocol-buffer wire format through SilentOrbit's ProtocolParser. Each
 * property setter also raises a matching has_ flag, so a reader can tell a field that arrived from
 * one left at its default. Every Deserialize overload ends in one of three read loops: one reads
 * until the stream ends, one reads a varint length prefix first, and one takes the length as an
 * argument. Serialize writes the fields in field-number order, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CREATE_ROLE
	{
		public CG_CREATE_ROLE() {}
		
		/// <summary>
		/// The name setter is the only place that sets this flag to true, and it does so even when
		/// null is assigned. Nothing clears it, so a reused instance keeps flags from earlier
		/// assignments.
		/// </summary>
		private bool m_isHave_name;
		private string m_name;
		public bool has_name {
			get {
				return this.m_isHave_name;
			}
		}
		public string name {
			get {
				return this.m_name;
			}
			set {
				this.m_name = value;
				this.m_isHave_name = true;
			}
		}

		private bool m_isHave_sex;
		private int m_sex;
		public bool has_sex {
			get {
				return this.m_isHave_sex;
			}
		}
		public int sex {
			get {
				return this.m_sex;
			}
			set {
				this.m_sex = value;
				this.m_isHave_sex = true;
			}
		}

		private bool m_isHave_profession;
		private int m_profession;
		public bool has_profession {
			get {
				return this.m_isHave_profession;
			}
		}
		public int profession {
			get {
				return this.m_profession;
			}
			set {
				this.m_profession = value;
				this.m_isHave_profession = true;
			}
		}

		private bool m_isHave_defaulthairvisual;
		private int m_defaulthairvisual;
		public bool has_defaulthairvisual {
			get {
				return this.m_isHave_defaulthairvisual;
			}
		}
		public int defaulthairvisual {
			get {
				return this.m_defaulthairvisual;
			}
			set {
				this.m_defaulthairvisual = value;
				this.m_isHave_defaulthairvisual = true;
			}
		}

		private bool m_isHave_defaultfacevisual;
		private int m_defaultfacevisual;
		public bool has_defaultfacevisual {
			get {
				return this.m_isHave_defaultfacevisual;
			}
		}
		public int defaultfacevisual {
			get {
				return this.m_defaultfacevisual;
			}
			set {
				this.m_defaultfacevisual = value;
				this.m_isHave_defaultfacevisual = true;
			}
		}

		private bool m_isHave_defaultbodyvisual;
		private int m_defaultbodyvisual;
		public bool has_defaultbodyvisual {
			get {
				return this.m_isHave_defaultbodyvisual;
			}
		}
		public int defaultbodyvisual {
			get {
				return this.m_defaultbodyvisual;
			}
			set {
				this.m_defaultbodyvisual = value;
				this.m_isHave_defaultbodyvisual = true;
			}
		}

		private bool m_isHave_activationcode;
		private string m_activationcode;
		public bool has_activationcode {
			get {
				return this.m_isHave_activationcode;
			}
		}
		public string activationcode {
			get {
				return this.m_activationcode;
			}
			set {
				this.m_activationcode = value;
				this.m_isHave_activationcode = true;
			}
		}
	
		public static CG_CREATE_ROLE Deserialize(Stream stream)
		{
			CG_CREATE_ROLE instance = new CG_CREATE_ROLE();
			CG_CREATE_ROLE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CREATE_ROLE DeserializeLengthDelimited(Stream stream)
		{
			CG_CREATE_ROLE instance = new CG_CREATE_ROLE();
			CG_CREATE_ROLE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CREATE_ROLE DeserializeLength(Stream stream, int length)
		{
			CG_CREATE_ROLE instance = new CG_CREATE_ROLE();
			CG_CREATE_ROLE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CREATE_ROLE Deserialize(byte[] buffer)
		{
			CG_CREATE_ROLE instance = new CG_CREATE_ROLE();
			using (var ms = new MemoryStream(buffer))
				CG_CREATE_ROLE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance. Fields absent from the buffer keep the values and has_
		/// flags the instance already had, so this merges into the instance rather than resetting
		/// it.
		/// </summary>
		public static CG_CREATE_ROLE Deserialize(byte[] buffer, CG_CREATE_ROLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_CREATE_ROLE.Deserialize(ms, instance);
			return instance;
		}

		public static CG_CREATE_ROLE Deserialize(Stream stream, CG_CREATE_ROLE instance)
		{
			// Reads key after key until ReadByte returns -1, so the message must fill the rest of
			// the stream. Any bytes after it would be parsed as more fields.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Each case is a whole one-byte key, (field << 3) | wire type. For example, 10 is
				// field 1 with wire type 2 (a length-prefixed string), 16 is field 2 with wire
				// type 0 (a varint), and 58 is field 7 as a string. A field that appears twice
				// overwrites the earlier value.
				switch (keyByte)
				{
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and truncated to int. A sex of -1, which
						// Serialize writes as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, comes
						// back as -1.
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.defaulthairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.defaultfacevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.defaultbodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.activationcode = ProtocolParser.ReadString(stream);
						continue;
				}
				
				// Reached only for keys not matched above, such as a known field with an
				// unexpected wire type or a field number above 15 whose key needs more than one
				// byte. ReadKey finishes decoding from the byte already consumed, and SkipKey then
				// discards that field's value.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static CG_CREATE_ROLE DeserializeLengthDelimited(Stream stream, CG_CREATE_ROLE instance)
		{
			// The prefix is a varint byte count. limit marks where this message ends, so later
			// data in the same stream is left unread. The stream must support reading Position.
			long length = ProtocolParser.ReadUInt32(stream);
			
			global::System.Int64 limit = stream.Position + length;
			while(true)
			{
				// Stopping exactly on limit is the normal exit. Overshooting means a field ran
				// past the declared length: with a length of 4, key 10 followed by a 4-character
				// name ends 6 bytes in and throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}			
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Running out of bytes before limit is an error here, unlike the unbounded
					// loop, where -1 ends the message.
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.defaulthairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.defaultfacevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.defaultbodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.activationcode = ProtocolParser.ReadString(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static CG_CREATE_ROLE DeserializeLength(Stream stream, int length, CG_CREATE_ROLE instance)
		{
			// The same bounded loop, except the caller supplies the length, so no prefix is read.
			global::System.Int64 limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}			
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						instance.name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.profession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.defaulthairvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.defaultfacevisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.defaultbodyvisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.activationcode = ProtocolParser.ReadString(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_CREATE_ROLE instance)
		{
		
			// name is the only field whose absence is rejected. The check runs before anything is
			// written, so a failure leaves the stream untouched.
			if(instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");
			stream.WriteByte(10);
			// WriteBytes writes a varint byte count followed by the UTF-8 bytes. Name "Ab" with
			// sex 1 and the other integers 0 produces 10, 2, 'A', 'b', 16, 1, 24, 0, 32, 0, 40, 0,
			// 48, 0.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
			// The five integer fields are written whether or not their has_ flags are set. An
			// unset field goes out as 0 and is marked present when read back.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.defaulthairvisual);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.defaultfacevisual);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.defaultbodyvisual);
			
			// activationcode is written only when it is non-null, so a null value leaves no key 58
			// in the output.
			if(instance.activationcode != null)
			{
				stream.WriteByte(58);
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.activationcode));
			}
		}
		
		public static byte[] SerializeToBytes(CG_CREATE_ROLE instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_CREATE_ROLE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_CREATE_ROLE instance)
		{
			// The body goes into a buffer first because its byte count must be known before the
			// varint length prefix can be written. DeserializeLengthDelimited reads that prefix
			// back.
			byte[] buffer = CG_CREATE_ROLE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
