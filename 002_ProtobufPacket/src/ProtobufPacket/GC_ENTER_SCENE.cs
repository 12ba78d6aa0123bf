/*
 * Holds a message of nine numbered fields, one of them a repeated list of ints and two of them
 * floats, and converts it to and from the protocol buffer wire format. Each scalar sits in a
 * private field paired with a flag raised by its setter. Three reading loops share one field
 * switch and differ only in their stopping rule, while the remaining static methods create
 * instances or memory streams around them. Floats travel through a BinaryReader or BinaryWriter on
 * the same stream, and every other value goes through ProtocolParser varints.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
	public class GC_ENTER_SCENE
	{


    public GC_ENTER_SCENE()
    {
    }
    

    /// <summary>
    /// Unset values read as 0, and their flags stay false until the setter runs; no code here
    /// clears a flag.
    /// </summary>
    private bool m_isHave_sceneclass;
		private int m_sceneclass;
		public bool has_sceneclass
		{
		  get{ return m_isHave_sceneclass; }
		}
		public int sceneclass
		{
		  get { return m_sceneclass; }
		  set
		  {
		    m_sceneclass = value;
        m_isHave_sceneclass = true;
      }
		}
		private bool m_isHave_sceneinst;
		private int m_sceneinst;
		public bool has_sceneinst
		{
		  get{ return m_isHave_sceneinst; }
		}
		public int sceneinst
		{
		  get { return m_sceneinst; }
		  set
		  {
		    m_sceneinst = value;
        m_isHave_sceneinst = true;
      }
		}
		private bool m_isHave_sceneinstcount;
		private int m_sceneinstcount;
		public bool has_sceneinstcount
		{
		  get{ return m_isHave_sceneinstcount; }
		}
		public int sceneinstcount
		{
		  get { return m_sceneinstcount; }
		  set
		  {
		    m_sceneinstcount = value;
        m_isHave_sceneinstcount = true;
      }
		}
		/// <summary>
		/// The list starts empty but its flag starts false; adding to the list does not raise the
		/// flag, only assigning a whole list through the setter does, including the null
		/// replacement in the readers.
		/// </summary>
		private List<int> m_sceneactivation = new List<int>();
		private bool m_isHave_sceneactivation;
		public bool has_sceneactivation
		{
		  get{ return m_isHave_sceneactivation; }
		}
		public List<int> sceneactivation
		{
		  get { return m_sceneactivation; }
		  set
		  {
		    m_sceneactivation = value;
        m_isHave_sceneactivation = true;
      }
		}
		private bool m_isHave_mainplayerserverid;
		private int m_mainplayerserverid;
		public bool has_mainplayerserverid
		{
		  get{ return m_isHave_mainplayerserverid; }
		}
		public int mainplayerserverid
		{
		  get { return m_mainplayerserverid; }
		  set
		  {
		    m_mainplayerserverid = value;
        m_isHave_mainplayerserverid = true;
      }
		}
		private bool m_isHave_posX;
		private float m_posX;
		public bool has_posX
		{
		  get{ return m_isHave_posX; }
		}
		public float posX
		{
		  get { return m_posX; }
		  set
		  {
		    m_posX = value;
        m_isHave_posX = true;
      }
		}
		private bool m_isHave_posZ;
		private float m_posZ;
		public bool has_posZ
		{
		  get{ return m_isHave_posZ; }
		}
		public float posZ
		{
		  get { return m_posZ; }
		  set
		  {
		    m_posZ = value;
        m_isHave_posZ = true;
      }
		}
		private bool m_isHave_createroletime;
		private long m_createroletime;
		public bool has_createroletime
		{
		  get{ return m_isHave_createroletime; }
		}
		public long createroletime
		{
		  get { return m_createroletime; }
		  set
		  {
		    m_createroletime = value;
        m_isHave_createroletime = true;
      }
		}
		private bool m_isHave_shenwutier;
		private int m_shenwutier;
		public bool has_shenwutier
		{
		  get{ return m_isHave_shenwutier; }
		}
		public int shenwutier
		{
		  get { return m_shenwutier; }
		  set
		  {
		    m_shenwutier = value;
        m_isHave_shenwutier = true;
      }
		}
		public static GC_ENTER_SCENE Deserialize(Stream stream)
    {
      GC_ENTER_SCENE instance = new GC_ENTER_SCENE();
      Deserialize(stream, instance);
      return instance;
		}
    
    public static GC_ENTER_SCENE DeserializeLengthDelimited(Stream stream)
    {
      GC_ENTER_SCENE instance = new GC_ENTER_SCENE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_ENTER_SCENE DeserializeLength(Stream stream, int length)
    {
      GC_ENTER_SCENE instance = new GC_ENTER_SCENE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ENTER_SCENE Deserialize(byte[] buffer)
		{
		    GC_ENTER_SCENE instance = new GC_ENTER_SCENE();
		    using(var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
		}

    public static GC_ENTER_SCENE Deserialize(byte[] buffer, GC_ENTER_SCENE instance)
		{
		    using(var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
		}

    public static GC_ENTER_SCENE Deserialize(Stream stream, GC_ENTER_SCENE instance)
    {
      // The reader wraps the caller's stream and is left undisposed, since disposing it would
      // close that stream; ReadSingle takes four bytes in little-endian order, matching the wire
      // format's fixed 32-bit encoding.
      BinaryReader br = new BinaryReader(stream);
      // A list the caller set to null is replaced before the loop so case 32 can append; this also
      // sets has_sceneactivation.
      if(instance.sceneactivation == null)
        instance.sceneactivation = new List<int>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          break;
          
				// Keys are field number times eight plus wire type: 8, 16, 24, 32, 40, 64 and 72
				// are varints for fields 1 to 5, 8 and 9, while 53 and 61 are fields 6 and 7 with
				// wire type 5, a fixed four-byte value.
				switch (keyByte)
				{
		      case 8:
					  instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 24:
					  instance.sceneinstcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 32:
					  // Each key 32 appends one element, so elements pile up across repeated keys
					  // and on top of whatever the passed instance already held.
					  instance.sceneactivation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
		      case 40:
					  instance.mainplayerserverid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 53:
						instance.posX = br.ReadSingle();
						continue;
		      case 61:
						instance.posZ = br.ReadSingle();
						continue;
		      case 64:
					  // Casting the 64-bit varint to long keeps every bit, so a negative long
					  // survives the round trip.
					  instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 72:
					  instance.shenwutier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Unknown or multi-byte keys are decoded in full and their values skipped; field 0
				// is rejected because the wire format never uses it.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

    public static GC_ENTER_SCENE DeserializeLengthDelimited(Stream stream, GC_ENTER_SCENE instance)
    {
      BinaryReader br = new BinaryReader(stream);
      if(instance.sceneactivation == null)
        instance.sceneactivation = new List<int>();
		  // The prefix gives the body size, and adding Position makes it an absolute end; a prefix
		  // of 30 read when Position reaches 4 gives an end of 34.
		  long length = (long)ProtocolParser.ReadUInt32(stream);
		  length += stream.Position;
			while(true)
			{
        // Exact arrival at the end finishes; overshooting means a field crossed the declared
        // boundary.
        if(stream.Position >= length)
        {
          if(stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
			  
				int keyByte = stream.ReadByte();
				// Data ending before the declared end is an error here, unlike the unbounded
				// overload.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
          
				switch (keyByte)
				{
		      case 8:
					  instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 24:
					  instance.sceneinstcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 32:
					  instance.sceneactivation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
		      case 40:
					  instance.mainplayerserverid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 53:
						instance.posX = br.ReadSingle();
						continue;
		      case 61:
						instance.posZ = br.ReadSingle();
						continue;
		      case 64:
					  instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 72:
					  instance.shenwutier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

    public static GC_ENTER_SCENE DeserializeLength(Stream stream, int length, GC_ENTER_SCENE instance)
    {
      BinaryReader br = new BinaryReader(stream);
      if(instance.sceneactivation == null)
        instance.sceneactivation = new List<int>();
      // The caller's byte count replaces a prefix; a length of 0 returns at once, leaving the
      // instance untouched apart from the list check above.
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
					  instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 16:
					  instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 24:
					  instance.sceneinstcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 32:
					  instance.sceneactivation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
		      case 40:
					  instance.mainplayerserverid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 53:
						instance.posX = br.ReadSingle();
						continue;
		      case 61:
						instance.posZ = br.ReadSingle();
						continue;
		      case 64:
					  instance.createroletime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
		      case 72:
					  instance.shenwutier = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
      return instance;
    }

		public static void Serialize(Stream stream, GC_ENTER_SCENE instance)
		{
		  // The writer shares the stream, so each float's four bytes follow right after its key
		  // byte.
		  BinaryWriter bw = new BinaryWriter(stream);
			// Fields 1, 2, 3, 5, 6 and 7 are written every time, as 0 when never set; only fields
			// 8 and 9 honour their has_ flags.
			stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends it, giving a ten-byte varint that the readers
      // cut back to the same int.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclass);
			stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinst);
			stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinstcount);
      if(instance.sceneactivation != null)
      {
        // Each element gets its own key 32 instead of one packed block, which is what the readers'
        // case 32 expects; an empty list writes nothing.
        foreach(var i in instance.sceneactivation)
        {
			  stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)i);
        }
      }
			stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.mainplayerserverid);
			stream.WriteByte(53);
      bw.Write(instance.posX);
			stream.WriteByte(61);
      bw.Write(instance.posZ);
      if(instance.has_createroletime)
      {
			  stream.WriteByte(64);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.createroletime);
      }
      if(instance.has_shenwutier)
      {
			  stream.WriteByte(72);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.shenwutier);
      }
    }

		/// <summary>
		/// The result has no length prefix and suits the unbounded Deserialize overloads.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ENTER_SCENE instance)
		{
			using(var ms = new MemoryStream())
			{
        Serialize(ms, instance);
				return ms.ToArray();
			}
		}

    /// <summary>
    /// Serializes to a buffer first so the varint byte count can precede the body, matching
    /// DeserializeLengthDelimited; a 30-byte body is preceded by the single byte 30.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_ENTER_SCENE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
	
}
