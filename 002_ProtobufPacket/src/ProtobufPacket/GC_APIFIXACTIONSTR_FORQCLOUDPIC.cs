/*
 * Maps a message of three string fields, numbered 1 to 3, to and from the protocol buffers wire
 * format. The static Deserialize overloads all lead into one of three reading loops. The loops
 * differ only in where they stop: at the end of the stream, at a length read from a varint prefix,
 * or at a length the caller passes. Each loop assigns through the public properties, so every
 * field it reads also sets the matching has_ flag. Serialize writes all three fields in field
 * order, each as a tag byte followed by a length-prefixed UTF-8 byte string, and SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_APIFIXACTIONSTR_FORQCLOUDPIC
	{
		public GC_APIFIXACTIONSTR_FORQCLOUDPIC()
		{			
		}

		/// <summary>
		/// Each m_isHave_ flag is set by its property setter, even when the value assigned is null,
		/// and nothing in the class clears it; Serialize never reads these flags.
		/// </summary>
		private bool m_isHave_apiFixActionStr;
		private string m_apiFixActionStr;
		private bool m_isHave_apiCgiUrlStr;
		private string m_apiCgiUrlStr;
		private bool m_isHave_apiDetectionCgiUrlStr;
		private string m_apiDetectionCgiUrlStr;

		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC Deserialize(System.IO.Stream stream)
		{
		     GC_APIFIXACTIONSTR_FORQCLOUDPIC instance = new GC_APIFIXACTIONSTR_FORQCLOUDPIC();
			 GC_APIFIXACTIONSTR_FORQCLOUDPIC.Deserialize(stream, instance);
			 return instance;
		}

		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_APIFIXACTIONSTR_FORQCLOUDPIC instance = new GC_APIFIXACTIONSTR_FORQCLOUDPIC();
			GC_APIFIXACTIONSTR_FORQCLOUDPIC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC DeserializeLength(System.IO.Stream stream, int length)
		{
		     GC_APIFIXACTIONSTR_FORQCLOUDPIC instance = new GC_APIFIXACTIONSTR_FORQCLOUDPIC();
			 GC_APIFIXACTIONSTR_FORQCLOUDPIC.DeserializeLength(stream, length, instance);
			 return instance;
		}

		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC Deserialize(byte[] buffer)
		{
		     GC_APIFIXACTIONSTR_FORQCLOUDPIC instance = new GC_APIFIXACTIONSTR_FORQCLOUDPIC();
			 using (var ms = new MemoryStream(buffer))
				 GC_APIFIXACTIONSTR_FORQCLOUDPIC.Deserialize(ms, instance);
			 return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one, so fields absent from the buffer keep
		/// whatever values the instance already held.
		/// </summary>
		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC Deserialize(byte[] buffer, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
		{
			 using (var ms = new MemoryStream(buffer))
			     GC_APIFIXACTIONSTR_FORQCLOUDPIC.Deserialize(ms, instance);
			return instance;
		}
		
	     public static GC_APIFIXACTIONSTR_FORQCLOUDPIC Deserialize(System.IO.Stream stream, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
	     {
		    // Stops only when ReadByte returns -1, so the stream must hold this one message and
		    // nothing after it; a field repeated in the input overwrites the earlier value.
		    while (true)
		    {
			    int num = stream.ReadByte();
			    if (num == -1)
				    break;

			    switch (num)
			    {

			    // Tag byte 10 is field 1 with wire type 2 (1 << 3 | 2); likewise 18 is field 2 and
			    // 26 is field 3, each carrying a length-prefixed string.
			    case 10:
				    instance.apiFixActionStr = ProtocolParser.ReadString(stream);
				    continue;
			    case 18:
				    instance.apiCgiUrlStr = ProtocolParser.ReadString(stream);
				    continue;
			    case 26:
				    instance.apiDetectionCgiUrlStr = ProtocolParser.ReadString(stream);
				    continue;
			    }

			    // Any other byte starts a key that ReadKey may extend with further varint bytes;
			    // unknown fields are skipped rather than rejected, but field number 0 is not a
			    // valid protobuf field and aborts the read.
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

		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC DeserializeLengthDelimited(System.IO.Stream stream, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
		{
			// The prefix is a byte count, turned here into an absolute end offset; e.g. a prefix
			// of 40 read when Position is 3 gives an end of 43, so the stream must support
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int num = stream.ReadByte();
	               // Running out of data before the end offset is an error here, unlike the
	               // unbounded Deserialize loop, which treats end of stream as normal completion.
	               if (num == -1)
						throw  new EndOfStreamException();
				switch (num)
                {

				case 10:
					instance.apiFixActionStr = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.apiCgiUrlStr = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.apiDetectionCgiUrlStr = ProtocolParser.ReadString(stream);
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
			// Position can land past the end when the last field's data crossed it, e.g. a string
			// whose own length ran beyond the prefix; that case throws instead of returning.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
		    return instance;
	    }
		
		public static GC_APIFIXACTIONSTR_FORQCLOUDPIC DeserializeLength(System.IO.Stream stream, int length, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
		{
            // Same loop as DeserializeLengthDelimited, but the caller supplies the byte count, for
            // when the length prefix was already read elsewhere.
            long innerEndAt = stream.Position + length;
            while (stream.Position < innerEndAt){ 
				int num = stream.ReadByte();
	            if (num == -1)
					throw  new EndOfStreamException();
				switch (num)
                {

				case 10:
					instance.apiFixActionStr = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.apiCgiUrlStr = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.apiDetectionCgiUrlStr = ProtocolParser.ReadString(stream);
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


		public static void Serialize(System.IO.Stream stream, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
		{
		
            // Each null check runs just before its own field is written, so a throw for field 2 or
            // 3 leaves the earlier fields already in the stream.
            if (instance.apiFixActionStr == null)
                throw new ArgumentNullException("apiFixActionStr", "Required by proto specification.");
			// 0x0A, 0x12 and 0x1A are the same tag bytes 10, 18 and 26 that the readers match on.
			stream.WriteByte(0x0A);
            // WriteBytes writes a varint byte count and then the UTF-8 bytes, the layout
            // ReadString reads back; an empty string becomes the tag followed by a single zero
            // length byte.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.apiFixActionStr));		
            if (instance.apiCgiUrlStr == null)
                throw new ArgumentNullException("apiCgiUrlStr", "Required by proto specification.");
			stream.WriteByte(0x12);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.apiCgiUrlStr));		
            if (instance.apiDetectionCgiUrlStr == null)
                throw new ArgumentNullException("apiDetectionCgiUrlStr", "Required by proto specification.");
			stream.WriteByte(0x1A);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.apiDetectionCgiUrlStr));
		}
		
		public static byte[] SerializeToBytes(GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
		{
		     using (var ms = new MemoryStream())
		     {
			     GC_APIFIXACTIONSTR_FORQCLOUDPIC.Serialize(ms, instance);
			     return ms.ToArray();
		     }
	    }
	
	    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_APIFIXACTIONSTR_FORQCLOUDPIC instance)
	    {
		    byte[] buffer = GC_APIFIXACTIONSTR_FORQCLOUDPIC.SerializeToBytes(instance);
		    // The prefix counts only the message bytes, which is what DeserializeLengthDelimited
		    // adds to Position to find its end offset.
		    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
	    }

	  
		public bool has_apiFixActionStr
		{
		    get{ return m_isHave_apiFixActionStr;} 
		}
		
		public string  apiFixActionStr
		{
		    get { return m_apiFixActionStr;} 
			set
			{
				m_apiFixActionStr = value;
				m_isHave_apiFixActionStr = true;
			} 
		}


		
		public bool has_apiCgiUrlStr
		{
		    get{ return m_isHave_apiCgiUrlStr;} 
		}
		
		public string  apiCgiUrlStr
		{
		    get { return m_apiCgiUrlStr;} 
			set
			{
				m_apiCgiUrlStr = value;
				m_isHave_apiCgiUrlStr = true;
			} 
		}


		
		public bool has_apiDetectionCgiUrlStr
		{
		    get{ return m_isHave_apiDetectionCgiUrlStr;} 
		}
		
		public string  apiDetectionCgiUrlStr
		{
		    get { return m_apiDetectionCgiUrlStr;} 
			set
			{
				m_apiDetectionCgiUrlStr = value;
				m_isHave_apiDetectionCgiUrlStr = true;
			} 
		}

	}
}
