/*
 * Encodes and decodes a protocol-buffer message with two fields: matrixID, a signed int carried as
 * a varint under field 1 (key 8), and bForce, a bool varint under field 2 (key 16). Each decoder
 * loops over key bytes, sends these two keys to the property setters and skips any other field.
 * The decoders differ only in where reading stops. Every setter raises a matching has_ flag, which
 * decoding raises only for fields present in the input. Serialize writes both fields on every
 * call, whatever the flags say.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket{
        
[Serializable]
public class CG_SPIRITS_ACTIVEMATRIX
{
    /// <summary>
    /// Presence flags are raised by the property setters and never cleared here. The value fields
    /// default to 0 and false.
    /// </summary>
    private bool m_isHave_matrixID;
	private int m_matrixID;
	private bool m_isHave_bForce;
	private bool m_bForce;
	
    public CG_SPIRITS_ACTIVEMATRIX()
    {
    }

    public static CG_SPIRITS_ACTIVEMATRIX Deserialize(Stream stream)
    {
        CG_SPIRITS_ACTIVEMATRIX instance = new CG_SPIRITS_ACTIVEMATRIX();
        CG_SPIRITS_ACTIVEMATRIX.Deserialize(stream, instance);
        return instance;
    
    }
    
    public static CG_SPIRITS_ACTIVEMATRIX DeserializeLengthDelimited(Stream stream)
    {
        CG_SPIRITS_ACTIVEMATRIX instance = new CG_SPIRITS_ACTIVEMATRIX();
        CG_SPIRITS_ACTIVEMATRIX.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static CG_SPIRITS_ACTIVEMATRIX DeserializeLength(Stream stream, int length)
    {
        CG_SPIRITS_ACTIVEMATRIX instance = new CG_SPIRITS_ACTIVEMATRIX();
        CG_SPIRITS_ACTIVEMATRIX.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static CG_SPIRITS_ACTIVEMATRIX Deserialize(byte[] buffer)
    {
        CG_SPIRITS_ACTIVEMATRIX instance = new CG_SPIRITS_ACTIVEMATRIX();
        using (var ms = new MemoryStream(buffer))
            CG_SPIRITS_ACTIVEMATRIX.Deserialize(ms, instance);
        return instance;
    }

    public static CG_SPIRITS_ACTIVEMATRIX Deserialize(byte[] buffer, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        using (var ms = new MemoryStream(buffer))
            CG_SPIRITS_ACTIVEMATRIX.Deserialize(ms, instance);
        return instance;
    }
    
    
    /// <summary>
    /// Reads to end of stream. A repeated key overwrites the earlier value, so the last occurrence
    /// wins.
    /// </summary>
    public static CG_SPIRITS_ACTIVEMATRIX Deserialize(Stream stream, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        while (true)
        {
            int t = stream.ReadByte();
            if (t == -1)
                break;
            switch (t)
            {
                
                // Key 8 is field 1, wire type 0. The 64-bit varint is truncated to int, so in the
                // default unchecked context a value written from -1 decodes back to -1.
                case 8:
                {
                    instance.matrixID = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                // Key 16 is field 2 (2 << 3), wire type 0. ReadBool reads the varint that carries
                // the flag.
                case 16:
                {
                    instance.bForce = ProtocolParser.ReadBool(stream); 
                    break;
                }
                
                // Other keys, including multi-byte keys for higher field numbers, are skipped.
                // Field 0 is rejected as a misaligned read.
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
                    
            }
        }
        return instance;
    }
        
    public static CG_SPIRITS_ACTIVEMATRIX DeserializeLengthDelimited(Stream stream, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        // Reads the varint length prefix. Adding the current Position turns it into the absolute
        // end of this message.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(true)
        {
            // Reading must land exactly on the limit. Overshooting means a field value crossed the
            // declared end.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                case 8:
                {
                    instance.matrixID = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 16:
                {
                    instance.bForce = ProtocolParser.ReadBool(stream); 
                    break;
                }
                
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
        }
        return instance;
    }
    
    /// <summary>
    /// Bounded like DeserializeLengthDelimited, but the length is given by the caller and no prefix
    /// is read.
    /// </summary>
    public static CG_SPIRITS_ACTIVEMATRIX DeserializeLength(Stream stream, int length, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        long limit = stream.Position + length;
        while(true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                case 8:
                {
                    instance.matrixID = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 16:
                {
                    instance.bForce = ProtocolParser.ReadBool(stream); 
                    break;
                }
                
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
        }
        return instance;
    }
    
    /// <summary>
    /// Always writes both fields, whether they are present or not, in field order.
    /// </summary>
    public static void Serialize(Stream stream, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so -1 becomes 2^64-1 and takes ten
        // varint bytes. The decoder's int cast turns it back into -1.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.matrixID);

        // Example: matrixID 5 and bForce true encode as 08 05 10 01, which is four bytes.
        stream.WriteByte(16);
        ProtocolParser.WriteBool(stream, instance.bForce);
        
    }
	    
    public static byte[] SerializeToBytes(CG_SPIRITS_ACTIVEMATRIX instance)
    {
        using (var ms = new MemoryStream())
        {
            CG_SPIRITS_ACTIVEMATRIX.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Writes the body length first. The four-byte body from the example above gives 04 08 05 10
    /// 01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_ACTIVEMATRIX instance)
    {
        byte[] buffer = CG_SPIRITS_ACTIVEMATRIX.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, (int)buffer.Length);
    }
    

    
    
	
	public bool has_matrixID
	{
        get { return m_isHave_matrixID; }
    }
    
	/// <summary>
	/// Assigning any value, 0 included, sets has_matrixID.
	/// </summary>
	public int matrixID
	{
        get { return m_matrixID; }
        set {
            m_matrixID = value;
            m_isHave_matrixID = true;
        }
    }
    
	public bool has_bForce
	{
        get { return m_isHave_bForce; }
    }
    
	/// <summary>
	/// Assigning false still marks bForce as present.
	/// </summary>
	public bool bForce
	{
        get { return m_bForce; }
        set {
            m_bForce = value;
            m_isHave_bForce = true;
        }
    }
    
    

}
    
	

}
