/*
 * Four message classes that encode and decode the Protocol Buffers wire format by hand through
 * ProtocolParser; three of them nest a _GDGPacketCheckData record as field 1. Each class has three
 * decode loops: one reads to the end of the stream, one reads a varint length prefix, and one
 * takes a length from the caller. The remaining Deserialize overloads create an instance or wrap a
 * byte array and then call one of those loops. Serialize writes the fields in field-number order,
 * and SerializeToBytes and SerializeLengthDelimited build on it. The property setters record which
 * fields were assigned.
 */
using System;using System.Collections;using System.Collections.Generic;using SilentOrbit.ProtocolBuffers;using System.IO;
namespace ProtobufPacket { 
	
/// <summary>
/// Message holding one field, the check-data record, which Serialize requires to be non-null.
/// </summary>
[global::System.Serializable]
public class GD_LOAD_LOVEWALL
{
		
	/// <summary>
	/// Presence flag. Only the checkdata setter sets it, and nothing here clears it, so it stays
	/// true once any assignment happens, including an assignment of null.
	/// </summary>
	private bool m_isHave_checkdata;
	private _GDGPacketCheckData m_checkdata;

	public GD_LOAD_LOVEWALL()
	{
	}
		
	/// <summary>
	/// Treats everything from the current position to the end of the stream as one message, so any
	/// bytes after it are consumed too.
	/// </summary>
	public static GD_LOAD_LOVEWALL Deserialize(Stream stream)
	{
		GD_LOAD_LOVEWALL instance = new GD_LOAD_LOVEWALL();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// For messages preceded by a varint byte count, such as those written by
	/// SerializeLengthDelimited.
	/// </summary>
	public static GD_LOAD_LOVEWALL DeserializeLengthDelimited(Stream stream)
	{
		GD_LOAD_LOVEWALL instance = new GD_LOAD_LOVEWALL();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// The caller supplies the byte count in place of a prefix read from the stream.
	/// </summary>
	public static GD_LOAD_LOVEWALL DeserializeLength(Stream stream, int length)
	{
		GD_LOAD_LOVEWALL instance = new GD_LOAD_LOVEWALL();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static GD_LOAD_LOVEWALL Deserialize(byte[] buffer)
	{
		GD_LOAD_LOVEWALL instance = new GD_LOAD_LOVEWALL();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Merges into an existing instance: fields missing from the buffer keep their earlier values,
	/// and a nested check-data record present in the buffer is merged into the existing one.
	/// </summary>
	public static GD_LOAD_LOVEWALL Deserialize(byte[] buffer, GD_LOAD_LOVEWALL instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static GD_LOAD_LOVEWALL Deserialize(Stream stream, GD_LOAD_LOVEWALL instance)
	{
		// Ends only when ReadByte returns -1 at the start of a key. A stream that ends mid-field
		// is left to ProtocolParser to report.
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				// Key 10 is field 1 shifted left by three, OR wire type 2 (length-delimited). A
				// repeated occurrence merges into the record already held instead of replacing it.
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				default:
					// Any other key belongs to an unknown field. The byte already consumed is
					// passed back to ReadKey together with the stream, so keys longer than one
					// byte can still be rebuilt, and SkipKey then discards the value according to
					// its wire type.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Field number 0 is not valid in the wire format, so a zero here means the
					// reader is misaligned with the data.
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	public static GD_LOAD_LOVEWALL DeserializeLengthDelimited(Stream stream, GD_LOAD_LOVEWALL instance)
	{
		// The limit is an absolute stream position, so the stream must support reading Position.
		// For example, a prefix of 5 read ending at position 100 gives a limit of 105.
		long length = ProtocolParser.ReadUInt32(stream);
		long limit = stream.Position + length;
		while (true)
		{
			// Landing exactly on the limit ends the message. Overshooting means a field ran across
			// the boundary: with a limit of 105, a value ending at 107 throws here.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			// Unlike the read-to-end loop, reaching the end of the stream before the declared
			// length is an error.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	
	public static GD_LOAD_LOVEWALL DeserializeLength(Stream stream, int length, GD_LOAD_LOVEWALL instance)
	{
		// A length of 0 breaks at once and leaves the instance untouched. A negative length puts
		// the limit behind the current position, so the first check throws.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	public static void Serialize(Stream stream, GD_LOAD_LOVEWALL instance)
	{
		// Checked before anything is written, so a missing record leaves the output stream
		// unchanged.
		if(instance.checkdata == null)
			throw new ArgumentNullException("checkdata", "Required by proto specification.");
		stream.WriteByte(10);
		// The nested record is written to a scratch stream first, because its byte length must
		// precede it on the wire.
		using (var ms = new MemoryStream())
		{
			_GDGPacketCheckData.Serialize(ms, instance.checkdata);
			uint length = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, length);
			// GetBuffer can return an array larger than the data, so only the first length bytes
			// are copied.
			stream.Write(ms.GetBuffer(), 0, (int)length);
		}
	}
	
	public static byte[] SerializeToBytes(GD_LOAD_LOVEWALL instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			// ToArray returns exactly the bytes written, with no spare buffer capacity.
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(Stream stream, GD_LOAD_LOVEWALL instance)
	{
		// Serializes fully into memory first so the byte count is known before the varint prefix
		// is written. The counterpart reader is DeserializeLengthDelimited.
		byte[] buffer = GD_LOAD_LOVEWALL.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	/// <summary>
	/// Serialize does not consult the has_ flags; they only report whether a setter ran, for
	/// example during decoding.
	/// </summary>
	public bool has_checkdata{
		get{return m_isHave_checkdata;}
	}
	public _GDGPacketCheckData checkdata
	{
		get{
			return m_checkdata;
		}
		
		set{
			m_checkdata = value;
			m_isHave_checkdata = true;
		}
	}
}

}	
namespace ProtobufPacket { 
	
/// <summary>
/// Message with the check-data record (field 1, required), three varint integers (fields 2 to 4)
/// and an optional byte array (field 5).
/// </summary>
[global::System.Serializable]
public class DG_LOAD_LOVEWALL_RESULT
{
		
	private bool m_isHave_checkdata;
	private _GDGPacketCheckData m_checkdata;
	
	/// <summary>
	/// Each value has a paired presence flag, set only by its property setter.
	/// </summary>
	private bool m_isHave_loadresult;
	private int m_loadresult;
	
	private bool m_isHave_count;
	private int m_count;
	
	private bool m_isHave_datasize;
	private int m_datasize;
	
	private bool m_isHave_data;
	private byte[] m_data;

	public DG_LOAD_LOVEWALL_RESULT()
	{
	}
		
	public static DG_LOAD_LOVEWALL_RESULT Deserialize(Stream stream)
	{
		DG_LOAD_LOVEWALL_RESULT instance = new DG_LOAD_LOVEWALL_RESULT();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT DeserializeLengthDelimited(Stream stream)
	{
		DG_LOAD_LOVEWALL_RESULT instance = new DG_LOAD_LOVEWALL_RESULT();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT DeserializeLength(Stream stream, int length)
	{
		DG_LOAD_LOVEWALL_RESULT instance = new DG_LOAD_LOVEWALL_RESULT();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT Deserialize(byte[] buffer)
	{
		DG_LOAD_LOVEWALL_RESULT instance = new DG_LOAD_LOVEWALL_RESULT();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT Deserialize(byte[] buffer, DG_LOAD_LOVEWALL_RESULT instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT Deserialize(Stream stream, DG_LOAD_LOVEWALL_RESULT instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				// Keys follow the formula field shifted left by three, OR wire type: 16, 24 and 32
				// are fields 2, 3 and 4 as varints, and 42 is field 5, length-delimited.
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				case 16:
					// The 64-bit varint is truncated to int. A value written from -1 arrives as
					// 0xFFFFFFFFFFFFFFFF and truncates back to -1, so negative values round-trip.
					instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					// ReadBytes reads the length prefix and then that many bytes, producing a new
					// array. An empty field sets data to an empty array rather than null.
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	public static DG_LOAD_LOVEWALL_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_LOVEWALL_RESULT instance)
	{
		// The same field cases as the read-to-end loop, bounded by the prefixed byte count.
		long length = ProtocolParser.ReadUInt32(stream);
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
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

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	
	public static DG_LOAD_LOVEWALL_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_LOVEWALL_RESULT instance)
	{
		// The same field cases, bounded by the caller's length instead of a prefix.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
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

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	public static void Serialize(Stream stream, DG_LOAD_LOVEWALL_RESULT instance)
	{
		// The check-data record is the only field whose absence throws; the other fields are
		// written or skipped without error.
		if(instance.checkdata == null)
			throw new ArgumentNullException("checkdata", "Required by proto specification.");
		stream.WriteByte(10);
		using (var ms = new MemoryStream())
		{
			_GDGPacketCheckData.Serialize(ms, instance.checkdata);
			uint length = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(ms.GetBuffer(), 0, (int)length);
		}
		// The three integer fields are written even when their setters never ran, so a fresh
		// instance sends zeros, and the decoded copy reports has_ true for them.
		stream.WriteByte(16);
		// A negative int is sign-extended when cast to ulong, so -1 becomes a ten-byte varint
		// rather than a short one.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
		stream.WriteByte(32);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
		// A null array omits field 5 entirely, so the receiver sees has_data false and data null.
		if(instance.data != null)
		{
			stream.WriteByte(42);
			ProtocolParser.WriteBytes(stream, instance.data);
		}
	}
	
	/// <summary>
	/// Calls Serialize and so throws the same ArgumentNullException when checkdata is null.
	/// </summary>
	public static byte[] SerializeToBytes(DG_LOAD_LOVEWALL_RESULT instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(Stream stream, DG_LOAD_LOVEWALL_RESULT instance)
	{
		byte[] buffer = DG_LOAD_LOVEWALL_RESULT.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public bool has_checkdata{
		get{return m_isHave_checkdata;}
	}
	public _GDGPacketCheckData checkdata
	{
		get{
			return m_checkdata;
		}
		
		set{
			m_checkdata = value;
			m_isHave_checkdata = true;
		}
	}

	public bool has_loadresult{
		get{return m_isHave_loadresult;}
	}
	public int loadresult
	{
		get{
			return m_loadresult;
		}
		
		set{
			m_loadresult = value;
			m_isHave_loadresult = true;
		}
	}

	public bool has_count{
		get{return m_isHave_count;}
	}
	public int count
	{
		get{
			return m_count;
		}
		
		set{
			m_count = value;
			m_isHave_count = true;
		}
	}

	public bool has_datasize{
		get{return m_isHave_datasize;}
	}
	public int datasize
	{
		get{
			return m_datasize;
		}
		
		set{
			m_datasize = value;
			m_isHave_datasize = true;
		}
	}

	public bool has_data{
		get{return m_isHave_data;}
	}
	public byte[] data
	{
		get{
			return m_data;
		}
		
		// Stores the caller's array reference without copying it, so later changes to that array
		// appear in the next Serialize.
		set{
			m_data = value;
			m_isHave_data = true;
		}
	}
}

}	
namespace ProtobufPacket { 
	
/// <summary>
/// Message with the check-data record (field 1, required), two varint integers (fields 2 and 3) and
/// an optional byte array as field 4.
/// </summary>
[global::System.Serializable]
public class GD_SAVE_LOVEWALL
{
		
	private bool m_isHave_checkdata;
	private _GDGPacketCheckData m_checkdata;
	
	private bool m_isHave_count;
	private int m_count;
	
	private bool m_isHave_datasize;
	private int m_datasize;
	
	private bool m_isHave_data;
	private byte[] m_data;

	public GD_SAVE_LOVEWALL()
	{
	}
		
	public static GD_SAVE_LOVEWALL Deserialize(Stream stream)
	{
		GD_SAVE_LOVEWALL instance = new GD_SAVE_LOVEWALL();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL DeserializeLengthDelimited(Stream stream)
	{
		GD_SAVE_LOVEWALL instance = new GD_SAVE_LOVEWALL();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL DeserializeLength(Stream stream, int length)
	{
		GD_SAVE_LOVEWALL instance = new GD_SAVE_LOVEWALL();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL Deserialize(byte[] buffer)
	{
		GD_SAVE_LOVEWALL instance = new GD_SAVE_LOVEWALL();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL Deserialize(byte[] buffer, GD_SAVE_LOVEWALL instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL Deserialize(Stream stream, GD_SAVE_LOVEWALL instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				// Here field 4 is the byte array, so its key is 34 (4 shifted left by three, OR
				// 2), not the 42 used by the result message.
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
						_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
					continue;
				// Key 16 reads count and key 24 reads datasize. These field numbers are one lower
				// than the same-named fields in the result message.
				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 34:
					instance.data = ProtocolParser.ReadBytes(stream);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	public static GD_SAVE_LOVEWALL DeserializeLengthDelimited(Stream stream, GD_SAVE_LOVEWALL instance)
	{
		long length = ProtocolParser.ReadUInt32(stream);
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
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

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	
	public static GD_SAVE_LOVEWALL DeserializeLength(Stream stream, int length, GD_SAVE_LOVEWALL instance)
	{
		// A length of 0 returns the instance unchanged; a stream positioned past the limit after a
		// field throws.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 10:
					if(instance.checkdata == null)
						instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
					else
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

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	public static void Serialize(Stream stream, GD_SAVE_LOVEWALL instance)
	{
		if(instance.checkdata == null)
			throw new ArgumentNullException("checkdata", "Required by proto specification.");
		stream.WriteByte(10);
		using (var ms = new MemoryStream())
		{
			_GDGPacketCheckData.Serialize(ms, instance.checkdata);
			uint length = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(ms.GetBuffer(), 0, (int)length);
		}
		// Written in ascending field order, matching the decode cases, although the decoders
		// accept fields in any order.
		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
		// data is left out when null. An empty array is still written as key 34 followed by a zero
		// length.
		if(instance.data != null)
		{
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, instance.data);
		}
	}
	
	public static byte[] SerializeToBytes(GD_SAVE_LOVEWALL instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(Stream stream, GD_SAVE_LOVEWALL instance)
	{
		// Calls Serialize through SerializeToBytes, so a null checkdata throws before the prefix
		// is written.
		byte[] buffer = GD_SAVE_LOVEWALL.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public bool has_checkdata{
		get{return m_isHave_checkdata;}
	}
	public _GDGPacketCheckData checkdata
	{
		get{
			return m_checkdata;
		}
		
		set{
			m_checkdata = value;
			m_isHave_checkdata = true;
		}
	}

	public bool has_count{
		get{return m_isHave_count;}
	}
	public int count
	{
		get{
			return m_count;
		}
		
		set{
			m_count = value;
			m_isHave_count = true;
		}
	}

	public bool has_datasize{
		get{return m_isHave_datasize;}
	}
	public int datasize
	{
		get{
			return m_datasize;
		}
		
		set{
			m_datasize = value;
			m_isHave_datasize = true;
		}
	}

	public bool has_data{
		get{return m_isHave_data;}
	}
	public byte[] data
	{
		get{
			return m_data;
		}
		
		set{
			m_data = value;
			m_isHave_data = true;
		}
	}
}

}	
namespace ProtobufPacket { 
	
/// <summary>
/// Message with a single varint field, CodeType, as field 1. It has no required nested record, so
/// Serialize never throws for a missing field.
/// </summary>
[global::System.Serializable]
public class CG_SNSCODE_REQ
{
		
	private bool m_isHave_CodeType;
	private int m_CodeType;

	public CG_SNSCODE_REQ()
	{
	}
		
	public static CG_SNSCODE_REQ Deserialize(Stream stream)
	{
		CG_SNSCODE_REQ instance = new CG_SNSCODE_REQ();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static CG_SNSCODE_REQ DeserializeLengthDelimited(Stream stream)
	{
		CG_SNSCODE_REQ instance = new CG_SNSCODE_REQ();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static CG_SNSCODE_REQ DeserializeLength(Stream stream, int length)
	{
		CG_SNSCODE_REQ instance = new CG_SNSCODE_REQ();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static CG_SNSCODE_REQ Deserialize(byte[] buffer)
	{
		CG_SNSCODE_REQ instance = new CG_SNSCODE_REQ();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static CG_SNSCODE_REQ Deserialize(byte[] buffer, CG_SNSCODE_REQ instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static CG_SNSCODE_REQ Deserialize(Stream stream, CG_SNSCODE_REQ instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				// Key 8 is field 1 with wire type 0 (varint). The value is truncated to int as in
				// the other messages.
				case 8:
					instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	public static CG_SNSCODE_REQ DeserializeLengthDelimited(Stream stream, CG_SNSCODE_REQ instance)
	{
		long length = ProtocolParser.ReadUInt32(stream);
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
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
					instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	
	public static CG_SNSCODE_REQ DeserializeLength(Stream stream, int length, CG_SNSCODE_REQ instance)
	{
		// With no nested fields, only a key or varint running past the limit can trigger the
		// overshoot exception.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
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
					instance.CodeType = (int)ProtocolParser.ReadUInt64(stream);
					continue;

				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}
	public static void Serialize(Stream stream, CG_SNSCODE_REQ instance)
	{
		// Always emits the field: CodeType 3 gives bytes 08 03, and an instance whose setter never
		// ran gives 08 00, which decodes as has_CodeType true with value 0.
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.CodeType);
	}
	
	public static byte[] SerializeToBytes(CG_SNSCODE_REQ instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(Stream stream, CG_SNSCODE_REQ instance)
	{
		// The output is the varint byte count followed by the message. For CodeType 3 that is 02
		// 08 03.
		byte[] buffer = CG_SNSCODE_REQ.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	/// <summary>
	/// Becomes true only through the setter. Decoding a buffer with no key 8, such as an empty one,
	/// leaves it false and CodeType 0.
	/// </summary>
	public bool has_CodeType{
		get{return m_isHave_CodeType;}
	}
	public int CodeType
	{
		get{
			return m_CodeType;
		}
		
		set{
			m_CodeType = value;
			m_isHave_CodeType = true;
		}
	}
}

}	
