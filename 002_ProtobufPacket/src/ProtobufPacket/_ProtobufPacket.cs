/*
 * Three message classes that convert between objects and the Protocol Buffers wire format through
 * the SilentOrbit ProtocolParser helpers. Every class follows the same path: the convenience
 * Deserialize overloads create or accept an instance and pass it to one of three read loops. One
 * loop reads to end of stream, one reads a varint length prefix and then that many bytes, and one
 * reads a length the caller gives. Serialize writes fields in ascending field-number order, and
 * SerializeToBytes and SerializeLengthDelimited wrap it. Each field is a private value plus a
 * presence flag that only the property setter turns on, and the read loops assign through those
 * setters.
 */
namespace ProtobufPacket {
	/// <summary>
	/// Message with a nested _GDGPacketCheckData as field 1, which Serialize requires, three int
	/// varints loadresult, count and datasize as fields 2 to 4, and a byte array as field 5, which
	/// is optional on write.
	/// </summary>
	[global::System.Serializable]
  public class DG_LOAD_STALLREVIEWGM_RESULT {
    public DG_LOAD_STALLREVIEWGM_RESULT() {}
    /// <summary>
    /// Reads until the stream reports end, so the stream must hold nothing after this message; any
    /// later bytes would be parsed as more fields of it.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT Deserialize(global::System.IO.Stream stream)
    {
      DG_LOAD_STALLREVIEWGM_RESULT instance = new DG_LOAD_STALLREVIEWGM_RESULT();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix before the message bytes, as SerializeLengthDelimited
    /// writes it.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      DG_LOAD_STALLREVIEWGM_RESULT instance = new DG_LOAD_STALLREVIEWGM_RESULT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      DG_LOAD_STALLREVIEWGM_RESULT instance = new DG_LOAD_STALLREVIEWGM_RESULT();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the whole array as one message with no length prefix.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT Deserialize(byte[] buffer)
    {
      DG_LOAD_STALLREVIEWGM_RESULT instance = new DG_LOAD_STALLREVIEWGM_RESULT();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields missing from the buffer keep their earlier values
    /// and flags, and fields present overwrite them.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT Deserialize(byte[] buffer, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded read loop; the other two loops share its field handling but stop at a computed end
    /// position.
    /// </summary>
    public static DG_LOAD_STALLREVIEWGM_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      while (true)
      {
        // ReadByte returning -1 is the only normal way out of this loop, so an empty stream yields
        // an instance with no fields set.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A key byte is (field number << 3) | wire type, so these single-byte cases cover field
        // numbers 1 to 15. For example 10 = 1<<3|2 is field 1 length-delimited, 16 = 2<<3|0 is
        // field 2 varint, and 42 = 5<<3|2 is field 5 length-delimited.
        switch (keyByte)
        {
      
          case 10:
            // A second occurrence of field 1 merges into the check data already held instead of
            // replacing it, following protobuf's rule for embedded messages.
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          case 16:
            // Ints are written as sign-extended 64-bit values, so -1 goes out as
            // 0xFFFFFFFFFFFFFFFF, a ten-byte varint. This cast keeps the low 32 bits and gives
            // back -1; for scalars the last occurrence in the stream wins.
            instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            // ReadBytes consumes the length prefix and the bytes and replaces any earlier array;
            // arrays are not concatenated.
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        // Reached for any key not matched above, including a known field number with an unexpected
        // wire type. ReadKey decodes the full varint key starting from this byte, which allows
        // multi-byte keys for fields 16 and up, and SkipKey passes over the value by its wire
        // type, so unrecognised fields do not stop parsing.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 is not valid in protobuf, so meeting it stops the parse instead of
        // misreading the rest of the stream.
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static DG_LOAD_STALLREVIEWGM_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      // The varint prefix is a byte count; adding the current Position makes it an absolute end
      // offset. For example, with a one-byte prefix 0x05 read from position 0, Position is then 1
      // and the end is 6. The stream must report Position.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		  length += stream.Position;
		  while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the declared end is an error here, unlike in the unbounded
        // loop.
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
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Position can pass the end when the last field's value runs across the declared boundary;
      // only landing exactly on the end is accepted.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static DG_LOAD_STALLREVIEWGM_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      // The end offset counts from the current Position, so the stream must already be at the
      // first key byte.
      long endPosition = stream.Position + length;
		  while (stream.Position < endPosition)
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
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Same boundary check as the prefixed loop: a field that runs across endPosition throws
      // after the loop ends.
      if (stream.Position != endPosition)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Scalar fields are written whatever their has_ flags say, so an instance with no values set
    /// still writes loadresult, count and datasize as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      // This check runs before any byte is written, so a failure leaves the target stream
      // untouched.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte((byte)10);
      // The nested message's size is unknown until it is encoded, so it is serialized into a
      // scratch stream first so that its length prefix can go before it.
      using (global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
        {
          _GDGPacketCheckData.Serialize(ms1, instance.checkdata);
          uint num1 = (uint)ms1.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num1);
          // GetBuffer returns the stream's internal array, which can be longer than the data
          // written. Only num1 bytes, taken from Length, are copied.
          stream.Write(ms1.GetBuffer(), 0, (int)num1);
        }
      stream.WriteByte((byte)16);
      // A negative loadresult is sign-extended to 64 bits and takes ten bytes; the (int) cast on
      // read restores it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
      stream.WriteByte((byte)24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
      stream.WriteByte((byte)32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
      // A null array leaves out field 5 entirely. A non-null empty array still writes the key byte
      // and its length.
      if (instance.data == null)
        return;
      stream.WriteByte((byte)42);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
    }

    /// <summary>
    /// ToArray returns a copy sized to exactly the bytes written, unlike GetBuffer above.
    /// </summary>
    public static byte[] SerializeToBytes(DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is encoded once to learn its size, then the varint size and the bytes are
    /// written. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_STALLREVIEWGM_RESULT instance)
    {
      byte[] buffer = SerializeToBytes(instance);
		  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
		  stream.Write(buffer, 0, buffer.Length); 
    }
    /// <summary>
    /// Each value has a presence flag that only its setter sets; nothing here clears a flag, so a
    /// fresh instance is the only way to get all flags false again.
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
    /// <summary>
    /// Becomes true as soon as the setter runs, even if null was assigned.
    /// </summary>
    public bool has_checkdata
    {
      get {return m_isHave_checkdata;}

    }
    /// <summary>
    /// Deserialization assigns through this setter, so has_checkdata also becomes true when field 1
    /// appears on the wire.
    /// </summary>
    public _GDGPacketCheckData checkdata
    {
      get {return m_checkdata;}

      set
      {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }

    }
    public bool has_loadresult
    {
      get {return m_isHave_loadresult;}

    }
    /// <summary>
    /// Reading this while has_loadresult is false gives the int default of 0, the same value
    /// Serialize then writes.
    /// </summary>
    public int loadresult
    {
      get {return m_loadresult;}

      set
      {
        m_loadresult = value;
        m_isHave_loadresult = true;
      }

    }
    public bool has_count
    {
      get {return m_isHave_count;}

    }
    public int count
    {
      get {return m_count;}

      set
      {
        m_count = value;
        m_isHave_count = true;
      }

    }
    public bool has_datasize
    {
      get {return m_isHave_datasize;}

    }
    public int datasize
    {
      get {return m_datasize;}

      set
      {
        m_datasize = value;
        m_isHave_datasize = true;
      }

    }
    public bool has_data
    {
      get {return m_isHave_data;}

    }
    /// <summary>
    /// The setter stores the caller's array reference, so later changes to that array show through
    /// this property and reach Serialize.
    /// </summary>
    public byte[] data
    {
      get {return m_data;}

      set
      {
        m_data = value;
        m_isHave_data = true;
      }

    }

  }

	/// <summary>
	/// Same layout as the result message but without loadresult, so count, datasize and data move
	/// down to fields 2, 3 and 4. data therefore uses key 34 (4&lt;&lt;3|2) instead of 42.
	/// </summary>
	[global::System.Serializable]
  public class GD_SAVE_STALLREVIEWGM {
    public GD_SAVE_STALLREVIEWGM() {}
    /// <summary>
    /// Reads to end of stream; see the loop below for how each key is handled.
    /// </summary>
    public static GD_SAVE_STALLREVIEWGM Deserialize(global::System.IO.Stream stream)
    {
      GD_SAVE_STALLREVIEWGM instance = new GD_SAVE_STALLREVIEWGM();
      Deserialize(stream, instance);
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GD_SAVE_STALLREVIEWGM instance = new GD_SAVE_STALLREVIEWGM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GD_SAVE_STALLREVIEWGM instance = new GD_SAVE_STALLREVIEWGM();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM Deserialize(byte[] buffer)
    {
      GD_SAVE_STALLREVIEWGM instance = new GD_SAVE_STALLREVIEWGM();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM Deserialize(byte[] buffer, GD_SAVE_STALLREVIEWGM instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded loop for this message; its key values differ from the result message because the
    /// field numbers shift.
    /// </summary>
    public static GD_SAVE_STALLREVIEWGM Deserialize(global::System.IO.Stream stream, GD_SAVE_STALLREVIEWGM instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          // Field 1 merges into an existing check-data object when one is already held.
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          // Key 16 here is count, not loadresult; bytes from the result message parsed as this
          // type would put loadresult into count.
          case 16:
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 34 is field 4 with wire type 2; the array replaces any earlier one.
          case 34:
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        // Unmatched keys are decoded in full and skipped; only field number 0 aborts.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_STALLREVIEWGM instance)
    {
      // The varint prefix plus the current Position gives the absolute end offset, as in the other
      // prefixed readers.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		  length += stream.Position;
		  while (stream.Position < length)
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
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Exact-end check: overshooting the declared length throws.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GD_SAVE_STALLREVIEWGM DeserializeLength(global::System.IO.Stream stream, int length, GD_SAVE_STALLREVIEWGM instance)
    {
      // No prefix is read; the end offset comes from the caller's length.
      long endPosition = stream.Position + length;
		  while (stream.Position < endPosition)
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
            instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != endPosition)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes fields 1 to 4 in order, with count and datasize always present on the wire.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GD_SAVE_STALLREVIEWGM instance)
    {
      // Validated before any output, so a missing check-data object leaves the stream unwritten.
      if (instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte((byte)10);
      using (global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
        {
          // Nested message goes to a scratch stream so that its byte length can be written first.
          _GDGPacketCheckData.Serialize(ms1, instance.checkdata);
          uint num1 = (uint)ms1.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num1);
          stream.Write(ms1.GetBuffer(), 0, (int)num1);
        }
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
      stream.WriteByte((byte)24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.datasize);
      // A null data omits field 4; when set, it is written last, after the scalars.
      if (instance.data == null)
        return;
      stream.WriteByte((byte)34);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
    }

    /// <summary>
    /// Returns an exactly sized copy of the encoded bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GD_SAVE_STALLREVIEWGM instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes to an array first to learn the size for the varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_SAVE_STALLREVIEWGM instance)
    {
      byte[] buffer = SerializeToBytes(instance);
		  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
		  stream.Write(buffer, 0, buffer.Length); 
    }
    /// <summary>
    /// Presence flags are set by the setters only and are never cleared.
    /// </summary>
    private bool m_isHave_checkdata;
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_count;
    private int m_count;
    private bool m_isHave_datasize;
    private int m_datasize;
    private bool m_isHave_data;
    private byte[] m_data;
    /// <summary>
    /// True after any assignment through the setter, including one done while parsing.
    /// </summary>
    public bool has_checkdata
    {
      get {return m_isHave_checkdata;}

    }
    public _GDGPacketCheckData checkdata
    {
      get {return m_checkdata;}

      set
      {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }

    }
    public bool has_count
    {
      get {return m_isHave_count;}

    }
    public int count
    {
      get {return m_count;}

      set
      {
        m_count = value;
        m_isHave_count = true;
      }

    }
    public bool has_datasize
    {
      get {return m_isHave_datasize;}

    }
    public int datasize
    {
      get {return m_datasize;}

      set
      {
        m_datasize = value;
        m_isHave_datasize = true;
      }

    }
    public bool has_data
    {
      get {return m_isHave_data;}

    }
    /// <summary>
    /// Stores the given array reference without copying.
    /// </summary>
    public byte[] data
    {
      get {return m_data;}

      set
      {
        m_data = value;
        m_isHave_data = true;
      }

    }

  }

	/// <summary>
	/// Six-field message with no nested message: int mailtype as field 1, ulong playerguid as field
	/// 2, int itemid and itemcount as fields 3 and 4, string content as field 5 and long connId as
	/// field 6.
	/// </summary>
	[global::System.Serializable]
  public class HG_SEND_MAIL {
    public HG_SEND_MAIL() {}
    public static HG_SEND_MAIL Deserialize(global::System.IO.Stream stream)
    {
      HG_SEND_MAIL instance = new HG_SEND_MAIL();
      Deserialize(stream, instance);
      return instance;
    }

    public static HG_SEND_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HG_SEND_MAIL instance = new HG_SEND_MAIL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HG_SEND_MAIL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HG_SEND_MAIL instance = new HG_SEND_MAIL();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HG_SEND_MAIL Deserialize(byte[] buffer)
    {
      HG_SEND_MAIL instance = new HG_SEND_MAIL();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HG_SEND_MAIL Deserialize(byte[] buffer, HG_SEND_MAIL instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded read loop; keys 8, 16, 24, 32 and 48 are varints and 42 is the length-prefixed
    /// string.
    /// </summary>
    public static HG_SEND_MAIL Deserialize(global::System.IO.Stream stream, HG_SEND_MAIL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
      
          // 8 = 1<<3|0, field 1 as a varint; the (int) cast keeps the low 32 bits, so negative
          // values round-trip.
          case 8:
            instance.mailtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // No cast: the full 64-bit varint is kept as is.
            instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.itemid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.itemcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            // ReadString consumes a length prefix and decodes that many bytes as text; a later
            // occurrence replaces the earlier string.
            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            // The (long) cast reinterprets the 64 bits, so a wire value above long.MaxValue comes
            // back negative, which is how a negative connId written by Serialize is restored.
            instance.connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static HG_SEND_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream, HG_SEND_MAIL instance)
    {
      // The prefix gives the byte count; adding Position turns it into the end offset the loop
      // stops at.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		  length += stream.Position;
		  while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 8:
            instance.mailtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.itemid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.itemcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Landing past the end means the last field ran across the declared boundary.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static HG_SEND_MAIL DeserializeLength(global::System.IO.Stream stream, int length, HG_SEND_MAIL instance)
    {
      // The end offset is relative to the current Position; the caller must have consumed any
      // prefix already.
      long endPosition = stream.Position + length;
		  while (stream.Position < endPosition)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 8:
            instance.mailtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.itemid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.itemcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != endPosition)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes all six fields in order; unlike the other two messages, nothing is checked before the
    /// first bytes go out.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, HG_SEND_MAIL instance)
    {
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.mailtype);
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerguid);
      stream.WriteByte((byte)24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
      stream.WriteByte((byte)32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.itemcount);
      // This check runs after fields 1 to 4 are already written, so a null content leaves those
      // bytes on the target stream when the exception is thrown. Through SerializeToBytes, the
      // partly filled MemoryStream is simply discarded.
      if (instance.content == null)
        throw new global::System.ArgumentNullException("content", "Required by proto specification.");
      stream.WriteByte((byte)42);
      // The length prefix counts UTF-8 bytes, not characters; for example "é" is one character but
      // two bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
      stream.WriteByte((byte)48);
      // connId is always written; a negative value is sent as its 64-bit two's-complement form,
      // taking ten bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.connId);
    }

    /// <summary>
    /// Copies the encoded bytes into a new array of exact length.
    /// </summary>
    public static byte[] SerializeToBytes(HG_SEND_MAIL instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count before the encoded message, matching DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HG_SEND_MAIL instance)
    {
      byte[] buffer = SerializeToBytes(instance);
		  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
		  stream.Write(buffer, 0, buffer.Length); 
    }
    /// <summary>
    /// Each field pairs a value with a flag that its setter sets and nothing clears.
    /// </summary>
    private bool m_isHave_mailtype;
    private int m_mailtype;
    private bool m_isHave_playerguid;
    private ulong m_playerguid;
    private bool m_isHave_itemid;
    private int m_itemid;
    private bool m_isHave_itemcount;
    private int m_itemcount;
    private bool m_isHave_content;
    private string m_content;
    private bool m_isHave_connId;
    private long m_connId;
    public bool has_mailtype
    {
      get {return m_isHave_mailtype;}

    }
    public int mailtype
    {
      get {return m_mailtype;}

      set
      {
        m_mailtype = value;
        m_isHave_mailtype = true;
      }

    }
    public bool has_playerguid
    {
      get {return m_isHave_playerguid;}

    }
    public ulong playerguid
    {
      get {return m_playerguid;}

      set
      {
        m_playerguid = value;
        m_isHave_playerguid = true;
      }

    }
    public bool has_itemid
    {
      get {return m_isHave_itemid;}

    }
    public int itemid
    {
      get {return m_itemid;}

      set
      {
        m_itemid = value;
        m_isHave_itemid = true;
      }

    }
    public bool has_itemcount
    {
      get {return m_isHave_itemcount;}

    }
    public int itemcount
    {
      get {return m_itemcount;}

      set
      {
        m_itemcount = value;
        m_isHave_itemcount = true;
      }

    }
    public bool has_content
    {
      get {return m_isHave_content;}

    }
    /// <summary>
    /// Assigning null sets has_content to true, but Serialize still throws for a null content.
    /// </summary>
    public string content
    {
      get {return m_content;}

      set
      {
        m_content = value;
        m_isHave_content = true;
      }

    }
    public bool has_connId
    {
      get {return m_isHave_connId;}

    }
    /// <summary>
    /// Stored as a signed 64-bit value and written by casting to ulong, so the sign survives the
    /// round trip through the (long) cast on read.
    /// </summary>
    public long connId
    {
      get {return m_connId;}

      set
      {
        m_connId = value;
        m_isHave_connId = true;
      }

    }

  }
}
