/*
 * Encodes and decodes a protocol-buffer message with one field, targetguid: an unsigned 64-bit
 * varint under field 1, key byte 8. The three decoders share one loop that reads a key byte,
 * stores the value when the key is 8 and otherwise skips the field. They differ only in where they
 * stop: at end of stream, at a length read from a varint prefix, or at a length the caller gives.
 * Setting targetguid also sets has_targetguid, so decoding a message that carries the field marks
 * it present. Serialize writes the field on every call.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        

[Serializable]
public class CG_FELLOWTEAMMEMBER
{

    public CG_FELLOWTEAMMEMBER()
    {
    }

    /// <summary>
    /// Each convenience overload creates a fresh instance, so has_targetguid starts false and
    /// becomes true only if the input carries key 8.
    /// </summary>
    public static CG_FELLOWTEAMMEMBER Deserialize(Stream stream)
    {
        CG_FELLOWTEAMMEMBER instance = new CG_FELLOWTEAMMEMBER();
        CG_FELLOWTEAMMEMBER.Deserialize(stream, instance);
        return instance;
    
    }
    
    public static CG_FELLOWTEAMMEMBER DeserializeLengthDelimited(Stream stream)
    {
        CG_FELLOWTEAMMEMBER instance = new CG_FELLOWTEAMMEMBER();
        CG_FELLOWTEAMMEMBER.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static CG_FELLOWTEAMMEMBER DeserializeLength(Stream stream, int length)
    {
        CG_FELLOWTEAMMEMBER instance = new CG_FELLOWTEAMMEMBER();
        CG_FELLOWTEAMMEMBER.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static CG_FELLOWTEAMMEMBER Deserialize(byte[] buffer)
    {
        CG_FELLOWTEAMMEMBER instance = new CG_FELLOWTEAMMEMBER();
        using (var ms = new MemoryStream(buffer))
            CG_FELLOWTEAMMEMBER.Deserialize(ms, instance);
        return instance;
    }

    public static CG_FELLOWTEAMMEMBER Deserialize(byte[] buffer, CG_FELLOWTEAMMEMBER instance)
    {
        using (var ms = new MemoryStream(buffer))
            CG_FELLOWTEAMMEMBER.Deserialize(ms, instance);
        return instance;
    }
    
    
    /// <summary>
    /// Decodes until end of stream. If field 1 appears more than once, the last value wins because
    /// each occurrence overwrites the property.
    /// </summary>
    public static CG_FELLOWTEAMMEMBER Deserialize(Stream stream, CG_FELLOWTEAMMEMBER instance)
    {
        while (true)
        {
            int t = stream.ReadByte();
            if (t == -1)
                break;
            switch (t)
            {
                
                
                // Key 8 is field 1 with wire type 0 (varint): 1 << 3 | 0. Only this one-byte key
                // form is matched here; any other key goes to the default branch.
                case 8:
                {
                    instance.targetguid = ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                default:
                {
                    // Unknown fields are skipped, so input with extra fields still decodes. In
                    // that case targetguid keeps its previous value and has_targetguid is
                    // unchanged.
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
        
    public static CG_FELLOWTEAMMEMBER DeserializeLengthDelimited(Stream stream, CG_FELLOWTEAMMEMBER instance)
    {
        // Reads the length prefix as a varint. Adding Position turns it into the absolute position
        // where this message's bytes end.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(true)
        {
            // Landing exactly on the limit ends the loop. Going past it means a value ran beyond
            // the declared size, and that throws.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            // Running out of bytes before the limit is an error here, unlike in the unbounded
            // decoder.
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                
                case 8:
                {
                    instance.targetguid = ProtocolParser.ReadUInt64(stream); 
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
    
    public static CG_FELLOWTEAMMEMBER DeserializeLength(Stream stream, int length, CG_FELLOWTEAMMEMBER instance)
    {
        // Uses a length the caller supplies. With Position 0 and length 3, the bytes 08 AC 02
        // decode targetguid as 300 and the loop stops at 3.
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
                    instance.targetguid = ProtocolParser.ReadUInt64(stream); 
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
    /// Always writes key 8 and the varint. If has_targetguid is false, the value written is the
    /// default 0.
    /// </summary>
    public static void Serialize(Stream stream, CG_FELLOWTEAMMEMBER instance)
    {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, instance.targetguid);
        
    }
	    
    /// <summary>
    /// Returns only the encoded body, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CG_FELLOWTEAMMEMBER instance)
    {
        using (var ms = new MemoryStream())
        {
            CG_FELLOWTEAMMEMBER.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Prefixes the body with its length as a varint. For targetguid 300 the body is 3 bytes, so
    /// the output is 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_FELLOWTEAMMEMBER instance)
    {
        byte[] buffer = CG_FELLOWTEAMMEMBER.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, (int)buffer.Length);
    }
    

    /// <summary>
    /// Presence flag. It becomes true on the first assignment to targetguid, and nothing in this
    /// class clears it.
    /// </summary>
    private bool m_isHave_targetguid;
	private ulong m_targetguid;
	
	public bool has_targetguid
	{
        get { return m_isHave_targetguid; }
    }
    
	/// <summary>
	/// Assigning any value, including 0, marks the field present.
	/// </summary>
	public ulong targetguid
	{
        get { return m_targetguid; }
        set {
            m_targetguid = value;
            m_isHave_targetguid = true;
        }
    }
    
    
    

}
    
	

}
