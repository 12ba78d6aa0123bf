/*
 * Defines four message classes that convert themselves to and from the protocol buffers wire
 * format through the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of
 * three loops: read until the stream ends, read a varint length prefix and then that many bytes,
 * or read a number of bytes the caller gives. Each loop matches known single-byte keys to
 * properties and hands any other byte to ProtocolParser.ReadKey and SkipKey, so unknown fields are
 * passed over. Serialize writes every field in tag order whatever the has_ flags say, and
 * SerializeLengthDelimited puts the body length in front so DeserializeLengthDelimited can read it
 * back.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message with three string fields under tags 1 to 3 and two int fields under tags 4 and 5.
    /// Each property setter also marks its field as present, so after reading, only the has_ flags
    /// of tags found in the input are true.
    /// </summary>
    [System.Serializable]
    public class GC_GIVESIGN_FORPICDEL
    {


        /// <summary>
        /// Leaves every value at its default and every has_ flag false; the Deserialize overloads
        /// fill it only through the property setters.
        /// </summary>
        public GC_GIVESIGN_FORPICDEL() { }

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold one message body and
        /// nothing after it; any bytes that follow are parsed as more fields of this same instance.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_GIVESIGN_FORPICDEL();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint body length in front of the message, the layout that
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_GIVESIGN_FORPICDEL instance = new GC_GIVESIGN_FORPICDEL();
            GC_GIVESIGN_FORPICDEL.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// length counts only body bytes; no prefix is read from the stream.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_GIVESIGN_FORPICDEL instance = new GC_GIVESIGN_FORPICDEL();
            GC_GIVESIGN_FORPICDEL.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the whole buffer is taken as exactly one message
        /// body.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL Deserialize(byte[] buffer)
        {
            GC_GIVESIGN_FORPICDEL instance = new GC_GIVESIGN_FORPICDEL();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_GIVESIGN_FORPICDEL.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their current
        /// values and has_ flags, and fields present overwrite them.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL Deserialize(byte[] buffer, GC_GIVESIGN_FORPICDEL instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_GIVESIGN_FORPICDEL.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each turn reads one key byte; ReadByte returning -1 is the only normal exit, so an empty
        /// stream gives back the instance with no field changed.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL Deserialize(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
        {
			Key key;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Known keys are compared as the raw first byte, which is (field number << 3) |
                // wire type. For example, 10 is 1<<3|2, field 1 as length-delimited, and 32 is
                // 4<<3|0, field 4 as varint. All five fields have keys below 128, so each fits in
                // one byte and needs no multi-byte key decoding.
                switch (num)
                {
                    case 10:
                        instance.fileId = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.sign = ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.bucketname = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        // The varint is read as 64 bits and then truncated to int. A negative
                        // value written by Serialize as its sign-extended ulong, such as -1 sent
                        // as 0xFFFFFFFFFFFFFFFF, truncates back to -1.
                        instance.appid = unchecked((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.reqSignType = unchecked((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:

                        // Any other byte may be the first of a multi-byte key; ReadKey finishes
                        // decoding it starting from this byte.
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Protobuf has no field number 0, so this value means the reader is
                        // misaligned or the data is corrupt, not that a new field was met.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        // Skips the field's value according to its wire type, so input carrying
                        // extra fields still parses.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_GIVESIGN_FORPICDEL DeserializeLengthDelimited(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
        {
			// The prefix is the body length; adding the position after reading it gives the
			// absolute end offset. Example: prefix 0x02 read at position 0 leaves Position at 1,
			// so the body ends at 3. The stream must support Position.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{

				int num;
				// Inside a declared length, running out of data is an error rather than the normal
				// end.
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 10:
					instance.fileId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.appid = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 40:
					instance.reqSignType = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			// A value that runs past the declared end leaves Position beyond pos; this check
			// rejects such input instead of returning fields that took bytes from what follows.
			if (stream.Position != pos) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the caller gives the body length; a
        /// length of 0 returns the instance unchanged.
        /// </summary>
        public static GC_GIVESIGN_FORPICDEL DeserializeLength(System.IO.Stream stream, int length, GC_GIVESIGN_FORPICDEL instance)
        {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 10:
					instance.fileId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.appid = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 40:
					instance.reqSignType = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			// The last field may run past limit; this rejects that case instead of returning a
			// message built with bytes outside its range.
			if (stream.Position != limit) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }
        
        /// <summary>
        /// Writes all five fields in tag order every time and ignores the has_ flags. The three
        /// strings must not be null; the null check for each runs just before its own field, so
        /// fields written before a throw remain in the stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
        {
			if (instance.fileId == null)
				throw new ArgumentNullException("fileId", "Required by proto specification.");
			stream.WriteByte(10);
			// Each string is written as its key byte, then a varint byte count and the UTF-8 bytes
			// from WriteBytes; the count is in bytes, not characters.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.fileId));
			if (instance.sign == null)
				throw new ArgumentNullException("sign", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.sign));
			if (instance.bucketname == null)
				throw new ArgumentNullException("bucketname", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.bucketname));
			stream.WriteByte(32);
			// Casting int to ulong sign-extends, so a negative value takes the full ten-byte
			// varint while a small positive one takes a single byte, for example 5 written as
			// 0x05.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.appid);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
        }

        /// <summary>
        /// Serializes into a new MemoryStream and returns its contents with no length prefix, the
        /// form Deserialize(byte[]) reads.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GIVESIGN_FORPICDEL instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_GIVESIGN_FORPICDEL.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes first to learn the body size, then writes that size as a varint followed by
        /// the body. Example: a body of 08 05 is written as 02 08 05, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
        {
            byte[] data = GC_GIVESIGN_FORPICDEL.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Each value has a matching presence flag that only its property setter sets to true;
        /// nothing in the class clears it.
        /// </summary>
        private bool m_isHave_fileId;
        private string m_fileId;
        private bool m_isHave_sign;
        private string m_sign;
        private bool m_isHave_bucketname;
        private string m_bucketname;
        private bool m_isHave_appid;
        private int  m_appid;
        private bool m_isHave_reqSignType;
        private int  m_reqSignType;

        /// <summary>
        /// True once the setter has run, whether from caller code or from a Deserialize call that
        /// met tag 1; setting null still makes it true.
        /// </summary>
        public bool has_fileId {
            get
            {
                return this.m_isHave_fileId;
            }
        }

        public string fileId {
            get
            {
                return this.m_fileId;
            }
            set
            {
                this.m_fileId = value;
                this.m_isHave_fileId = true;
            }
        }

        public bool has_sign {
            get
            {
                return this.m_isHave_sign;
            }
        }

        public string sign {
            get
            {
                return this.m_sign;
            }
            set
            {
                this.m_sign = value;
                this.m_isHave_sign = true;
            }
        }

        public bool has_bucketname {
            get
            {
                return this.m_isHave_bucketname;
            }
        }

        public string bucketname {
            get
            {
                return this.m_bucketname;
            }
            set
            {
                this.m_bucketname = value;
                this.m_isHave_bucketname = true;
            }
        }

        public bool has_appid {
            get
            {
                return this.m_isHave_appid;
            }
        }

        /// <summary>
        /// Setting 0 still marks the field as present, so has_appid tells an explicit zero apart
        /// from a field never set.
        /// </summary>
        public int appid {
            get
            {
                return this.m_appid;
            }
            set
            {
                this.m_appid = value;
                this.m_isHave_appid = true;
            }
        }

        public bool has_reqSignType {
            get
            {
                return this.m_isHave_reqSignType;
            }
        }

        public int reqSignType {
            get
            {
                return this.m_reqSignType;
            }
            set
            {
                this.m_reqSignType = value;
                this.m_isHave_reqSignType = true;
            }
        }


    }





    /// <summary>
    /// Message with one int field, delret, under tag 1 with key byte 8 (1&lt;&lt;3|0, varint). It
    /// uses the same read and write paths as GC_GIVESIGN_FORPICDEL.
    /// </summary>
    [System.Serializable]
    public class CG_SUCCESS_DEL_PERSONALSIGN
    {


        public CG_SUCCESS_DEL_PERSONALSIGN() { }

        /// <summary>
        /// Reads to end of stream, so the stream must hold only this message body.
        /// </summary>
        public static CG_SUCCESS_DEL_PERSONALSIGN Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_SUCCESS_DEL_PERSONALSIGN();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SUCCESS_DEL_PERSONALSIGN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_SUCCESS_DEL_PERSONALSIGN instance = new CG_SUCCESS_DEL_PERSONALSIGN();
            CG_SUCCESS_DEL_PERSONALSIGN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SUCCESS_DEL_PERSONALSIGN DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_SUCCESS_DEL_PERSONALSIGN instance = new CG_SUCCESS_DEL_PERSONALSIGN();
            CG_SUCCESS_DEL_PERSONALSIGN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SUCCESS_DEL_PERSONALSIGN Deserialize(byte[] buffer)
        {
            CG_SUCCESS_DEL_PERSONALSIGN instance = new CG_SUCCESS_DEL_PERSONALSIGN();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SUCCESS_DEL_PERSONALSIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance; if tag 1 is missing, delret and has_delret keep their
        /// earlier values.
        /// </summary>
        public static CG_SUCCESS_DEL_PERSONALSIGN Deserialize(byte[] buffer, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SUCCESS_DEL_PERSONALSIGN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream leaves delret unset and has_delret false; when tag 1 occurs more than
        /// once, the last value read wins.
        /// </summary>
        public static CG_SUCCESS_DEL_PERSONALSIGN Deserialize(System.IO.Stream stream, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
			Key key;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.delret = unchecked((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:

                        // Any other byte is handed to ReadKey, which may read more bytes to finish
                        // the key before SkipKey passes over the value.
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_SUCCESS_DEL_PERSONALSIGN DeserializeLengthDelimited(System.IO.Stream stream, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
			// Turns the varint body length into an absolute end offset before the loop, so the
			// loop can stop at the end of this message on a stream that holds more data.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.delret = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			// Rejects a body whose last value read past the declared end.
			if (stream.Position != pos) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; a stream that ends first throws
        /// EndOfStreamException.
        /// </summary>
        public static CG_SUCCESS_DEL_PERSONALSIGN DeserializeLength(System.IO.Stream stream, int length, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.delret = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			if (stream.Position != limit) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }
        
        /// <summary>
        /// Always writes tag 1, even when has_delret is false, so an unset field goes out as 08 00
        /// and reads back as 0 with has_delret true.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.delret);
        }

        public static byte[] SerializeToBytes(CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_SUCCESS_DEL_PERSONALSIGN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: delret 3 is serialized as 08 03, so this writes 02 08 03.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SUCCESS_DEL_PERSONALSIGN instance)
        {
            byte[] data = CG_SUCCESS_DEL_PERSONALSIGN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// The flag is set only by the delret setter, which Deserialize also uses.
        /// </summary>
        private bool m_isHave_delret;
        private int  m_delret;

        public bool has_delret {
            get
            {
                return this.m_isHave_delret;
            }
        }

        public int delret {
            get
            {
                return this.m_delret;
            }
            set
            {
                this.m_delret = value;
                this.m_isHave_delret = true;
            }
        }


    }





    /// <summary>
    /// Message with a single int field, MissionId, under tag 1 with key byte 8, encoded the same
    /// way as CG_SUCCESS_DEL_PERSONALSIGN.
    /// </summary>
    [System.Serializable]
    public class CG_SNSFASHION_MISACCEPT
    {


        public CG_SNSFASHION_MISACCEPT() { }

        public static CG_SNSFASHION_MISACCEPT Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_SNSFASHION_MISACCEPT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISACCEPT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_SNSFASHION_MISACCEPT instance = new CG_SNSFASHION_MISACCEPT();
            CG_SNSFASHION_MISACCEPT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISACCEPT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_SNSFASHION_MISACCEPT instance = new CG_SNSFASHION_MISACCEPT();
            CG_SNSFASHION_MISACCEPT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISACCEPT Deserialize(byte[] buffer)
        {
            CG_SNSFASHION_MISACCEPT instance = new CG_SNSFASHION_MISACCEPT();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SNSFASHION_MISACCEPT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields missing from the buffer keep the values already in instance.
        /// </summary>
        public static CG_SNSFASHION_MISACCEPT Deserialize(byte[] buffer, CG_SNSFASHION_MISACCEPT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SNSFASHION_MISACCEPT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at the end of the stream; if tag 1 repeats, the last MissionId read wins.
        /// </summary>
        public static CG_SNSFASHION_MISACCEPT Deserialize(System.IO.Stream stream, CG_SNSFASHION_MISACCEPT instance)
        {
			Key key;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // A varint above int range is truncated to its low 32 bits, matching how
                        // Serialize widens negative ids.
                        instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:

                        key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_SNSFASHION_MISACCEPT DeserializeLengthDelimited(System.IO.Stream stream, CG_SNSFASHION_MISACCEPT instance)
        {
			// Reads the body length and adds the current position to get the end offset; the
			// stream must report Position.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			// Throws when a value's bytes go past the declared end.
			if (stream.Position != pos) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }

        public static CG_SNSFASHION_MISACCEPT DeserializeLength(System.IO.Stream stream, int length, CG_SNSFASHION_MISACCEPT instance)
        {
			// The end offset comes from the caller's length instead of a prefix read from the
			// stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			if (stream.Position != limit) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }
        
        /// <summary>
        /// Always writes tag 1; MissionId 7 becomes 08 07, and a negative id takes ten varint bytes
        /// because of the sign-extending cast.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SNSFASHION_MISACCEPT instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MissionId);
        }

        public static byte[] SerializeToBytes(CG_SNSFASHION_MISACCEPT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_SNSFASHION_MISACCEPT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint ahead of the body, the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SNSFASHION_MISACCEPT instance)
        {
            byte[] data = CG_SNSFASHION_MISACCEPT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Presence flag, set only by the MissionId setter.
        /// </summary>
        private bool m_isHave_MissionId;
        private int  m_MissionId;

        public bool has_MissionId {
            get
            {
                return this.m_isHave_MissionId;
            }
        }

        public int MissionId {
            get
            {
                return this.m_MissionId;
            }
            set
            {
                this.m_MissionId = value;
                this.m_isHave_MissionId = true;
            }
        }


    }

    /// <summary>
    /// Same wire layout as CG_SNSFASHION_MISACCEPT, one varint MissionId under tag 1, so bytes
    /// written by either class read back the same way in the other.
    /// </summary>
    [System.Serializable]
    public class CG_SNSFASHION_MISCOMMIT
    {


        public CG_SNSFASHION_MISCOMMIT() { }

        /// <summary>
        /// Parses until the stream ends, so no other message may follow in the same stream.
        /// </summary>
        public static CG_SNSFASHION_MISCOMMIT Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_SNSFASHION_MISCOMMIT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISCOMMIT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_SNSFASHION_MISCOMMIT instance = new CG_SNSFASHION_MISCOMMIT();
            CG_SNSFASHION_MISCOMMIT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISCOMMIT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_SNSFASHION_MISCOMMIT instance = new CG_SNSFASHION_MISCOMMIT();
            CG_SNSFASHION_MISCOMMIT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SNSFASHION_MISCOMMIT Deserialize(byte[] buffer)
        {
            CG_SNSFASHION_MISCOMMIT instance = new CG_SNSFASHION_MISCOMMIT();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SNSFASHION_MISCOMMIT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Updates only the fields found in the buffer and leaves the others as they were.
        /// </summary>
        public static CG_SNSFASHION_MISCOMMIT Deserialize(byte[] buffer, CG_SNSFASHION_MISCOMMIT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_SNSFASHION_MISCOMMIT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Ends when ReadByte returns -1; an empty input leaves has_MissionId false.
        /// </summary>
        public static CG_SNSFASHION_MISCOMMIT Deserialize(System.IO.Stream stream, CG_SNSFASHION_MISCOMMIT instance)
        {
			Key key;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:

                        // Other key bytes go to ReadKey and SkipKey, so extra fields are skipped
                        // and do not change MissionId.
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_SNSFASHION_MISCOMMIT DeserializeLengthDelimited(System.IO.Stream stream, CG_SNSFASHION_MISCOMMIT instance)
        {
			// The varint prefix plus the current Position gives where this body ends; bytes after
			// that offset are left unread.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			// Rejects input whose last value ran past the declared body length.
			if (stream.Position != pos) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }

        public static CG_SNSFASHION_MISCOMMIT DeserializeLength(System.IO.Stream stream, int length, CG_SNSFASHION_MISCOMMIT instance)
        {
			// Reads a body of the caller's length; a length of 0 reads nothing and returns the
			// instance as it was.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{

				int num;
				if ((num = stream.ReadByte()) == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.MissionId = unchecked((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:

					Key key = ProtocolParser.ReadKey((byte)num, stream);
					global::System.UInt32 fieldType = key.Field;
					if (fieldType == 0) {
						throw new Exception ("Invalid field id: 0, something went wrong in the stream");
					}

					ProtocolParser.SkipKey (stream, key);
					continue;
				}

			}
			if (stream.Position != limit) {
				throw new System.InvalidOperationException("Read past max limit");
			}

            return instance;
        }
        
        /// <summary>
        /// Writes tag 1 whether or not MissionId was set, so an unset instance serializes to 08 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SNSFASHION_MISCOMMIT instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MissionId);
        }

        public static byte[] SerializeToBytes(CG_SNSFASHION_MISCOMMIT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_SNSFASHION_MISCOMMIT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: MissionId 300 serializes as 08 AC 02, three bytes, so this writes 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SNSFASHION_MISCOMMIT instance)
        {
            byte[] data = CG_SNSFASHION_MISCOMMIT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        private bool m_isHave_MissionId;
        private int  m_MissionId;

        public bool has_MissionId {
            get
            {
                return this.m_isHave_MissionId;
            }
        }

        /// <summary>
        /// Setting any value, including 0, makes has_MissionId true.
        /// </summary>
        public int MissionId {
            get
            {
                return this.m_MissionId;
            }
            set
            {
                this.m_MissionId = value;
                this.m_isHave_MissionId = true;
            }
        }


    }
}
