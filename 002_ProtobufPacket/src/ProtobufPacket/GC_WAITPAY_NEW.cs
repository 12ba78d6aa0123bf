/*
 * Converts a message whose only field, NewBill, is a nested _BILLINFO message, to and from the
 * protocol buffers wire format. Instance-free Deserialize overloads create an object and forward
 * to one of three reading loops. The loops end at end of stream, at a varint length prefix, or
 * after a caller-supplied byte count. Each loop matches key 0x0A and passes the nested bytes to
 * _BILLINFO.DeserializeLengthDelimited. Serialize writes that key, a length and the nested bytes,
 * and it refuses an instance with a null NewBill.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_WAITPAY_NEW
    {
        /// <summary>
        /// Set by the NewBill setter even for a null value and never cleared. Serialize tests
        /// NewBill directly instead of this flag.
        /// </summary>
        private bool m_isHave_NewBill;
        private _BILLINFO m_NewBill;
        public GC_WAITPAY_NEW()
        {
        }
        
        /// <summary>
        /// Reads up to the end of the stream, so trailing data on the same stream is treated as
        /// more of this message.
        /// </summary>
        public static ProtobufPacket.GC_WAITPAY_NEW Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_WAITPAY_NEW instance = new ProtobufPacket.GC_WAITPAY_NEW();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_WAITPAY_NEW instance = new ProtobufPacket.GC_WAITPAY_NEW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_WAITPAY_NEW instance = new ProtobufPacket.GC_WAITPAY_NEW();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_WAITPAY_NEW instance = new ProtobufPacket.GC_WAITPAY_NEW();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the supplied instance, so an existing NewBill object is reused rather than
        /// replaced.
        /// </summary>
        public static ProtobufPacket.GC_WAITPAY_NEW Deserialize(byte[] buffer, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW Deserialize(System.IO.Stream stream, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Only the one-byte key 0x0A is matched here. Any other first byte is decoded as a
                // full key in the default branch.
                switch (keyByte)
                {
                    default:
                        // ReadKey finishes a key that may be several varint bytes, beginning with
                        // the byte already read. SkipKey then passes over the unknown field by its
                        // wire type.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 cannot occur in valid input, so the stream is treated as
                        // corrupt.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    // 10 is (1 << 3) | 2, which is field 1 with length-delimited wire type. The
                    // nested bytes are preceded by their length, so the length-delimited reader of
                    // _BILLINFO is used.
                    case 10:
                        {
                            // A null NewBill is replaced by a newly read _BILLINFO through the
                            // setter, which also sets has_NewBill. A non-null one is handed in to
                            // be filled, so a repeated field 1 targets the same object.
                            if (instance.NewBill == null)
                                instance.NewBill = ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream);
                            else
                                ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream, instance.NewBill);
                            continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            // The limit starts after the prefix. With 07 0A 05 and five nested bytes at position
            // 0, the prefix leaves position 1, so the limit is 8. Reading Position requires a
            // stream that supports it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // A stream that ends before the limit holds a truncated message, so this throws.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        {
                            if (instance.NewBill == null)
                                instance.NewBill = ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream);
                            else
                                ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream, instance.NewBill);
                            continue;
                        }
                }
            }
            // A nested length that reaches past the outer limit leaves the position beyond it.
            // This reports that overrun as an error.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static ProtobufPacket.GC_WAITPAY_NEW DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            // Same loop as the length-delimited read, with the byte count given by the caller
            // instead of read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        {
                            if (instance.NewBill == null)
                                instance.NewBill = ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream);
                            else
                                ProtobufPacket._BILLINFO.DeserializeLengthDelimited(stream, instance.NewBill);
                            continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            // Checked before any output, so a null NewBill leaves nothing half-written on the
            // stream.
            if (instance.NewBill == null)
                throw new global::System.ArgumentNullException("NewBill", "Required by proto specification.");
	    
            stream.WriteByte(0x0A);
            // Buffering the nested message first gives its length, which must be written before
            // its bytes. A 5-byte nested encoding yields 0A 05 plus those bytes, 7 bytes in total.
            using (var msi = new System.IO.MemoryStream())
            {
                ProtobufPacket._BILLINFO.Serialize(msi, instance.NewBill);
                uint size = (uint)msi.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                // GetBuffer exposes the internal array, which may be larger than the data, so the
                // write is capped at size bytes.
                stream.Write(msi.GetBuffer(), 0, (int)size);
            }
        }
        
        public static byte[] SerializeToBytes(ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            using (var ms = new System.IO.MemoryStream())
	    {
                Serialize(ms, instance);
                return ms.ToArray();
	    }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_WAITPAY_NEW instance)
        {
            // The outer prefix covers the key and the inner length too. The 7-byte example becomes
            // 07 0A 05 followed by the 5 nested bytes.
            byte[] buffer = ProtobufPacket.GC_WAITPAY_NEW.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_NewBill { get { return m_isHave_NewBill; } }

        public ProtobufPacket._BILLINFO NewBill
        {
            get { return m_NewBill; }
            // Presence is recorded on every assignment, null included.
            set { m_NewBill = value; m_isHave_NewBill = true; }
        }
    }
}
