/*
 * Converts a message whose single field, NewBill, is a nested _BILLINFO message, to and from the
 * protocol buffers wire format. The Deserialize overloads that take no instance create one and
 * forward to one of three reading loops. The loops stop at end of stream, at a varint length
 * prefix, or after a byte count the caller gives. Each loop recognises key 0x0A and passes the
 * nested bytes to _BILLINFO.DeserializeLengthDelimited. Serialize writes the same key, then a
 * length, then the nested bytes, and it rejects an instance whose NewBill is null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_PRESENT_NEW
    {
        /// <summary>
        /// Only the NewBill setter sets this, and it does so even when null is assigned. Nothing
        /// clears it, and Serialize checks NewBill itself rather than this flag.
        /// </summary>
        private bool m_isHave_NewBill;
        private _BILLINFO m_NewBill;
        public GC_PRESENT_NEW()
        {
        }
        
        /// <summary>
        /// Reads until the stream reports its end, so any data after this message on the same
        /// stream is consumed as part of it.
        /// </summary>
        public static ProtobufPacket.GC_PRESENT_NEW Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_PRESENT_NEW instance = new ProtobufPacket.GC_PRESENT_NEW();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_NEW DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_PRESENT_NEW instance = new ProtobufPacket.GC_PRESENT_NEW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_NEW DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_PRESENT_NEW instance = new ProtobufPacket.GC_PRESENT_NEW();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_NEW Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_PRESENT_NEW instance = new ProtobufPacket.GC_PRESENT_NEW();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance, so an existing NewBill object is reused instead of replaced,
        /// as the loop shows.
        /// </summary>
        public static ProtobufPacket.GC_PRESENT_NEW Deserialize(byte[] buffer, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_NEW Deserialize(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Only the one-byte key 0x0A is matched directly. Every other first byte goes to
                // the default branch for full key decoding.
                switch (keyByte)
                {
                    default:
                        // ReadKey completes a key that may be several varint bytes long, starting
                        // from the byte already read. SkipKey then skips an unknown field
                        // according to its wire type.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid on the wire, so it signals a misaligned or
                        // corrupt stream.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    // 10 is (1 << 3) | 2, which is field 1 with length-delimited wire type.
                    // Serialize writes a length before the nested bytes, so the length-delimited
                    // reader of _BILLINFO is used.
                    case 10:
                        {
                            // When NewBill is null, a new _BILLINFO is built and assigned through
                            // the setter, which sets has_NewBill. Otherwise the existing object is
                            // passed in to be filled, so a repeated field 1 goes into the same
                            // object instead of a fresh one.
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
        
        public static ProtobufPacket.GC_PRESENT_NEW DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            // The limit is measured from just after the prefix. With bytes 07 0A 05 and five
            // nested bytes read from position 0, the prefix leaves position 1, so the limit is 8.
            // Reading Position needs a stream that supports it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the limit is an error in this overload.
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
            // If a nested length prefix points past the outer limit, the position ends beyond it.
            // This check reports that instead of accepting bytes that belong to the next message.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_NEW DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            // Works like the length-delimited read, but the caller supplies the byte count instead
            // of a prefix in the stream.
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
        
        
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            // The check runs before anything is written, so a missing NewBill never leaves a stray
            // key byte on the stream.
            if (instance.NewBill == null)
                throw new global::System.ArgumentNullException("NewBill", "Required by proto specification.");
	    
            stream.WriteByte(0x0A);
            // The nested message goes into a temporary stream first because its length must be
            // written before its bytes. If the nested encoding is 5 bytes, the output is 0A 05
            // followed by those 5 bytes, 7 bytes in all.
            using (var msi = new System.IO.MemoryStream())
            {
                ProtobufPacket._BILLINFO.Serialize(msi, instance.NewBill);
                uint size = (uint)msi.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // size bytes are written.
                stream.Write(msi.GetBuffer(), 0, (int)size);
            }
        }
        
        public static byte[] SerializeToBytes(ProtobufPacket.GC_PRESENT_NEW instance)
        {
            using (var ms = new System.IO.MemoryStream())
	    {
                Serialize(ms, instance);
                return ms.ToArray();
	    }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_NEW instance)
        {
            // The outer prefix counts the whole encoding, key included. The 7-byte example above
            // becomes 07 0A 05 plus the 5 nested bytes.
            byte[] buffer = ProtobufPacket.GC_PRESENT_NEW.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_NewBill { get { return m_isHave_NewBill; } }

        public ProtobufPacket._BILLINFO NewBill
        {
            get { return m_NewBill; }
            // Any assignment, null included, sets the presence flag.
            set { m_NewBill = value; m_isHave_NewBill = true; }
        }
    }
}
