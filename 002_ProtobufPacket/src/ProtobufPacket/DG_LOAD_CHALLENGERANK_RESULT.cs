/*
 * Converts a five-field message between object form and protocol buffers wire bytes: a nested
 * _GDGPacketCheckData in field 1, three int varints in fields 2 to 4, and a byte array in field 5.
 * Decoding assigns through the properties, which raise presence flags, and hands field 1 to
 * _GDGPacketCheckData's own length-delimited reader, reusing any nested object already held.
 * Serialize requires the nested message, writes it with a length prefix built from a scratch
 * buffer, always writes the three ints, and writes the byte array only when it is not null. The
 * readers differ only in where input ends: end of stream, a varint prefix, or a caller-given
 * length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class DG_LOAD_CHALLENGERANK_RESULT
        
    {

        public DG_LOAD_CHALLENGERANK_RESULT() {
        }
        private bool m_isHave_checkdata;
        
        
        /// <summary>
        /// Starts null; Serialize throws until it is assigned, and the decoders create it the first
        /// time field 1 appears.
        /// </summary>
        private _GDGPacketCheckData _checkdata = null;
        
        private bool m_isHave_loadresult;
        
        
        private int _loadresult;
        
        private bool m_isHave_chrankcount;
        
        
        private int _chrankcount;
        
        private bool m_isHave_chrankdatasize;
        
        
        private int _chrankdatasize;
        
        private bool m_isHave_chrankdata;
        
        
        /// <summary>
        /// Replaced, not appended to, each time field 5 is decoded, so only the last occurrence
        /// survives.
        /// </summary>
        private byte[] _chrankdata;


    
        
        public static  DG_LOAD_CHALLENGERANK_RESULT Deserialize(Stream stream)
        {
            DG_LOAD_CHALLENGERANK_RESULT instance = new DG_LOAD_CHALLENGERANK_RESULT();
            DG_LOAD_CHALLENGERANK_RESULT.Deserialize(stream, instance);
            return instance;
        }
        public static  DG_LOAD_CHALLENGERANK_RESULT DeserializeLengthDelimited(Stream stream)
        {
            DG_LOAD_CHALLENGERANK_RESULT instance = new DG_LOAD_CHALLENGERANK_RESULT();
            DG_LOAD_CHALLENGERANK_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static  DG_LOAD_CHALLENGERANK_RESULT DeserializeLength(Stream stream, int length)
        {
            DG_LOAD_CHALLENGERANK_RESULT instance = new DG_LOAD_CHALLENGERANK_RESULT();
            DG_LOAD_CHALLENGERANK_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }


        public static  DG_LOAD_CHALLENGERANK_RESULT Deserialize(byte[] buffer)
        {
            DG_LOAD_CHALLENGERANK_RESULT instance = new DG_LOAD_CHALLENGERANK_RESULT();
            using (MemoryStream ms = new MemoryStream(buffer))
                DG_LOAD_CHALLENGERANK_RESULT.Deserialize(ms, instance);
            return instance;
        }


        public static  DG_LOAD_CHALLENGERANK_RESULT Deserialize(byte[] buffer, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                DG_LOAD_CHALLENGERANK_RESULT.Deserialize(ms, instance);
             return instance;
        }
    
        /// <summary>
        /// Accepts fields in any order and reads to the end of the stream; a repeated scalar field
        /// overwrites the earlier value.
        /// </summary>
        public static  DG_LOAD_CHALLENGERANK_RESULT Deserialize(Stream stream, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    break;
                switch (keyByte)
                {
                    // 10 is field 1 with wire type 2, a length-delimited value, so the nested
                    // reader first takes its varint length prefix.
                    case 10:
                        // When the instance already holds a nested object, the bytes are decoded
                        // into that same object instead of a new one, so a reused instance keeps
                        // whatever that object held before.
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.chrankcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chrankdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 42 is field 5 with wire type 2; ReadBytes takes the length prefix and that
                    // many bytes, and the result replaces any previous array.
                    case 42:
                        instance.chrankdata = ProtocolParser.ReadBytes(stream);
                        continue;
                }
                // Keys other than these five exact bytes, including a known field sent under a
                // different wire type, are decoded in full and skipped; only field number 0
                // aborts.
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }
        public static  DG_LOAD_CHALLENGERANK_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            // The prefix counts the bytes after itself: a prefix of 20 read at position 100 leaves
            // the position at 101 and sets the limit to 121.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // A nested message or byte array that runs past the limit is caught here only
                // after it has been read, not before.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Data ending before the limit means the prefix claimed more bytes than exist, so
                // this throws instead of returning a partial message.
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
                        instance.chrankcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chrankdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.chrankdata = ProtocolParser.ReadBytes(stream);
                        continue;
                }
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }


        public static  DG_LOAD_CHALLENGERANK_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            // Same loop as the prefixed reader but with the byte count taken from the caller; a
            // length of 0 returns the instance unchanged.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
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
                        instance.chrankcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chrankdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.chrankdata = ProtocolParser.ReadBytes(stream);
                        continue;
                }
                pb::Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// The required check runs before any byte is written, so a missing checkdata throws with
        /// the output stream untouched.
        /// </summary>
        public static void Serialize(Stream stream, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded into a scratch stream first because wire type 2 needs
            // its byte length ahead of its bytes.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer exposes the scratch stream's internal array, which can be longer than
                // the data, so only length bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // These three fields are written even when never set, so a decoded copy always reports
            // them present whatever the sender's flags were.
            stream.WriteByte(16);
            // A negative int is cast to a sign-extended ulong, so -1 takes ten varint bytes while
            // 0 takes one.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.chrankcount);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.chrankdatasize);
            // A null array is left out entirely, while an empty array is still written as 2A 00.
            if(instance.chrankdata != null)
            {
                stream.WriteByte(42);
                ProtocolParser.WriteBytes(stream, instance.chrankdata);
            }
        }


        /// <summary>
        /// ToArray copies only the written bytes, unlike GetBuffer above.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            using (var ms = new MemoryStream())
            {
                DG_LOAD_CHALLENGERANK_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Output is a varint byte count followed by the body, the form the prefixed readers
        /// expect.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_LOAD_CHALLENGERANK_RESULT instance)
        {
            byte[] buffer = DG_LOAD_CHALLENGERANK_RESULT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    

        public bool has_checkdata
        {
            get {return m_isHave_checkdata;}
        }
        
        /// <summary>
        /// Assigning null still raises the flag, so has_checkdata can be true while Serialize would
        /// throw.
        /// </summary>
        public _GDGPacketCheckData checkdata 
        {
            get { return _checkdata; }
            set { _checkdata = value; m_isHave_checkdata = true;}
        }

        public bool has_loadresult
        {
            get {return m_isHave_loadresult;}
        }
        
        public int loadresult 
        {
            get { return _loadresult; }
            set { _loadresult = value; m_isHave_loadresult = true;}
        }

        public bool has_chrankcount
        {
            get {return m_isHave_chrankcount;}
        }
        
        public int chrankcount 
        {
            get { return _chrankcount; }
            set { _chrankcount = value; m_isHave_chrankcount = true;}
        }

        public bool has_chrankdatasize
        {
            get {return m_isHave_chrankdatasize;}
        }
        
        /// <summary>
        /// Stored and sent as its own field; nothing in this class compares it with the length of
        /// chrankdata.
        /// </summary>
        public int chrankdatasize 
        {
            get { return _chrankdatasize; }
            set { _chrankdatasize = value; m_isHave_chrankdatasize = true;}
        }

        public bool has_chrankdata
        {
            get {return m_isHave_chrankdata;}
        }
        
        public byte[] chrankdata 
        {
            get { return _chrankdata; }
            set { _chrankdata = value; m_isHave_chrankdata = true;}
        }

    }
    
}

#endregion
