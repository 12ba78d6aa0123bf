/*
 * Encodes and decodes two game messages in the protocol buffer wire format, using hand-written
 * code over the SilentOrbit ProtocolParser helpers. _FELLOW holds a record of twenty numbered
 * fields, and GC_UPDATE_FELLOW wraps one _FELLOW under field 2 together with an index under field
 * 1. Each class has three read modes: read to the end of the stream, read a varint length prefix,
 * or read a length the caller gives. All three run the same loop, which matches single-byte keys
 * first and falls back to ProtocolParser.ReadKey for longer keys, unknown fields and errors.
 * Writing goes through Serialize, and GC_UPDATE_FELLOW nests _FELLOW by serializing it into a
 * buffer first so its length is known.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Text;

namespace ProtobufPacket
{	
    /// <summary>
    /// Message type whose fields 1 to 20 are read and written by hand. Each key is the field number
    /// shifted left by three and ORed with the wire type, so field 3 as a length-delimited string
    /// gives 3&lt;&lt;3|2 = 26.
    /// </summary>
    [global::System.Serializable]
    public class _FELLOW
    {
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag that starts false and is set only by
        /// the matching property setter. Every Deserialize path assigns through the properties, so
        /// after decoding the flags mark which fields appeared in the input.
        /// </summary>
        private bool m_isHave_guid = false;
        private ulong m_guid;
        private bool m_isHave_dataid = false;
        private int m_dataid;
        private bool m_isHave_name = false;
        private string m_name;
        private bool m_isHave_exp = false;
        private long m_exp;
        private bool m_isHave_level = false;
        private int m_level;
        private bool m_isHave_astrology = false;
        private int m_astrology;
        private bool m_isHave_starlevel = false;
        private int m_starlevel;
        private bool m_isHave_growthrate = false;
        private float m_growthrate;
        private bool m_isHave_zzdouzhi = false;
        private int m_zzdouzhi;
        private bool m_isHave_zzjianti = false;
        private int m_zzjianti;
        private bool m_isHave_zzzhongxin = false;
        private int m_zzzhongxin;
        private bool m_isHave_zzlingdong = false;
        private int m_zzlingdong;
        private bool m_isHave_closevalue = false;
        private int m_closevalue;
        private bool m_isHave_skillid = false;
        /// <summary>
        /// Starts as an empty list rather than null, so decoding can append skill ids at once;
        /// has_skillid stays false until the property setter is used.
        /// </summary>
        private List<int> m_skillid = new List<int>();
        private bool m_isHave_pointdouzhi = false;
        private int m_pointdouzhi;
        private bool m_isHave_pointjianti = false;
        private int m_pointjianti;
        private bool m_isHave_pointzhongxin = false;
        private int m_pointzhongxin;
        private bool m_isHave_pointlingdong = false;
        private int m_pointlingdong;
        private bool m_isHave_paypoint = false;
        private int m_paypoint;
        private bool m_isHave_cantradetime = false;
        private long m_cantradetime;
        


        /// <summary>
        /// Leaves every has_ flag false and every value at its default; fields are filled through
        /// the properties or one of the Deserialize overloads.
        /// </summary>
        public _FELLOW ()
		{

		}


		/// <summary>
		/// Reads a new message until the stream reports end of data, so the stream must hold
		/// nothing after this message.
		/// </summary>
		public static _FELLOW Deserialize(Stream stream)
		{
			_FELLOW instance = new _FELLOW ();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a new message preceded by its varint byte count, the form written by
		/// SerializeLengthDelimited and used for nested messages.
		/// </summary>
		public static _FELLOW DeserializeLengthDelimited(Stream stream)
		{
			_FELLOW instance = new _FELLOW ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a new message that takes exactly length bytes from the current position, for
		/// framing that carries the size outside the message.
		/// </summary>
		public static _FELLOW DeserializeLength(Stream stream, int length)
		{
			_FELLOW instance = new _FELLOW ();
			DeserializeLength (stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole buffer in a MemoryStream and reads to its end; the stream is disposed
		/// before the decoded instance is returned.
		/// </summary>
		public static _FELLOW Deserialize(byte[] buffer)
		{
			_FELLOW instance;
			using (MemoryStream ms = new MemoryStream(buffer))
				instance = Deserialize (ms);
				return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance. Scalar fields present in the buffer
		/// overwrite the old values, skill ids are appended to the current list, and absent fields
		/// keep their old values and flags.
		/// </summary>
		public static _FELLOW Deserialize(byte[] buffer, _FELLOW instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
        }

        /// <summary>
        /// Core decoder that reads keys until ReadByte returns -1. For each key it first tries the
        /// single-byte keys of fields 1 to 15, then decodes a multi-byte key for fields 16 to 20,
        /// throws on field 0, and skips any other field by its wire type. When a key repeats, the
        /// later value overwrites the scalar, so the last occurrence wins.
        /// </summary>
        public static _FELLOW Deserialize(Stream stream, _FELLOW instance)
        {
		    // The BinaryReader is used only for the float of field 8. ReadSingle takes four
		    // little-endian bytes from the same stream position that the varint reads use.
		    BinaryReader br = new BinaryReader(stream);
			// The setter can store null, so the list is recreated here before any case 112 append;
			// this also sets has_skillid.
			if(instance.skillid == null)
				instance.skillid = new List<int>();
			while (true)
			{
				// A -1 at a key position is taken as the end of the message, since this overload
				// has no length limit.
				int keyByte = stream.ReadByte();
                if (keyByte == -1)
					break;
				// Fields 1 to 15 fit their key in one byte, so the raw byte is matched directly
				// without building a Key.
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64 (stream);
						continue;
					case 16:
						// Signed values travel as varints of the sign-extended 64-bit value, and
						// the cast keeps the low 32 bits. For example, an int of -1 written as
						// ulong 18446744073709551615 decodes back to -1.
						instance.dataid = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					// Key 26 is field 3 with wire type 2; ReadString consumes the length prefix
					// and then the UTF-8 bytes.
					case 26:
						instance.name = ProtocolParser.ReadString (stream);
						continue;
					case 32:
						instance.exp = (long) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 40:
						instance.level = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 48:
						instance.astrology = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 56:
						instance.starlevel = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					// Key 69 is field 8 with wire type 5 (8<<3|5), a fixed four-byte value rather
					// than a varint, so it is read outside ProtocolParser.
					case 69:
						instance.growthrate = br.ReadSingle ();
						continue;										
					case 72:
						instance.zzdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 80:
						instance.zzjianti = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 88:
						instance.zzzhongxin = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 96:
						instance.zzlingdong = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 104:
						instance.closevalue = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					// Field 14 is repeated and unpacked. Each occurrence of key 112 carries one
					// varint and adds one entry, so the list order follows the stream order.
					case 112:
						instance.skillid.Add ((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.pointdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
				}

				// Reached for keys not matched above. Bytes of 128 and up have the varint
				// continuation bit set, so ReadKey combines this byte with the ones after it. For
				// example, field 16 as a varint has key 16<<3 = 128, which arrives as the bytes
				// 128, 1.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
                    // Here 16 is a field number from the decoded Key, not the raw byte 16 matched
                    // in the first switch, which belongs to field 2.
                    case 16:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointjianti = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointzhongxin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointlingdong = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.paypoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
					// SkipKey passes over fields this class does not know, and also single-byte
					// keys whose wire type differs from the one the first switch expects, such as
					// field 1 with wire type 1.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
            }

			return instance;
		}

		/// <summary>
		/// Reads a varint byte count first and stops exactly at that boundary, which lets a message
		/// sit inside a larger stream. It needs a stream that supports Position.
		/// </summary>
		public static _FELLOW DeserializeLengthDelimited(Stream stream, _FELLOW instance)
        {           
		    BinaryReader br = new BinaryReader(stream);
			if(instance.skillid == null)
				instance.skillid = new List<int>();
			// For example, if the prefix byte is 5 and Position is 1 after reading it, limit
			// becomes 6 and the loop reads bytes 1 through 5.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
			{
                // Landing exactly on limit ends the message. Being past it means the last field
                // ran over the declared size, and that raises an exception.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				// Unlike the unbounded overload, running out of data before limit is an error
				// here, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				// Field matching is the same as in Deserialize(Stream, _FELLOW). Any change to a
				// case has to be repeated in all three decoders to keep them in step.
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64 (stream);
						continue;
					case 16:
						instance.dataid = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 26:
						instance.name = ProtocolParser.ReadString (stream);
						continue;
					case 32:
						instance.exp = (long) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 40:
						instance.level = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 48:
						instance.astrology = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 56:
						instance.starlevel = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 69:
						instance.growthrate = br.ReadSingle ();
						continue;
					case 72:
						instance.zzdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 80:
						instance.zzjianti = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 88:
						instance.zzzhongxin = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 96:
						instance.zzlingdong = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 104:
						instance.closevalue = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 112:
						instance.skillid.Add ((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.pointdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
                    case 16:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointjianti = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointzhongxin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointlingdong = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.paypoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
            }

			return instance;
        }

		/// <summary>
		/// Runs the same bounded loop as DeserializeLengthDelimited, but the byte count comes from
		/// the caller instead of a prefix in the stream.
		/// </summary>
		public static _FELLOW DeserializeLength(Stream stream, int length, _FELLOW instance)
        {           
		    BinaryReader br = new BinaryReader(stream);
			if(instance.skillid == null)
				instance.skillid = new List<int>();
            // A length of 0 makes limit equal to Position, so the loop ends at once and the
            // instance is returned unchanged.
            long limit = stream.Position + length;
            while (true)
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
					case 8:
						instance.guid = ProtocolParser.ReadUInt64 (stream);
						continue;
					case 16:
						instance.dataid = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 26:
						instance.name = ProtocolParser.ReadString (stream);
						continue;
					case 32:
						instance.exp = (long) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 40:
						instance.level = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 48:
						instance.astrology = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 56:
						instance.starlevel = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 69:
						instance.growthrate = br.ReadSingle ();
						continue;
					case 72:
						instance.zzdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 80:
						instance.zzjianti = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 88:
						instance.zzzhongxin = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 96:
						instance.zzlingdong = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 104:
						instance.closevalue = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 112:
						instance.skillid.Add ((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.pointdouzhi = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
				}

				// Fields 16 to 20 use two-byte keys and are matched here by field number after
				// ReadKey.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
                    case 16:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointjianti = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 17:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointzhongxin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.pointlingdong = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 19:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.paypoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 20:
                        if (key.WireType != Wire.Varint)
                            break;
                        instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
            }

			return instance;
        }
		
		/// <summary>
		/// Writes the fields in ascending field order, each as its key byte or bytes followed by
		/// the value, without checking the has_ flags. The exceptions are cantradetime, written
		/// only when has_cantradetime is set, and skillid, written once per element. Unset fields
		/// are therefore sent as zero or default values.
		/// </summary>
		public static void Serialize(Stream stream, _FELLOW instance)
		{
		    // The BinaryWriter is used only for the four-byte little-endian float of field 8.
		    BinaryWriter bw = new BinaryWriter(stream);
			stream.WriteByte(8);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);							
			stream.WriteByte(16);						
			// Negative ints are cast to ulong with sign extension, so they take ten varint bytes;
			// the readers cast back to int to recover the value.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.dataid);			
			// name is the only field checked for null. When this throws, guid and dataid are
			// already on the stream, so the stream holds a partial message.
			if(instance.name == null)
				throw new ArgumentNullException("name", "Required by proto specification.");			
			stream.WriteByte(26);						
            // The string is sent as UTF-8 bytes through WriteBytes, matching ReadString on the
            // decoding side.
            byte[] nameBytes = System.Text.Encoding.UTF8.GetBytes(instance.name);
			ProtocolParser.WriteBytes (stream, nameBytes);							
			stream.WriteByte(32);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.exp);							
			stream.WriteByte(40);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);							
			stream.WriteByte(48);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.astrology);							
			stream.WriteByte(56);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.starlevel);							
			// 69 = 8<<3|5 marks a fixed32 value, paired with BinaryReader.ReadSingle when
			// decoding.
			stream.WriteByte(69);						
			bw.Write(instance.growthrate);												
			stream.WriteByte(72);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.zzdouzhi);							
			stream.WriteByte(80);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.zzjianti);							
			stream.WriteByte(88);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.zzzhongxin);							
			stream.WriteByte(96);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.zzlingdong);							
			stream.WriteByte(104);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.closevalue);							
			// A null or empty list writes nothing for field 14. A list of three ids writes key 112
			// three times, each followed by one varint.
			if (instance.skillid != null)
            {
				foreach (int element in instance.skillid)
				{				
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)element);							
				}
			}
			stream.WriteByte(120);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pointdouzhi);							
			// From field 16 on, the key no longer fits in seven bits, so it is written as a
			// two-byte varint. Field 16 gives 16<<3|0 = 128, sent as 128, 1, and fields 17 to 20
			// give 136, 144, 152 and 160 as the first byte, each followed by 1.
			byte[] jianti = { 128, 1 };
            stream.Write(jianti, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.pointjianti);
            byte[] zhongxin = { 136, 1 };
            stream.Write(zhongxin, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.pointzhongxin);
            byte[] lingdong = { 144, 1 };
            stream.Write(lingdong, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.pointlingdong);
            byte[] paypoint = { 152, 1 };
            stream.Write(paypoint, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.paypoint);
            // Field 20 is the only field whose output depends on its has_ flag, so a newly
            // constructed instance leaves it out entirely.
            if(instance.has_cantradetime)
            {
                byte[] cantradetime = {160, 1};
                stream.Write(cantradetime, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cantradetime);
            }
		}

		/// <summary>
		/// Serializes into a temporary MemoryStream and returns a copy of exactly the bytes
		/// written.
		/// </summary>
		public static byte[] SerializeToBytes(_FELLOW instance)
		{
            using (MemoryStream ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}

		/// <summary>
		/// Prefixes the serialized bytes with their count as a varint, the framing
		/// DeserializeLengthDelimited expects. The whole message is buffered first because the
		/// length has to be known before the body is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _FELLOW instance)
		{
			byte[] buffer = _FELLOW.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}


        /// <summary>
        /// The has_ properties are read-only. The flag behind each one is set by its value setter
        /// and never cleared, so assigning a default such as 0 still counts as present.
        /// </summary>
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public ulong guid
        {
            get
            {
                return m_guid;
            }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }
        public bool has_dataid
        {
            get { return m_isHave_dataid; }
        }
        public int dataid
        {
            get
            {
                return m_dataid;
            }
            set
            {
                m_dataid = value;
                m_isHave_dataid = true;
            }
        }
        public bool has_name
        {
            get { return m_isHave_name; }
        }
        public string name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
                m_isHave_name = true;
            }
        }
        public bool has_exp
        {
            get { return m_isHave_exp; }
        }
        public long exp
        {
            get
            {
                return m_exp;
            }
            set
            {
                m_exp = value;
                m_isHave_exp = true;
            }
        }
        public bool has_level
        {
            get { return m_isHave_level; }
        }
        public int level
        {
            get
            {
                return m_level;
            }
            set
            {
                m_level = value;
                m_isHave_level = true;
            }
        }
        public bool has_astrology
        {
            get { return m_isHave_astrology; }
        }
        public int astrology
        {
            get
            {
                return m_astrology;
            }
            set
            {
                m_astrology = value;
                m_isHave_astrology = true;
            }
        }
        public bool has_starlevel
        {
            get { return m_isHave_starlevel; }
        }
        public int starlevel
        {
            get
            {
                return m_starlevel;
            }
            set
            {
                m_starlevel = value;
                m_isHave_starlevel = true;
            }
        }
        public bool has_growthrate
        {
            get { return m_isHave_growthrate; }
        }
        public float growthrate
        {
            get
            {
                return m_growthrate;
            }
            set
            {
                m_growthrate = value;
                m_isHave_growthrate = true;
            }
        }
        public bool has_zzdouzhi
        {
            get { return m_isHave_zzdouzhi; }
        }
        public int zzdouzhi
        {
            get
            {
                return m_zzdouzhi;
            }
            set
            {
                m_zzdouzhi = value;
                m_isHave_zzdouzhi = true;
            }
        }
        public bool has_zzjianti
        {
            get { return m_isHave_zzjianti; }
        }
        public int zzjianti
        {
            get
            {
                return m_zzjianti;
            }
            set
            {
                m_zzjianti = value;
                m_isHave_zzjianti = true;
            }
        }
        public bool has_zzzhongxin
        {
            get { return m_isHave_zzzhongxin; }
        }
        public int zzzhongxin
        {
            get
            {
                return m_zzzhongxin;
            }
            set
            {
                m_zzzhongxin = value;
                m_isHave_zzzhongxin = true;
            }
        }
        public bool has_zzlingdong
        {
            get { return m_isHave_zzlingdong; }
        }
        public int zzlingdong
        {
            get
            {
                return m_zzlingdong;
            }
            set
            {
                m_zzlingdong = value;
                m_isHave_zzlingdong = true;
            }
        }
        public bool has_closevalue
        {
            get { return m_isHave_closevalue; }
        }
        public int closevalue
        {
            get
            {
                return m_closevalue;
            }
            set
            {
                m_closevalue = value;
                m_isHave_closevalue = true;
            }
        }
        public bool has_skillid
        {
            get { return m_isHave_skillid; }
        }
        /// <summary>
        /// Replacing the list marks it present; adding to the list returned by the getter does not
        /// change has_skillid.
        /// </summary>
        public List<int> skillid
        {
            get
            {
                return m_skillid;
            }
            set
            {
                m_skillid = value;
                m_isHave_skillid = true;
            }
        }
        public bool has_pointdouzhi
        {
            get { return m_isHave_pointdouzhi; }
        }
        public int pointdouzhi
        {
            get
            {
                return m_pointdouzhi;
            }
            set
            {
                m_pointdouzhi = value;
                m_isHave_pointdouzhi = true;
            }
        }

        public bool has_pointjianti
        {
            get { return m_isHave_pointjianti; }
        }
        public int pointjianti
        {
            get
            {
                return m_pointjianti;
            }
            set
            {
                m_pointjianti = value;
                m_isHave_pointjianti = true;
            }
        }
        public bool has_pointzhongxin
        {
            get { return m_isHave_pointzhongxin; }
        }
        public int pointzhongxin
        {
            get
            {
                return m_pointzhongxin;
            }
            set
            {
                m_pointzhongxin = value;
                m_isHave_pointzhongxin = true;
            }
        }
        public bool has_pointlingdong
        {
            get { return m_isHave_pointlingdong; }
        }
        public int pointlingdong
        {
            get
            {
                return m_pointlingdong;
            }
            set
            {
                m_pointlingdong = value;
                m_isHave_pointlingdong = true;
            }
        }
        public bool has_paypoint
        {
            get { return m_isHave_paypoint; }
        }
        public int paypoint
        {
            get
            {
                return m_paypoint;
            }
            set
            {
                m_paypoint = value;
                m_isHave_paypoint = true;
            }
        }
        public bool has_cantradetime
        {
            get { return m_isHave_cantradetime; }
        }
        /// <summary>
        /// Setting this field changes what Serialize writes, because its key and value are emitted
        /// only after a set.
        /// </summary>
        public long cantradetime
        {
            get
            {
                return m_cantradetime;
            }
            set
            {
                m_cantradetime = value;
                m_isHave_cantradetime = true;
            }
        }
    }

    /// <summary>
    /// Message with packindex as field 1 and a required embedded _FELLOW as field 2, written with
    /// key 18 = 2&lt;&lt;3|2 and a length prefix.
    /// </summary>
    [global::System.Serializable]
	public class GC_UPDATE_FELLOW
    {
        /// <summary>
        /// These flag and value pairs work as in _FELLOW; m_fellow stays null until it is assigned
        /// or decoded.
        /// </summary>
        private bool m_isHave_packindex = false;
        private int m_packindex;
        private bool m_isHave_fellow = false;
        private _FELLOW m_fellow;
        


        public GC_UPDATE_FELLOW ()
		{

		}


		/// <summary>
		/// Reads to the end of the stream, so a message read this way must be the last thing in the
		/// stream.
		/// </summary>
		public static GC_UPDATE_FELLOW Deserialize(Stream stream)
		{
			GC_UPDATE_FELLOW instance = new GC_UPDATE_FELLOW ();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			GC_UPDATE_FELLOW instance = new GC_UPDATE_FELLOW ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static GC_UPDATE_FELLOW DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_FELLOW instance = new GC_UPDATE_FELLOW ();
			DeserializeLength (stream, length, instance);
			return instance;
		}
		
		public static GC_UPDATE_FELLOW Deserialize(byte[] buffer)
		{
			GC_UPDATE_FELLOW instance;
			using (MemoryStream ms = new MemoryStream(buffer))
				instance = Deserialize (ms);
				return instance;
		}
		
		public static GC_UPDATE_FELLOW Deserialize(byte[] buffer, GC_UPDATE_FELLOW instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Reads keys until end of stream. Field 2 is decoded through the length-delimited reader
		/// because _FELLOW.Deserialize(Stream) would consume the rest of the stream, including any
		/// later fields of this message.
		/// </summary>
		public static GC_UPDATE_FELLOW Deserialize(Stream stream, GC_UPDATE_FELLOW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.packindex = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 18:
						// The first occurrence creates a new _FELLOW. A later one merges into the
						// existing object, so its scalars are overwritten and its skill ids
						// appended.
						if (instance.fellow == null)
							instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
						else
							_FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		public static GC_UPDATE_FELLOW DeserializeLengthDelimited(Stream stream, GC_UPDATE_FELLOW instance)
        {           
			// The outer limit is fixed from this prefix before the nested _FELLOW reads its own
			// prefix. After the nested read returns, Position must still be at or before the outer
			// limit.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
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
					case 8:
						instance.packindex = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 18:
						if (instance.fellow == null)
							instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
						else
							_FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
            }

			return instance;
        }

		public static GC_UPDATE_FELLOW DeserializeLength(Stream stream, int length, GC_UPDATE_FELLOW instance)
        {           
            // This version takes its length from the caller; like the others, it hands field 2 to
            // _FELLOW.DeserializeLengthDelimited, which applies its own limit.
            long limit = stream.Position + length;
            while (true)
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
					case 8:
						instance.packindex = (int) ProtocolParser.ReadUInt64 (stream);
						continue;
					case 18:
						if (instance.fellow == null)
							instance.fellow = _FELLOW.DeserializeLengthDelimited(stream);
						else
							_FELLOW.DeserializeLengthDelimited(stream, instance.fellow);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");						
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
            }

			return instance;
        }
		
		/// <summary>
		/// Writes packindex and then fellow as a nested length-delimited message. It does not check
		/// has_packindex, so an unset index is written as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_UPDATE_FELLOW instance)
		{
			stream.WriteByte(8);						
			ProtocolParser.WriteUInt64(stream, (ulong)instance.packindex);							
			// packindex is already on the stream when a null fellow throws.
			if(instance.fellow == null)
				throw new ArgumentNullException("fellow", "Required by proto specification.");							
			stream.WriteByte(18);						

			// The nested message is serialized into its own buffer first because its byte length
			// has to be written ahead of its contents.
			using (MemoryStream ms = new MemoryStream())
			{
				_FELLOW.Serialize(ms, instance.fellow);					
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the MemoryStream's whole internal array, which can be longer
				// than the data, so the count is limited to length; this avoids the copy that
				// ToArray would make.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
		}

		/// <summary>
		/// Buffers the full message in a MemoryStream and returns a copy of just the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_UPDATE_FELLOW instance)
		{
            using (MemoryStream ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}

		/// <summary>
		/// Uses the same framing as _FELLOW.SerializeLengthDelimited, so several of these messages
		/// can be written to one stream and read back with DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_FELLOW instance)
		{
			byte[] buffer = GC_UPDATE_FELLOW.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}


        public bool has_packindex
        {
            get { return m_isHave_packindex; }
        }
        public int packindex
        {
            get
            {
                return m_packindex;
            }
            set
            {
                m_packindex = value;
                m_isHave_packindex = true;
            }
        }
        public bool has_fellow
        {
            get { return m_isHave_fellow; }
        }
        /// <summary>
        /// Assigning null still sets has_fellow, but Serialize throws for a null fellow.
        /// </summary>
        public _FELLOW fellow
        {
            get
            {
                return m_fellow;
            }
            set
            {
                m_fellow = value;
                m_isHave_fellow = true;
            }
        }
    }

}
