/*
 * Carries one integer count and five repeated fields: guild IDs, names, combat values, win
 * percentages and states. It converts them to and from protocol buffer bytes. Every deserializer
 * first replaces any null list with an empty one, then appends each repeated element in the order
 * its key appears. A reused instance therefore accumulates items on top of what it already held.
 * Serialize writes the count unconditionally and each list element under its own key, never
 * packed. Strings go out as UTF-8 and floats as four raw bytes through BinaryWriter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
  // Server Ret PraceticeInfo
    [global::System.Serializable]
    public class GC_GUILDWAR_RET_PRACTICE_INFO
    {

      // Gets and sets the practicenum
        private bool m_isHave_practicenum = false;
        private int m_practicenum = default(int);
        public bool has_practicenum { get{ return m_isHave_practicenum; } }
        public int practicenum
        {
            get { return m_practicenum; }
            set { 
              m_practicenum = value; 
              m_isHave_practicenum = true;
            }
        }

      // Gets and sets the guildguid
        private bool m_isHave_guildguid = false;
        /// <summary>
        /// Starts as an empty list, so the getter returns null only if a caller assigns null.
        /// </summary>
        private List<ulong> m_guildguid = new List<ulong>();
        /// <summary>
        /// For list fields the flag rises only when a whole list is assigned, including when a
        /// deserializer replaces a null list; Add calls on the getter leave it false, so after a
        /// normal read has_guildguid can be false while the list holds items.
        /// </summary>
        public bool has_guildguid { get{ return m_isHave_guildguid; } }
        public List<ulong> guildguid
        {
            get { return m_guildguid; }
            set { 
              m_guildguid = value; 
              m_isHave_guildguid = true;
            }
        }

      // Gets and sets the guildname
        private bool m_isHave_guildname = false;
        private List<string> m_guildname = new List<string>();
        public bool has_guildname { get{ return m_isHave_guildname; } }
        public List<string> guildname
        {
            get { return m_guildname; }
            set { 
              m_guildname = value; 
              m_isHave_guildname = true;
            }
        }

      // Gets and sets the combatvalue
        private bool m_isHave_combatvalue = false;
        private List<long> m_combatvalue = new List<long>();
        public bool has_combatvalue { get{ return m_isHave_combatvalue; } }
        public List<long> combatvalue
        {
            get { return m_combatvalue; }
            set { 
              m_combatvalue = value; 
              m_isHave_combatvalue = true;
            }
        }

      // Gets and sets the winpercent
        private bool m_isHave_winpercent = false;
        private List<float> m_winpercent = new List<float>();
        public bool has_winpercent { get{ return m_isHave_winpercent; } }
        public List<float> winpercent
        {
            get { return m_winpercent; }
            set { 
              m_winpercent = value; 
              m_isHave_winpercent = true;
            }
        }

      // Gets and sets the state
        private bool m_isHave_state = false;
        private List<int> m_state = new List<int>();
        public bool has_state { get{ return m_isHave_state; } }
        public List<int> state
        {
            get { return m_state; }
            set { 
              m_state = value; 
              m_isHave_state = true;
            }
        }
    
        public GC_GUILDWAR_RET_PRACTICE_INFO()
        { 
        }
        

        /// <summary>
        /// Consumes the stream to its end, so any bytes after this message are read as more of its
        /// fields.
        /// </summary>
        public static GC_GUILDWAR_RET_PRACTICE_INFO Deserialize(Stream stream)
        {
			GC_GUILDWAR_RET_PRACTICE_INFO instance = new GC_GUILDWAR_RET_PRACTICE_INFO();
            Deserialize(stream, instance);
            return instance;
        }

	    public static GC_GUILDWAR_RET_PRACTICE_INFO DeserializeLengthDelimited(Stream stream)
	    {
			GC_GUILDWAR_RET_PRACTICE_INFO instance = new GC_GUILDWAR_RET_PRACTICE_INFO(); 
	    	DeserializeLengthDelimited(stream, instance);
	    	return instance;
	    }

		public static GC_GUILDWAR_RET_PRACTICE_INFO DeserializeLength(Stream stream, int length)
		{
			GC_GUILDWAR_RET_PRACTICE_INFO instance = new GC_GUILDWAR_RET_PRACTICE_INFO(); 
			DeserializeLength(stream, length, instance); 
			return instance;
		}			

        public static GC_GUILDWAR_RET_PRACTICE_INFO Deserialize(byte[] buffer)
        {
            GC_GUILDWAR_RET_PRACTICE_INFO instance = new GC_GUILDWAR_RET_PRACTICE_INFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_GUILDWAR_RET_PRACTICE_INFO Deserialize(byte[] buffer, GC_GUILDWAR_RET_PRACTICE_INFO instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILDWAR_RET_PRACTICE_INFO Deserialize(Stream stream, GC_GUILDWAR_RET_PRACTICE_INFO instance)
		{
            BinaryReader br = new BinaryReader(stream); // used for Fixed32, Fixed64, Double
            // Handles an instance whose lists were set to null; the assignment goes through the
            // setter and so also sets the matching has_ flag.
            if(instance.guildguid == null)
              instance.guildguid = new List<ulong>();
            if(instance.guildname == null)
              instance.guildname = new List<string>();
            if(instance.combatvalue == null)
              instance.combatvalue = new List<long>();
            if(instance.winpercent == null)
              instance.winpercent = new List<float>();
            if(instance.state == null)
              instance.state = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
		    	// Key bytes are (field << 3) | wire type: 8, 16, 32 and 48 are varint fields 1, 2,
		    	// 4 and 6; 26 = (3 << 3) | 2 is the length-prefixed string of field 3; 45 = (5 <<
		    	// 3) | 5 is the fixed32 float of field 5.
		    	switch (keyByte)
		    	{
					case 8:
						instance.practicenum = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Each occurrence appends one element; a packed encoding of field 2 would
						// arrive under key 18 = (2 << 3) | 2 and go to SkipKey instead.
						instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.guildname.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						// The cast back to long restores sign, so -5 sent as the ten-byte varint
						// of 0xFFFFFFFFFFFFFFFB returns as -5.
						instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 45:
						// br wraps the same stream, so the four little-endian bytes of the float
						// are consumed there and the next ReadByte starts at the following key.
						instance.winpercent.Add(br.ReadSingle());
						continue;
					case 48:
						instance.state.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
		    	}

		        // Other fields, and keys longer than one byte, are decoded by ReadKey and skipped
		        // by wire type, so extra fields from a sender do not stop the read.
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}
		public static GC_GUILDWAR_RET_PRACTICE_INFO DeserializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_PRACTICE_INFO instance)
		{
            BinaryReader br = new BinaryReader(stream); // used for Fixed32, Fixed64, Double
            if(instance.guildguid == null)
              instance.guildguid = new List<ulong>();
            if(instance.guildname == null)
              instance.guildname = new List<string>();
            if(instance.combatvalue == null)
              instance.combatvalue = new List<long>();
            if(instance.winpercent == null)
              instance.winpercent = new List<float>();
            if(instance.state == null)
              instance.state = new List<int>();
			// The length prefix becomes an absolute Position limit, which needs a stream that
			// reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Reading must end exactly on the limit; a float whose key sits two bytes before
				// it reads four bytes, leaves Position past the limit and throws.
				if (stream.Position >= limit)
	            {		
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit"); 
				}
		    	// End of stream before the limit means the prefix promised more bytes than
		    	// arrived.
		    	int keyByte = stream.ReadByte();
		    	if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
		    	switch (keyByte)
		    	{
					case 8:
						instance.practicenum = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.guildname.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 45:
						instance.winpercent.Add(br.ReadSingle());
						continue;
					case 48:
						instance.state.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;			
		}
			
		public static GC_GUILDWAR_RET_PRACTICE_INFO DeserializeLength(Stream stream, int length, GC_GUILDWAR_RET_PRACTICE_INFO instance)
		{
            BinaryReader br = new BinaryReader(stream); // used for Fixed32, Fixed64, Double
            if(instance.guildguid == null)
              instance.guildguid = new List<ulong>();
            if(instance.guildname == null)
              instance.guildname = new List<string>();
            if(instance.combatvalue == null)
              instance.combatvalue = new List<long>();
            if(instance.winpercent == null)
              instance.winpercent = new List<float>();
            if(instance.state == null)
              instance.state = new List<int>();
			// The caller passes the length, so any prefix must already have been consumed.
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
		    	int keyByte = stream.ReadByte();
		    	if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
		    	switch (keyByte)
		    	{
					case 8:
						instance.practicenum = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.guildname.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 45:
						instance.winpercent.Add(br.ReadSingle());
						continue;
					case 48:
						instance.state.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
		    	}

		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        uint fieldNumber = key.Field;
				if (fieldNumber == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;			
		}			
		
        public static void Serialize(Stream stream, GC_GUILDWAR_RET_PRACTICE_INFO instance)
        {
            // bw writes to the same stream and is used only for the floats, so their four bytes
            // land right after each key byte 45.
            BinaryWriter bw = new BinaryWriter(stream); // used for Fixed32, Fixed64, float/Single, double/Double
      // practicenum is written even when has_practicenum is false, so an unset value goes out as
      // 0.
      stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.practicenum);
            // A null list writes nothing, which reads back as an empty list because the
            // deserializers replace nulls.
            if (instance.guildguid != null)
            {
                // Each element gets its own key byte; for guildguid = {7, 9} the output bytes are
                // 16, 7, 16, 9.
                foreach(ulong i in instance.guildguid)
                {
      stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
            if (instance.guildname != null)
            {
                foreach(string i in instance.guildname)
                {
      stream.WriteByte(26);
                    // WriteBytes puts the UTF-8 byte count before the bytes, so "ab" becomes 26,
                    // 2, 97, 98; a null string in the list makes GetBytes throw.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if (instance.combatvalue != null)
            {
                foreach(long i in instance.combatvalue)
                {
      stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
            if (instance.winpercent != null)
            {
                foreach(float i in instance.winpercent)
                {
      stream.WriteByte(45);
                    bw.Write(i);
                }
            }
            if (instance.state != null)
            {
                foreach(int i in instance.state)
                {
      stream.WriteByte(48);
                    // Uses the same int-to-ulong cast as practicenum, so each negative state costs
                    // ten varint bytes.
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
        }
	
        public static byte[] SerializeToBytes(GC_GUILDWAR_RET_PRACTICE_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
            	return ms.ToArray();				
            }
        }
	
		public static void SerializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_PRACTICE_INFO instance)
		{
			// SerializeToBytes runs first to learn the byte count, which WriteUInt32 writes as a
			// varint ahead of the unchanged bytes.
			byte[] buffer = SerializeToBytes(instance); 
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
	
}
