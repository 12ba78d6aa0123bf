/*
 * Holds a message of seven numbered fields and converts it to and from the protocol buffer wire
 * format using SilentOrbit's ProtocolParser. Each value sits in a private field paired with a flag
 * that its setter raises, and the has_ properties expose those flags. Reading runs one of three
 * loops that share a field switch and differ only in where they stop: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. The other static overloads wrap
 * these loops. Writing emits fields in number order, and the length-delimited writer serializes to
 * a byte array first so it can write the size ahead of the body.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
	public class CG_ENTER_SCENE_OK
	{


    public CG_ENTER_SCENE_OK()
    {
    }
    

    /// <summary>
    /// Each value below is paired with a flag that starts false and becomes true only when the
    /// setter runs, even if it assigns 0 or null; nothing here clears a flag again.
    /// </summary>
    private bool m_isHave_isOK;
		private int m_isOK;
		public bool has_isOK
		{
		  get{ return m_isHave_isOK; }
		}
		public int isOK
		{
		  get { return m_isOK; }
		  set
		  {
		    m_isOK = value;
        m_isHave_isOK = true;
      }
		}
		private bool m_isHave_OKCount;
		private int m_OKCount;
		public bool has_OKCount
		{
		  get{ return m_isHave_OKCount; }
		}
		public int OKCount
		{
		  get { return m_OKCount; }
		  set
		  {
		    m_OKCount = value;
        m_isHave_OKCount = true;
      }
		}
		private bool m_isHave_noticetip;
		private string m_noticetip;
		public bool has_noticetip
		{
		  get{ return m_isHave_noticetip; }
		}
		public string noticetip
		{
		  get { return m_noticetip; }
		  set
		  {
		    m_noticetip = value;
        m_isHave_noticetip = true;
      }
		}
		private bool m_isHave_noticecon;
		private string m_noticecon;
		public bool has_noticecon
		{
		  get{ return m_isHave_noticecon; }
		}
		public string noticecon
		{
		  get { return m_noticecon; }
		  set
		  {
		    m_noticecon = value;
        m_isHave_noticecon = true;
      }
		}
		private bool m_isHave_restype;
		private string m_restype;
		public bool has_restype
		{
		  get{ return m_isHave_restype; }
		}
		public string restype
		{
		  get { return m_restype; }
		  set
		  {
		    m_restype = value;
        m_isHave_restype = true;
      }
		}
		private bool m_isHave_ressubtype;
		private string m_ressubtype;
		public bool has_ressubtype
		{
		  get{ return m_isHave_ressubtype; }
		}
		public string ressubtype
		{
		  get { return m_ressubtype; }
		  set
		  {
		    m_ressubtype = value;
        m_isHave_ressubtype = true;
      }
		}
		private bool m_isHave_resData;
		private int m_resData;
		public bool has_resData
		{
		  get{ return m_isHave_resData; }
		}
		public int resData
		{
		  get { return m_resData; }
		  set
		  {
		    m_resData = value;
        m_isHave_resData = true;
      }
		}
		/// <summary>
		/// Reads until the stream itself ends, so any bytes after the message are parsed as further
		/// keys and fields.
		/// </summary>
		public static CG_ENTER_SCENE_OK Deserialize(Stream stream)
    {
      CG_ENTER_SCENE_OK instance = new CG_ENTER_SCENE_OK();
      Deserialize(stream, instance);
      return instance;
		}
    
    public static CG_ENTER_SCENE_OK DeserializeLengthDelimited(Stream stream)
    {
      CG_ENTER_SCENE_OK instance = new CG_ENTER_SCENE_OK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ENTER_SCENE_OK DeserializeLength(Stream stream, int length)
    {
      CG_ENTER_SCENE_OK instance = new CG_ENTER_SCENE_OK();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ENTER_SCENE_OK Deserialize(byte[] buffer)
		{
		    CG_ENTER_SCENE_OK instance = new CG_ENTER_SCENE_OK();
		    using(var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
		}

    /// <summary>
    /// Fills the given instance instead of a new one; fields absent from the buffer keep the values
    /// they already had.
    /// </summary>
    public static CG_ENTER_SCENE_OK Deserialize(byte[] buffer, CG_ENTER_SCENE_OK instance)
		{
		    using(var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
		}

    /// <summary>
    /// Each known field has a one-byte key equal to field number times eight plus wire type, so the
    /// switch can match the raw byte: 8 is field 1 varint, 26 is field 3 length-prefixed, 56 is
    /// field 7 varint. A field that appears twice simply overwrites the earlier value.
    /// </summary>
    public static CG_ENTER_SCENE_OK Deserialize(Stream stream, CG_ENTER_SCENE_OK instance)
    {
			while(true)
			{
				int keyByte = stream.ReadByte();
				// A clean end of stream between fields finishes the message; it is the only way
				// this overload stops without throwing.
				if (keyByte == -1)
          break;
          
				switch (keyByte)
				{
		      case 8:
					  // The varint is read as 64 bits and cut to int, so a negative value written
					  // as ten bytes comes back intact: -1 arrives as 0xFFFFFFFFFFFFFFFF and casts
					  // back to -1.
					  instance.isOK = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.OKCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 26:
						instance.noticetip = ProtocolParser.ReadString(stream);
						continue;
		      case 34:
						instance.noticecon = ProtocolParser.ReadString(stream);
						continue;
		      case 42:
						instance.restype = ProtocolParser.ReadString(stream);
						continue;
		      case 50:
						instance.ressubtype = ProtocolParser.ReadString(stream);
						continue;
		      case 56:
					  instance.resData = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other byte begins an unknown or multi-byte key; ReadKey finishes decoding it
				// and SkipKey discards its value so later fields stay aligned. Field number 0 is
				// never valid on the wire, so it throws instead of skipping.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

    public static CG_ENTER_SCENE_OK DeserializeLengthDelimited(Stream stream, CG_ENTER_SCENE_OK instance)
    {
		  // The varint prefix gives the body size, and adding Position turns it into an absolute
		  // end offset, so the stream must support Position; a prefix of 12 read when Position
		  // reaches 5 gives an end of 17.
		  long length = (long)ProtocolParser.ReadUInt32(stream);
		  length += stream.Position;
			while(true)
			{
        // Landing exactly on the end is success; landing past it means the last field ran over the
        // declared size.
        if(stream.Position >= length)
        {
          if(stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
			  
				int keyByte = stream.ReadByte();
				// Unlike the unbounded overload, data running out before the declared end is an
				// error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
          
				switch (keyByte)
				{
		      case 8:
					  instance.isOK = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.OKCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 26:
						instance.noticetip = ProtocolParser.ReadString(stream);
						continue;
		      case 34:
						instance.noticecon = ProtocolParser.ReadString(stream);
						continue;
		      case 42:
						instance.restype = ProtocolParser.ReadString(stream);
						continue;
		      case 50:
						instance.ressubtype = ProtocolParser.ReadString(stream);
						continue;
		      case 56:
					  instance.resData = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

    public static CG_ENTER_SCENE_OK DeserializeLength(Stream stream, int length, CG_ENTER_SCENE_OK instance)
    {
      // Same bounded loop as the length-delimited reader, but the caller supplies the byte count
      // instead of a prefix.
      long limit = stream.Position + length;
			while(true)
			{
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
			  
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
          
				switch (keyByte)
				{
		      case 8:
					  instance.isOK = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.OKCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 26:
						instance.noticetip = ProtocolParser.ReadString(stream);
						continue;
		      case 34:
						instance.noticecon = ProtocolParser.ReadString(stream);
						continue;
		      case 42:
						instance.restype = ProtocolParser.ReadString(stream);
						continue;
		      case 50:
						instance.ressubtype = ProtocolParser.ReadString(stream);
						continue;
		      case 56:
					  instance.resData = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

		public static void Serialize(Stream stream, CG_ENTER_SCENE_OK instance)
		{
			// isOK is always written, even when has_isOK is false, and then goes out as 0.
			stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.isOK);
      if(instance.has_OKCount)
      {
			  stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.OKCount);
      }
      // String fields are written whenever they are not null, whatever their has_ flag says; each
      // is UTF-8 encoded before WriteBytes puts it on the stream.
      if(instance.noticetip != null)
      {
			  stream.WriteByte(26);
			  byte[] noticetipbytes = System.Text.Encoding.UTF8.GetBytes(instance.noticetip);
        ProtocolParser.WriteBytes(stream, noticetipbytes);
      }
      if(instance.noticecon != null)
      {
			  stream.WriteByte(34);
			  byte[] noticeconbytes = System.Text.Encoding.UTF8.GetBytes(instance.noticecon);
        ProtocolParser.WriteBytes(stream, noticeconbytes);
      }
      if(instance.restype != null)
      {
			  stream.WriteByte(42);
			  byte[] restypebytes = System.Text.Encoding.UTF8.GetBytes(instance.restype);
        ProtocolParser.WriteBytes(stream, restypebytes);
      }
      if(instance.ressubtype != null)
      {
			  stream.WriteByte(50);
			  byte[] ressubtypebytes = System.Text.Encoding.UTF8.GetBytes(instance.ressubtype);
        ProtocolParser.WriteBytes(stream, ressubtypebytes);
      }
      if(instance.has_resData)
      {
			  stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.resData);
      }
    }

		/// <summary>
		/// The bytes carry no length prefix, so they suit the unbounded Deserialize overloads.
		/// </summary>
		public static byte[] SerializeToBytes(CG_ENTER_SCENE_OK instance)
		{
			using(var ms = new MemoryStream())
			{
        Serialize(ms, instance);
				return ms.ToArray();
			}
		}

    /// <summary>
    /// Writes a varint byte count and then the body, the layout DeserializeLengthDelimited reads; a
    /// 20-byte body is preceded by the single byte 20.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ENTER_SCENE_OK instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
	
}
