/*
 * Holds one integer field, isOpen, and converts it to and from the protocol buffer wire format
 * using SilentOrbit's ProtocolParser for varints and keys. The three stream readers share one
 * key-dispatch loop. They differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a byte count the caller passes. The overloads that create an instance or
 * wrap a byte array delegate to those readers. On the write side, SerializeToBytes buffers the
 * whole message so SerializeLengthDelimited can put its size in front. Every reader assigns
 * through the isOpen setter, so a decoded field also raises has_isOpen.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_SET_SOCIALUI_IS_NEEDTO_UPDATE
    {
        /// <summary>
        /// Raised by the isOpen setter and never lowered, so it stays true once any value, even 0,
        /// has been assigned.
        /// </summary>
        private bool m_isHave_isOpen;
        private int m_isOpen;
        public CG_SET_SOCIALUI_IS_NEEDTO_UPDATE()
        {
        }
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE Deserialize(global::System.IO.Stream stream)
        {
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE();
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.Deserialize(stream, instance);
            return instance;
        }
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE();
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE();
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole buffer is read as one message, because the stream reader it calls runs until
        /// the MemoryStream ends.
        /// </summary>
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE Deserialize(byte[] buffer)
        {
            CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE();
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE Deserialize(byte[] buffer, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so the stream must hold this message and
        /// nothing after it. Fields absent from the input leave the instance's earlier value and
        /// flag untouched. A field that appears twice keeps the last value read.
        /// </summary>
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE Deserialize(global::System.IO.Stream stream, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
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
                    // Key byte 8 is field 1 with varint wire type (1 << 3 | 0). The 64-bit varint
                    // is cast to int, keeping its low 32 bits, so -1 written as ten bytes reads
                    // back as -1.
                    case 8:
                        instance.isOpen = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte is decoded as a full key, which may continue into further bytes
                // for larger field numbers. Field 0 never appears in a valid message. SkipKey
                // moves past the unknown field's value so the next key lines up.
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
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            // The prefix is a varint byte count, and converting it through ulong keeps it
            // non-negative before Position is added. Example: prefix 2 read with Position at 10
            // gives limit 12.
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
                    case 8:
                        instance.isOpen = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // A value that runs across the limit leaves Position beyond it; this check reports
            // that instead of returning a message that consumed bytes past its end.
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static CG_SET_SOCIALUI_IS_NEEDTO_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            // With length 0 the loop never runs and the instance comes back unchanged.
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
                    case 8:
                        instance.isOpen = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// <summary>
        /// Field 1 is written even when has_isOpen is false, so an unset instance produces 08 00.
        /// The int is widened to long before ulong, so isOpen = 1 gives 08 01, while a negative
        /// value is sign-extended into a ten-byte varint.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((long)instance.isOpen));
        }
        public static byte[] SerializeToBytes(CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            byte[] result;
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.Serialize(memoryStream, instance);
                result = memoryStream.ToArray();
            }
            return result;
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SET_SOCIALUI_IS_NEEDTO_UPDATE instance)
        {
            // The message is built into an array first because its length must be known before the
            // varint prefix is written; isOpen = 1 gives 02 08 01.
            byte[] array = CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
        public bool has_isOpen
        {
            get
            {
                return this.m_isHave_isOpen;
            }
        }
        public int isOpen
        {
            get
            {
                return this.m_isOpen;
            }
            set
            {
                this.m_isOpen = value;
                this.m_isHave_isOpen = true;
            }
        }
        /// <summary>
        /// Members take C#'s default numbering, 0 and 1; nothing in this class converts isOpen to
        /// or from them.
        /// </summary>
        public enum SOCIALUIUPDATE
        {
            UPDATEOFF,
            UPDATEON
        }
    }
}
