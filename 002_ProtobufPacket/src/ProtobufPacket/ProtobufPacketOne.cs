/*
 * Encodes and decodes four message classes in the Protocol Buffers wire format. SilentOrbit's
 * ProtocolParser handles varints and keys, and BinaryReader/BinaryWriter handle 32-bit floats.
 * Each class keeps a value and a presence flag per field; the property setters raise the flag, and
 * the deserializers assign through those setters, so has_ is true for exactly the fields that
 * appeared in the input or were set by hand. Every class offers the same entry points: Deserialize
 * reads until the stream ends, DeserializeLengthDelimited first reads a varint byte count,
 * DeserializeLength takes the count from the caller, and the byte-array overloads wrap a
 * MemoryStream. Serialize writes every field whatever its flag, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with nine fields numbered 1 to 9: ints and one ulong carried as varints, and four
	/// floats carried as fixed 32-bit values. Each field is introduced by a single key byte equal
	/// to (field number &lt;&lt; 3) | wire type.
	/// </summary>
	[SerializableAttribute()]
	public class GC_DROPITEM_INFO
	{
		
		/// <summary>
		/// Leaves every field at 0 and every has_ flag false; the one-argument deserializers fill
		/// instances made here.
		/// </summary>
		public GC_DROPITEM_INFO() {}
		
		/// <summary>
		/// Starts false and only the objId setter raises it; nothing in the class lowers it again.
		/// </summary>
		private bool m_isHave_objId = false;
		private int _objId;
		public int objId
		{
			get { return _objId; }
			// Setting even 0 raises the flag, so has_objId tells an explicit 0 apart from a field
			// that was never set.
			set { _objId = value; m_isHave_objId = true; }
		}
		public bool has_objId
		{
			get { return m_isHave_objId; }
		}


		private bool m_isHave_ownerGuid = false;
		/// <summary>
		/// The only 64-bit field; it is written and read as a full varint with no cast, unlike the
		/// int fields.
		/// </summary>
		private ulong _ownerGuid;
		public ulong ownerGuid
		{
			get { return _ownerGuid; }
			set { _ownerGuid = value; m_isHave_ownerGuid = true; }
		}
		public bool has_ownerGuid
		{
			get { return m_isHave_ownerGuid; }
		}


		private bool m_isHave_dropItemId = false;
		private int _dropItemId;
		public int dropItemId
		{
			get { return _dropItemId; }
			set { _dropItemId = value; m_isHave_dropItemId = true; }
		}
		public bool has_dropItemId
		{
			get { return m_isHave_dropItemId; }
		}


		private bool m_isHave_pos_x = false;
		/// <summary>
		/// Carried on the wire as exactly four bytes after its key, not as a varint.
		/// </summary>
		private float _pos_x;
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; m_isHave_pos_x = true; }
		}
		public bool has_pos_x
		{
			get { return m_isHave_pos_x; }
		}


		private bool m_isHave_pos_z = false;
		private float _pos_z;
		public float pos_z
		{
			get { return _pos_z; }
			set { _pos_z = value; m_isHave_pos_z = true; }
		}
		public bool has_pos_z
		{
			get { return m_isHave_pos_z; }
		}


		private bool m_isHave_type = false;
		private int _type;
		public int type
		{
			get { return _type; }
			set { _type = value; m_isHave_type = true; }
		}
		public bool has_type
		{
			get { return m_isHave_type; }
		}


		private bool m_isHave_count = false;
		private int _count;
		public int count
		{
			get { return _count; }
			set { _count = value; m_isHave_count = true; }
		}
		public bool has_count
		{
			get { return m_isHave_count; }
		}


		private bool m_isHave_npc_posx = false;
		private float _npc_posx;
		public float npc_posx
		{
			get { return _npc_posx; }
			set { _npc_posx = value; m_isHave_npc_posx = true; }
		}
		public bool has_npc_posx
		{
			get { return m_isHave_npc_posx; }
		}


		private bool m_isHave_npc_posz = false;
		private float _npc_posz;
		public float npc_posz
		{
			get { return _npc_posz; }
			set { _npc_posz = value; m_isHave_npc_posz = true; }
		}
		public bool has_npc_posz
		{
			get { return m_isHave_npc_posz; }
		}

        /// <summary>
        /// Decodes a whole stream into a fresh instance. The stream must hold just this one
        /// message, because the loop reads until ReadByte reports the end.
        /// </summary>
        public static GC_DROPITEM_INFO Deserialize(System.IO.Stream stream)
        {
            GC_DROPITEM_INFO instance = new GC_DROPITEM_INFO();
            GC_DROPITEM_INFO.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message, so several messages can follow one
        /// another on one stream; the stream must support Position.
        /// </summary>
        public static GC_DROPITEM_INFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_DROPITEM_INFO instance = new GC_DROPITEM_INFO();
            GC_DROPITEM_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For when the byte count is known outside the stream, e.g. from an enclosing message; no
        /// prefix is read.
        /// </summary>
        public static GC_DROPITEM_INFO DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_DROPITEM_INFO instance = new GC_DROPITEM_INFO();
            GC_DROPITEM_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream is disposed after decoding; the buffer itself is only read.
        /// </summary>
        public static GC_DROPITEM_INFO Deserialize(byte[] buffer)
        {
            GC_DROPITEM_INFO instance = new GC_DROPITEM_INFO();
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_DROPITEM_INFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their former values
        /// and flags, while fields present overwrite them. The same instance is returned.
        /// </summary>
        public static GC_DROPITEM_INFO Deserialize(byte[] buffer, GC_DROPITEM_INFO instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_DROPITEM_INFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops over key bytes until end of stream and dispatches each one to its field. With key
        /// = (field &lt;&lt; 3) | wire type, the single-byte cases cover fields 1 to 9 with wire
        /// type 0 (varint) or 5 (fixed 32-bit). If a field appears twice, the later value replaces
        /// the earlier one.
        /// </summary>
        public static GC_DROPITEM_INFO Deserialize(System.IO.Stream stream, GC_DROPITEM_INFO instance)
        {
            // The reader is used only for the floats, which ReadSingle takes as 4 little-endian
            // bytes, the fixed32 layout; varints go through ProtocolParser directly on the stream.
            BinaryReader br = new BinaryReader(stream);
            while(true)
            {
                // End of stream between fields is the normal finish here, so an empty stream
                // returns the instance unchanged.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 8 is field 1 as a varint (1<<3 | 0). The value is read as 64 bits and cast
                    // to int in the default unchecked context, keeping the low 32 bits. So a
                    // negative int written as a ten-byte varint comes back intact: -1 arrives as
                    // 0xFFFFFFFFFFFFFFFF and casts back to -1.
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 16 is field 2 as a varint (2<<3 | 0); the whole 64-bit value is kept because
                    // ownerGuid is a ulong.
                    case 16:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 37 is field 4 with wire type 5 (4<<3 | 5 = 37), so exactly four bytes
                    // follow, holding the float.
                    case 37:
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 45:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    // 48 and 56 are fields 6 and 7 as varints (6<<3 = 48, 7<<3 = 56).
                    case 48:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 69 and 77 are fields 8 and 9 as fixed 32-bit values (8<<3 | 5 = 69, 9<<3 | 5
                    // = 77).
                    case 69:
                        instance.npc_posx = br.ReadSingle();
                        continue;
                    case 77:
                        instance.npc_posz = br.ReadSingle();
                        continue;

                    // Reached by any other key byte: a known field with an unexpected wire type, a
                    // field number above 9, or the first byte of a multi-byte key for field 16 and
                    // up.
                    default:
                        // ReadKey treats the byte already consumed as the first byte of the key
                        // varint and reads any continuation bytes, yielding the field number and
                        // wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in protobuf, so it marks a corrupt or
                        // misaligned stream rather than an unknown field.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped according to their wire type, so input
                        // carrying extra fields still decodes. The skipped value is not kept and
                        // will not be written back by Serialize.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Same dispatch as Deserialize, but bounded: the loop ends when Position reaches the end
        /// offset computed from the prefix.
        /// </summary>
        public static GC_DROPITEM_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_DROPITEM_INFO instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The prefix is read as a varint byte count; e.g. a prefix byte 0x1E means 30 message
            // bytes follow.
            long limit = ProtocolParser.ReadUInt32(stream);
            // The limit is absolute, measured from the position just after the prefix, so the
            // stream must be able to report Position.
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Overshooting means a value ran
                // past the declared length, e.g. a float starting two bytes before the limit; that
                // is detected only after the read and raised as InvalidOperationException.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                // Unlike Deserialize, end of stream before the limit is an error, since the prefix
                // promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 45:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    case 48:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 69:
                        instance.npc_posx = br.ReadSingle();
                        continue;
                    case 77:
                        instance.npc_posz = br.ReadSingle();
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, with the limit taken from the caller; a
        /// length of 0 returns the instance without reading anything.
        /// </summary>
        public static GC_DROPITEM_INFO DeserializeLength(System.IO.Stream stream, int length, GC_DROPITEM_INFO instance)
        {
            BinaryReader br = new BinaryReader(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
                        instance.pos_x = br.ReadSingle();
                        continue;
                    case 45:
                        instance.pos_z = br.ReadSingle();
                        continue;
                    case 48:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 69:
                        instance.npc_posx = br.ReadSingle();
                        continue;
                    case 77:
                        instance.npc_posz = br.ReadSingle();
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes all nine fields in field-number order whether or not their has_ flags are set, so
        /// unset fields go out as 0 and this class's decoders will mark them present. Each field is
        /// a key byte followed by its value.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_DROPITEM_INFO instance)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(8);
            // The int is converted to ulong before writing. A non-negative value stays short (300
            // becomes AC 02), but a negative one sign-extends and takes ten bytes.
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.objId));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (instance.ownerGuid));
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.dropItemId));
            stream.WriteByte(37);
            // BinaryWriter writes the float as 4 little-endian bytes, the fixed32 layout that key
            // byte 37 announces.
            bw.Write(instance.pos_x);
            stream.WriteByte(45);
            bw.Write(instance.pos_z);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.type));
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.count));
            stream.WriteByte(69);
            bw.Write(instance.npc_posx);
            stream.WriteByte(77);
            bw.Write(instance.npc_posz);
        }

        /// <summary>
        /// Encodes into a growable MemoryStream and returns a copy of the written bytes. A default
        /// instance gives 30 bytes: five varint fields at two bytes each (key plus a single 0) and
        /// four floats at five bytes each (key plus four).
        /// </summary>
        public static byte[] SerializeToBytes(GC_DROPITEM_INFO instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                GC_DROPITEM_INFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes to a buffer first because the length prefix must come before the message and its
        /// size is known only after encoding. It then writes the length as a varint followed by the
        /// bytes, the layout DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_DROPITEM_INFO instance)
        {
            byte[] buffer = GC_DROPITEM_INFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	/// <summary>
	/// Message with a single int in field 1, key byte 8. Its methods follow the same pattern as
	/// GC_DROPITEM_INFO but use no BinaryReader or BinaryWriter, since there are no floats.
	/// </summary>
	[SerializableAttribute()]
	public class CG_ASK_PICKUP_ITEM
	{
		
		public CG_ASK_PICKUP_ITEM() {}
		
		/// <summary>
		/// False until objId is assigned, either directly or by a decoder that meets key 8.
		/// </summary>
		private bool m_isHave_objId = false;
		private int _objId;
		public int objId
		{
			get { return _objId; }
			set { _objId = value; m_isHave_objId = true; }
		}
		public bool has_objId
		{
			get { return m_isHave_objId; }
		}

        public static CG_ASK_PICKUP_ITEM Deserialize(System.IO.Stream stream)
        {
            CG_ASK_PICKUP_ITEM instance = new CG_ASK_PICKUP_ITEM();
            CG_ASK_PICKUP_ITEM.Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_PICKUP_ITEM DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_ASK_PICKUP_ITEM instance = new CG_ASK_PICKUP_ITEM();
            CG_ASK_PICKUP_ITEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASK_PICKUP_ITEM DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_ASK_PICKUP_ITEM instance = new CG_ASK_PICKUP_ITEM();
            CG_ASK_PICKUP_ITEM.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_PICKUP_ITEM Deserialize(byte[] buffer)
        {
            CG_ASK_PICKUP_ITEM instance = new CG_ASK_PICKUP_ITEM();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_PICKUP_ITEM.Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASK_PICKUP_ITEM Deserialize(byte[] buffer, CG_ASK_PICKUP_ITEM instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_PICKUP_ITEM.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of stream. A message without key 8 leaves objId at 0 and has_objId false,
        /// so callers can tell absence from an explicit 0.
        /// </summary>
        public static CG_ASK_PICKUP_ITEM Deserialize(System.IO.Stream stream, CG_ASK_PICKUP_ITEM instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_ASK_PICKUP_ITEM DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_PICKUP_ITEM instance)
        {
            // ReadUInt32 reads the length varint, and the next line turns it into an end offset by
            // adding the current position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// length counts only message bytes; the caller must already have consumed any prefix or
        /// key that introduced them.
        /// </summary>
        public static CG_ASK_PICKUP_ITEM DeserializeLength(System.IO.Stream stream, int length, CG_ASK_PICKUP_ITEM instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_ASK_PICKUP_ITEM instance)
        {
            // Worked example: objId 5 encodes as 08 05. objId 300 encodes as 08 AC 02, because 300
            // is 0b1_0010_1100: its low seven bits 0x2C are sent with the continuation bit as
            // 0xAC, then the remaining 0x02.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.objId));
        }

        public static byte[] SerializeToBytes(CG_ASK_PICKUP_ITEM instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_ASK_PICKUP_ITEM.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For objId 5 this writes 02 08 05, where the prefix 02 is the length of the two encoded
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_PICKUP_ITEM instance)
        {
            byte[] buffer = CG_ASK_PICKUP_ITEM.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
	/// <summary>
	/// Same layout as CG_ASK_PICKUP_ITEM: one int in field 1 under key byte 8. The two classes
	/// produce identical bytes for equal objId, so which type to decode with must be known from
	/// outside the message.
	/// </summary>
	[SerializableAttribute()]
	public class GC_RET_PICKUP_ITEM
	{
		
		public GC_RET_PICKUP_ITEM() {}
		
		private bool m_isHave_objId = false;
		private int _objId;
		public int objId
		{
			get { return _objId; }
			set { _objId = value; m_isHave_objId = true; }
		}
		public bool has_objId
		{
			get { return m_isHave_objId; }
		}

        public static GC_RET_PICKUP_ITEM Deserialize(System.IO.Stream stream)
        {
            GC_RET_PICKUP_ITEM instance = new GC_RET_PICKUP_ITEM();
            GC_RET_PICKUP_ITEM.Deserialize(stream, instance);
            return instance;
        }

        public static GC_RET_PICKUP_ITEM DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_RET_PICKUP_ITEM instance = new GC_RET_PICKUP_ITEM();
            GC_RET_PICKUP_ITEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RET_PICKUP_ITEM DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_RET_PICKUP_ITEM instance = new GC_RET_PICKUP_ITEM();
            GC_RET_PICKUP_ITEM.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RET_PICKUP_ITEM Deserialize(byte[] buffer)
        {
            GC_RET_PICKUP_ITEM instance = new GC_RET_PICKUP_ITEM();
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_RET_PICKUP_ITEM.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reusing an instance merges into it: if the buffer lacks key 8, objId and has_objId keep
        /// what they held before.
        /// </summary>
        public static GC_RET_PICKUP_ITEM Deserialize(byte[] buffer, GC_RET_PICKUP_ITEM instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_RET_PICKUP_ITEM.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// If key 8 occurs more than once, the last occurrence wins.
        /// </summary>
        public static GC_RET_PICKUP_ITEM Deserialize(System.IO.Stream stream, GC_RET_PICKUP_ITEM instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_RET_PICKUP_ITEM DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_PICKUP_ITEM instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Stops at the entry Position plus length. A varint that straddles the limit is read in
        /// full and then triggers InvalidOperationException.
        /// </summary>
        public static GC_RET_PICKUP_ITEM DeserializeLength(System.IO.Stream stream, int length, GC_RET_PICKUP_ITEM instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.objId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// objId is written even when has_objId is false, so a fresh instance serializes to 08 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_RET_PICKUP_ITEM instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.objId));
        }

        public static byte[] SerializeToBytes(GC_RET_PICKUP_ITEM instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                GC_RET_PICKUP_ITEM.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix counts only the buffer's bytes; for a message this small it is a single
        /// varint byte.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_PICKUP_ITEM instance)
        {
            byte[] buffer = GC_RET_PICKUP_ITEM.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}

	/// <summary>
	/// One int in field 1 (key byte 8), stored as seleobjId; otherwise it has the same shape as the
	/// other single-field classes here.
	/// </summary>
	[SerializableAttribute()]
	public class CG_ASK_SELOBJ_INFO
	{
		
		public CG_ASK_SELOBJ_INFO() {}
		
		/// <summary>
		/// Raised only by the seleobjId setter, which every decoder in this class uses for key 8.
		/// </summary>
		private bool m_isHave_seleobjId = false;
		private int _seleobjId;
		public int seleobjId
		{
			get { return _seleobjId; }
			set { _seleobjId = value; m_isHave_seleobjId = true; }
		}
		public bool has_seleobjId
		{
			get { return m_isHave_seleobjId; }
		}

        public static CG_ASK_SELOBJ_INFO Deserialize(System.IO.Stream stream)
        {
            CG_ASK_SELOBJ_INFO instance = new CG_ASK_SELOBJ_INFO();
            CG_ASK_SELOBJ_INFO.Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_SELOBJ_INFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_ASK_SELOBJ_INFO instance = new CG_ASK_SELOBJ_INFO();
            CG_ASK_SELOBJ_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASK_SELOBJ_INFO DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_ASK_SELOBJ_INFO instance = new CG_ASK_SELOBJ_INFO();
            CG_ASK_SELOBJ_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_SELOBJ_INFO Deserialize(byte[] buffer)
        {
            CG_ASK_SELOBJ_INFO instance = new CG_ASK_SELOBJ_INFO();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_SELOBJ_INFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance through a temporary MemoryStream over the buffer; a
        /// zero-length buffer leaves it unchanged.
        /// </summary>
        public static CG_ASK_SELOBJ_INFO Deserialize(byte[] buffer, CG_ASK_SELOBJ_INFO instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_ASK_SELOBJ_INFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// A key for field 1 with another wire type, e.g. 0x0D (1&lt;&lt;3 | 5), falls to the
        /// default branch and is skipped, not read into seleobjId.
        /// </summary>
        public static CG_ASK_SELOBJ_INFO Deserialize(System.IO.Stream stream, CG_ASK_SELOBJ_INFO instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.seleobjId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Reads the varint length, then fields up to the end offset; bytes after the message on
        /// the stream are left unread for whatever reads next.
        /// </summary>
        public static CG_ASK_SELOBJ_INFO DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_SELOBJ_INFO instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.seleobjId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// limit is a long, so Position + length cannot overflow int. A negative length puts the
        /// limit behind Position and throws InvalidOperationException before any byte is read.
        /// </summary>
        public static CG_ASK_SELOBJ_INFO DeserializeLength(System.IO.Stream stream, int length, CG_ASK_SELOBJ_INFO instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.seleobjId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// A negative seleobjId sign-extends to a ten-byte varint, giving an 11-byte message;
        /// decoding truncates it back to the same int.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_ASK_SELOBJ_INFO instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.seleobjId));
        }

        public static byte[] SerializeToBytes(CG_ASK_SELOBJ_INFO instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_ASK_SELOBJ_INFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is written with ProtocolParser.WriteUInt32 as a varint, which takes a single
        /// byte for lengths up to 127.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_SELOBJ_INFO instance)
        {
            byte[] buffer = CG_ASK_SELOBJ_INFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
  	}
}
