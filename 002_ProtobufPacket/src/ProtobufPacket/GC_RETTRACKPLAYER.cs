/*
 * Encodes and decodes a six-field protocol-buffer message: a string tarname, two int varints
 * sceneclassid and sceneinstid, two floats posx and posz stored as fixed 32-bit values, and an int
 * retType. The decoders read key bytes one at a time and switch on the whole byte, which combines
 * field number and wire type. Varints and strings go through ProtocolParser, while the floats are
 * read by a BinaryReader wrapped around the same stream. Serialize writes all six fields in field
 * order and refuses a null tarname. Each setter raises its has_ flag, so after decoding the flags
 * show which fields the input carried.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket{


        
[Serializable]
public class GC_RETTRACKPLAYER
{

    /// <summary>
    /// Named values for retType. The class stores and sends retType as a plain int, and nothing
    /// here checks that a decoded value is one of these.
    /// </summary>
    public enum RETYPE
    {
                      CANTRACK = 1, 
                      NOTCANTRACK_COPYSCENE = 2, 
                      NOTCANTRACK_OTHER = 3, 
    }
    
	/// <summary>
	/// Each value field has a presence flag. The flags start false, and only the setters raise
	/// them.
	/// </summary>
	private bool m_isHave_tarname;
	private string m_tarname;
	private bool m_isHave_sceneclassid;
	private int m_sceneclassid;
	private bool m_isHave_sceneinstid;
	private int m_sceneinstid;
	private bool m_isHave_posx;
	private float m_posx;
	private bool m_isHave_posz;
	private float m_posz;
	private bool m_isHave_retType;
	private int m_retType;

    public GC_RETTRACKPLAYER()
    {
    }

    public static GC_RETTRACKPLAYER Deserialize(Stream stream)
    {
        GC_RETTRACKPLAYER instance = new GC_RETTRACKPLAYER();
        GC_RETTRACKPLAYER.Deserialize(stream, instance);
        return instance;
    
    }
    
    public static GC_RETTRACKPLAYER DeserializeLengthDelimited(Stream stream)
    {
        GC_RETTRACKPLAYER instance = new GC_RETTRACKPLAYER();
        GC_RETTRACKPLAYER.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static GC_RETTRACKPLAYER DeserializeLength(Stream stream, int length)
    {
        GC_RETTRACKPLAYER instance = new GC_RETTRACKPLAYER();
        GC_RETTRACKPLAYER.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static GC_RETTRACKPLAYER Deserialize(byte[] buffer)
    {
        GC_RETTRACKPLAYER instance = new GC_RETTRACKPLAYER();
        using (var ms = new MemoryStream(buffer))
            GC_RETTRACKPLAYER.Deserialize(ms, instance);
        return instance;
    }

    public static GC_RETTRACKPLAYER Deserialize(byte[] buffer, GC_RETTRACKPLAYER instance)
    {
        using (var ms = new MemoryStream(buffer))
            GC_RETTRACKPLAYER.Deserialize(ms, instance);
        return instance;
    }
    
    
    /// <summary>
    /// The BinaryReader is created before the loop and used only for the two float fields. It reads
    /// from the same stream as the key reads.
    /// </summary>
    public static GC_RETTRACKPLAYER Deserialize(Stream stream, GC_RETTRACKPLAYER instance)
    {
        BinaryReader br = new BinaryReader(stream);
        while (true)
        {
            int t = stream.ReadByte();
            if (t == -1)
                break;
            switch (t)
            {
                
                // Key 10 is field 1 with wire type 2 (1 << 3 | 2): a varint length followed by
                // that many bytes, which ReadString returns as a string.
                case 10:
                {
                    instance.tarname = ProtocolParser.ReadString(stream); 
                    break;
                }
                
                // Key 16 is field 2 and key 24 is field 3. Both are varints truncated from 64 bits
                // to int.
                case 16:
                {
                    instance.sceneclassid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 24:
                {
                    instance.sceneinstid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                // Key 37 is field 4 with wire type 5 (4 << 3 | 5), a fixed four-byte value.
                // ReadSingle takes those four bytes as a little-endian float, which matches the
                // protobuf fixed32 layout.
                case 37:
                {
                    instance.posx = br.ReadSingle(); 
                    break;
                }
                
                // Key 45 is field 5, also with wire type 5 (5 << 3 | 5).
                case 45:
                {
                    instance.posz = br.ReadSingle(); 
                    break;
                }
                
                // Key 48 is field 6, a varint (6 << 3). The value is stored as an int, not as a
                // RETYPE.
                case 48:
                {
                    instance.retType = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                // A known field that arrives with another wire type, such as posx sent as a
                // varint, does not match these keys and is skipped rather than stored.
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
        
    public static GC_RETTRACKPLAYER DeserializeLengthDelimited(Stream stream, GC_RETTRACKPLAYER instance)
    {
        BinaryReader br = new BinaryReader(stream);
        // Reads the varint length prefix. The limit then marks the absolute end of this message's
        // bytes in the stream.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(true)
        {
            // Ending exactly on the limit is success. Passing it means a string or float crossed
            // the declared end, and that throws.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            // Before the limit, end of data is an error because the prefix promised more bytes.
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                case 10:
                {
                    instance.tarname = ProtocolParser.ReadString(stream); 
                    break;
                }
                
                case 16:
                {
                    instance.sceneclassid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 24:
                {
                    instance.sceneinstid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 37:
                {
                    instance.posx = br.ReadSingle(); 
                    break;
                }
                
                case 45:
                {
                    instance.posz = br.ReadSingle(); 
                    break;
                }
                
                case 48:
                {
                    instance.retType = (int) ProtocolParser.ReadUInt64(stream); 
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
    /// Bounded decoding with the length supplied by the caller. Position 20 with length 15 stops at
    /// 35.
    /// </summary>
    public static GC_RETTRACKPLAYER DeserializeLength(Stream stream, int length, GC_RETTRACKPLAYER instance)
    {
        BinaryReader br = new BinaryReader(stream);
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
                
                case 10:
                {
                    instance.tarname = ProtocolParser.ReadString(stream); 
                    break;
                }
                
                case 16:
                {
                    instance.sceneclassid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 24:
                {
                    instance.sceneinstid = (int) ProtocolParser.ReadUInt64(stream); 
                    break;
                }
                
                case 37:
                {
                    instance.posx = br.ReadSingle(); 
                    break;
                }
                
                case 45:
                {
                    instance.posz = br.ReadSingle(); 
                    break;
                }
                
                case 48:
                {
                    instance.retType = (int) ProtocolParser.ReadUInt64(stream); 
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
    /// The null check comes before any write, so a null tarname leaves the stream untouched. The
    /// other fields are written whether their has_ flags are set or not.
    /// </summary>
    public static void Serialize(Stream stream, GC_RETTRACKPLAYER instance)
    {
        BinaryWriter bw = new BinaryWriter(stream);
        if(instance.tarname == null)
            throw new ArgumentNullException("tarname", "Required by proto specification.");
        stream.WriteByte(10);
        // The string is encoded as UTF-8 and written after its byte count, so tarname "ab" becomes
        // 0A 02 61 62.
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.tarname));

        stream.WriteByte(16);
        // Negative ints sign-extend to 64 bits and take ten varint bytes. Decoding casts them back
        // to the same int.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.sceneclassid);
        
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.sceneinstid);
        
        // After key 37, BinaryWriter writes the float as four little-endian bytes, the layout the
        // decoder's ReadSingle expects.
        stream.WriteByte(37);
        bw.Write(instance.posx);
        
        stream.WriteByte(45);
        bw.Write(instance.posz);
        
        stream.WriteByte(48);
        // retType goes out as a varint, so RETYPE.CANTRACK (1) gives 30 01.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.retType);
        
    }
	    
    public static byte[] SerializeToBytes(GC_RETTRACKPLAYER instance)
    {
        using (var ms = new MemoryStream())
        {
            GC_RETTRACKPLAYER.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Writes the body length first, then the body from SerializeToBytes. A null tarname throws
    /// before anything reaches the stream.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RETTRACKPLAYER instance)
    {
        byte[] buffer = GC_RETTRACKPLAYER.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, (int)buffer.Length);
    }
    

    
    
	
	/// <summary>
	/// Reports whether tarname has ever been assigned, whether by decoding or by other code.
	/// </summary>
	public bool has_tarname
	{
        get { return m_isHave_tarname; }
    }
    
	/// <summary>
	/// Assigning null still sets has_tarname, but Serialize then throws.
	/// </summary>
	public string tarname
	{
        get { return m_tarname; }
        set {
            m_tarname = value;
            m_isHave_tarname = true;
        }
    }
    
	public bool has_sceneclassid
	{
        get { return m_isHave_sceneclassid; }
    }
    
	public int sceneclassid
	{
        get { return m_sceneclassid; }
        set {
            m_sceneclassid = value;
            m_isHave_sceneclassid = true;
        }
    }
    
	public bool has_sceneinstid
	{
        get { return m_isHave_sceneinstid; }
    }
    
	public int sceneinstid
	{
        get { return m_sceneinstid; }
        set {
            m_sceneinstid = value;
            m_isHave_sceneinstid = true;
        }
    }
    
	public bool has_posx
	{
        get { return m_isHave_posx; }
    }
    
	/// <summary>
	/// Setting posx to 0 or NaN still marks it present.
	/// </summary>
	public float posx
	{
        get { return m_posx; }
        set {
            m_posx = value;
            m_isHave_posx = true;
        }
    }
    
	public bool has_posz
	{
        get { return m_isHave_posz; }
    }
    
	public float posz
	{
        get { return m_posz; }
        set {
            m_posz = value;
            m_isHave_posz = true;
        }
    }
    
	public bool has_retType
	{
        get { return m_isHave_retType; }
    }
    
	/// <summary>
	/// Any int is accepted, not only the RETYPE values.
	/// </summary>
	public int retType
	{
        get { return m_retType; }
        set {
            m_retType = value;
            m_isHave_retType = true;
        }
    }
    
    
    

}
    
	

}
