/*
 * Maps a message of four fields (one int, two strings, one ulong) to and from the protocol-buffer
 * wire format through SilentOrbit's ProtocolParser. Every property setter also raises a presence
 * flag, so decoding leaves the has_ properties showing which fields the input carried. The decode
 * overloads all funnel into one of two loops: Deserialize(Stream, instance) reads to the end of
 * the stream, while DeserializeLength stops at a byte count that DeserializeLengthDelimited takes
 * from a varint prefix. Serialize writes every field, and the other write helpers buffer its
 * output.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
//This file is generated. Do not modify..
namespace ProtobufPacket
{
	/// <summary>
	/// Plain holder with no validation; a has_ flag goes true the first time its property is set
	/// and nothing resets it.
	/// </summary>
	[global::System.Serializable]
	public class CG_SET_OR_MODIFY_SECPASSWORD
	{
		/// <summary>
		/// Set only by the optiontype setter, so it also becomes true when code assigns 0 by hand.
		/// </summary>
		private   bool m_isHave_optiontype;
		public bool has_optiontype
	    {
	        get { return m_isHave_optiontype; }
	    }
		private   int m_optiontype;
		public int optiontype
		{
			get { return m_optiontype; }
			set
			{
				m_optiontype = value;
				m_isHave_optiontype = true;
			}
		}
		private   bool m_isHave_oldPassword;
		public bool has_oldPassword
	    {
	        get { return m_isHave_oldPassword; }
	    }
		private   string m_oldPassword;
		public string oldPassword
		{
			get { return m_oldPassword; }
			set
			{
				m_oldPassword = value;
				m_isHave_oldPassword = true;
			}
		}
		private   bool m_isHave_newPassword;
		public bool has_newPassword
	    {
	        get { return m_isHave_newPassword; }
	    }
		private   string m_newPassword;
		public string newPassword
		{
			get { return m_newPassword; }
			set
			{
				m_newPassword = value;
				m_isHave_newPassword = true;
			}
		}
		private   bool m_isHave_PlayerGuid;
		public bool has_PlayerGuid
	    {
	        get { return m_isHave_PlayerGuid; }
	    }
		private   ulong m_PlayerGuid;
		public ulong PlayerGuid
		{
			get { return m_PlayerGuid; }
			set
			{
				m_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
	public CG_SET_OR_MODIFY_SECPASSWORD()
	{
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD Deserialize(global::System.IO.Stream stream)
	{
		var instance = new CG_SET_OR_MODIFY_SECPASSWORD();
		Deserialize(stream, instance);
		return instance;
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CG_SET_OR_MODIFY_SECPASSWORD instance = new CG_SET_OR_MODIFY_SECPASSWORD();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CG_SET_OR_MODIFY_SECPASSWORD instance = new CG_SET_OR_MODIFY_SECPASSWORD();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD Deserialize(byte[] buffer)
	{
		var instance = new CG_SET_OR_MODIFY_SECPASSWORD();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD Deserialize(byte[] buffer, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	/// <summary>
	/// Decodes into the given instance, so fields absent from the input keep whatever the instance
	/// already held, and a field that appears twice keeps the last value read. The loop ends only
	/// when ReadByte returns -1, so it consumes the whole stream.
	/// </summary>
	public static CG_SET_OR_MODIFY_SECPASSWORD Deserialize(Stream stream, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// Each case byte is a one-byte protobuf key, (field << 3) | wire type: 8 is field
				// 1 as a varint, 18 and 26 are fields 2 and 3 length-prefixed, and 32 is field 4
				// as a varint.
				case 8:
					// Serialize writes a negative int sign-extended to 64 bits, and the narrowing
					// cast restores it: -1 travels as 0xFFFFFFFFFFFFFFFF and comes back as -1.
					instance.optiontype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.oldPassword = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.newPassword = ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					// Any other byte is treated as the first byte of a key, possibly a multi-byte
					// varint. The whole key is rebuilt and its value skipped, which lets unknown
					// fields pass through.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD DeserializeLengthDelimited(Stream stream, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		// The prefix is a varint byte count that comes just before the message body.
		long length = ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}
	public static CG_SET_OR_MODIFY_SECPASSWORD DeserializeLength(Stream stream, int length, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		// Needs a stream that reports Position. For example, with Position 10 and length 5 the
		// limit is 15, and reading stops once a field ends at or beyond 15.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte < 0)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.optiontype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.oldPassword = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.newPassword = ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// Fires when the last field ran over the boundary, for example if it ended at 16 against a
		// limit of 15.
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}
		
	/// <summary>
	/// Writes all four keys in field order whatever the has_ flags say, so unset numbers go out as
	/// 0.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
			// If a string is null, the bytes written before the throw are already on the stream.
			if (instance.oldPassword == null)
				throw new ArgumentNullException("oldPassword", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.oldPassword));
			if (instance.newPassword == null)
				throw new ArgumentNullException("newPassword", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.newPassword));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
	}
	
	public static byte[] SerializeToBytes(CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Serializes to a buffer first because the length prefix has to be known before the body is
	/// written.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_SET_OR_MODIFY_SECPASSWORD instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
	}
		
}
