/*
 * Maps a message with an integer field 1 and a string field 2 to and from the protocol buffers
 * wire format. It uses the same three reading loops and serializer wrappers as the other message
 * classes. Reading assigns through the property setters, so each field found sets its has_ flag,
 * and a field repeated in the input overwrites the earlier value. Serialize always writes waitSec,
 * even when it was never set, but throws if strMsg is null.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_WORLDBOSS
	{
		public GC_RET_WORLDBOSS()
		{			
		}

		/// <summary>
		/// has_ flags become true on any assignment, including 0 or null, and are never cleared.
		/// </summary>
		private bool m_isHave_waitSec;
		private int m_waitSec;
		private bool m_isHave_strMsg;
		private string m_strMsg;

		public static GC_RET_WORLDBOSS Deserialize(System.IO.Stream stream)
		{
		     GC_RET_WORLDBOSS instance = new GC_RET_WORLDBOSS();
			 GC_RET_WORLDBOSS.Deserialize(stream, instance);
			 return instance;
		}

		public static GC_RET_WORLDBOSS DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_RET_WORLDBOSS instance = new GC_RET_WORLDBOSS();
			GC_RET_WORLDBOSS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_WORLDBOSS DeserializeLength(System.IO.Stream stream, int length)
		{
		     GC_RET_WORLDBOSS instance = new GC_RET_WORLDBOSS();
			 GC_RET_WORLDBOSS.DeserializeLength(stream, length, instance);
			 return instance;
		}

		public static GC_RET_WORLDBOSS Deserialize(byte[] buffer)
		{
		     GC_RET_WORLDBOSS instance = new GC_RET_WORLDBOSS();
			 using (var ms = new MemoryStream(buffer))
				 GC_RET_WORLDBOSS.Deserialize(ms, instance);
			 return instance;
		}
		
		public static GC_RET_WORLDBOSS Deserialize(byte[] buffer, GC_RET_WORLDBOSS instance)
		{
			 using (var ms = new MemoryStream(buffer))
			     GC_RET_WORLDBOSS.Deserialize(ms, instance);
			return instance;
		}
		
	     public static GC_RET_WORLDBOSS Deserialize(System.IO.Stream stream, GC_RET_WORLDBOSS instance)
	     {
		    while (true)
		    {
			    int num = stream.ReadByte();
			    if (num == -1)
				    break;

			    switch (num)
			    {

			    // Tag 8 is field 1 with wire type 0, a varint; tag 18 is field 2 with wire type 2,
			    // a length-prefixed string.
			    case 8:
				    // The varint is read as 64 bits and truncated to int, which undoes the cast in
				    // Serialize: -1 is written as ulong 18446744073709551615 (ten varint bytes)
				    // and comes back as -1, while values outside the int range lose their high
				    // bits.
				    instance.waitSec = (int)ProtocolParser.ReadUInt64(stream);
				    continue;
			    case 18:
				    instance.strMsg = ProtocolParser.ReadString(stream);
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
		    return instance;
	    }

		public static GC_RET_WORLDBOSS DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_WORLDBOSS instance)
		{
			// Turns the byte-count prefix into an absolute end offset, so the stream must report
			// Position; reading stops there, and ending at any other Position throws.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int num = stream.ReadByte();
	               if (num == -1)
						throw  new EndOfStreamException();
				switch (num)
                {

				case 8:
					instance.waitSec = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.strMsg = ProtocolParser.ReadString(stream);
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
		
		public static GC_RET_WORLDBOSS DeserializeLength(System.IO.Stream stream, int length, GC_RET_WORLDBOSS instance)
		{
            // Like the prefixed reader, but with a caller-supplied byte count, for when the length
            // was already consumed.
            long innerEndAt = stream.Position + length;
            while (stream.Position < innerEndAt){ 
				int num = stream.ReadByte();
	            if (num == -1)
					throw  new EndOfStreamException();
				switch (num)
                {

				case 8:
					instance.waitSec = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.strMsg = ProtocolParser.ReadString(stream);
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


		public static void Serialize(System.IO.Stream stream, GC_RET_WORLDBOSS instance)
		{
		
			// waitSec has no has_ check, so a field that was never set is sent as 0.
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.waitSec);
            // strMsg is checked only after waitSec was written, so this throw leaves those bytes
            // in the stream.
            if (instance.strMsg == null)
                throw new ArgumentNullException("strMsg", "Required by proto specification.");
			stream.WriteByte(0x12);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.strMsg));
		}
		
		public static byte[] SerializeToBytes(GC_RET_WORLDBOSS instance)
		{
		     using (var ms = new MemoryStream())
		     {
			     GC_RET_WORLDBOSS.Serialize(ms, instance);
			     return ms.ToArray();
		     }
	    }
	
	    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_WORLDBOSS instance)
	    {
		    // The whole message is built in memory first because its byte count must precede it.
		    byte[] buffer = GC_RET_WORLDBOSS.SerializeToBytes(instance);
		    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
	    }

	  
		public bool has_waitSec
		{
		    get{ return m_isHave_waitSec;} 
		}
		
		public int  waitSec
		{
		    get { return m_waitSec;} 
			set
			{
				m_waitSec = value;
				m_isHave_waitSec = true;
			} 
		}


		
		public bool has_strMsg
		{
		    get{ return m_isHave_strMsg;} 
		}
		
		public string  strMsg
		{
		    get { return m_strMsg;} 
			set
			{
				m_strMsg = value;
				m_isHave_strMsg = true;
			} 
		}

	}
}
