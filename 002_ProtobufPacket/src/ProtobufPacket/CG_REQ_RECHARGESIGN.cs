/*
 * Encodes and decodes a four-field request in the protocol buffer wire format. Field 1 is a UTF-8
 * string, and fields 2 to 4 are integers written as varints. The stream and byte-array Deserialize
 * overloads feed into three readers that share one key switch and differ only in how they find the
 * end of the message. Serialize refuses a null orderID before writing anything, then writes all
 * four fields in field order whatever their has_ flags say. Each has_ property becomes true when
 * its setter runs, whether from caller code or from a reader matching that field.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
    //"通知充值验签" id=26545

    [System.Serializable]
    public class CG_REQ_RECHARGESIGN
    {
        /// <summary>
        /// Each of the four values has a flag raised by its setter. The readers go through the
        /// setters, so after decoding the flags show which fields the input held.
        /// </summary>
        private bool m_isHave_orderID;
        private string m_orderID;
        private bool m_isHave_rechargeID;
        private int m_rechargeID;
        private bool m_isHave_amount;
        private int m_amount;
        private bool m_isHave_anyPrice;
        private int m_anyPrice;

        

        public CG_REQ_RECHARGESIGN()
        {
           
        }

        public static CG_REQ_RECHARGESIGN Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_RECHARGESIGN instance = new CG_REQ_RECHARGESIGN();
            // Reads until the stream ends, so this message must be the last thing in the stream.
            CG_REQ_RECHARGESIGN.Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_RECHARGESIGN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_RECHARGESIGN instance = new CG_REQ_RECHARGESIGN();
            CG_REQ_RECHARGESIGN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_RECHARGESIGN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_RECHARGESIGN instance = new CG_REQ_RECHARGESIGN();
            CG_REQ_RECHARGESIGN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_RECHARGESIGN Deserialize(byte[] buffer)
        {
            CG_REQ_RECHARGESIGN instance = new CG_REQ_RECHARGESIGN();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_REQ_RECHARGESIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance. Fields absent from the buffer keep their previous values and
        /// flags.
        /// </summary>
        public static CG_REQ_RECHARGESIGN Deserialize(byte[] buffer, CG_REQ_RECHARGESIGN instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_REQ_RECHARGESIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream leaves orderID null and every flag false, and Serialize would then
        /// reject that instance.
        /// </summary>
        public static CG_REQ_RECHARGESIGN Deserialize(global::System.IO.Stream stream, CG_REQ_RECHARGESIGN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed value
                    // that ReadString decodes as UTF-8.
                    case 10:
                        
                        instance.orderID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    // Keys 16, 24 and 32 are fields 2, 3 and 4 as varints. Each 64-bit value is
                    // cast to int, which keeps the low 32 bits in the default unchecked context.
                    case 16:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.amount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 32:
                        
                        instance.anyPrice = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                // Any other key, including a known field number with an unexpected wire type, is
                // decoded by ReadKey and skipped below.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // The wire format has no field number 0, so a key byte below 8 means the reader
                // lost its place.
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_RECHARGESIGN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_RECHARGESIGN instance)
        {
            // The limit is the prefix value plus the position after the prefix, so Position must
            // be readable. Example: prefix 07 followed by 0A 01 41 10 02 18 64, read from position
            // 0, gives a limit of 8. orderID becomes "A", rechargeID 2 and amount 100. The loop
            // stops at exactly 8, and has_anyPrice stays false.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Going past the limit throws. Stopping exactly on it ends the message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    int keyByte = stream.ReadByte();
    // Here the stream ending before the limit is an error.
    if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
                    case 10:
                        
                        instance.orderID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    case 16:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.amount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 32:
                        
                        instance.anyPrice = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_RECHARGESIGN DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_RECHARGESIGN instance)
        {
            // The caller supplies the length instead of a prefix. A length of 0 returns at once
            // with nothing set.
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
                        
                        instance.orderID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    case 16:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.amount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 32:
                        
                        instance.anyPrice = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_REQ_RECHARGESIGN instance)
        {
            // The null check runs before any byte is written, so a failed call leaves the stream
            // untouched. An empty string passes and is written as key 0A with length 0.
            if (instance.orderID == null)
                throw new ArgumentNullException("orderID", "Required by proto specification.");

                    
            // 0xa is field 1 with wire type 2. WriteBytes writes the UTF-8 byte count as a varint
            // and then the bytes, which is the form ReadString expects.
            stream.WriteByte(0xa);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.orderID));
                    
            // The integer fields go out even when never set, as 0, so after the receiver decodes
            // them its has_ flags for them are true.
            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rechargeID);
                    
            // 0x18 and 0x20 match keys 24 and 32 in the readers. A negative int is sign-extended
            // by the ulong cast and takes ten bytes.
            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.amount);
                    
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.anyPrice);
        }

        public static byte[] SerializeToBytes(CG_REQ_RECHARGESIGN instance)
        {
            // Building the body in memory gives the length-delimited writer its byte count.
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_REQ_RECHARGESIGN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_RECHARGESIGN instance)
        {
            byte[] buffer = CG_REQ_RECHARGESIGN.SerializeToBytes(instance);
            // The varint size goes in front of the body. For the example above that is 07.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        //orderID = 1  required
        public bool has_orderID
        {
            get
            {
                // Reports only that the setter ran. Setting null still makes it true, yet
                // Serialize throws for a null orderID.
                return m_isHave_orderID;
            }
        }
        /// <summary>
        /// 订单号
        ///	vt_string
        ///	"" = None
        ///	订单号
        /// </summary>
        public string orderID
        {
            get
            {
                return this.m_orderID;
            }

            set
            {
                this.m_orderID = value;
                // Any assignment, including null or an empty string, marks the field as present.
                m_isHave_orderID=true;
            }
        }
        
        //rechargeID = 2 
        public bool has_rechargeID
        {
            get
            {
                // True once the rechargeID setter has run, by the caller or by a reader that found
                // key 16.
                return m_isHave_rechargeID;
            }
        }
        /// <summary>
        /// 充值选项ID
        ///	vt_number
        ///	0 = None
        ///	充值选项ID
        /// </summary>
        public int rechargeID
        {
            get
            {
                return this.m_rechargeID;
            }

            set
            {
                this.m_rechargeID = value;
                m_isHave_rechargeID=true;
            }
        }
        
        //amount = 3 
        public bool has_amount
        {
            get
            {
                // True once the amount setter has run, by the caller or by a reader that found key
                // 24.
                return m_isHave_amount;
            }
        }
        /// <summary>
        /// 充值金额
        ///	vt_number
        ///	0 = None
        ///	充值金额
        /// </summary>
        public int amount
        {
            get
            {
                return this.m_amount;
            }

            set
            {
                this.m_amount = value;
                m_isHave_amount=true;
            }
        }
        
        //anyPrice = 4 
        public bool has_anyPrice
        {
            get
            {
                // True once the anyPrice setter has run. A reader sets it only when key 32
                // appears.
                return m_isHave_anyPrice;
            }
        }
        /// <summary>
        /// 任意金额。首充优惠活动使用
        ///	vt_number
        ///	0 = None
        ///	任意金额。首充优惠活动使用
        /// </summary>
        public int anyPrice
        {
            get
            {
                return this.m_anyPrice;
            }

            set
            {
                this.m_anyPrice = value;
                m_isHave_anyPrice=true;
            }
        }
        
    }
}
