/*
 * Carries a nested _GDGPacketCheckData message as field 1 and a 64-bit value, heptabegintime, as
 * field 2. Both are encoded in protocol buffer wire format through SilentOrbit's ProtocolParser.
 * The three stream readers share one dispatch loop and stop at the end of the stream, at a varint
 * length prefix, or at a byte count the caller gives. The other overloads create an instance or
 * wrap a byte array and delegate. The nested message is read with _GDGPacketCheckData's own
 * length-delimited reader. It is written by serializing it into a scratch MemoryStream first, so
 * its size is known. Serialize refuses a null checkdata and writes both fields every time.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GD_LOAD_HEPTADUELCOMBAT
    {
        /// <summary>
        /// Raised by the checkdata setter even when null is assigned, and never lowered.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_heptabegintime;
        private long m_heptabegintime;
        public GD_LOAD_HEPTADUELCOMBAT()
        {
        }
        public static GD_LOAD_HEPTADUELCOMBAT Deserialize(global::System.IO.Stream stream)
        {
            GD_LOAD_HEPTADUELCOMBAT instance = new GD_LOAD_HEPTADUELCOMBAT();
            GD_LOAD_HEPTADUELCOMBAT.Deserialize(stream, instance);
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_LOAD_HEPTADUELCOMBAT instance = new GD_LOAD_HEPTADUELCOMBAT();
            GD_LOAD_HEPTADUELCOMBAT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_LOAD_HEPTADUELCOMBAT instance = new GD_LOAD_HEPTADUELCOMBAT();
            GD_LOAD_HEPTADUELCOMBAT.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT Deserialize(byte[] buffer)
        {
            GD_LOAD_HEPTADUELCOMBAT instance = new GD_LOAD_HEPTADUELCOMBAT();
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                GD_LOAD_HEPTADUELCOMBAT.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT Deserialize(byte[] buffer, GD_LOAD_HEPTADUELCOMBAT instance)
        {
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                GD_LOAD_HEPTADUELCOMBAT.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must contain only this message. Fields
        /// absent from the input keep the instance's earlier values.
        /// </summary>
        public static GD_LOAD_HEPTADUELCOMBAT Deserialize(global::System.IO.Stream stream, GD_LOAD_HEPTADUELCOMBAT instance)
        {
            while (true)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, a length-delimited nested message. When
                    // checkdata already exists, the new bytes are read into that same object
                    // rather than a new one.
                    case 10:
                        if (instance.checkdata == null)
                        {
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    // Key 16 is field 2 as a varint. Casting the unsigned 64-bit result to long
                    // restores negative values that Serialize wrote.
                    case 16:
                        instance.heptabegintime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Unknown fields are decoded as full keys and passed over with SkipKey. A zero
                // field number raises an exception, because no valid message contains it.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_HEPTADUELCOMBAT instance)
        {
            // The varint prefix is added to the current Position to give the end offset. Example:
            // prefix 15 read with Position at 3 gives limit 18.
            long limit = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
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
                        instance.heptabegintime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // If a field value ran past the limit, Position now exceeds it, and the read fails
            // instead of returning a message built from bytes that belong elsewhere.
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GD_LOAD_HEPTADUELCOMBAT DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_HEPTADUELCOMBAT instance)
        {
            // Same loop as the prefixed reader, but the caller supplies the count. Length 0
            // returns the instance unchanged.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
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
                        instance.heptabegintime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, GD_LOAD_HEPTADUELCOMBAT instance)
        {
			// checkdata is required. A null value throws before any byte is written, so the output
			// stream gets nothing from this call.
			if (instance.checkdata == null)
			{
				throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
			}
			stream.WriteByte(10);
			// The nested message goes to a scratch stream first because its length prefix must be
			// written before it. GetBuffer returns the internal array, which can be longer than
			// the data, so only length bytes are copied.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(memoryStream, instance.checkdata);
				uint length = (uint)memoryStream.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream.Write(memoryStream.GetBuffer(), 0, (int)length);
			}
			stream.WriteByte(16);
			// heptabegintime is written every time. Casting long to ulong keeps the bit pattern,
			// so a negative value takes ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heptabegintime);
        }
        public static byte[] SerializeToBytes(GD_LOAD_HEPTADUELCOMBAT instance)
        {
            byte[] result;
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                GD_LOAD_HEPTADUELCOMBAT.Serialize(memoryStream, instance);
                result = memoryStream.ToArray();
            }
            return result;
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_HEPTADUELCOMBAT instance)
        {
            // SerializeToBytes runs the full Serialize, so the null checkdata check applies here
            // as well.
            byte[] array = GD_LOAD_HEPTADUELCOMBAT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
        public bool has_checkdata
        {
            get
            {
                return this.m_isHave_checkdata;
            }
        }
        /// <summary>
        /// Assigning null still raises has_checkdata, but Serialize checks the value itself and
        /// rejects null.
        /// </summary>
        public _GDGPacketCheckData checkdata
        {
            get
            {
                return this.m_checkdata;
            }
            set
            {
                this.m_checkdata = value;
                this.m_isHave_checkdata = true;
            }
        }
        public bool has_heptabegintime
        {
            get
            {
                return this.m_isHave_heptabegintime;
            }
        }
        public long heptabegintime
        {
            get
            {
                return this.m_heptabegintime;
            }
            set
            {
                this.m_heptabegintime = value;
                this.m_isHave_heptabegintime = true;
            }
        }
    }
}
