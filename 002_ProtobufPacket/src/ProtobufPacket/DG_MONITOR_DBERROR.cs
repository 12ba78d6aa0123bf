/*
 * Reads and writes one protobuf message with three fields: a nested _GDGPacketCheckData under
 * field 1, a uint under field 2 and a UTF-8 string under field 3. The deserializers all end in one
 * of three loops, which differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or after a byte count the caller gives. The byte[] overloads wrap the buffer in a
 * MemoryStream and use the end-of-stream loop. Each loop dispatches on the key byte, assigns
 * through the property setters so the has_ flags turn true, and skips unknown fields. Serialize
 * writes all three fields in field order and refuses a null checkdata or errormsg.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
    /// <summary>
    /// Each field is held as a value plus a has flag; only the property setters set the flag, and
    /// nothing in the class sets it back to false.
    /// </summary>
    [global::System.Serializable]
	public class DG_MONITOR_DBERROR
    {
		public DG_MONITOR_DBERROR () {}
		
		/// <summary>
		/// The m_isHave_* flags start false and become true on any assignment through the matching
		/// setter, even an assignment of null or the default value; Serialize does not consult
		/// them.
		/// </summary>
		bool m_isHave_checkdata = false;
		_GDGPacketCheckData m_checkdata = default(_GDGPacketCheckData);
		bool m_isHave_errorcode = false;
		uint m_errorcode = default(uint);
		bool m_isHave_errormsg = false;
		string m_errormsg = default(string);
		
		/// <summary>
		/// Parses until the stream ends, so the stream must hold exactly this message; trailing
		/// bytes from another message would be merged into the same instance.
		/// </summary>
		public static DG_MONITOR_DBERROR Deserialize(global::System.IO.Stream stream)
		{
			DG_MONITOR_DBERROR instance = new DG_MONITOR_DBERROR();
			DG_MONITOR_DBERROR.Deserialize(stream, instance);
			return instance;
		}
		
		public static DG_MONITOR_DBERROR DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
            DG_MONITOR_DBERROR instance = new DG_MONITOR_DBERROR();
            DG_MONITOR_DBERROR.DeserializeLengthDelimited(stream, instance);
            return instance;
		}

        /// <summary>
        /// Reads exactly length bytes from the current position, so the stream must support
        /// Position.
        /// </summary>
        public static DG_MONITOR_DBERROR DeserializeLength(global::System.IO.Stream stream, global::System.Int32 length)
        {
            DG_MONITOR_DBERROR instance = new DG_MONITOR_DBERROR();
            DG_MONITOR_DBERROR.DeserializeLength(stream, length, instance);
            return instance;
        }
		
		/// <summary>
		/// The MemoryStream covers the whole buffer, so every byte in it is parsed as part of this
		/// message.
		/// </summary>
		public static DG_MONITOR_DBERROR Deserialize(byte[] buffer)
		{
			DG_MONITOR_DBERROR instance = new DG_MONITOR_DBERROR();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				DG_MONITOR_DBERROR.Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Merges into an existing instance: fields absent from buffer keep their previous values,
        /// and an existing checkdata object is filled in place rather than replaced.
        /// </summary>
        public static DG_MONITOR_DBERROR Deserialize(byte[] buffer, DG_MONITOR_DBERROR instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                DG_MONITOR_DBERROR.Deserialize(ms, instance);
            return instance;
        }

        public static DG_MONITOR_DBERROR Deserialize(global::System.IO.Stream stream, DG_MONITOR_DBERROR instance)
        {
            while (true)
            {
                // ReadByte returning -1 means the stream ended, which in this unbounded form is
                // the normal end of the message rather than an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is 1<<3 | 2, field 1 with the length-delimited wire type, holding a
                    // nested message; if checkdata already exists it is merged in place so its
                    // earlier fields survive.
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    // Key 16 is 2<<3 | 0, field 2 encoded as a varint.
                    case 16:
                        instance.errorcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 26 is 3<<3 | 2, field 3 as a length-prefixed string.
                    case 26:
                        instance.errormsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Any other byte is the first byte of a key that is unknown here or spans
                        // several bytes; ReadKey finishes reading that key so SkipKey can step
                        // over its value by wire type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A field number of 0 never occurs in valid protobuf, so it signals
                        // misaligned or corrupt input.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static DG_MONITOR_DBERROR DeserializeLengthDelimited(global::System.IO.Stream stream, DG_MONITOR_DBERROR instance)
        {
            // The prefix is read first, so limit is measured from the byte after it: a prefix of 5
            // read at Position 0 leaves Position at 1 and gives a limit of 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends the message; overshooting means the last field
                // ran past the declared length, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, reaching the end of the stream before limit is an
                // error, because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.errorcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.errormsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static DG_MONITOR_DBERROR DeserializeLength(global::System.IO.Stream stream, int length, DG_MONITOR_DBERROR instance)
        {
            // No prefix is read here; the caller supplies the count, so Position 20 with length 8
            // gives a limit of 28.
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
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.errorcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.errormsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
		
		public static void Serialize(global::System.IO.Stream stream, DG_MONITOR_DBERROR instance)
		{
            // This check runs before any byte is written, so a missing checkdata leaves the stream
            // untouched.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded into a scratch stream first, because its length prefix
            // must come before it and is not known until it is encoded.
            using (var checkdata_ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._GDGPacketCheckData.Serialize(checkdata_ms, instance.checkdata);
                uint length = (uint)checkdata_ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which may be longer than the data, so only
                // length bytes are copied out.
                stream.Write(checkdata_ms.GetBuffer(), 0, (int)length);
            }
            // errorcode is always written, even if it was never set and is still 0.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.errorcode);
            // By this point fields 1 and 2 are already on stream, so a null errormsg throws after
            // that partial output.
            if (instance.errormsg == null)
                throw new global::System.ArgumentNullException("errormsg", "Required by proto specification.");
            stream.WriteByte(26);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.errormsg));
		}
		

        /// <summary>
        /// ToArray copies only the bytes written, giving an array sized exactly to the message.
        /// </summary>
        public static byte[] SerializeToBytes(DG_MONITOR_DBERROR instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                DG_MONITOR_DBERROR.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is encoded fully first so its byte count can be written as the varint prefix
        /// that DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_MONITOR_DBERROR instance)
        {
            byte[] data = DG_MONITOR_DBERROR.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
		
		/// <summary>
		/// Reports whether checkdata was ever assigned, including during deserialization; it does
		/// not show whether the value is null.
		/// </summary>
		public bool has_checkdata
		{
			get {
				return m_isHave_checkdata;
			}
		}
		
		public _GDGPacketCheckData checkdata
		{
			get {
				return m_checkdata;
			}
			set {
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		
		public bool has_errorcode
		{
			get {
				return m_isHave_errorcode;
			}
		}
		
		public uint errorcode
		{
			get {
				return m_errorcode;
			}
			set {
				m_errorcode = value;
				m_isHave_errorcode = true;
			}
		}
		
		public bool has_errormsg
		{
			get {
				return m_isHave_errormsg;
			}
		}
		
		public string errormsg
		{
			get {
				return m_errormsg;
			}
			set {
				m_errormsg = value;
				m_isHave_errormsg = true;
			}
		}
    }
}
