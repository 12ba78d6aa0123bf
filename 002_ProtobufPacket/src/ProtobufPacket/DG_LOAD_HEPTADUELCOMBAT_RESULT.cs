/*
 * Reads and writes a protobuf message with four fields: a nested check-data message (field 1), a
 * load result (field 2), and two repeated int lists (fields 3 and 4). The static Deserialize
 * overloads create or take an instance and pass it to one of three parsing loops. The loops differ
 * only in where they stop: at end of stream, at a length read from a varint prefix, or at a length
 * given by the caller. Serialize writes the fields in field order. SerializeToBytes and
 * SerializeLengthDelimited build on Serialize, and the properties record in m_isHave_ flags
 * whether a setter has been used.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Each value sits beside an m_isHave_ flag that only the matching property setter turns on.
    /// Adding items to a list that already exists, or leaving a field untouched, leaves its has_
    /// property false.
    /// </summary>
    [System.Serializable]
    public class DG_LOAD_HEPTADUELCOMBAT_RESULT
    {
        
        public DG_LOAD_HEPTADUELCOMBAT_RESULT() {
        }
        
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        
        private bool m_isHave_loadresult;
        private int m_loadresult;
        
        private bool m_isHave_combatvalue;
        /// <summary>
        /// Both lists start out empty rather than null, so a new instance can be filled with Add
        /// straight away. Because the setter is never called on this path, has_combatvalue and
        /// has_scorevalue stay false.
        /// </summary>
        private System.Collections.Generic.List<int> m_combatvalue = new System.Collections.Generic.List<int>();
        
        private bool m_isHave_scorevalue;
        private System.Collections.Generic.List<int> m_scorevalue = new System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Parses until the stream returns end of data, so the stream must hold exactly one message
        /// and nothing after it.
        /// </summary>
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT Deserialize(global::System.IO.Stream stream)
        {
            DG_LOAD_HEPTADUELCOMBAT_RESULT instance = new DG_LOAD_HEPTADUELCOMBAT_RESULT();
            Deserialize(stream, instance);
            return instance;
    	}
        
        /// <summary>
        /// Expects a varint byte count before the message body and reads exactly that many bytes.
        /// </summary>
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DG_LOAD_HEPTADUELCOMBAT_RESULT instance = new DG_LOAD_HEPTADUELCOMBAT_RESULT();
            DG_LOAD_HEPTADUELCOMBAT_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, for callers that already know the
        /// size of the message body.
        /// </summary>
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DG_LOAD_HEPTADUELCOMBAT_RESULT instance = new DG_LOAD_HEPTADUELCOMBAT_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT Deserialize(byte[] buffer)
        {
            DG_LOAD_HEPTADUELCOMBAT_RESULT instance = new DG_LOAD_HEPTADUELCOMBAT_RESULT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses into a caller-supplied instance instead of a new one. Values for fields 3 and 4
        /// are appended to whatever the lists already hold, and field 2 overwrites the previous
        /// value.
        /// </summary>
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT Deserialize(byte[] buffer, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            // The setter only runs when a list is null, and in that case it also sets the list's
            // has_ flag.
            if (instance.combatvalue == null)
                instance.combatvalue = new System.Collections.Generic.List<int>();
            if (instance.scorevalue == null)
                instance.scorevalue = new System.Collections.Generic.List<int>();
    		while (true)
    		{
    			// A single byte is read as the key. ReadByte returning -1 means the stream is
    			// exhausted, which is the normal end of an unbounded message.
    			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				break;
    			
    			
    			switch (keyByte)
    			{
    				// In protobuf a key is (field << 3) | wire type, so 10 is field 1 with wire
    				// type 2 (length-delimited). An existing checkdata object is filled in place
    				// rather than replaced.
    				case 10:
    					if (instance.checkdata == null)
    						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
    					else
    						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
    					continue;
    				// 16 is field 2 as a varint. The 64-bit value is cast to int without a range
    				// check, so only its low 32 bits are kept, and a repeated key means the last
    				// value wins.
    				case 16:
    					instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    					continue;
                    // 24 and 32 are fields 3 and 4 as varints, one element per key. A negative
                    // value round-trips: -1 is written as the 64-bit 0xFFFFFFFFFFFFFFFF and cast
                    // back to -1 here.
                    case 24:
                        instance.combatvalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.scorevalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
    			
    			
                // This line is reached by keys longer than one byte and by any field number not
                // handled above. ReadKey completes the key starting from the byte already read,
                // and SkipKey discards that field's payload according to its wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
    		return instance;	
        }
        
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            if (instance.combatvalue == null)
                instance.combatvalue = new System.Collections.Generic.List<int>();
            if (instance.scorevalue == null)
                instance.scorevalue = new System.Collections.Generic.List<int>();
            // Example: if the prefix is 5 and reading it leaves Position at 1, then limit is 6 and
            // the loop consumes bytes 1 to 5. Position is used, so the stream must support
            // seeking.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                 case 10:
                    if (instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                 case 16:
                    instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 24:
                        instance.combatvalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.scorevalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
            // A field whose payload runs past the end of the declared length leaves Position
            // beyond limit, and this line rejects that case.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;	
        }
        
        public static DG_LOAD_HEPTADUELCOMBAT_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            if (instance.combatvalue == null)
                instance.combatvalue = new System.Collections.Generic.List<int>();
            if (instance.scorevalue == null)
                instance.scorevalue = new System.Collections.Generic.List<int>();
            // Unlike DeserializeLengthDelimited, no prefix is read here. The bound is the current
            // position plus the caller's length.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                 case 10:
                    if (instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                 case 16:
                    instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 24:
                        instance.combatvalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.scorevalue.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;	
        }
        
        public static void Serialize(global::System.IO.Stream stream, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            // checkdata is the only field that is checked. A null value stops serialization before
            // any byte is written.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is first written to a scratch stream so that its length can be
            // emitted before its bytes. GetBuffer can return a larger array than the data, so only
            // checkdata_len bytes are copied.
            var checkdata_memstream = new MemoryStream();
            _GDGPacketCheckData.Serialize(checkdata_memstream, instance.checkdata);
            uint checkdata_len = (uint)checkdata_memstream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, checkdata_len);
            stream.Write(checkdata_memstream.GetBuffer(), 0, (int)checkdata_len);
            
            
            
            // The load result is always written, even when has_loadresult is false, in which case
            // the default 0 goes out.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            // Repeated values are written unpacked, with a key byte before every element, which
            // matches the per-element cases in the readers.
            if (instance.combatvalue != null)
            {
                foreach (int element in instance.combatvalue)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.scorevalue != null)
            {
                foreach (int element in instance.scorevalue)
                {
                    stream.WriteByte(32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }
        /// <summary>
        /// ToArray returns only the bytes that were written, not the whole internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count followed by the message body, which is the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_LOAD_HEPTADUELCOMBAT_RESULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Reports whether the checkdata setter has ever run, including when a reader assigned a
        /// new nested object. It does not check whether the value is null.
        /// </summary>
        public bool has_checkdata
        {
            get{ return this.m_isHave_checkdata;}
        }
        
        public _GDGPacketCheckData checkdata
        {
            get{ return this.m_checkdata;}
            set{this.m_checkdata = value; this.m_isHave_checkdata = true;}
        }

        public bool has_loadresult
        {
            get{ return this.m_isHave_loadresult;}
        }
        
        public int loadresult
        {
            get{ return this.m_loadresult;}
            set{this.m_loadresult = value; this.m_isHave_loadresult = true;}
        }

        public bool has_combatvalue
        {
            get{ return this.m_isHave_combatvalue;}
        }
        
        /// <summary>
        /// The setter accepts null. Serialize then skips the list, and the next Deserialize call
        /// replaces it with an empty one.
        /// </summary>
        public System.Collections.Generic.List<int> combatvalue
        {
            get{ return this.m_combatvalue;}
            set{this.m_combatvalue = value; this.m_isHave_combatvalue = true;}
        }

        public bool has_scorevalue
        {
            get{ return this.m_isHave_scorevalue;}
        }
        
        public System.Collections.Generic.List<int> scorevalue
        {
            get{ return this.m_scorevalue;}
            set{this.m_scorevalue = value; this.m_isHave_scorevalue = true;}
        }

    }
}
