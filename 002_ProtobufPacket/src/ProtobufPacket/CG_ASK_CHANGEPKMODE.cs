/*
 * Stores five boolean protection flags and converts them to and from the protocol buffer wire
 * format with SilentOrbit's ProtocolParser. Each flag has a presence bit that only its setter
 * raises. The readers assign through those setters, so any flag found on the wire is marked
 * present. The three stream readers share one field loop and differ only in where they stop: at
 * end of stream, at a varint length prefix, or at a byte count the caller gives. Serialize writes
 * all five fields in key order, and the length-delimited writer buffers that output so it can
 * write the size first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[System.Serializable]
	public class CG_ASK_CHANGEPKMODE
	{
		/// <summary>
		/// Each value field is paired with a presence field. The presence field starts false and
		/// turns true on the first assignment through the property, even when the value assigned is
		/// false.
		/// </summary>
		private bool m_isHave_isProtectGuild;
		private bool m_isProtectGuild;
		private bool m_isHave_isProtectFamily;
		private bool m_isProtectFamily;
		private bool m_isHave_isProtectWhite;
		private bool m_isProtectWhite;
		private bool m_isHave_isProtectRedAndOrang;
		private bool m_isProtectRedAndOrang;
		private bool m_isHave_isProtectSameServer;
		private bool m_isProtectSameServer;
		
		public bool has_isProtectGuild {
			get {
				return m_isHave_isProtectGuild;
			}
		}
		/// <summary>
		/// The getter returns false when the flag was never set. The setter stores the value and
		/// marks it present.
		/// </summary>
		public bool isProtectGuild {
			get {
				return m_isProtectGuild;
			}
			set {
				m_isProtectGuild = value;
				m_isHave_isProtectGuild = true;
			}
		}
		
		public bool has_isProtectFamily {
			get {
				return m_isHave_isProtectFamily;
			}
		}
		public bool isProtectFamily {
			get {
				return m_isProtectFamily;
			}
			set {
				m_isProtectFamily = value;
				m_isHave_isProtectFamily = true;
			}
		}
		
		public bool has_isProtectWhite {
			get {
				return m_isHave_isProtectWhite;
			}
		}
		public bool isProtectWhite {
			get {
				return m_isProtectWhite;
			}
			set {
				m_isProtectWhite = value;
				m_isHave_isProtectWhite = true;
			}
		}
		
		public bool has_isProtectRedAndOrang {
			get {
				return m_isHave_isProtectRedAndOrang;
			}
		}
		public bool isProtectRedAndOrang {
			get {
				return m_isProtectRedAndOrang;
			}
			set {
				m_isProtectRedAndOrang = value;
				m_isHave_isProtectRedAndOrang = true;
			}
		}
		
		public bool has_isProtectSameServer {
			get {
				return m_isHave_isProtectSameServer;
			}
		}
		public bool isProtectSameServer {
			get {
				return m_isProtectSameServer;
			}
			set {
				m_isProtectSameServer = value;
				m_isHave_isProtectSameServer = true;
			}
		}
		public CG_ASK_CHANGEPKMODE()
		{
		}
		
		/// <summary>
		/// Reads fields until the stream ends, so any bytes after this message would be consumed as
		/// further fields.
		/// </summary>
		public static CG_ASK_CHANGEPKMODE Deserialize(Stream stream)
		{
			CG_ASK_CHANGEPKMODE instance = new CG_ASK_CHANGEPKMODE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGEPKMODE DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_CHANGEPKMODE instance = new CG_ASK_CHANGEPKMODE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGEPKMODE DeserializeLength(Stream stream, int length)
		{
			CG_ASK_CHANGEPKMODE instance = new CG_ASK_CHANGEPKMODE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGEPKMODE Deserialize(byte[] buffer)
		{
			CG_ASK_CHANGEPKMODE instance = new CG_ASK_CHANGEPKMODE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their old values,
		/// and fields present overwrite them.
		/// </summary>
		public static CG_ASK_CHANGEPKMODE Deserialize(byte[] buffer, CG_ASK_CHANGEPKMODE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGEPKMODE Deserialize(Stream stream, CG_ASK_CHANGEPKMODE instance)
		{
			while (true)
			{
				// ReadByte returning -1 is the only normal exit, because end of stream is taken to
				// mean the message is complete.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each expected key is one byte: the field number shifted left by three, with wire
				// type 0 (varint). So 8 is field 1 and 40 is field 5. If a key appears twice, the
				// later value overwrites the earlier one.
				switch (keyByte)
				{
					case 8:
						instance.isProtectGuild = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isProtectFamily = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isProtectWhite = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.isProtectRedAndOrang = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.isProtectSameServer = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other byte is taken as the start of a key, which ReadKey may extend with
				// more bytes. Unknown fields are therefore skipped rather than rejected.
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// The protocol buffer format does not allow field number 0, so it is treated as a
				// corrupt stream.
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}
		
		public static CG_ASK_CHANGEPKMODE DeserializeLengthDelimited(Stream stream, CG_ASK_CHANGEPKMODE instance)
		{
			// The prefix is a varint byte count, and limit is the stream position where this
			// message ends.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at the limit ends the message. A field that read past the limit
				// throws instead of silently consuming the next message.
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				// Here, end of stream before the limit is an error, because the prefix promised
				// more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.isProtectGuild = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isProtectFamily = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isProtectWhite = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.isProtectRedAndOrang = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.isProtectSameServer = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_ASK_CHANGEPKMODE DeserializeLength(Stream stream, int length, CG_ASK_CHANGEPKMODE instance)
		{
			// The byte count comes from the caller instead of from a prefix in the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.isProtectGuild = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.isProtectFamily = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.isProtectWhite = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.isProtectRedAndOrang = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.isProtectSameServer = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes every field regardless of its presence flag, so an instance with nothing set
		/// still produces five keys, each with a false value.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_CHANGEPKMODE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.isProtectGuild);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.isProtectFamily);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.isProtectWhite);
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.isProtectRedAndOrang);
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.isProtectSameServer);
		}

		public static byte[] SerializeToBytes(CG_ASK_CHANGEPKMODE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is rendered to a buffer first because its length has to be written before it.
		/// The length is written as a varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_CHANGEPKMODE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			long length = buffer.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
