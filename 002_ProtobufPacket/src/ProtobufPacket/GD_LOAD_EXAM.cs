/*
 * Maps a message whose only field, number 1, is a nested _GDGPacketCheckData message, to and from
 * the protocol buffers wire format. The nested value travels as a length-prefixed block, so each
 * reader hands the stream to _GDGPacketCheckData.DeserializeLengthDelimited. Serialize first
 * writes the nested message into a scratch stream to measure it. Reading assigns through the
 * property setter, so a field that is found sets has_checkdata, and Serialize throws if checkdata
 * is null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GD_LOAD_EXAM
	{
		public GD_LOAD_EXAM()
		{			
		}

		private bool m_isHave_checkdata;
		private _GDGPacketCheckData m_checkdata;

		public static GD_LOAD_EXAM Deserialize(System.IO.Stream stream)
		{
		     GD_LOAD_EXAM instance = new GD_LOAD_EXAM();
			 GD_LOAD_EXAM.Deserialize(stream, instance);
			 return instance;
		}

		public static GD_LOAD_EXAM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_LOAD_EXAM instance = new GD_LOAD_EXAM();
			GD_LOAD_EXAM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GD_LOAD_EXAM DeserializeLength(System.IO.Stream stream, int length)
		{
		     GD_LOAD_EXAM instance = new GD_LOAD_EXAM();
			 GD_LOAD_EXAM.DeserializeLength(stream, length, instance);
			 return instance;
		}

		public static GD_LOAD_EXAM Deserialize(byte[] buffer)
		{
		     GD_LOAD_EXAM instance = new GD_LOAD_EXAM();
			 using (var ms = new MemoryStream(buffer))
				 GD_LOAD_EXAM.Deserialize(ms, instance);
			 return instance;
		}
		
		public static GD_LOAD_EXAM Deserialize(byte[] buffer, GD_LOAD_EXAM instance)
		{
			 using (var ms = new MemoryStream(buffer))
			     GD_LOAD_EXAM.Deserialize(ms, instance);
			return instance;
		}
		
	     public static GD_LOAD_EXAM Deserialize(System.IO.Stream stream, GD_LOAD_EXAM instance)
	     {
		    while (true)
		    {
			    int num = stream.ReadByte();
			    if (num == -1)
				    break;

			    switch (num)
			    {

			    // Tag 10 is field 1 with wire type 2. The first occurrence creates the nested
			    // object; a repeated occurrence passes the existing object to the overload that
			    // fills a given instance instead of replacing it.
			    case 10:
				    if(instance.checkdata == null)
					    instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
				    else
					    _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
				    continue;
			    }

			    // For other keys, field 0 throws and any other field is skipped.
			    Key key = ProtocolParser.ReadKey((byte)num, stream);
			    switch(key.Field)
			    {
				    case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			    default:
				    ProtocolParser.SkipKey(stream, key);
				    break;
			    }
				
		    }
		    return instance;
	    }

		public static GD_LOAD_EXAM DeserializeLengthDelimited(System.IO.Stream stream, GD_LOAD_EXAM instance)
		{
			// The prefix plus Position gives the absolute end offset; e.g. prefix 12 at Position 1
			// ends at 13. The nested read advances Position through its own prefix, and finishing
			// anywhere but the end offset throws.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int num = stream.ReadByte();
	               if (num == -1)
						throw  new EndOfStreamException();
				switch (num)
                {

				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)num, stream);
			     switch(key.Field)
			     {
				     case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			     default:
				     ProtocolParser.SkipKey(stream, key);
				     break;
			     }
	             continue;
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
		    return instance;
	    }
		
		public static GD_LOAD_EXAM DeserializeLength(System.IO.Stream stream, int length, GD_LOAD_EXAM instance)
		{
            // Version of the prefixed reader above that takes the byte count from the caller.
            long innerEndAt = stream.Position + length;
            while (stream.Position < innerEndAt){ 
				int num = stream.ReadByte();
	            if (num == -1)
					throw  new EndOfStreamException();
				switch (num)
                {

				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)num, stream);
			     switch(key.Field)
			     {
				     case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			     default:
				     ProtocolParser.SkipKey(stream, key);
				     break;
			     }
			    }
			    if (stream.Position != innerEndAt)
				throw new System.InvalidOperationException("Read past max limit");
            return instance;			
		}


		public static void Serialize(System.IO.Stream stream, GD_LOAD_EXAM instance)
		{
		
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(0x0A);
			// The nested length must be written before its bytes, so the nested message is first
			// serialized into a scratch stream to learn its size.
			using(var ms = new MemoryStream())
			{
				ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer returns the stream's internal array, which can be longer than the data
				// written, so only the first size bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_EXAM instance)
		{
		     using (var ms = new MemoryStream())
		     {
			     GD_LOAD_EXAM.Serialize(ms, instance);
			     return ms.ToArray();
		     }
	    }
	
	    public static void SerializeLengthDelimited(System.IO.Stream stream, GD_LOAD_EXAM instance)
	    {
		    // The length prefix is the full encoded size of this message, including the nested
		    // block's own tag and prefix.
		    byte[] buffer = GD_LOAD_EXAM.SerializeToBytes(instance);
		    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
	    }

	  
		public bool has_checkdata
		{
		    get{ return m_isHave_checkdata;} 
		}
		
		/// <summary>
		/// Assigning null still sets has_checkdata to true; Serialize then throws for it.
		/// </summary>
		public _GDGPacketCheckData  checkdata
		{
		    get { return m_checkdata;} 
			set
			{
				m_checkdata = value;
				m_isHave_checkdata = true;
			} 
		}

	}
}
