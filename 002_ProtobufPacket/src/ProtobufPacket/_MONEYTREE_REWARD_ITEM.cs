/*
 * Holds an id and a count as a Protocol Buffers message, read and written through SilentOrbit's
 * ProtocolParser. Its readers share one loop that matches key 8 to field 1 and key 16 to field 2,
 * both varints. The loop skips any other field after rejecting field number 0. The readers differ
 * only in where they stop: at the end of the stream, at a length from a varint prefix, or at a
 * caller-given length. Serialize always writes both fields, and the length-delimited writer
 * buffers the body first so its size can precede it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class _MONEYTREE_REWARD_ITEM
    {
        public _MONEYTREE_REWARD_ITEM(){
        }
        public static _MONEYTREE_REWARD_ITEM Deserialize(Stream stream)
        {
            _MONEYTREE_REWARD_ITEM instance =  new _MONEYTREE_REWARD_ITEM();
            Deserialize(stream, instance);
            return instance;
        }
        public static _MONEYTREE_REWARD_ITEM DeserializeLengthDelimited(Stream stream)
        {
            _MONEYTREE_REWARD_ITEM instance =  new _MONEYTREE_REWARD_ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _MONEYTREE_REWARD_ITEM DeserializeLength(Stream stream, int length)
        {
            _MONEYTREE_REWARD_ITEM instance =  new _MONEYTREE_REWARD_ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _MONEYTREE_REWARD_ITEM Deserialize(byte[] buffer)
        {
            _MONEYTREE_REWARD_ITEM instance =  new _MONEYTREE_REWARD_ITEM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the given instance, so a field missing from the buffer keeps whatever value the
        /// instance already had.
        /// </summary>
        public static _MONEYTREE_REWARD_ITEM Deserialize(byte[] buffer, _MONEYTREE_REWARD_ITEM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Stops only when ReadByte returns -1, so any data after this message in the stream is
        /// read as well. A repeated key overwrites the earlier value, leaving the last one.
        /// </summary>
        public static _MONEYTREE_REWARD_ITEM Deserialize(Stream stream, _MONEYTREE_REWARD_ITEM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // Assigning through the property also sets has_RewardId. The unsigned
                        // 64-bit varint is cast to int, keeping its low 32 bits.
                        instance.RewardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        // Field number 0 cannot occur in valid protobuf, so it signals a
                        // misaligned or corrupt stream.
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        public static _MONEYTREE_REWARD_ITEM DeserializeLengthDelimited(Stream stream, _MONEYTREE_REWARD_ITEM instance)
        {
            // The limit counts from just after the length varint. With prefix 5 read at position
            // 0, reading stops at position 6.
            long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RewardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Landing exactly on the limit is the only accepted outcome. A value that straddles
            // the limit throws.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static _MONEYTREE_REWARD_ITEM DeserializeLength(Stream stream, int length, _MONEYTREE_REWARD_ITEM instance)
        {
            // The caller gives the length, so no prefix is consumed and the limit starts at the
            // current position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RewardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// For RewardId 5 and RewardCount 300, this writes 08 05 10 AC 02. Each varint byte carries
        /// seven bits, with the high bit marking continuation. So 300 splits into 44 with the
        /// continuation bit (AC) followed by 2 (02).
        /// </summary>
        public static void Serialize(Stream stream, _MONEYTREE_REWARD_ITEM instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardId);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardCount);
        }
        public static byte[] SerializeToBytes(_MONEYTREE_REWARD_ITEM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _MONEYTREE_REWARD_ITEM instance)
        {
            // The body must be fully serialized into memory first, because the prefix needs its
            // length. For the five-byte example above, the prefix is the single byte 05.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Getter / Setter
        private bool m_isHave_RewardId;
        private int m_RewardId;
        /// <summary>
        /// Presence is raised by the setter only and never cleared, so has_RewardId stays true
        /// after any assignment, including an assignment of 0.
        /// </summary>
        public bool has_RewardId { get { return m_isHave_RewardId; } }
        public int RewardId
        {
            get { return m_RewardId; }
            set { m_RewardId = value; m_isHave_RewardId = true; }
        }
        private bool m_isHave_RewardCount;
        private int m_RewardCount;
        public bool has_RewardCount { get { return m_isHave_RewardCount; } }
        public int RewardCount
        {
            get { return m_RewardCount; }
            set { m_RewardCount = value; m_isHave_RewardCount = true; }
        }
        #endregion
    }

}
