/*  Generated c#  SilentOrbit protocol buffers */
namespace ProtobufPacket{
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

/// <summary>
/// One int field with a has_ flag. The setter raises the flag, so after reading, has_storyID shows
/// whether key 8 was present.
/// </summary>
[System.Serializable]
public class GC_PLAYSTORY {
	/// <summary>
	/// Never reset; once set, it stays true for the life of the instance.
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
	public GC_PLAYSTORY()
	{
	}
	
	/// <summary>
	/// Starts from a new instance and reads until the stream ends, so the stream must hold exactly
	/// one message.
	/// </summary>
	public static GC_PLAYSTORY Deserialize(Stream stream)
	{
		GC_PLAYSTORY instance = new GC_PLAYSTORY();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static GC_PLAYSTORY DeserializeLengthDelimited(Stream stream)
	{
		GC_PLAYSTORY instance = new GC_PLAYSTORY();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static GC_PLAYSTORY DeserializeLength(Stream stream, int length)
	{
		GC_PLAYSTORY instance = new GC_PLAYSTORY();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static GC_PLAYSTORY Deserialize(byte[] buffer)
	{
		GC_PLAYSTORY instance = new GC_PLAYSTORY();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Fills the instance the caller passes in and returns that same object.
    /// </summary>
    public static GC_PLAYSTORY Deserialize(byte[] buffer, GC_PLAYSTORY instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
	/// <summary>
	/// Loops until ReadByte reports end of stream. Key 8 (field 1, wire type 0) is matched
	/// directly. Other keys go through ReadKey and SkipKey so that unknown fields are passed over,
	/// and field 0 is treated as a corrupt stream.
	/// </summary>
	public static GC_PLAYSTORY Deserialize(Stream stream, GC_PLAYSTORY instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
				// The unsigned varint is narrowed to int; a value above int range keeps only its
				// low 32 bits.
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
	
	public static GC_PLAYSTORY DeserializeLengthDelimited(Stream stream, GC_PLAYSTORY instance)
	{
		// The prefix is read before Position is sampled, so the computed end covers the body only.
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
		// Position beyond the end means a value ran past the announced body length.
		if (stream.Position != length)
			throw new InvalidOperationException("Read past max limit");
		
		return instance;
	}
	
	
	public static GC_PLAYSTORY DeserializeLength(Stream stream, int length, GC_PLAYSTORY instance)
	{
		// The caller supplies a length it has already read, so the limit starts at the current
		// offset.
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
	/// Writes key 8 and the id even when has_storyID is false, so an unset id is sent as 0.
	/// </summary>
	public static void Serialize(Stream stream, GC_PLAYSTORY instance)
	{
		//m_storyID
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.storyID);
		
	}
	
	public static byte[] SerializeToBytes(GC_PLAYSTORY instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// The body is serialized into a byte array first because its length must be known before it
	/// can be written as the prefix.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, GC_PLAYSTORY instance)
	{
		var data = GC_PLAYSTORY.SerializeToBytes(instance);
		
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
	
}
