/*  Generated c#  SilentOrbit protocol buffers */
namespace ProtobufPacket{
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

[System.Serializable]
public class CG_MAIL_OPERATION {
	/// <summary>
	/// The values are not enforced anywhere: OperationType is a plain int, so any number read from
	/// the wire is stored unchanged.
	/// </summary>
	public enum OPTYPE
	{
		OP_DELETE = 0,
		OP_GETITEM = 1,
		OP_SETREAD = 2,
	}

	/// <summary>
	/// Presence flag for m_OperationType; only the OperationType setter raises it, deserialization
	/// goes through that setter, and nothing clears it.
	/// </summary>
	private bool m_isHave_OperationType=false;
	private int m_OperationType;
	private bool m_isHave_MailGuid=false;
	private ulong m_MailGuid;

	public bool has_OperationType
	{
		get { return m_isHave_OperationType; }
	}
	public int OperationType
	{
		set { m_OperationType = value; m_isHave_OperationType = true; }
		get { return m_OperationType; }
	}

	public bool has_MailGuid
	{
		get { return m_isHave_MailGuid; }
	}
	public ulong MailGuid
	{
		set { m_MailGuid = value; m_isHave_MailGuid = true; }
		get { return m_MailGuid; }
	}
	public CG_MAIL_OPERATION()
	{
	}
	
	/// <summary>
	/// Builds a fresh instance, so both has_ flags stay false for any field the input does not
	/// carry.
	/// </summary>
	public static CG_MAIL_OPERATION Deserialize(Stream stream)
	{
		CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static CG_MAIL_OPERATION DeserializeLengthDelimited(Stream stream)
	{
		CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static CG_MAIL_OPERATION DeserializeLength(Stream stream, int length)
	{
		CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static CG_MAIL_OPERATION Deserialize(byte[] buffer)
	{
		CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Merges into the given instance: fields missing from the buffer keep whatever values the
    /// instance already had.
    /// </summary>
    public static CG_MAIL_OPERATION Deserialize(byte[] buffer, CG_MAIL_OPERATION instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
	/// <summary>
	/// Reads until ReadByte returns -1 at the end of the stream. Key byte 8 is field 1 and 16 is
	/// field 2, both wire type 0 (field number shifted left three bits), so the usual one-byte keys
	/// skip ReadKey. Any other key is decoded fully and its value skipped. A field that appears
	/// twice keeps the later value.
	/// </summary>
	public static CG_MAIL_OPERATION Deserialize(Stream stream, CG_MAIL_OPERATION instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
				// The varint is cast down to int: an OperationType of -1 is written as ulong
				// 18446744073709551615 and truncates back to -1 here.
				instance.OperationType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 16:
				instance.MailGuid = ProtocolParser.ReadUInt64(stream);
				continue;

				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
		}
		
		return instance;
	}
	
	public static CG_MAIL_OPERATION DeserializeLengthDelimited(Stream stream, CG_MAIL_OPERATION instance)
	{
		// The stream must support Position. The end offset is counted from just after the prefix:
		// a prefix of 4 read at offset 10 leaves Position at 11 and the end at 15.
		long length = ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (stream.Position < length)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
				instance.OperationType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 16:
				instance.MailGuid = ProtocolParser.ReadUInt64(stream);
				continue;

				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
		}
		// Reached when a value crossed the announced end and pushed Position past it.
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}
	
	
	public static CG_MAIL_OPERATION DeserializeLength(Stream stream, int length, CG_MAIL_OPERATION instance)
	{
		// The caller has already consumed the length here, so the limit is counted from the
		// current position.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();

			switch (keyByte)
			{
				case 8:
				instance.OperationType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 16:
				instance.MailGuid = ProtocolParser.ReadUInt64(stream);
				continue;

				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
		}
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}
	
	/// <summary>
	/// Both fields are written even if they were never set, so an unset field goes out as 0; with
	/// both values 0 the message is the four bytes 08 00 10 00.
	/// </summary>
	public static void Serialize(Stream stream, CG_MAIL_OPERATION instance)
	{
		//m_OperationType
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.OperationType);
		//m_MailGuid
		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, instance.MailGuid);
		
	}
	
	public static byte[] SerializeToBytes(CG_MAIL_OPERATION instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// The body is built into a byte array first because its byte count must be written ahead of it
	/// as a varint.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_MAIL_OPERATION instance)
	{
		var data = CG_MAIL_OPERATION.SerializeToBytes(instance);
		
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
	
}
