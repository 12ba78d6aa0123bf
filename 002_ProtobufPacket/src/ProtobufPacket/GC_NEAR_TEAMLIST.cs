/*
 * Reads and writes a Protocol Buffers message made of seven repeated fields, each kept as a list
 * of ulong, string or int values. Deserialization walks the stream one key byte at a time, appends
 * each value to the list its key names, and skips any other field through ProtocolParser. The
 * three read modes differ only in where the message ends: at the end of the stream, after a varint
 * length prefix, or after a length the caller supplies. Serialize writes every list field by field
 * in number order, and SerializeLengthDelimited prefixes that output with its byte count so
 * DeserializeLengthDelimited can read it back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Each list holds every occurrence of one repeated field in arrival order; the code does not
    /// require the lists to have equal lengths.
    /// </summary>
    [global::System.Serializable]
    public class GC_NEAR_TEAMLIST{
		/// <summary>
		/// A presence flag is set only by its property setter, so adding items to the list returned
		/// by the getter leaves it false. A fresh instance starts with all seven flags false.
		/// </summary>
		private bool m_isHave_Guid=false;
		private bool m_isHave_Name=false;
		private bool m_isHave_Level=false;
		private bool m_isHave_Prof=false;
		private bool m_isHave_TeamID=false;
		private bool m_isHave_Com=false;
		private bool m_isHave_TeamNum=false;
		/// <summary>
		/// Every list starts empty rather than null, so callers can add to it at once.
		/// </summary>
		private 		List<ulong>  m_Guid=new 		List<ulong>();
		private 		List<string>  m_Name=new 		List<string>();
		private 		List<int>  m_Level=new 		List<int>();
		private 		List<int>  m_Prof=new 		List<int>();
		private 		List<int>  m_TeamID=new 		List<int>();
		private 		List<int>  m_Com=new 		List<int>();
		private 		List<int>  m_TeamNum=new 		List<int>();
		public bool has_Guid{		get{return m_isHave_Guid;}}
		/// <summary>
		/// Assigning replaces the list reference, even with null, and marks the field present.
		/// Serialize and the Deserialize overloads both handle a null list.
		/// </summary>
		public List<ulong> Guid{
			set{
				
				m_Guid = value;
				m_isHave_Guid=true;
				
			}
			get{ return m_Guid; }
		}
		public bool has_Name{		get{return m_isHave_Name;}}
		public List<string> Name{
			set{
				
				m_Name = value;
				m_isHave_Name=true;
				
			}
			get{ return m_Name; }
		}
		public bool has_Level{		get{return m_isHave_Level;}}
		public List<int> Level{
			set{
				
				m_Level = value;
				m_isHave_Level=true;
				
			}
			get{ return m_Level; }
		}
		public bool has_Prof{		get{return m_isHave_Prof;}}
		public List<int> Prof{
			set{
				
				m_Prof = value;
				m_isHave_Prof=true;
				
			}
			get{ return m_Prof; }
		}
		public bool has_TeamID{		get{return m_isHave_TeamID;}}
		public List<int> TeamID{
			set{
				
				m_TeamID = value;
				m_isHave_TeamID=true;
				
			}
			get{ return m_TeamID; }
		}
		public bool has_Com{		get{return m_isHave_Com;}}
		public List<int> Com{
			set{
				
				m_Com = value;
				m_isHave_Com=true;
				
			}
			get{ return m_Com; }
		}
		public bool has_TeamNum{		get{return m_isHave_TeamNum;}}
		public List<int> TeamNum{
			set{
				
				m_TeamNum = value;
				m_isHave_TeamNum=true;
				
			}
			get{ return m_TeamNum; }
		}
		
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold this message alone.
		/// </summary>
		public static GC_NEAR_TEAMLIST Deserialize (Stream stream)
		{
			GC_NEAR_TEAMLIST instance = new GC_NEAR_TEAMLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_NEAR_TEAMLIST DeserializeLengthDelimited (Stream stream)
		{
			GC_NEAR_TEAMLIST instance = new GC_NEAR_TEAMLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the stream's current position and consumes no prefix.
		/// </summary>
		public static GC_NEAR_TEAMLIST DeserializeLength (Stream stream, int length)
		{
			GC_NEAR_TEAMLIST instance = new GC_NEAR_TEAMLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream ends where the buffer ends, so the whole array is read as one message.
		/// </summary>
		public static GC_NEAR_TEAMLIST Deserialize(byte[] buffer)
		{
			GC_NEAR_TEAMLIST instance = new GC_NEAR_TEAMLIST();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize (ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Values are appended to the lists already on instance rather than replacing them, so a
		/// reused instance accumulates entries.
		/// </summary>
		public static GC_NEAR_TEAMLIST Deserialize(byte[] buffer, GC_NEAR_TEAMLIST instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_NEAR_TEAMLIST Deserialize(Stream stream, GC_NEAR_TEAMLIST instance)
		{
			   
		// Only null lists are replaced; existing lists keep their contents and receive new values
		// after them.
		if(instance.Guid == null)
			instance.Guid = new List<ulong>();
		if(instance.Name == null)
			instance.Name = new List<string>();
		if(instance.Level == null)
			instance.Level = new List<int>();
		if(instance.Prof == null)
			instance.Prof = new List<int>();
		if(instance.TeamID == null)
			instance.TeamID = new List<int>();
		if(instance.Com == null)
			instance.Com = new List<int>();
		if(instance.TeamNum == null)
			instance.TeamNum = new List<int>();
			
			while (true)
			{

				int keyByte = stream.ReadByte();
				// An end of stream at a key boundary finishes the message normally.
				if (keyByte == -1)
					break;
			
   // Each case is a one-byte key, made of the field number shifted left three bits plus the wire
   // type. 8 is field 1 as a varint, 18 is field 2 length-delimited (2<<3 | 2), and 24 through 56
   // are fields 3 to 7 as varints. A key for these fields with another wire type, such as a packed
   // list, matches no case and is skipped below.
   switch(keyByte)
                {
                    case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        // The varint is read as 64 bits and cut to its low 32. A -1 that Serialize
                        // wrote as the 64-bit value 18446744073709551615 therefore comes back as
                        // -1.
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.TeamID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TeamNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
				}
            
  				// ReadKey receives the byte already consumed so it can finish a key whose varint
  				// spans several bytes.
  				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            // Field number 0 is never valid in protobuf, so it signals misaligned or corrupt
	            // input.
	            if(field == 0)
	                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
	            // Unknown fields are skipped according to their wire type, which leaves the reader
	            // positioned on the next key.
	            ProtocolParser.SkipKey(stream, key);   
            }

			return instance;		
		}
	
	
		public static GC_NEAR_TEAMLIST DeserializeLengthDelimited(Stream stream, GC_NEAR_TEAMLIST instance)
		{
			   
		if(instance.Guid == null)
			instance.Guid = new List<ulong>();
		if(instance.Name == null)
			instance.Name = new List<string>();
		if(instance.Level == null)
			instance.Level = new List<int>();
		if(instance.Prof == null)
			instance.Prof = new List<int>();
		if(instance.TeamID == null)
			instance.TeamID = new List<int>();
		if(instance.Com == null)
			instance.Com = new List<int>();
		if(instance.TeamNum == null)
			instance.TeamNum = new List<int>();
			
			// The prefix is a count relative to the current position. Adding Position turns it
			// into an absolute end offset: for example, a prefix of 5 read with Position then at 1
			// gives an end of 6. The stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			// The loop stops at or beyond the end. A value that straddles the end is caught by the
			// check after the loop.
			while (stream.Position < length) 
			{
				
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes is an error rather than a normal
				// finish.
				if(keyByte == -1)
					throw new EndOfStreamException();
			
   switch(keyByte)
                {
                    case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.TeamID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TeamNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
				}
            
  				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            if(field == 0)
	                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
	            ProtocolParser.SkipKey(stream, key);   
            }
            
            // A position past the end means the last value ran over the declared length.
            if(stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
				
		}
	
	
		public static GC_NEAR_TEAMLIST DeserializeLength(Stream stream, int length, GC_NEAR_TEAMLIST instance)
		{
			   
		if(instance.Guid == null)
			instance.Guid = new List<ulong>();
		if(instance.Name == null)
			instance.Name = new List<string>();
		if(instance.Level == null)
			instance.Level = new List<int>();
		if(instance.Prof == null)
			instance.Prof = new List<int>();
		if(instance.TeamID == null)
			instance.TeamID = new List<int>();
		if(instance.Com == null)
			instance.Com = new List<int>();
		if(instance.TeamNum == null)
			instance.TeamNum = new List<int>();
			
			// Uses the same bound as the prefixed reader, but taken from the caller's length. A
			// length of 0 reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
			
			
				switch(keyByte)
                {
                   case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.TeamID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.Com.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TeamNum.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
				}
            
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            uint field = key.Field;
	            if(field == 0)
	                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
	            ProtocolParser.SkipKey(stream, key);
            }
            
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
				
		}


		/// <summary>
		/// Fields are written in number order, with all values of one field together. A null list
		/// writes nothing, and an instance whose lists are all empty or null writes zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_NEAR_TEAMLIST instance)
		{
			
		if(instance.Guid != null)
		{
			foreach(ulong element in instance.Guid)
			{
                  // Each value gets its own key byte; nothing is packed.
                  stream.WriteByte(8);
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		if(instance.Name != null)
		{
			foreach(string element in instance.Name)
			{
                  stream.WriteByte(18);
                  // Each name is sent as a varint byte count followed by its UTF-8 bytes, which is
                  // the form ReadString expects on the reading side.
                  ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
			}
		}	
		if(instance.Level != null)
		{
			foreach(int element in instance.Level)
			{
                  stream.WriteByte(24);
                  // Casting an int to ulong sign-extends it. A negative value such as -1 becomes
                  // 18446744073709551615 and takes ten varint bytes.
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		if(instance.Prof != null)
		{
			foreach(int element in instance.Prof)
			{
                  stream.WriteByte(32);
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		if(instance.TeamID != null)
		{
			foreach(int element in instance.TeamID)
			{
                  stream.WriteByte(40);
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		if(instance.Com != null)
		{
			foreach(int element in instance.Com)
			{
                  stream.WriteByte(48);
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		if(instance.TeamNum != null)
		{
			foreach(int element in instance.TeamNum)
			{
                  stream.WriteByte(56);
                  ProtocolParser.WriteUInt64(stream, (ulong)element);
			}
		}	
		}
	
		
		/// <summary>
		/// Builds the message in a memory buffer and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_NEAR_TEAMLIST instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_NEAR_TEAMLIST instance)
		{
			// The body is serialized first because its length must be written ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
