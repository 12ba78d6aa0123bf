/*
 * Defines three message classes that convert between objects and the Protocol Buffers wire format,
 * using the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. Each class
 * keeps its fields behind setters that also raise a matching has_ flag. Its Deserialize overloads
 * all funnel into one of three loops: read to end of stream, read a varint length prefix first, or
 * stop at a length given by the caller. Serialize writes fields in ascending field order, and
 * SerializeToBytes and SerializeLengthDelimited build on it. The two world-data classes both nest
 * a _GDGPacketCheckData message as field 1, handled through that type's own length-delimited
 * calls.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace ProtobufPacket
{
  /// <summary>
  /// Message of four int fields, numbered 1 to 4 and all encoded as varints.
  /// </summary>
  [global::System.Serializable]
	public class GC_STALL_SYNC
	{
		public GC_STALL_SYNC() {}
		/// <summary>
		/// Each value field has a flag that only its setter raises. Nothing in this class clears a
		/// flag, so a flag stays true once the field has been assigned or decoded.
		/// </summary>
		private bool m_isHave_cursellcount = false;
		private int m_cursellcount;
		private bool m_isHave_maxsellcount = false;
		private int m_maxsellcount;
		private bool m_isHave_curbuycount = false;
		private int m_curbuycount;
		private bool m_isHave_maxbuycount = false;
		private int m_maxbuycount;
		public bool has_cursellcount
		{
			get{ return m_isHave_cursellcount; }
		}
		public int cursellcount
		{
			get{ return m_cursellcount; }
			set { m_cursellcount = value; m_isHave_cursellcount = true; }
		}
		public bool has_maxsellcount
		{
			get{ return m_isHave_maxsellcount; }
		}
		public int maxsellcount
		{
			get{ return m_maxsellcount; }
			set { m_maxsellcount = value; m_isHave_maxsellcount = true; }
		}
		public bool has_curbuycount
		{
			get{ return m_isHave_curbuycount; }
		}
		public int curbuycount
		{
			get{ return m_curbuycount; }
			set { m_curbuycount = value; m_isHave_curbuycount = true; }
		}
		public bool has_maxbuycount
		{
			get{ return m_isHave_maxbuycount; }
		}
		public int maxbuycount
		{
			get{ return m_maxbuycount; }
			set { m_maxbuycount = value; m_isHave_maxbuycount = true; }
		}

    #region Serializer
    /// <summary>
    /// Decodes into a new instance and consumes the stream up to its end. The stream must therefore
    /// hold this one message and nothing after it.
    /// </summary>
    public static GC_STALL_SYNC Deserialize(global::System.IO.Stream stream)
    {
        GC_STALL_SYNC instance = new GC_STALL_SYNC();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and then decodes exactly that many bytes. This lets several
    /// messages follow one another in one stream.
    /// </summary>
    public static GC_STALL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        GC_STALL_SYNC instance = new GC_STALL_SYNC();
        GC_STALL_SYNC.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, for framing that keeps the length outside the message
    /// bytes.
    /// </summary>
    public static GC_STALL_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GC_STALL_SYNC instance = new GC_STALL_SYNC();
        GC_STALL_SYNC.DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is taken as one message.
    /// </summary>
    public static GC_STALL_SYNC Deserialize(byte[] buffer)
    {
        GC_STALL_SYNC instance = new GC_STALL_SYNC();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Fields absent from the buffer keep their current values,
    /// so this merges rather than resets.
    /// </summary>
    public static GC_STALL_SYNC Deserialize(byte[] buffer, GC_STALL_SYNC instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Shared decode loop for the unframed forms. It only assigns fields that appear, and a field
    /// that appears twice ends with the last value read.
    /// </summary>
    public static GC_STALL_SYNC Deserialize(global::System.IO.Stream stream, GC_STALL_SYNC instance)
    {
        while (true)
        {
            // ReadByte returns -1 only at end of stream, and that is the normal exit here. Input
            // that ends partway through a value is left to the parser calls.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            // A key byte is (field number << 3) | wire type, so 8, 16, 24 and 32 are fields 1 to 4
            // with wire type 0 (varint). Any key that is not one of these exact single bytes falls
            // through to the generic path below.
            switch (keyByte)
            {
                case 8:
                    // The varint is read as 64 bits and narrowed to int. In an unchecked context
                    // only the low 32 bits survive, so -1, written as ten 0xFF-style bytes, reads
                    // back as -1 again.
                    instance.cursellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.maxsellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.curbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.maxbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            // The byte read may be only the first byte of a multi-byte key. ReadKey gets it back
            // together with the rest of the key from the stream to obtain the field number and
            // wire type.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 cannot occur in valid protobuf data. It usually means the reader is
            // out of step with the data, so decoding stops instead of skipping.
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // Unknown fields are passed over according to their wire type, so data from senders
            // with extra fields still decodes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_STALL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_SYNC instance)
    {
        // The prefix is a varint of up to 32 bits. Widening it to long keeps the limit addition
        // below from overflowing.
        long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        // Stream.Position must be readable, so these framed forms need a seekable stream such as
        // MemoryStream.
        long limit = stream.Position + length;

        while (true)
        {
            // A value that straddles the limit leaves Position past it. That ends in an exception,
            // never in a silent stop.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            // Inside the declared length, running out of bytes means truncated input, so here it
            // throws instead of ending cleanly as the unframed loop does.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 8:
                    instance.cursellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.maxsellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.curbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.maxbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_STALL_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_STALL_SYNC instance)
    {
        // A zero or negative length makes Position already reach the limit, so nothing is read and
        // the instance comes back unchanged.
        long limit = stream.Position + length;

        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 8:
                    instance.cursellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.maxsellcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.curbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.maxbuycount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    /// <summary>
    /// Writes all four fields whether or not their has_ flags are set, so an unset field goes out
    /// as 0. For example, values 3, 10, 0, 150 give 08 03 10 0A 18 00 20 96 01, nine bytes, because
    /// 150 needs the two varint bytes 96 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_STALL_SYNC instance)
    {
            stream.WriteByte(0x8);
            // Casting a negative int to ulong sign-extends it, so negative values always take ten
            // varint bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cursellcount);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxsellcount);
            stream.WriteByte(0x18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curbuycount);
            stream.WriteByte(0x20);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxbuycount);
    }

    /// <summary>
    /// The MemoryStream grows as needed. ToArray copies only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_STALL_SYNC instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Serializes to a buffer first, because the length must be known before the prefix is written.
    /// The nine-byte example above becomes 09 followed by those nine bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STALL_SYNC instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
	}

  /// <summary>
  /// Message with a nested check-data message (field 1), repeated longs (field 2), repeated strings
  /// (field 3) and a ulong (field 4).
  /// </summary>
  [global::System.Serializable]
	public class GD_MODIFY_WORLDDATA
	{
		public GD_MODIFY_WORLDDATA() {}
		private bool m_isHave_checkdata = false;
		private bool m_isHave_value = false;
		private bool m_isHave_key = false;
		private bool m_isHave_param1 = false;
		private ulong m_param1;
		/// <summary>
		/// Starts as null. Serialize refuses to run until this is assigned.
		/// </summary>
		private _GDGPacketCheckData m_checkdata = null;
		public bool has_checkdata
		{
			get{ return m_isHave_checkdata; }
		}
		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata; }
			set { m_checkdata = value; m_isHave_checkdata = true; }
		}
		/// <summary>
		/// The list starts empty and non-null, so callers can Add to it directly without calling
		/// the setter.
		/// </summary>
		private global::System.Collections.Generic.List<long> _value = new global::System.Collections.Generic.List<long>();
		public bool has_value
		{
			get{ return m_isHave_value; }
		}
		public global::System.Collections.Generic.List<long> value
		{
			get{ return _value; }
			set { _value = value; m_isHave_value = true; }
		}
		private global::System.Collections.Generic.List<string> _key = new global::System.Collections.Generic.List<string>();
		public bool has_key
		{
			get{ return m_isHave_key; }
		}
		public global::System.Collections.Generic.List<string> key
		{
			get{ return _key; }
			set { _key = value; m_isHave_key = true; }
		}
		public bool has_param1
		{
			get{ return m_isHave_param1; }
		}
		public ulong param1
		{
			get{ return m_param1; }
			set { m_param1 = value; m_isHave_param1 = true; }
		}

    #region Serializer
    public static GD_MODIFY_WORLDDATA Deserialize(global::System.IO.Stream stream)
    {
        GD_MODIFY_WORLDDATA instance = new GD_MODIFY_WORLDDATA();
        Deserialize(stream, instance);
        return instance;
    }

    public static GD_MODIFY_WORLDDATA DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        GD_MODIFY_WORLDDATA instance = new GD_MODIFY_WORLDDATA();
        GD_MODIFY_WORLDDATA.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GD_MODIFY_WORLDDATA DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GD_MODIFY_WORLDDATA instance = new GD_MODIFY_WORLDDATA();
        GD_MODIFY_WORLDDATA.DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GD_MODIFY_WORLDDATA Deserialize(byte[] buffer)
    {
        GD_MODIFY_WORLDDATA instance = new GD_MODIFY_WORLDDATA();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GD_MODIFY_WORLDDATA Deserialize(byte[] buffer, GD_MODIFY_WORLDDATA instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GD_MODIFY_WORLDDATA Deserialize(global::System.IO.Stream stream, GD_MODIFY_WORLDDATA instance)
    {
		// These guards matter only when a caller has assigned null to a list. The decode loop then
		// has a list to append to.
		if(instance.value == null)
			instance.value = new global::System.Collections.Generic.List<long>();
		if(instance.key == null)
			instance.key = new global::System.Collections.Generic.List<string>();
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            switch (keyByte)
            {
                // Key 10 is field 1 with wire type 2 (length-delimited). An existing checkdata
                // object is decoded into in place, and otherwise a new one is created and
                // assigned.
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    // Each occurrence of key 16 appends one element. Decoding into a reused
                    // instance therefore extends its list instead of replacing it. The varint is
                    // reinterpreted as a signed long, which gives back negatives written by
                    // Serialize.
                    instance.value.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 26:
                    // Key 26 is field 3, length-delimited. Each occurrence appends one string,
                    // kept in wire order.
                    instance.key.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                case 32:
                    // Key 32 is field 4 as a varint. A later occurrence overwrites an earlier one.
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GD_MODIFY_WORLDDATA DeserializeLengthDelimited(global::System.IO.Stream stream, GD_MODIFY_WORLDDATA instance)
    {
		if(instance.value == null)
			instance.value = new global::System.Collections.Generic.List<long>();
		if(instance.key == null)
			instance.key = new global::System.Collections.Generic.List<string>();
        // The lists are prepared before the length is read, so the guards cost no stream bytes.
        long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;

        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    instance.value.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 26:
                    instance.key.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                case 32:
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GD_MODIFY_WORLDDATA DeserializeLength(global::System.IO.Stream stream, int length, GD_MODIFY_WORLDDATA instance)
    {
		if(instance.value == null)
			instance.value = new global::System.Collections.Generic.List<long>();
		if(instance.key == null)
			instance.key = new global::System.Collections.Generic.List<string>();
        // The limit is measured from the current Position, so the caller must call this with the
        // stream placed at the first byte of the message.
        long limit = stream.Position + length;

        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    instance.value.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 26:
                    instance.key.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                    continue;
                case 32:
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    /// <summary>
    /// checkdata is mandatory here, and a null value throws before any byte is written, so the
    /// stream is not left with a partial message.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GD_MODIFY_WORLDDATA instance)
    {
        if (instance.checkdata == null)
            throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            // 0x0A is field 1 with wire type 2, which must be followed by the nested message's
            // byte count.
            stream.WriteByte(0xa);
			// The nested message is written to a scratch stream first, because its length prefix
			// has to come before its bytes.
			using(global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
			{
			_GDGPacketCheckData.Serialize(ms1, instance.checkdata);
			uint ___size = (uint)ms1.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ___size);
			// GetBuffer hands back the internal array without copying. That array can be longer
			// than the data, so only ___size bytes are written.
			stream.Write(ms1.GetBuffer(), 0, (int)___size);
			}
            // Null lists are skipped and empty lists write nothing, so both decode back as empty
            // lists.
            if(instance.value != null)
            {
                foreach(long val in instance.value)
                {
            // Elements are written one key each (unpacked), so [5, 7] becomes 10 05 10 07. The
            // values and key lists are encoded independently, and nothing here checks that their
            // counts match.
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
            if(instance.key != null)
            {
                foreach(string val in instance.key)
                {
            stream.WriteByte(0x1a);
            // Strings are sent as UTF-8 with a varint byte-count prefix, so "ab" becomes 1A 02 61
            // 62. The prefix counts bytes, not characters.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(val));
                }
            }
            // param1 is written even when has_param1 is false, and then it goes out as 0.
            stream.WriteByte(0x20);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.param1);
    }

    public static byte[] SerializeToBytes(GD_MODIFY_WORLDDATA instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Same framing as the stall message: the full body is built first, then its length and bytes
    /// are written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_MODIFY_WORLDDATA instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
	}

  /// <summary>
  /// Reply-shaped message carrying the same nested check data (field 1), an int result (field 2)
  /// and a ulong (field 3).
  /// </summary>
  [global::System.Serializable]
	public class DG_MODIFY_WORLDDATA_RESULT
	{
		public DG_MODIFY_WORLDDATA_RESULT() {}
		private bool m_isHave_checkdata = false;
		private bool m_isHave_saveresult = false;
		private int m_saveresult;
		private bool m_isHave_param1 = false;
		private ulong m_param1;
		/// <summary>
		/// Must be assigned before Serialize. Decoding assigns it whenever key 10 appears.
		/// </summary>
		private _GDGPacketCheckData m_checkdata = null;
		public bool has_checkdata
		{
			get{ return m_isHave_checkdata; }
		}
		public _GDGPacketCheckData checkdata
		{
			get{ return m_checkdata; }
			set { m_checkdata = value; m_isHave_checkdata = true; }
		}
		public bool has_saveresult
		{
			get{ return m_isHave_saveresult; }
		}
		public int saveresult
		{
			get{ return m_saveresult; }
			set { m_saveresult = value; m_isHave_saveresult = true; }
		}
		public bool has_param1
		{
			get{ return m_isHave_param1; }
		}
		public ulong param1
		{
			get{ return m_param1; }
			set { m_param1 = value; m_isHave_param1 = true; }
		}

    #region Serializer
    public static DG_MODIFY_WORLDDATA_RESULT Deserialize(global::System.IO.Stream stream)
    {
        DG_MODIFY_WORLDDATA_RESULT instance = new DG_MODIFY_WORLDDATA_RESULT();
        Deserialize(stream, instance);
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        DG_MODIFY_WORLDDATA_RESULT instance = new DG_MODIFY_WORLDDATA_RESULT();
        DG_MODIFY_WORLDDATA_RESULT.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
        DG_MODIFY_WORLDDATA_RESULT instance = new DG_MODIFY_WORLDDATA_RESULT();
        DG_MODIFY_WORLDDATA_RESULT.DeserializeLength(stream, length, instance);
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT Deserialize(byte[] buffer)
    {
        DG_MODIFY_WORLDDATA_RESULT instance = new DG_MODIFY_WORLDDATA_RESULT();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT Deserialize(byte[] buffer, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Unframed decode loop. Any field not present in the stream keeps its prior value on a reused
    /// instance.
    /// </summary>
    public static DG_MODIFY_WORLDDATA_RESULT Deserialize(global::System.IO.Stream stream, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            switch (keyByte)
            {
                // As in the world-data message, an existing checkdata object is decoded into in
                // place rather than replaced.
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    // Key 16 is field 2 as a varint, narrowed to int. Values written from negative
                    // ints return to the same negative numbers.
                    instance.saveresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    // Here param1 is field 3, key 24, unlike field 4 (key 32) in the world-data
                    // message. Each class decodes only its own numbering.
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        // Needs a seekable stream, because the end point is computed from Position plus the
        // prefix.
        long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;

        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    instance.saveresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static DG_MODIFY_WORLDDATA_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        // The caller's length marks where decoding stops. A field that crosses it raises
        // InvalidOperationException after it has been read.
        long limit = stream.Position + length;

        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }

            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 10:
                    if(instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    continue;
                case 16:
                    instance.saveresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.param1 = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    /// <summary>
    /// Throws before writing if checkdata is null. Otherwise it writes all three fields
    /// unconditionally, in field order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        if (instance.checkdata == null)
            throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(0xa);
			using(global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
			{
			_GDGPacketCheckData.Serialize(ms1, instance.checkdata);
			uint ___size = (uint)ms1.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ___size);
			stream.Write(ms1.GetBuffer(), 0, (int)___size);
			}
            // A never-assigned saveresult is written as 0. The receiver therefore cannot tell it
            // apart from an explicit 0.
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.saveresult);
            stream.WriteByte(0x18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.param1);
    }

    public static byte[] SerializeToBytes(DG_MODIFY_WORLDDATA_RESULT instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// The prefix is the body length as a varint. A body under 128 bytes therefore gets a one-byte
    /// prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_MODIFY_WORLDDATA_RESULT instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
	}
	
}
