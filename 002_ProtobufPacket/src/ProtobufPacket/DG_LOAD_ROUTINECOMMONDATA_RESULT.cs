/*
 * Encodes and decodes one message of fourteen numbered fields in the protocol buffers wire format,
 * using the SilentOrbit ProtocolParser helpers for varints, keys, strings and byte blocks. Each
 * Deserialize variant creates or takes an instance, makes sure the three lists exist, then loops
 * over key bytes: known keys go to the matching property setter or list, and unknown ones are
 * skipped. The variants differ only in where reading stops. Serialize writes the fields in
 * ascending field order, with the check-data message behind its own length prefix, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
namespace ProtobufPacket
  {
    [global::System.Serializable]
    public class DG_LOAD_ROUTINECOMMONDATA_RESULT
    {
      
      private bool m_isHave_checkdata;
      private _GDGPacketCheckData m_checkdata;
      
      private bool m_isHave_loadresult;
      private int m_loadresult;
      
      private bool m_isHave_routineid;
      private int m_routineid;
      
      private bool m_isHave_int32data;
      /// <summary>
      /// Starts as an empty list so that decoded values can be appended at once. The setter can
      /// replace it with null, which each Deserialize method undoes before reading.
      /// </summary>
      private global::System.Collections.Generic.List<int> m_int32data = new global::System.Collections.Generic.List<int>();
      
      private bool m_isHave_int64data;
      private global::System.Collections.Generic.List<long> m_int64data = new global::System.Collections.Generic.List<long>();
      
      private bool m_isHave_uint64data;
      private global::System.Collections.Generic.List<ulong> m_uint64data = new global::System.Collections.Generic.List<ulong>();
      
      private bool m_isHave_chardata1;
      private string m_chardata1;
      
      private bool m_isHave_chardata2;
      private string m_chardata2;
      
      private bool m_isHave_chardata3;
      private string m_chardata3;
      
      private bool m_isHave_chardata4;
      private string m_chardata4;
      
      private bool m_isHave_buycountdata;
      /// <summary>
      /// buycountdata and buycountdatasize are stored and written independently; nothing here
      /// compares the size with the array's length.
      /// </summary>
      private byte[] m_buycountdata;
      
      private bool m_isHave_buycountdatasize;
      private int m_buycountdatasize;
      
      private bool m_isHave_rsbuycountdata;
      private byte[] m_rsbuycountdata;
      
      private bool m_isHave_rsbuycountdatasize;
      private int m_rsbuycountdatasize;
      /// <summary>
      /// Leaves every has flag false, every number at 0, the strings and arrays null and the three
      /// lists empty.
      /// </summary>
      public DG_LOAD_ROUTINECOMMONDATA_RESULT()
      {
      }
      /// <summary>
      /// Reads from the current position until the stream reports its end, so the rest of the
      /// stream is taken as this one message.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT Deserialize(global::System.IO.Stream stream)
      {
        DG_LOAD_ROUTINECOMMONDATA_RESULT instance = new DG_LOAD_ROUTINECOMMONDATA_RESULT();
        DG_LOAD_ROUTINECOMMONDATA_RESULT.Deserialize(stream, instance);
        
        return instance;
        
      }
      
      /// <summary>
      /// Expects a varint length prefix and then reads exactly that many bytes; the limit checks
      /// are in the two-argument overload.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        DG_LOAD_ROUTINECOMMONDATA_RESULT instance = new DG_LOAD_ROUTINECOMMONDATA_RESULT();
        DG_LOAD_ROUTINECOMMONDATA_RESULT.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      /// <summary>
      /// Like the length-delimited form, but the caller supplies the byte count, so no prefix is
      /// read from the stream.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
      {
        DG_LOAD_ROUTINECOMMONDATA_RESULT instance = new DG_LOAD_ROUTINECOMMONDATA_RESULT();
        DG_LOAD_ROUTINECOMMONDATA_RESULT.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      /// <summary>
      /// Wraps the buffer in a MemoryStream and decodes it to the buffer's end; the stream is
      /// disposed when decoding returns.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT Deserialize(byte[] buffer)
      {
        DG_LOAD_ROUTINECOMMONDATA_RESULT instance = new DG_LOAD_ROUTINECOMMONDATA_RESULT();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          DG_LOAD_ROUTINECOMMONDATA_RESULT.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Merges into the given instance. Scalar, string and array fields are overwritten, lists
      /// gain the new items after what they already held, and an existing checkdata object is
      /// updated in place.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT Deserialize(byte[] buffer, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          DG_LOAD_ROUTINECOMMONDATA_RESULT.Deserialize(ms, instance);
        return instance;
      }
      
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT Deserialize(global::System.IO.Stream stream, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
      {
        // Lists are recreated here because the list setters accept null, and the Add calls below
        // would fail on a null list. This assignment goes through the setter, so the matching has
        // flag becomes true only when the list was null.
        if(instance.int32data == null)
          instance.int32data = new global::System.Collections.Generic.List<int>();
        if(instance.int64data == null)
          instance.int64data = new global::System.Collections.Generic.List<long>();
        if(instance.uint64data == null)
          instance.uint64data = new global::System.Collections.Generic.List<ulong>();
        while (true)
        {
          // A protobuf key is the varint (field number << 3) | wire type. Every field here is
          // numbered 1 to 14, so each key fits in one byte and can be matched directly against the
          // byte just read.
          int keyByte = stream.ReadByte();
          // A clean end is recognized only here, between fields, and in this overload it is the
          // normal way out of the loop.
          if (keyByte == -1)
            break;
          switch (keyByte)
          {
            
            // 10 = (1 << 3) | 2, field 1 as a length-delimited nested message. If checkdata
            // already exists, the nested reader merges into that object rather than replacing it.
            case 10: {
                if (instance.checkdata == null)
                  instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                  _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
              }
            case 16: {
                // 16 = (2 << 3) | 0, a varint. The value is read as 64 bits and truncated to int,
                // which undoes Serialize's sign extension: -1 goes out as ten bytes holding
                // 0xFFFFFFFFFFFFFFFF, and the cast brings it back to -1.
                instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 24: {
                instance.routineid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 32: {
                // 32 = (4 << 3) | 0. Each key seen appends one item, using Add rather than the
                // setter, so has_int32data is not changed here. Only the unpacked form has a case;
                // a key of 34 (field 4, wire type 2) goes to the skip path below.
                instance.int32data.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 40: {
                // The cast keeps all 64 bits, so negative longs written by Serialize come back
                // unchanged.
                instance.int64data.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 48: {
                instance.uint64data.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 58: {
                // 58 = (7 << 3) | 2. ReadString takes a varint byte count and then that many
                // bytes, which pairs with the UTF-8 bytes Serialize writes. If the key repeats,
                // only the last string is kept.
                instance.chardata1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 66: {
                instance.chardata2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 74: {
                instance.chardata3 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 82: {
                instance.chardata4 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 90: {
                // 90 = (11 << 3) | 2. A repeated key replaces the earlier array rather than
                // appending to it.
                instance.buycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 96: {
                // 96 = (12 << 3) | 0, read and truncated like loadresult.
                instance.buycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 106: {
                // 106 = (13 << 3) | 2, the second byte block.
                instance.rsbuycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 112: {
                // 112 = (14 << 3) | 0, the last field this reader knows.
                instance.rsbuycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
          
          
          // Reached for any key byte without a case: fields not listed, fields of 16 and above
          // whose keys span several bytes, and known fields sent with another wire type. ReadKey
          // finishes decoding the key from this first byte and the stream.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          // Field number 0 is not allowed in protobuf, so a zero here means the reader is no
          // longer at a key boundary, and the value's size cannot be known.
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          // SkipKey consumes the value according to its wire type, so the next pass of the loop
          // starts on a key.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
        
      }
      
      /// <summary>
      /// Reads one message framed by a varint length prefix, stopping at that length instead of at
      /// the stream's end.
      /// </summary>
      public static DG_LOAD_ROUTINECOMMONDATA_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
      {
        if(instance.int32data == null)
          instance.int32data = new global::System.Collections.Generic.List<int>();
        if(instance.int64data == null)
          instance.int64data = new global::System.Collections.Generic.List<long>();
        if(instance.uint64data == null)
          instance.uint64data = new global::System.Collections.Generic.List<ulong>();
        // limit is the absolute position where this message ends, so the stream must support
        // Position. Example: with the stream at position 100, a one-byte prefix of 5 leaves
        // Position at 101 and sets limit to 106.
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          // Landing exactly on limit ends the message. Going past it means a field value ran over
          // the declared length, and that is thrown rather than read into whatever follows.
          if(stream.Position >= limit)
          {
            if(stream.Position == limit)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Unlike the whole-stream reader, an end of stream before limit is an error, because the
          // prefix promised more bytes.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            
            // Same key dispatch as the whole-stream reader. The nested message carries its own
            // prefix, so it stops within this message's limit when both prefixes agree.
            case 10: {
                if (instance.checkdata == null)
                  instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                  _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
              }
            case 16: {
                instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 24: {
                instance.routineid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 32: {
                instance.int32data.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 40: {
                instance.int64data.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 48: {
                instance.uint64data.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 58: {
                instance.chardata1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 66: {
                instance.chardata2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 74: {
                instance.chardata3 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 82: {
                instance.chardata4 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 90: {
                instance.buycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 96: {
                instance.buycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 106: {
                instance.rsbuycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 112: {
                instance.rsbuycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
          
          
          // A skipped unknown value that runs past limit is caught by the position check at the
          // top of the next pass.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
        
      }

      public static DG_LOAD_ROUTINECOMMONDATA_RESULT DeserializeLength(global::System.IO.Stream stream, int length, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
      {
        if(instance.int32data == null)
          instance.int32data = new global::System.Collections.Generic.List<int>();
        if(instance.int64data == null)
          instance.int64data = new global::System.Collections.Generic.List<long>();
        if(instance.uint64data == null)
          instance.uint64data = new global::System.Collections.Generic.List<ulong>();
        // The caller's length sets the end. A length of 0 returns at once with only the lists
        // ensured, and a negative length puts limit behind Position, so the first check throws.
        long limit = stream.Position + length;
        while (true)
        {
          if(stream.Position >= limit)
          {
            if(stream.Position == limit)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            
            // Same dispatch as the other two readers; only the framing differs.
            case 10: {
                if (instance.checkdata == null)
                  instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                  _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
              }
            case 16: {
                instance.loadresult = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 24: {
                instance.routineid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 32: {
                instance.int32data.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 40: {
                instance.int64data.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 48: {
                instance.uint64data.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              }
            case 58: {
                instance.chardata1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 66: {
                instance.chardata2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 74: {
                instance.chardata3 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 82: {
                instance.chardata4 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }
            case 90: {
                instance.buycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 96: {
                instance.buycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
            case 106: {
                instance.rsbuycountdata = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
              }
            case 112: {
                instance.rsbuycountdatasize = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
          
          
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
        
      }
        public static void Serialize(global::System.IO.Stream stream, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
        {
      // checkdata is the one field treated as required. The check runs before any byte is written,
      // so a failure leaves the stream untouched.
      if(instance.checkdata == null)
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is first written to a scratch MemoryStream so that its byte count
            // is known before the length prefix is sent.
            using (var ms = new global::System.IO.MemoryStream())
            {
              _GDGPacketCheckData.Serialize(ms, instance.checkdata);
              uint length = (uint)ms.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
              // GetBuffer returns the stream's internal array, which can be longer than the data,
              // so only length bytes are copied.
              stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // loadresult and routineid are always written, even if never assigned, in which case
            // they go out as 0. Negative values are sign-extended to 64 bits and take ten bytes.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.loadresult));
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.routineid));
            // Each item gets its own key in list order, the unpacked form the readers expect. An
            // empty list or a null list writes nothing.
            if(instance.int32data != null)
            {
              foreach (var item in instance.int32data)
              {
              stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)item));
              }
            }
            if(instance.int64data != null)
            {
              foreach (var item in instance.int64data)
              {
              stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)item));
              }
            }
            if(instance.uint64data != null)
            {
              foreach (var item in instance.uint64data)
              {
              stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)item));
              }
            }
            // A null string is left out entirely, while an empty string is written as key 58
            // followed by a zero length.
            if(instance.chardata1 != null)
            {
            stream.WriteByte(58);
              // WriteBytes prefixes the UTF-8 byte count, not the character count, so a character
              // that encodes to two bytes adds 2 to the prefix.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.chardata1));
            }
            if(instance.chardata2 != null)
            {
            stream.WriteByte(66);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.chardata2));
            }
            if(instance.chardata3 != null)
            {
            stream.WriteByte(74);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.chardata3));
            }
            if(instance.chardata4 != null)
            {
            stream.WriteByte(82);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.chardata4));
            }
            // A null array is left out; an empty array is written as key 90 with a zero length.
            if(instance.buycountdata != null)
            {
            stream.WriteByte(90);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.buycountdata);
            }
            // buycountdatasize is written every time, whether or not buycountdata was written.
            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.buycountdatasize));
            if(instance.rsbuycountdata != null)
            {
            stream.WriteByte(106);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.rsbuycountdata);
            }
            // rsbuycountdatasize is likewise always written, which makes field 14 the last bytes
            // of every message from this method.
            stream.WriteByte(112);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.rsbuycountdatasize));
        }
        /// <summary>
        /// ToArray copies only the bytes written, so the result has the exact encoded length,
        /// unlike GetBuffer above.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                DG_LOAD_ROUTINECOMMONDATA_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Encodes to a temporary array to learn its length, then writes a varint prefix and the
        /// bytes, which is the framing DeserializeLengthDelimited reads. Example: a 300-byte body
        /// gets the two-byte prefix 0xAC 0x02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_LOAD_ROUTINECOMMONDATA_RESULT instance)
        {
            byte[] buffer = DG_LOAD_ROUTINECOMMONDATA_RESULT.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Reports whether the setter has run, not whether checkdata is non-null; assigning null
        /// also makes it true.
        /// </summary>
        public bool has_checkdata
        {
          get{ return this.m_isHave_checkdata;}
        }
          
        /// <summary>
        /// The object is held by reference, so merging into an existing checkdata during
        /// Deserialize changes the same object any other holder sees.
        /// </summary>
        public _GDGPacketCheckData checkdata
        {
          get{ return this.m_checkdata;}
          set
          {
            this.m_checkdata = value;
            this.m_isHave_checkdata = true;
          }
         }
      
        public bool has_loadresult
        {
          get{ return this.m_isHave_loadresult;}
        }
          
        /// <summary>
        /// Defaults to 0 until a value is read or assigned, and Serialize writes it either way.
        /// </summary>
        public int loadresult
        {
          get{ return this.m_loadresult;}
          set
          {
            this.m_loadresult = value;
            this.m_isHave_loadresult = true;
          }
         }
      
        public bool has_routineid
        {
          get{ return this.m_isHave_routineid;}
        }
          
        public int routineid
        {
          get{ return this.m_routineid;}
          set
          {
            this.m_routineid = value;
            this.m_isHave_routineid = true;
          }
         }
        
        public bool has_int32data
        {
          get{ return this.m_isHave_int32data;}
        }
        /// <summary>
        /// The getter returns the live list. Adding to it does not set has_int32data; only
        /// assigning the property does.
        /// </summary>
        public global::System.Collections.Generic.List<int> int32data
        {
          get
          {
            return this.m_int32data;
          }
          set
          {
            this.m_int32data = value;
            this.m_isHave_int32data = true;
          }
        }
        
        public bool has_int64data
        {
          get{ return this.m_isHave_int64data;}
        }
        /// <summary>
        /// Same rules as int32data: Add leaves the flag alone, and a null assignment is replaced
        /// with a new list by the next Deserialize call.
        /// </summary>
        public global::System.Collections.Generic.List<long> int64data
        {
          get
          {
            return this.m_int64data;
          }
          set
          {
            this.m_int64data = value;
            this.m_isHave_int64data = true;
          }
        }
        
        public bool has_uint64data
        {
          get{ return this.m_isHave_uint64data;}
        }
        /// <summary>
        /// Values are written and read as unsigned 64-bit varints with no cast, so the full ulong
        /// range round-trips.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> uint64data
        {
          get
          {
            return this.m_uint64data;
          }
          set
          {
            this.m_uint64data = value;
            this.m_isHave_uint64data = true;
          }
        }
      
        public bool has_chardata1
        {
          get{ return this.m_isHave_chardata1;}
        }
          
        /// <summary>
        /// Null means the field is skipped by Serialize; has_chardata1 can still be true after null
        /// was assigned.
        /// </summary>
        public string chardata1
        {
          get{ return this.m_chardata1;}
          set
          {
            this.m_chardata1 = value;
            this.m_isHave_chardata1 = true;
          }
         }
      
        public bool has_chardata2
        {
          get{ return this.m_isHave_chardata2;}
        }
          
        public string chardata2
        {
          get{ return this.m_chardata2;}
          set
          {
            this.m_chardata2 = value;
            this.m_isHave_chardata2 = true;
          }
         }
      
        public bool has_chardata3
        {
          get{ return this.m_isHave_chardata3;}
        }
          
        public string chardata3
        {
          get{ return this.m_chardata3;}
          set
          {
            this.m_chardata3 = value;
            this.m_isHave_chardata3 = true;
          }
         }
      
        public bool has_chardata4
        {
          get{ return this.m_isHave_chardata4;}
        }
          
        public string chardata4
        {
          get{ return this.m_chardata4;}
          set
          {
            this.m_chardata4 = value;
            this.m_isHave_chardata4 = true;
          }
         }
      
        public bool has_buycountdata
        {
          get{ return this.m_isHave_buycountdata;}
        }
          
        /// <summary>
        /// The array is held by reference, so later changes to the caller's array show up in what
        /// Serialize writes.
        /// </summary>
        public byte[] buycountdata
        {
          get{ return this.m_buycountdata;}
          set
          {
            this.m_buycountdata = value;
            this.m_isHave_buycountdata = true;
          }
         }
      
        public bool has_buycountdatasize
        {
          get{ return this.m_isHave_buycountdatasize;}
        }
          
        /// <summary>
        /// Nothing here ties this value to buycountdata's length.
        /// </summary>
        public int buycountdatasize
        {
          get{ return this.m_buycountdatasize;}
          set
          {
            this.m_buycountdatasize = value;
            this.m_isHave_buycountdatasize = true;
          }
         }
      
        public bool has_rsbuycountdata
        {
          get{ return this.m_isHave_rsbuycountdata;}
        }
          
        public byte[] rsbuycountdata
        {
          get{ return this.m_rsbuycountdata;}
          set
          {
            this.m_rsbuycountdata = value;
            this.m_isHave_rsbuycountdata = true;
          }
         }
      
        public bool has_rsbuycountdatasize
        {
          get{ return this.m_isHave_rsbuycountdatasize;}
        }
          
        /// <summary>
        /// Defaults to 0 and, like buycountdatasize, is written on every Serialize call.
        /// </summary>
        public int rsbuycountdatasize
        {
          get{ return this.m_rsbuycountdatasize;}
          set
          {
            this.m_rsbuycountdatasize = value;
            this.m_isHave_rsbuycountdatasize = true;
          }
         }
      
    }
  }
