/*  Generated c#  SilentOrbit protocol buffers */
namespace ProtobufPacket{
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

/// <summary>
/// Single-field message carrying a story id. Its wire form, key 8 then a varint, matches
/// GC_PLAYSTORY's, so the bytes alone do not tell the two apart.
/// </summary>
[System.Serializable]
public class CG_PLAYSTORY_OVER {
	/// <summary>
	/// Becomes true only through the storyID setter, which every deserializer here calls on key 8.
	/// </summary>
	private bool m_isHave_storyID=false;
	private int m_storyID;

	public bool has_storyID
	{
		get { return m_isHave_storyID; }
	}
	public int storyID
	{
		set { m_storyID = value; m_isHave_storyID = true; }
		get { return m_storyID; }
	}
	public CG_PLAYSTORY_OVER()
	{
	}
	
	public static CG_PLAYSTORY_OVER Deserialize(Stream stream)
	{
		CG_PLAYSTORY_OVER instance = new CG_PLAYSTORY_OVER();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static CG_PLAYSTORY_OVER DeserializeLengthDelimited(Stream stream)
	{
		CG_PLAYSTORY_OVER instance = new CG_PLAYSTORY_OVER();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static CG_PLAYSTORY_OVER DeserializeLength(Stream stream, int length)
	{
		CG_PLAYSTORY_OVER instance = new CG_PLAYSTORY_OVER();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads the entire buffer as one message; trailing unknown fields are skipped rather than
	/// rejected.
	/// </summary>
	public static CG_PLAYSTORY_OVER Deserialize(byte[] buffer)
	{
		CG_PLAYSTORY_OVER instance = new CG_PLAYSTORY_OVER();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    public static CG_PLAYSTORY_OVER Deserialize(byte[] buffer, CG_PLAYSTORY_OVER instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
	/// <summary>
	/// Reads to the end of the stream. An empty stream returns the instance unchanged, with
	/// has_storyID still false.
	/// </summary>
	public static CG_PLAYSTORY_OVER Deserialize(Stream stream, CG_PLAYSTORY_OVER instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
				// A storyID of 5 arrives as the single byte 05. A negative id written by Serialize
				// arrives as a ten-byte varint, and the int cast restores its sign.
				instance.storyID = (int)ProtocolParser.ReadUInt64(stream);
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
	
	public static CG_PLAYSTORY_OVER DeserializeLengthDelimited(Stream stream, CG_PLAYSTORY_OVER instance)
	{
		// Needs a stream with Position. The end offset is the position just after the prefix plus
		// the prefix value.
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
				instance.storyID = (int)ProtocolParser.ReadUInt64(stream);
				continue;

				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
		}
		// Thrown when the last field read overshot the announced length.
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}
	
	
	public static CG_PLAYSTORY_OVER DeserializeLength(Stream stream, int length, CG_PLAYSTORY_OVER instance)
	{
		// The limit is measured from the current position because the caller already consumed the
		// length.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();

			switch (keyByte)
			{
				case 8:
				instance.storyID = (int)ProtocolParser.ReadUInt64(stream);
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
	/// Always writes the field, as 0 if unset: storyID 5 becomes 08 05.
	/// </summary>
	public static void Serialize(Stream stream, CG_PLAYSTORY_OVER instance)
	{
		//m_storyID
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.storyID);
		
	}
	
	public static byte[] SerializeToBytes(CG_PLAYSTORY_OVER instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Writes the body's byte count as a varint, then the body; for storyID 5 the output is 02 08
	/// 05.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_PLAYSTORY_OVER instance)
	{
		var data = CG_PLAYSTORY_OVER.SerializeToBytes(instance);
		
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
	
}
