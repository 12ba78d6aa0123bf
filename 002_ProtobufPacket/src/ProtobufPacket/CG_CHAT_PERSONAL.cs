/*
 * Encodes and decodes one chat message record in the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and byte blocks. Serialize writes the
 * fields in ascending field-number order, and SerializeToBytes and SerializeLengthDelimited build
 * on it. The Deserialize family runs a stream through one tag switch that fills a new or
 * caller-supplied instance. Reading stops at end of stream, at a length prefix read from the
 * stream, or at a length the caller gives. Each property setter also raises a matching has_ flag,
 * which Serialize consults only for VoiceDuration.
 */
namespace ProtobufPacket
{
    using System;

    /// <summary>
    /// Holds nine fields, each backed by a value and a has_ flag; the five list fields start as
    /// empty lists, so a fresh instance writes no bytes for them.
    /// </summary>
    [Serializable]
    public class CG_CHAT_PERSONAL
    {
        /// <summary>
        /// Each m_isHave_ flag starts false and becomes true only through the matching property
        /// setter; nothing in this class clears it again.
        /// </summary>
        private bool m_isHave_Content;
        private string m_Content;
        private bool m_isHave_Link;
        /// <summary>
        /// Initialised here so Serialize and the readers find a usable list; adding items through
        /// the getter leaves m_isHave_Link false.
        /// </summary>
        private System.Collections.Generic.List<int> m_Link = new System.Collections.Generic.List<int>();
        private bool m_isHave_LinkData;
        private System.Collections.Generic.List<int> m_LinkData = new System.Collections.Generic.List<int>();
        private bool m_isHave_ReciverGuid;
        private ulong m_ReciverGuid;
        private bool m_isHave_VoiceChat;
        private byte[] m_VoiceChat;
        private bool m_isHave_VoiceDuration;
        private int m_VoiceDuration;
        private bool m_isHave_LinkItemGuid;
        private System.Collections.Generic.List<ulong> m_LinkItemGuid = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_LinkFellowGuid;
        private System.Collections.Generic.List<ulong> m_LinkFellowGuid = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_LinkTitleId;
        private System.Collections.Generic.List<int> m_LinkTitleId = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Writes each present field as a one-byte protobuf tag followed by its payload, for fields
        /// 1 to 9 in order. No total length is written, so a reader must learn where the message
        /// ends from end of stream or from a length supplied separately.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            // Content is the only field checked up front; a null Content throws before any byte is
            // written, so the stream is left untouched.
            if (instance.Content == null)
            {
                throw new ArgumentNullException("Content", "Required by proto specification.");
            }
            // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. The string
            // is UTF-8 encoded and written with its byte count first.
            stream.WriteByte(10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            if (instance.Link != null)
            {
                // Repeated fields are written unpacked: every element gets its own tag byte 0x10
                // (field 2, varint), so a list of three values costs three tags, and an empty list
                // writes nothing.
                foreach (int num in instance.Link)
                {
                    stream.WriteByte(0x10);
                    // Casting a negative int to ulong sign-extends it, so -1 becomes
                    // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes; the (int) cast on the read
                    // side truncates it back to -1.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) num);
                }
            }
            if (instance.LinkData != null)
            {
                foreach (int num2 in instance.LinkData)
                {
                    stream.WriteByte(0x18);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) num2);
                }
            }
            // ReciverGuid is written without checking has_ReciverGuid, so an unset value goes out
            // as tag 0x20 followed by a single zero byte.
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ReciverGuid);
            if (instance.VoiceChat != null)
            {
                // 0x2a is field 5 with wire type 2, so the array goes out with a length prefix; an
                // empty array still writes the tag and a zero length.
                stream.WriteByte(0x2a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.VoiceChat);
            }
            // VoiceDuration is gated on its has_ flag rather than on its value, so assigning 0
            // still emits tag 0x30 and a zero byte.
            if (instance.has_VoiceDuration)
            {
                stream.WriteByte(0x30);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.VoiceDuration);
            }
            if (instance.LinkItemGuid != null)
            {
                foreach (ulong num3 in instance.LinkItemGuid)
                {
                    // The ulong values in LinkItemGuid and LinkFellowGuid go out as plain varints
                    // with no cast; values below 128 take one byte, the largest take ten.
                    stream.WriteByte(0x38);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num3);
                }
            }
            if (instance.LinkFellowGuid != null)
            {
                foreach (ulong num4 in instance.LinkFellowGuid)
                {
                    stream.WriteByte(0x40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num4);
                }
            }
            if (instance.LinkTitleId != null)
            {
                foreach (int num5 in instance.LinkTitleId)
                {
                    // 0x48 = (9 << 3) | 0, the highest field; negative title ids are sign-extended
                    // the same way as Link values.
                    stream.WriteByte(0x48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) num5);
                }
            }
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of its contents; an
        /// ArgumentNullException from Serialize propagates before any array is built.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CHAT_PERSONAL instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length prefix and then the message body, the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            // The body is built in memory first because its byte count must be known before the
            // prefix is written; for a 300-byte body the prefix is the two bytes 0xAC 0x02.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads until the stream reports end of input, so the stream must hold exactly one
        /// message; any bytes after it would be parsed as further fields of this same message.
        /// </summary>
        public static CG_CHAT_PERSONAL Deserialize(System.IO.Stream stream)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the varint length prefix written by SerializeLengthDelimited.
        /// </summary>
        public static CG_CHAT_PERSONAL DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; the caller must already know the
        /// message size.
        /// </summary>
        public static CG_CHAT_PERSONAL DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream so that the end of the buffer marks the end of the
        /// message.
        /// </summary>
        public static CG_CHAT_PERSONAL Deserialize(byte[] buffer)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: scalar fields that appear overwrite the old
        /// values, while list fields append to what they already hold.
        /// </summary>
        public static CG_CHAT_PERSONAL Deserialize(byte[] buffer, CG_CHAT_PERSONAL instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// A message without field 1 is accepted here; Content then stays as it was, null on a new
        /// instance, and Serialize would throw on that instance later.
        /// </summary>
        public static CG_CHAT_PERSONAL Deserialize(System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            // Lists are recreated only when null, and through the setters, which also set their
            // has_ flags; existing lists are kept and appended to, never cleared.
            if (instance.Link == null)
            {
                instance.Link = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkData == null)
            {
                instance.LinkData = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkItemGuid == null)
            {
                instance.LinkItemGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkFellowGuid == null)
            {
                instance.LinkFellowGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkTitleId == null)
            {
                instance.LinkTitleId = new System.Collections.Generic.List<int>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    // -1 from ReadByte is the normal end of a message here; an empty stream
                    // returns the instance with every field left as it was.
                    case -1:
                        return instance;

                    // If a field arrives more than once, each later value replaces the earlier
                    // one.
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;

                    case 0x10:
                        // The varint is read as 64 bits and truncated to int, so a value written
                        // from a negative int comes back as the same negative number.
                        instance.Link.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x18:
                        instance.LinkData.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x20:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x2a:
                        instance.VoiceChat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        break;

                    case 0x30:
                        instance.VoiceDuration = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x38:
                        instance.LinkItemGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x40:
                        instance.LinkFellowGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x48:
                        instance.LinkTitleId.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                    // Any other first byte is taken as the start of a key for a field this class
                    // does not know. ReadKey decodes it from that byte and the stream, and
                    // skipping the field lets messages that carry extra fields still be read.
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            uint field = key.Field;
                            // Field number 0 is not valid in protobuf, so a zero here means the
                            // stream is misaligned or corrupt, and reading stops with an
                            // exception.
                            if (field == 0)
                            {
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Uses the same field handling as Deserialize, but reads a varint length prefix first and
        /// stops at it. The stream must support Position, because the limit is computed from it and
        /// checked against it.
        /// </summary>
        public static CG_CHAT_PERSONAL DeserializeLengthDelimited(System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            if (instance.Link == null)
            {
                instance.Link = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkData == null)
            {
                instance.LinkData = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkItemGuid == null)
            {
                instance.LinkItemGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkFellowGuid == null)
            {
                instance.LinkFellowGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkTitleId == null)
            {
                instance.LinkTitleId = new System.Collections.Generic.List<int>();
            }
            // The limit is an absolute position: for a prefix of 5 read starting at position 0,
            // Position is 1 afterwards and reading stops at 6.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Unlike the unbounded reader, end of stream before the limit is an error here,
                // because the prefix promised more bytes.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;

                    case 0x10:
                        instance.Link.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x18:
                        instance.LinkData.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x20:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x2a:
                        instance.VoiceChat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        break;

                    case 0x30:
                        instance.VoiceDuration = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x38:
                        instance.LinkItemGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x40:
                        instance.LinkFellowGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x48:
                        instance.LinkTitleId.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
            // A field that straddles the limit leaves Position beyond it; that overrun is reported
            // here, after the extra bytes have already been consumed.
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Works like DeserializeLengthDelimited, but the caller supplies the length. A length of 0
        /// reads nothing, and a negative length skips the loop and then throws at the final
        /// position check.
        /// </summary>
        public static CG_CHAT_PERSONAL DeserializeLength(System.IO.Stream stream, int length, CG_CHAT_PERSONAL instance)
        {
            if (instance.Link == null)
            {
                instance.Link = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkData == null)
            {
                instance.LinkData = new System.Collections.Generic.List<int>();
            }
            if (instance.LinkItemGuid == null)
            {
                instance.LinkItemGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkFellowGuid == null)
            {
                instance.LinkFellowGuid = new System.Collections.Generic.List<ulong>();
            }
            if (instance.LinkTitleId == null)
            {
                instance.LinkTitleId = new System.Collections.Generic.List<int>();
            }
            // For example, called at Position 20 with length 8, fields are read until Position
            // reaches 28.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;

                    case 0x10:
                        instance.Link.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x18:
                        instance.LinkData.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x20:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x2a:
                        instance.VoiceChat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        break;

                    case 0x30:
                        instance.VoiceDuration = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x38:
                        instance.LinkItemGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x40:
                        instance.LinkFellowGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;

                    case 0x48:
                        instance.LinkTitleId.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
            // Exactly length bytes must have been consumed; a field that ran past the end makes
            // this throw.
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Reports whether Content was ever assigned, including by deserialization, not whether it
        /// is non-null; assigning null still makes it true.
        /// </summary>
        public bool has_Content
        {
            get
            {
                return this.m_isHave_Content;
            }
        }

        public string Content
        {
            get
            {
                return this.m_Content;
            }
            set
            {
                this.m_Content = value;
                this.m_isHave_Content = true;
            }
        }

        public bool has_Link
        {
            get
            {
                return this.m_isHave_Link;
            }
        }

        /// <summary>
        /// Returns the live list; Add or Clear on it changes what Serialize writes but never
        /// touches has_Link.
        /// </summary>
        public System.Collections.Generic.List<int> Link
        {
            get
            {
                return this.m_Link;
            }
            set
            {
                this.m_Link = value;
                this.m_isHave_Link = true;
            }
        }

        public bool has_LinkData
        {
            get
            {
                return this.m_isHave_LinkData;
            }
        }

        public System.Collections.Generic.List<int> LinkData
        {
            get
            {
                return this.m_LinkData;
            }
            set
            {
                this.m_LinkData = value;
                this.m_isHave_LinkData = true;
            }
        }

        public bool has_ReciverGuid
        {
            get
            {
                return this.m_isHave_ReciverGuid;
            }
        }

        /// <summary>
        /// The readers call this setter on tag 0x20, so has_ReciverGuid reflects whether that field
        /// appeared in the input.
        /// </summary>
        public ulong ReciverGuid
        {
            get
            {
                return this.m_ReciverGuid;
            }
            set
            {
                this.m_ReciverGuid = value;
                this.m_isHave_ReciverGuid = true;
            }
        }

        public bool has_VoiceChat
        {
            get
            {
                return this.m_isHave_VoiceChat;
            }
        }

        /// <summary>
        /// The array is stored by reference; changes made to it after assignment show up in the
        /// next Serialize.
        /// </summary>
        public byte[] VoiceChat
        {
            get
            {
                return this.m_VoiceChat;
            }
            set
            {
                this.m_VoiceChat = value;
                this.m_isHave_VoiceChat = true;
            }
        }

        public bool has_VoiceDuration
        {
            get
            {
                return this.m_isHave_VoiceDuration;
            }
        }

        /// <summary>
        /// Setting this is what makes Serialize emit field 6, because Serialize checks
        /// has_VoiceDuration rather than the value.
        /// </summary>
        public int VoiceDuration
        {
            get
            {
                return this.m_VoiceDuration;
            }
            set
            {
                this.m_VoiceDuration = value;
                this.m_isHave_VoiceDuration = true;
            }
        }

        public bool has_LinkItemGuid
        {
            get
            {
                return this.m_isHave_LinkItemGuid;
            }
        }

        public System.Collections.Generic.List<ulong> LinkItemGuid
        {
            get
            {
                return this.m_LinkItemGuid;
            }
            set
            {
                this.m_LinkItemGuid = value;
                this.m_isHave_LinkItemGuid = true;
            }
        }

        public bool has_LinkFellowGuid
        {
            get
            {
                return this.m_isHave_LinkFellowGuid;
            }
        }

        public System.Collections.Generic.List<ulong> LinkFellowGuid
        {
            get
            {
                return this.m_LinkFellowGuid;
            }
            set
            {
                this.m_LinkFellowGuid = value;
                this.m_isHave_LinkFellowGuid = true;
            }
        }

        public bool has_LinkTitleId
        {
            get
            {
                return this.m_isHave_LinkTitleId;
            }
        }

        /// <summary>
        /// Last of the five repeated fields; like the others, its has_ flag changes only when a
        /// whole list is assigned.
        /// </summary>
        public System.Collections.Generic.List<int> LinkTitleId
        {
            get
            {
                return this.m_LinkTitleId;
            }
            set
            {
                this.m_LinkTitleId = value;
                this.m_isHave_LinkTitleId = true;
            }
        }
    }
}
