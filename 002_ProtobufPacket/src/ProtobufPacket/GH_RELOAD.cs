/*
 * Holds a three-field message, an int32 at field 1, a string at field 2 and an optional int32 at
 * field 3, and converts it to and from protocol buffer wire format with ProtocolParser. Setters
 * raise a presence flag for each field. The stream reader runs to end of stream, while the
 * length-delimited and fixed-length readers stop at a byte limit and reject overruns; the
 * byte-array overloads wrap a MemoryStream and delegate. Serialize always writes field 1, writes
 * the string only when it is non-null and field 3 only when set, and SerializeLengthDelimited
 * prefixes that output with its size.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class GH_RELOAD
    {

        /// <summary>
        /// Named values for the type field. The property itself is a plain int, so callers cast:
        /// (int)TYPE.LUA stores 2, and nothing here rejects numbers outside the enum.
        /// </summary>
        public enum TYPE
        {    
            CONFIG = 0,
            TABLE = 1,
            LUA = 2,
        }
		
        public GH_RELOAD() {}
        
        /// <summary>
        /// Each field has a presence flag that only its setter raises and that is never cleared.
        /// </summary>
        private bool   m_isHave_type;
        private int    m_type;
        private bool   m_isHave_param1;
        private string m_param1;
        private bool   m_isHave_param2;
        private int    m_param2;
        
        //--type[TYPE = int32][PROPERTY = required]
        public bool has_type{
            get { return m_isHave_type; }
            }
        public int  type{
            get { return m_type; }
            set {
                m_type = value;
                m_isHave_type = true;
            }
        }
        
        //--param1[TYPE = string]
        public bool has_param1{
            get { return m_isHave_param1; }
            }
        /// <summary>
        /// Setting null still raises has_param1, but Serialize decides by a null check, so a null
        /// string is left off the wire whatever the flag says.
        /// </summary>
        public string  param1{
            get { return m_param1; }
            set {
                m_param1 = value;
                m_isHave_param1 = true;
            }
        }
        
        //--param2[TYPE = int32][PROPERTY = optional]
        public bool has_param2{
            get { return m_isHave_param2; }
            }
        public int  param2{
            get { return m_param2; }
            set {
                m_param2 = value;
                m_isHave_param2 = true;
            }
        }
        
        public static GH_RELOAD Deserialize(Stream stream){
            GH_RELOAD instance = new GH_RELOAD();
            Deserialize(stream, instance);
            return instance;
        }

        public static GH_RELOAD DeserializeLengthDelimited(Stream stream){
            GH_RELOAD instance = new GH_RELOAD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GH_RELOAD DeserializeLength(Stream stream, int length){
            GH_RELOAD instance = new GH_RELOAD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GH_RELOAD Deserialize(byte[] buffer)
        {
            GH_RELOAD instance = new GH_RELOAD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GH_RELOAD Deserialize(byte[] buffer, GH_RELOAD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until end of stream, and repeated fields keep their last value. Any key that
        /// is not one of the three one-byte keys, including fields 1 to 3 sent with another wire
        /// type, is decoded in full and skipped unless its field number is 0.
        /// </summary>
        public static GH_RELOAD Deserialize(Stream stream, GH_RELOAD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2), and its value is a
                    // length-prefixed string.
                    case 18:
						instance.param1 = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
						instance.param2 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field){
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }

        public static GH_RELOAD DeserializeLengthDelimited(Stream stream, GH_RELOAD instance)
        {
            // The limit is the prefix value plus the position after the prefix, so the prefix
            // bytes themselves are not counted.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit){ 
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
				
                    switch (keyByte)
                    {
                        case 8:
							instance.type = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
							instance.param1 = ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
							instance.param2 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field){
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            break;
                }
            }
            // Rejects a last field whose bytes ran past the declared span.
            if(stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        /// <summary>
        /// Like the length-delimited reader, but the caller supplies the byte count and reading
        /// starts at the current position.
        /// </summary>
        public static GH_RELOAD DeserializeLength(Stream stream, int length, GH_RELOAD instance)
        {
            long limit = stream.Position + length;
            while(stream.Position < limit){ 
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
				
                    switch (keyByte)
                    {
                        case 8:
							instance.type = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
							instance.param1 = ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
							instance.param2 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field){
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            break;
                }
            }
            if(stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Field 1 is written unconditionally, so an unset type goes out as 0, the value of
        /// TYPE.CONFIG.
        /// </summary>
        public static void Serialize(Stream stream, GH_RELOAD instance)
        {
			stream.WriteByte(0x08);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			if (instance.param1 != null){
				stream.WriteByte(0x12);
				// The string is encoded as UTF-8 and written behind a prefix holding its byte
				// length, not its character count.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.param1));
			}

			if (instance.has_param2){
				stream.WriteByte(0x18);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.param2);
            }
        }
        
        public static byte[] SerializeToBytes(GH_RELOAD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first so the size is known, then writes the varint size and the
        /// body, the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GH_RELOAD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    	
}
