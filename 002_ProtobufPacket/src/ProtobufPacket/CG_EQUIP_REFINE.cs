/*
 * Encodes and decodes a five-field protocol buffers message (packtype, equipguid, refinetool,
 * blessingtool, forother), each carried as a varint. Each property setter also raises a matching
 * has_ flag, so a new instance reports every field absent until it is assigned or read. The three
 * stream readers repeat the same key-dispatch loop and differ only in where they stop: at end of
 * stream, after a varint length prefix's worth of bytes, or after a caller-given count. The
 * byte-array overloads wrap a MemoryStream around the unbounded reader. Serialize writes fields in
 * field-number order, and SerializeLengthDelimited adds the framing DeserializeLengthDelimited
 * expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_EQUIP_REFINE
    {
        /// <summary>
        /// The has_ flags exist because an int or ulong of 0 cannot by itself tell an absent field
        /// from one sent as zero.
        /// </summary>
        public Boolean has_packtype { get { return m_isHave_packtype; } }
        public int packtype { get { return m_packtype; } set { m_packtype = value; m_isHave_packtype = true; } }
        public Boolean has_equipguid { get { return m_isHave_equipguid; } }
        public ulong equipguid { get { return m_equipguid; } set { m_equipguid = value; m_isHave_equipguid = true; } }
        public Boolean has_refinetool { get { return m_isHave_refinetool; } }
        public ulong refinetool { get { return m_refinetool; } set { m_refinetool = value; m_isHave_refinetool = true; } }
        public Boolean has_blessingtool { get { return m_isHave_blessingtool; } }
        public ulong blessingtool { get { return m_blessingtool; } set { m_blessingtool = value; m_isHave_blessingtool = true; } }
        public Boolean has_forother { get { return m_isHave_forother; } }
        public int forother { get { return m_forother; } set { m_forother = value; m_isHave_forother = true; } }

        public CG_EQUIP_REFINE()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold just this message. Use the
        /// length-delimited or length-bounded reader when several messages share one stream.
        /// </summary>
        public static CG_EQUIP_REFINE Deserialize(Stream stream)
        {
            CG_EQUIP_REFINE instance = new CG_EQUIP_REFINE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_EQUIP_REFINE DeserializeLengthDelimited(Stream stream)
        {
            CG_EQUIP_REFINE instance = new CG_EQUIP_REFINE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_EQUIP_REFINE DeserializeLength(Stream stream, int length)
        {
            CG_EQUIP_REFINE instance = new CG_EQUIP_REFINE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_EQUIP_REFINE Deserialize(byte[] buffer)
        {
            CG_EQUIP_REFINE instance = new CG_EQUIP_REFINE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields absent from the buffer keep their
        /// current values and has_ flags, so this merges the buffer over existing data.
        /// </summary>
        public static CG_EQUIP_REFINE Deserialize(byte[] buffer, CG_EQUIP_REFINE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_EQUIP_REFINE Deserialize(Stream stream, CG_EQUIP_REFINE instance)
        {
            while (true)
            {
                // A -1 here means the stream ended between two fields, which ends the message
                // normally.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each case is a whole one-byte key: the field number shifted left three bits,
                // plus wire type 0 for a varint. So 8 is field 1, 16 is field 2, 24 is field 3, 32
                // is field 4 and 40 is field 5. A known field arriving with another wire type,
                // such as byte 10 for field 1, falls to default and is skipped rather than read.
                switch (keyByte)
                {
                    default:
                        // ReadKey finishes decoding a key that may span several bytes, so that
                        // SkipKey can step over its value by wire type and later fields stay
                        // readable. Field number 0 is never valid, so it signals a corrupt or
                        // misaligned stream.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        {
                            // The varint is read as 64 bits and cast down, keeping the low 32 bits
                            // in the default unchecked context. For example, -1 sent as
                            // 0xFFFFFFFFFFFFFFFF comes back as -1. If a field appears twice, the
                            // later value overwrites the earlier one.
                            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.equipguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.refinetool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.blessingtool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.forother = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static CG_EQUIP_REFINE DeserializeLengthDelimited(Stream stream, CG_EQUIP_REFINE instance)
        {
            // The limit is the absolute end position: the prefix value plus the position just
            // after the prefix. For example, a prefix of 6 that leaves the stream at 20 gives a
            // limit of 26. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, an early end of stream is an error, unlike in the
                // unbounded reader.
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        {
                            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.equipguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.refinetool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.blessingtool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.forother = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            // A value that straddles the limit leaves Position past it, and this check rejects
            // that instead of returning with the stream out of step with the framing.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_EQUIP_REFINE DeserializeLength(Stream stream, int length, CG_EQUIP_REFINE instance)
        {
            // The caller supplies the byte count instead of a prefix. A length of 0 reads nothing
            // and returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        {
                            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.equipguid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.refinetool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.blessingtool = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.forother = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Fields 1 to 3 are written whatever their has_ flags say, so unset ones go out as 0.
        /// Fields 4 and 5 are written only when set. For example, packtype 3, equipguid 100 and
        /// refinetool 5 with nothing else set give 08 03 10 64 18 05.
        /// </summary>
        public static void Serialize(Stream stream, CG_EQUIP_REFINE instance)
        {
            stream.WriteByte(8);
            // Casting int to ulong sign-extends, so a negative packtype is written as a ten-byte
            // varint.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);

            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.equipguid);

            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.refinetool);

            if (instance.has_blessingtool)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, instance.blessingtool);

            }
            if (instance.has_forother)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.forother);

            }
        }

        public static byte[] SerializeToBytes(CG_EQUIP_REFINE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_EQUIP_REFINE instance)
        {
            // The whole message is encoded first because its length must be written ahead of it as
            // a varint.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each flag starts false and only a setter makes it true. Nothing resets a flag, so a
        /// reused instance keeps the flags from earlier reads.
        /// </summary>
        private Boolean m_isHave_packtype = false;
        private int m_packtype = default(int);
        private Boolean m_isHave_equipguid = false;
        private ulong m_equipguid = default(ulong);
        private Boolean m_isHave_refinetool = false;
        private ulong m_refinetool = default(ulong);
        private Boolean m_isHave_blessingtool = false;
        private ulong m_blessingtool = default(ulong);
        private Boolean m_isHave_forother = false;
        private int m_forother = default(int);

    }
}
