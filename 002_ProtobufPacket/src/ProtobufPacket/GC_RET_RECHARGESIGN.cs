/*
 * Encodes and decodes a four-field reply in the protocol buffer wire format. Fields 1 and 2 are
 * UTF-8 strings, and fields 3 and 4 are integers written as varints. The Deserialize overloads
 * create or fill an instance and pass through one of three readers, which stop at end of stream,
 * at a limit set by a varint length prefix, or at a caller-given length. Serialize requires both
 * strings and writes all four fields in field order. The length-delimited writer builds the body
 * in memory first to learn its size. Decoding goes through the property setters, so each has_ flag
 * reports whether that field appeared in the input.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
    //"EVENT 充值验签信息" id=26546

    [System.Serializable]
    public class GC_RET_RECHARGESIGN
    {
        /// <summary>
        /// Each value has a flag raised by its setter and never lowered again.
        /// </summary>
        private bool m_isHave_orderID;
        private string m_orderID;
        private bool m_isHave_signInfo;
        private string m_signInfo;
        private bool m_isHave_rechargeID;
        private int m_rechargeID;
        private bool m_isHave_anyPrice;
        private int m_anyPrice;

        

        public GC_RET_RECHARGESIGN()
        {
           
        }

        public static GC_RET_RECHARGESIGN Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_RECHARGESIGN instance = new GC_RET_RECHARGESIGN();
            // Reads until the stream ends, so nothing may follow this message.
            GC_RET_RECHARGESIGN.Deserialize(stream, instance);
            return instance;
        }

        public static GC_RET_RECHARGESIGN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_RECHARGESIGN instance = new GC_RET_RECHARGESIGN();
            GC_RET_RECHARGESIGN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RET_RECHARGESIGN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_RECHARGESIGN instance = new GC_RET_RECHARGESIGN();
            GC_RET_RECHARGESIGN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RET_RECHARGESIGN Deserialize(byte[] buffer)
        {
            GC_RET_RECHARGESIGN instance = new GC_RET_RECHARGESIGN();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_RECHARGESIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance. Fields missing from the buffer keep their earlier
        /// values.
        /// </summary>
        public static GC_RET_RECHARGESIGN Deserialize(byte[] buffer, GC_RET_RECHARGESIGN instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_RECHARGESIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream leaves both strings null and every flag false.
        /// </summary>
        public static GC_RET_RECHARGESIGN Deserialize(global::System.IO.Stream stream, GC_RET_RECHARGESIGN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), read by ReadString as a
                    // length-prefixed UTF-8 string.
                    case 10:
                        
                        instance.orderID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2), which is also a
                    // length-prefixed string.
                    case 18:
                        
                        instance.signInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    // Keys 24 and 32 are fields 3 and 4 as varints. The cast to int keeps the low
                    // 32 bits in the default unchecked context.
                    case 24:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 32:
                        
                        instance.anyPrice = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                // Other keys, including a known field number with a different wire type, are
                // decoded by ReadKey from the byte already read and then skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // The wire format has no field number 0, so a key byte below 8 signals misaligned
                // data.
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_RET_RECHARGESIGN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_RECHARGESIGN instance)
        {
            // Example: prefix 0A followed by 0A 01 41 12 01 42 18 03 20 00, read from position 0,
            // gives a limit of 11. orderID becomes "A", signInfo "B" and rechargeID 3, and
            // anyPrice becomes 0 with has_anyPrice true. Position must be readable.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reading past the limit throws. Reaching it exactly ends the message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    int keyByte = stream.ReadByte();
    // A stream that ends before the limit is an error in this reader.
    if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
                    case 10:
                        
                        instance.orderID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    case 18:
                        
                        instance.signInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    case 24:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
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

        public static GC_RET_RECHARGESIGN DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_RECHARGESIGN instance)
        {
            // The caller gives the length directly. A length of 0 returns an empty instance.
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
                    case 18:
                        
                        instance.signInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                    case 24:
                        
                        instance.rechargeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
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

        public static void Serialize(global::System.IO.Stream stream, GC_RET_RECHARGESIGN instance)
        {
            // orderID is checked first, and nothing has been written yet when this check fails.
            if (instance.orderID == null)
                throw new ArgumentNullException("orderID", "Required by proto specification.");
                    
            stream.WriteByte(0xa);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.orderID));
            // signInfo is checked only after field 1 is already on the stream, so a null here
            // throws with those bytes already written. Through SerializeToBytes the partial
            // MemoryStream is simply discarded.
            if (instance.signInfo == null)
                throw new ArgumentNullException("signInfo", "Required by proto specification.");
                    
            // 0x12 is field 2 with wire type 2, matching key 18 in the readers.
            stream.WriteByte(0x12);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.signInfo));
                    
            // Both integer fields are written even when unset, as 0. Negative values take ten
            // bytes after the sign-extending ulong cast.
            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rechargeID);
                    
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.anyPrice);
        }

        public static byte[] SerializeToBytes(GC_RET_RECHARGESIGN instance)
        {
            // The body is built in memory first so that its length can be written ahead of it.
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_RECHARGESIGN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_RECHARGESIGN instance)
        {
            byte[] buffer = GC_RET_RECHARGESIGN.SerializeToBytes(instance);
            // This varint length is what DeserializeLengthDelimited reads back. For the example
            // above it is 0A.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        //orderID = 1  required
        public bool has_orderID
        {
            get
            {
                // Only reports that the setter ran. A null orderID still makes this true, but
                // Serialize throws for it.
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
                m_isHave_orderID=true;
            }
        }
        
        //signInfo = 2  required
        public bool has_signInfo
        {
            get
            {
                // True after the setter has run, even with null or an empty string. Only null
                // makes Serialize throw.
                return m_isHave_signInfo;
            }
        }
        /// <summary>
        /// 角色ID[dwCID]_区服[dwServerID]_时间戳[dt]_随机数[random]&part_name
        ///	vt_string
        ///	"" = None
        ///	角色ID[dwCID]_区服[dwServerID]_时间戳[dt]_随机数[random]&part_name
        /// </summary>
        public string signInfo
        {
            get
            {
                return this.m_signInfo;
            }

            set
            {
                this.m_signInfo = value;
                // Any assignment marks signInfo as present. The value itself is not checked here.
                m_isHave_signInfo=true;
            }
        }
        
        //rechargeID = 3 
        public bool has_rechargeID
        {
            get
            {
                // True once the rechargeID setter has run, by the caller or by a reader that found
                // key 24.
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
