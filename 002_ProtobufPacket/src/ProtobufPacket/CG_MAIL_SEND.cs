/*  Generated c#  SilentOrbit protocol buffers */
namespace ProtobufPacket{
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

/// <summary>
/// Pairs a 64-bit reader id with a text body. Setters raise the matching has_ flag, so
/// deserialization records which of the two fields were present.
/// </summary>
[System.Serializable]
public class CG_MAIL_SEND {
	private bool m_isHave_ReaderGuid=false;
	private ulong m_ReaderGuid;
	private bool m_isHave_Content=false;
	/// <summary>
	/// Stays null until set or read; Serialize refuses a null value.
	/// </summary>
	private string m_Content;

	public bool has_ReaderGuid
	{
		get { return m_isHave_ReaderGuid; }
	}
	public ulong ReaderGuid
	{
		set { m_ReaderGuid = value; m_isHave_ReaderGuid = true; }
		get { return m_ReaderGuid; }
	}

	public bool has_Content
	{
		get { return m_isHave_Content; }
	}
	public string Content
	{
		set { m_Content = value; m_isHave_Content = true; }
		get { return m_Content; }
	}
	public CG_MAIL_SEND()
	{
	}
	
	public static CG_MAIL_SEND Deserialize(Stream stream)
	{
		CG_MAIL_SEND instance = new CG_MAIL_SEND();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static CG_MAIL_SEND DeserializeLengthDelimited(Stream stream)
	{
		CG_MAIL_SEND instance = new CG_MAIL_SEND();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static CG_MAIL_SEND DeserializeLength(Stream stream, int length)
	{
		CG_MAIL_SEND instance = new CG_MAIL_SEND();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	/// <summary>
	/// Wraps the whole buffer in a MemoryStream, so the message is taken to run to the buffer's
	/// last byte.
	/// </summary>
	public static CG_MAIL_SEND Deserialize(byte[] buffer)
	{
		CG_MAIL_SEND instance = new CG_MAIL_SEND();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    public static CG_MAIL_SEND Deserialize(byte[] buffer, CG_MAIL_SEND instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
	/// <summary>
	/// Reads until the stream's end. Key 8 is field 1 as a varint. Key 18 is field 2 with wire type
	/// 2, a length-prefixed block holding the string. Unknown keys are decoded and skipped, and a
	/// key naming field 0 throws.
	/// </summary>
	public static CG_MAIL_SEND Deserialize(Stream stream, CG_MAIL_SEND instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
				instance.ReaderGuid = ProtocolParser.ReadUInt64(stream);
				continue;
				case 18:
				instance.Content = ProtocolParser.ReadString(stream);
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
	
	public static CG_MAIL_SEND DeserializeLengthDelimited(Stream stream, CG_MAIL_SEND instance)
	{
		// The varint prefix gives the body length. Adding the Position reached after the prefix
		// turns it into the absolute offset where the loop stops.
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
				instance.ReaderGuid = ProtocolParser.ReadUInt64(stream);
				continue;
				case 18:
				instance.Content = ProtocolParser.ReadString(stream);
				continue;

				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
		}
		// Fires when the last string or number read ran beyond the announced length.
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}
	
	
	public static CG_MAIL_SEND DeserializeLength(Stream stream, int length, CG_MAIL_SEND instance)
	{
		// The length was read elsewhere, so the limit is relative to where the stream stands now.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();

			switch (keyByte)
			{
				case 8:
				instance.ReaderGuid = ProtocolParser.ReadUInt64(stream);
				continue;
				case 18:
				instance.Content = ProtocolParser.ReadString(stream);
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
	/// ReaderGuid is written unconditionally, as 0 if it was never set.
	/// </summary>
	public static void Serialize(Stream stream, CG_MAIL_SEND instance)
	{
		//m_ReaderGuid
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, instance.ReaderGuid);
		//m_Content
		if(instance.Content == null)
			throw new ArgumentNullException("Content", "Required by proto specification.");
		stream.WriteByte(18);
		// Content is encoded as UTF-8, so the length prefix counts bytes, not characters: "é" is
		// one char but two bytes.
		ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Content));
		
	}
	
	public static byte[] SerializeToBytes(CG_MAIL_SEND instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Serializes into a buffer first so that the varint byte count can be written before the body.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_MAIL_SEND instance)
	{
		var data = CG_MAIL_SEND.SerializeToBytes(instance);
		
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
	
}
