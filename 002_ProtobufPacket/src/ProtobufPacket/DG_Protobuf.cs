/*
 * Encodes and decodes four message types in the protocol buffers wire format, using the
 * ProtocolParser helpers from SilentOrbit.ProtocolBuffers. Each class keeps private values paired
 * with presence flags that its property setters raise. Its static Deserialize overloads all pass
 * into three stream readers: one reads until the stream ends, one first reads a varint length
 * prefix, and one takes the length from the caller. The readers match the one-byte field key,
 * assign through the properties, and hand every other key to ReadKey and SkipKey. Serialize writes
 * fields in field-number order, SerializeToBytes captures that output, and
 * SerializeLengthDelimited puts the byte count in front of it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

/// <summary>
/// Result message with a required nested check block as field 1, three int varints (loadresult,
/// count, datasize) as fields 2 to 4, and an optional byte blob as field 5. Each value has a bool
/// that records whether it was ever assigned. The setters are the only code that raises those
/// flags, and nothing here lowers them.
/// </summary>
[global::System.Serializable]
public class DG_LOAD_CGREPUTATION_RESULT {
    /// <summary>
    /// Presence flags turn true once the matching setter runs, including when a reader assigns a
    /// field from the wire. Serialize never reads them, so they report what was assigned, not what
    /// gets written.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;

    private bool m_isHave_loadresult;
    private int m_loadresult;

    private bool m_isHave_count;
    private int m_count;

    private bool m_isHave_datasize;
    private int m_datasize;

    private bool m_isHave_data;
    private byte[] m_data;
    #region Standard message codec

    public DG_LOAD_CGREPUTATION_RESULT() { }

    /// <summary>
    /// Reads from the current position to the end of the stream, so the stream must hold only this
    /// message; any trailing bytes would be parsed as more of its fields.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT Deserialize(System.IO.Stream stream)
    {
    	DG_LOAD_CGREPUTATION_RESULT instance = new DG_LOAD_CGREPUTATION_RESULT();

    	Deserialize(stream, instance);

    	return instance;
    }
    /// <summary>
    /// Expects a varint byte count before the body, the layout SerializeLengthDelimited writes, and
    /// stops exactly at that boundary.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	DG_LOAD_CGREPUTATION_RESULT instance = new DG_LOAD_CGREPUTATION_RESULT();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position; no prefix is read from the stream.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT DeserializeLength(System.IO.Stream stream, int length)
    {
        DG_LOAD_CGREPUTATION_RESULT instance = new DG_LOAD_CGREPUTATION_RESULT();
    	DeserializeLength(stream, length, instance);
        return instance;
    }

    public static DG_LOAD_CGREPUTATION_RESULT Deserialize(byte[] buffer)
    {
    	DG_LOAD_CGREPUTATION_RESULT instance = new DG_LOAD_CGREPUTATION_RESULT();
    	using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
    			Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields present in the buffer overwrite current values, and
    /// fields absent from it keep what the instance held before.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT Deserialize(byte[] buffer, DG_LOAD_CGREPUTATION_RESULT instance)
    {
		using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Unbounded reader: the loop ends only when ReadByte reports end of stream, so an empty stream
    /// returns the instance unchanged. A repeated varint or bytes field overwrites the earlier
    /// value, and every field read sets its has_ flag.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_CGREPUTATION_RESULT instance)
    {
        while (true)
        {
            // A protobuf key is (field number << 3) | wire type, and for field numbers up to 15 it
            // fits in one byte, which is why the switch can match the raw byte.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
        
            switch(keyByte)
        {
        	// 10 is field 1 with wire type 2 (length-delimited). When checkdata is null a new
        	// object is read and assigned. Otherwise the existing object is passed to the overload
        	// that takes an instance and the return value is discarded, so checkdata keeps the
        	// same reference.
        	case 10:
        		if (instance.checkdata == null)
        		{
        			instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
        			continue;
        		}
        		_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
        		continue;

        	// 16, 24 and 32 are fields 2, 3 and 4 as varints. ReadUInt64 returns the full 64-bit
        	// value and, in the default unchecked context, the cast keeps its low 32 bits: a -1
        	// sent as 0xFFFFFFFFFFFFFFFF casts back to -1.
        	case 16:
        		instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
        		continue;

        	case 24:
        		instance.count = (int)ProtocolParser.ReadUInt64(stream);
        		continue;

        	case 32:
        		instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
        		continue;

        	// 42 is field 5 with wire type 2; the length-prefixed bytes replace any earlier array
        	// reference.
        	case 42:
        		instance.data = ProtocolParser.ReadBytes(stream);
        		continue;
        }
        
        // Any byte not matched above reaches this point: an unknown field, a known field with an
        // unexpected wire type, or the first byte of a multi-byte key. ReadKey receives the stream
        // as well, so it can finish decoding the key.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is invalid in protobuf, so a zero here means the reader has lost its
            // place, and it throws instead of skipping.
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            // SkipKey moves past the unknown field's value according to its wire type, so input
            // that carries extra fields still parses.
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    /// <summary>
    /// True after checkdata has been assigned, even when the value assigned was null.
    /// </summary>
    public bool has_checkdata
    {
        get { return m_isHave_checkdata; }
    }

    /// <summary>
    /// Bounded reader for embedded or framed messages. It needs a stream with a readable Position,
    /// because the end is computed as an absolute offset.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_CGREPUTATION_RESULT instance)
    {
        // The prefix is a varint. Adding the position reached after reading it gives the absolute
        // end: a prefix byte 0x07 read at position 0 leaves Position at 1, so limit is 8.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        // Reaching end of stream before the limit means the prefix promised bytes that do not
        // exist, so that case throws rather than returning a partial message.
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						continue;
					}
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 24:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 32:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 42:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        // If a field's value runs past the limit, Position ends beyond it. This check turns that
        // into an error instead of silently consuming bytes that belong to whatever follows.
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// Same bounds logic as the length-delimited reader, but the caller supplies the length. A
    /// length of 0 returns the instance untouched. A negative length puts the limit behind the
    /// position, so the loop never runs and the final check throws.
    /// </summary>
    public static DG_LOAD_CGREPUTATION_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_CGREPUTATION_RESULT instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						continue;
					}
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				case 16:
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 24:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 32:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 42:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// Throws ArgumentNullException before writing anything if checkdata is null. A message read
    /// without field 1 therefore cannot be written until checkdata is assigned.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, DG_LOAD_CGREPUTATION_RESULT instance)
    {
        if(instance.checkdata == null)
            throw new ArgumentNullException("checkdata", "Required by proto specification.");
        stream.WriteByte(10);
        
        // The nested message is written to a scratch MemoryStream first, because its length must
        // go on the wire before its bytes.
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            _GDGPacketCheckData.Serialize(ms, instance.checkdata);
            uint size = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, size);
            // GetBuffer returns the internal array, which can be longer than the data written, so
            // only the first size bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)size);
        }
        // loadresult, count and datasize are written on every call, whatever their has_ flags say.
        // An unassigned value goes out as its key followed by one 0x00 byte.
        stream.WriteByte(16);
        
        // Casting a negative int to ulong sign-extends it, so -1 takes ten varint bytes, while 300
        // takes the two bytes 0xAC 0x02.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
        stream.WriteByte(24);
        
        ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        stream.WriteByte(32);
        
        ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
        // data is the only optional field here. A null array writes nothing, while an empty array
        // writes key 42 followed by a zero length.
        if(instance.data != null)
        {
            stream.WriteByte(42);
            
            ProtocolParser.WriteBytes(stream, instance.data);
        }
    }

    /// <summary>
    /// ToArray copies exactly Length bytes, so the returned array holds only the encoded message.
    /// </summary>
    public static byte[] SerializeToBytes(DG_LOAD_CGREPUTATION_RESULT instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		return ms.ToArray();
    	}
    }

    /// <summary>
    /// The body is built in full first because its byte count must come before it;
    /// DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_CGREPUTATION_RESULT instance)
    {
        byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    	stream.Write(buffer, 0, buffer.Length);
    }
    #endregion


    public _GDGPacketCheckData checkdata
    {
        get { return m_checkdata; }
        // Raises has_checkdata even when the value is null, so the flag records assignment, not a
        // usable value.
        set { 
            m_checkdata = value;
            m_isHave_checkdata = true;
        }
    }

    public bool has_loadresult
    {
        get { return m_isHave_loadresult; }
    }
    public int loadresult
    {
        get { return m_loadresult; }
        set { 
            m_loadresult = value;
            m_isHave_loadresult = true;
        }
    }

    public bool has_count
    {
        get { return m_isHave_count; }
    }
    public int count
    {
        get { return m_count; }
        set { 
            m_count = value;
            m_isHave_count = true;
        }
    }

    public bool has_datasize
    {
        get { return m_isHave_datasize; }
    }
    public int datasize
    {
        get { return m_datasize; }
        set { 
            m_datasize = value;
            m_isHave_datasize = true;
        }
    }

    public bool has_data
    {
        get { return m_isHave_data; }
    }
    public byte[] data
    {
        get { return m_data; }
        set { 
            m_data = value;
            m_isHave_data = true;
        }
    }
}

/// <summary>
/// Save message with the same nested check block as field 1 but no result code: count and datasize
/// are fields 2 and 3, and the blob moves to field 4.
/// </summary>
[global::System.Serializable]
public class GD_SAVE_CGREPUTATION {
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;

    private bool m_isHave_count;
    private int m_count;

    private bool m_isHave_datasize;
    private int m_datasize;

    private bool m_isHave_data;
    private byte[] m_data;
    #region Standard message codec

    public GD_SAVE_CGREPUTATION() { }

    public static GD_SAVE_CGREPUTATION Deserialize(System.IO.Stream stream)
    {
    	GD_SAVE_CGREPUTATION instance = new GD_SAVE_CGREPUTATION();

    	Deserialize(stream, instance);

    	return instance;
    }
    public static GD_SAVE_CGREPUTATION DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	GD_SAVE_CGREPUTATION instance = new GD_SAVE_CGREPUTATION();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    public static GD_SAVE_CGREPUTATION DeserializeLength(System.IO.Stream stream, int length)
    {
        GD_SAVE_CGREPUTATION instance = new GD_SAVE_CGREPUTATION();
    	DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GD_SAVE_CGREPUTATION Deserialize(byte[] buffer)
    {
    	GD_SAVE_CGREPUTATION instance = new GD_SAVE_CGREPUTATION();
    	using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
    			Deserialize(ms, instance);
    	return instance;
    }

    public static GD_SAVE_CGREPUTATION Deserialize(byte[] buffer, GD_SAVE_CGREPUTATION instance)
    {
		using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// A key byte of 42 is not matched here, because this message has no field 5, so it is skipped
    /// as unknown.
    /// </summary>
    public static GD_SAVE_CGREPUTATION Deserialize(System.IO.Stream stream, GD_SAVE_CGREPUTATION instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
        
            switch(keyByte)
        {
        	case 10:
        		if (instance.checkdata == null)
        		{
        			instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
        			continue;
        		}
        		_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
        		continue;

        	// Field numbers shift relative to the result message: 16 carries count here and 24
        	// carries datasize, so bytes from one class decode into different properties of the
        	// other.
        	case 16:
        		instance.count = (int)ProtocolParser.ReadUInt64(stream);
        		continue;

        	case 24:
        		instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
        		continue;

        	// 34 is field 4 with wire type 2 (4 << 3 | 2) and holds the raw byte blob.
        	case 34:
        		instance.data = ProtocolParser.ReadBytes(stream);
        		continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public bool has_checkdata
    {
        get { return m_isHave_checkdata; }
    }

    public static GD_SAVE_CGREPUTATION DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_CGREPUTATION instance)
    {
        // ReadUInt32 decodes a varint, so a 200-byte body arrives as prefix bytes 0xC8 0x01, and
        // the limit lands 200 bytes past the position after them.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						continue;
					}
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 24:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 34:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        // When the loop stops exactly on the limit this check passes and the filled instance is
        // returned.
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position; there is no prefix to read.
    /// </summary>
    public static GD_SAVE_CGREPUTATION DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_CGREPUTATION instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 10:
					if (instance.checkdata == null)
					{
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						continue;
					}
					_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 24:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				case 34:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// Field 1 is checked and written first. count and datasize follow on every call, and data only
    /// when it is non-null.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GD_SAVE_CGREPUTATION instance)
    {
        if(instance.checkdata == null)
            throw new ArgumentNullException("checkdata", "Required by proto specification.");
        stream.WriteByte(10);
        
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            _GDGPacketCheckData.Serialize(ms, instance.checkdata);
            uint size = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, size);
            stream.Write(ms.GetBuffer(), 0, (int)size);
        }
        stream.WriteByte(16);
        
        // As in the result message, a negative count costs ten bytes on the wire because of the
        // sign extension to ulong.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        stream.WriteByte(24);
        
        ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
        // With data null, field 4 is left out entirely, and a reader then leaves its data property
        // and has_data flag as they were.
        if(instance.data != null)
        {
            stream.WriteByte(34);
            
            ProtocolParser.WriteBytes(stream, instance.data);
        }
    }

    public static byte[] SerializeToBytes(GD_SAVE_CGREPUTATION instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		return ms.ToArray();
    	}
    }

    /// <summary>
    /// The output is a varint length followed by the body, so a body under 128 bytes gets a
    /// one-byte prefix.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_CGREPUTATION instance)
    {
        byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    	stream.Write(buffer, 0, buffer.Length);
    }
    #endregion


    public _GDGPacketCheckData checkdata
    {
        get { return m_checkdata; }
        set { 
            m_checkdata = value;
            m_isHave_checkdata = true;
        }
    }

    public bool has_count
    {
        get { return m_isHave_count; }
    }
    public int count
    {
        get { return m_count; }
        set { 
            m_count = value;
            m_isHave_count = true;
        }
    }

    public bool has_datasize
    {
        get { return m_isHave_datasize; }
    }
    public int datasize
    {
        get { return m_datasize; }
        set { 
            m_datasize = value;
            m_isHave_datasize = true;
        }
    }

    public bool has_data
    {
        get { return m_isHave_data; }
    }
    public byte[] data
    {
        get { return m_data; }
        set { 
            m_data = value;
            m_isHave_data = true;
        }
    }
}

/// <summary>
/// Request carrying a single int, tarSceneID, as varint field 1.
/// </summary>
[global::System.Serializable]
public class CG_REQ_CHANGE_SCENE_FEITIAN {
    private bool m_isHave_tarSceneID;
    private int m_tarSceneID;
    #region Standard message codec

    public CG_REQ_CHANGE_SCENE_FEITIAN() { }

    public static CG_REQ_CHANGE_SCENE_FEITIAN Deserialize(System.IO.Stream stream)
    {
    	CG_REQ_CHANGE_SCENE_FEITIAN instance = new CG_REQ_CHANGE_SCENE_FEITIAN();

    	Deserialize(stream, instance);

    	return instance;
    }
    public static CG_REQ_CHANGE_SCENE_FEITIAN DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	CG_REQ_CHANGE_SCENE_FEITIAN instance = new CG_REQ_CHANGE_SCENE_FEITIAN();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    public static CG_REQ_CHANGE_SCENE_FEITIAN DeserializeLength(System.IO.Stream stream, int length)
    {
        CG_REQ_CHANGE_SCENE_FEITIAN instance = new CG_REQ_CHANGE_SCENE_FEITIAN();
    	DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_REQ_CHANGE_SCENE_FEITIAN Deserialize(byte[] buffer)
    {
    	CG_REQ_CHANGE_SCENE_FEITIAN instance = new CG_REQ_CHANGE_SCENE_FEITIAN();
    	using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
    			Deserialize(ms, instance);
    	return instance;
    }

    public static CG_REQ_CHANGE_SCENE_FEITIAN Deserialize(byte[] buffer, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
		using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// The switch matches only key 8 and every other key is skipped; if tarSceneID appears more
    /// than once, the last value wins.
    /// </summary>
    public static CG_REQ_CHANGE_SCENE_FEITIAN Deserialize(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
        
            switch(keyByte)
        {
        	// 8 is field 1 with wire type 0 (1 << 3 | 0).
        	case 8:
        		instance.tarSceneID = (int)ProtocolParser.ReadUInt64(stream);
        		continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static CG_REQ_CHANGE_SCENE_FEITIAN DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
        // The limit is absolute, so reading from a stream whose Position does not start at zero
        // works the same way.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 8:
					instance.tarSceneID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    public static CG_REQ_CHANGE_SCENE_FEITIAN DeserializeLength(System.IO.Stream stream, int length, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
            switch(keyByte)
			{
				case 8:
					instance.tarSceneID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// tarSceneID is written even when never set, so an untouched instance encodes as 0x08 0x00,
    /// and a reader of those bytes reports has_tarSceneID as true.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
        stream.WriteByte(8);
        
        ProtocolParser.WriteUInt64(stream, (ulong)instance.tarSceneID);
    }

    public static byte[] SerializeToBytes(CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		return ms.ToArray();
    	}
    }

    /// <summary>
    /// For tarSceneID 5 the body is 0x08 0x05, so the stream receives 0x02 0x08 0x05: the length,
    /// the key, then the value.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_FEITIAN instance)
    {
        byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    	stream.Write(buffer, 0, buffer.Length);
    }
    #endregion


    public bool has_tarSceneID
    {
        get { return m_isHave_tarSceneID; }
    }
    /// <summary>
    /// The setter is the only place has_tarSceneID turns true.
    /// </summary>
    public int tarSceneID
    {
        get { return m_tarSceneID; }
        set { 
            m_tarSceneID = value;
            m_isHave_tarSceneID = true;
        }
    }
}

/// <summary>
/// Declares no fields, so its readers validate and skip whatever keys arrive and its writer emits
/// nothing.
/// </summary>
[global::System.Serializable]
public class CG_WEDDING_EXIT {
    #region Standard message codec

    public CG_WEDDING_EXIT() { }

    public static CG_WEDDING_EXIT Deserialize(System.IO.Stream stream)
    {
    	CG_WEDDING_EXIT instance = new CG_WEDDING_EXIT();

    	Deserialize(stream, instance);

    	return instance;
    }
    public static CG_WEDDING_EXIT DeserializeLengthDelimited(System.IO.Stream stream)
    {
    	CG_WEDDING_EXIT instance = new CG_WEDDING_EXIT();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    public static CG_WEDDING_EXIT DeserializeLength(System.IO.Stream stream, int length)
    {
        CG_WEDDING_EXIT instance = new CG_WEDDING_EXIT();
    	DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_WEDDING_EXIT Deserialize(byte[] buffer)
    {
    	CG_WEDDING_EXIT instance = new CG_WEDDING_EXIT();
    	using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
    			Deserialize(ms, instance);
    	return instance;
    }

    public static CG_WEDDING_EXIT Deserialize(byte[] buffer, CG_WEDDING_EXIT instance)
    {
		using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Having no case list, every key is checked and skipped, so any input with well-formed keys
    /// parses here and leaves the instance as it was.
    /// </summary>
    public static CG_WEDDING_EXIT Deserialize(System.IO.Stream stream, CG_WEDDING_EXIT instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
        
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }


    /// <summary>
    /// The prefix still bounds the skip loop, so a nonzero prefix makes this consume that many
    /// bytes of ignored fields.
    /// </summary>
    public static CG_WEDDING_EXIT DeserializeLengthDelimited(System.IO.Stream stream, CG_WEDDING_EXIT instance)
    {
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// A length of 0 returns immediately; a positive length skips fields until Position reaches the
    /// limit.
    /// </summary>
    public static CG_WEDDING_EXIT DeserializeLength(System.IO.Stream stream, int length, CG_WEDDING_EXIT instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit) {
		    int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
		
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
        	throw new InvalidOperationException("Read past max limit");
		return instance;
    }

    /// <summary>
    /// Nothing to write, so SerializeToBytes returns a zero-length array for any instance.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_WEDDING_EXIT instance)
    {
    }

    public static byte[] SerializeToBytes(CG_WEDDING_EXIT instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		return ms.ToArray();
    	}
    }

    /// <summary>
    /// With an empty body this writes the single byte 0x00, a varint length of zero, which
    /// DeserializeLengthDelimited reads back as an immediate end.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_WEDDING_EXIT instance)
    {
        byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    	stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

}
}
