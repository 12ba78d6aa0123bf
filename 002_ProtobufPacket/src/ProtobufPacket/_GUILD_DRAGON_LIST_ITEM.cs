/*
 * Holds one list entry of six fields: two integers, a name string and three unsigned 64-bit
 * values, numbered 1 to 6 in that order on the wire. Each field has a value property and a has_
 * flag that its setter raises, and the deserializers fill the given instance only through those
 * setters. Each read loop switches on single-byte keys for the known fields and skips any other
 * key. The loops stop at end of stream, at a varint length prefix read first, or at a length the
 * caller passes. Serialize writes all six fields every time and rejects a null name.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[global::System.Serializable]
	public class _GUILD_DRAGON_LIST_ITEM
	{
		public _GUILD_DRAGON_LIST_ITEM() {}
		
		/// <summary>
		/// Each m_isHave_ flag in this class is set only by its property's setter and never reset.
		/// A has_ property therefore tells whether that field was assigned or read, not whether the
		/// value is non-default.
		/// </summary>
		private bool m_isHave_nType;
		private int m_nType;
		public bool has_nType
		{
			get {
                return m_isHave_nType; 
            }
		}
		public int nType
		{
			get {
                return m_nType; 
            }
			set {
                m_nType = value;
                m_isHave_nType = true;
            }
		}
		
		private bool m_isHave_nPlace;
		private int m_nPlace;
		public bool has_nPlace
		{
			get {
                return m_isHave_nPlace; 
            }
		}
		public int nPlace
		{
			get {
                return m_nPlace; 
            }
			set {
                m_nPlace = value;
                m_isHave_nPlace = true;
            }
		}
		
		/// <summary>
		/// Field 3 is the only reference-typed field. It stays null until assigned, and Serialize
		/// throws if it is still null.
		/// </summary>
		private bool m_isHave_szGuildName;
		private string m_szGuildName;
		public bool has_szGuildName
		{
			get {
                return m_isHave_szGuildName; 
            }
		}
		public string szGuildName
		{
			get {
                return m_szGuildName; 
            }
			set {
                m_szGuildName = value;
                m_isHave_szGuildName = true;
            }
		}
		
		/// <summary>
		/// The three ulong fields keep the full 64-bit range on the wire, unlike nType and nPlace,
		/// which are narrowed to int when read.
		/// </summary>
		private bool m_isHave_nGuildGuid;
		private ulong m_nGuildGuid;
		public bool has_nGuildGuid
		{
			get {
                return m_isHave_nGuildGuid; 
            }
		}
		public ulong nGuildGuid
		{
			get {
                return m_nGuildGuid; 
            }
			set {
                m_nGuildGuid = value;
                m_isHave_nGuildGuid = true;
            }
		}
		
		private bool m_isHave_nGuildCombatValue;
		private ulong m_nGuildCombatValue;
		public bool has_nGuildCombatValue
		{
			get {
                return m_isHave_nGuildCombatValue; 
            }
		}
		public ulong nGuildCombatValue
		{
			get {
                return m_nGuildCombatValue; 
            }
			set {
                m_nGuildCombatValue = value;
                m_isHave_nGuildCombatValue = true;
            }
		}
		
		private bool m_isHave_nGuildDragonValue;
		private ulong m_nGuildDragonValue;
		public bool has_nGuildDragonValue
		{
			get {
                return m_isHave_nGuildDragonValue; 
            }
		}
		public ulong nGuildDragonValue
		{
			get {
                return m_nGuildDragonValue; 
            }
			set {
                m_nGuildDragonValue = value;
                m_isHave_nGuildDragonValue = true;
            }
		}
		

        public static _GUILD_DRAGON_LIST_ITEM Deserialize(Stream stream)
        {
            _GUILD_DRAGON_LIST_ITEM instance = new _GUILD_DRAGON_LIST_ITEM();
            _GUILD_DRAGON_LIST_ITEM.Deserialize(stream, instance);
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM DeserializeLengthDelimited(Stream stream)
        {
            _GUILD_DRAGON_LIST_ITEM instance = new _GUILD_DRAGON_LIST_ITEM();
            _GUILD_DRAGON_LIST_ITEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM DeserializeLength(Stream stream, int length)
        {
            _GUILD_DRAGON_LIST_ITEM instance = new _GUILD_DRAGON_LIST_ITEM();
            _GUILD_DRAGON_LIST_ITEM.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM Deserialize(byte[] buffer)
        {
            _GUILD_DRAGON_LIST_ITEM instance = new _GUILD_DRAGON_LIST_ITEM();
            using (var ms = new MemoryStream(buffer))
                _GUILD_DRAGON_LIST_ITEM.Deserialize(ms, instance);
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM Deserialize(byte[] buffer, _GUILD_DRAGON_LIST_ITEM instance)
        {
            using (var ms = new MemoryStream(buffer))
                _GUILD_DRAGON_LIST_ITEM.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads every key until end of stream and fills only the fields it meets. Fields not in
        /// the input keep their earlier values, and a repeated field keeps its last value.
        /// </summary>
        public static _GUILD_DRAGON_LIST_ITEM Deserialize(Stream stream, _GUILD_DRAGON_LIST_ITEM instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Keys for fields 1 to 15 fit in one byte: field << 3 | wire type. The cases are
                // 8, 16, 32, 40 and 48 for varint fields 1, 2, 4, 5 and 6, and 26 for field 3 with
                // length-delimited type 2.
                switch (num)
                {
                case 8:
                    // The 64-bit varint is cut to its low 32 bits, so a negative nType or nPlace,
                    // written sign-extended by Serialize, reads back with its sign.
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.nPlace = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    // Reads back the length-prefixed text that Serialize writes from UTF-8 bytes.
                    // For example, "Ab" appears on the wire as 1A 02 41 62.
                    instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 32:
                    instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.nGuildCombatValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.nGuildDragonValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // A byte outside the cases may be a key for a field above 15 or a known field sent
                // with another wire type. ReadKey completes it, and SkipKey passes over its value
                // so parsing can continue.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 cannot occur in valid data, so it signals that the reader is out
                // of step with the stream.
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM DeserializeLengthDelimited(Stream stream, _GUILD_DRAGON_LIST_ITEM instance)
        {
            // The prefix gives the body length, and adding the position right after the prefix
            // gives the absolute end. Prefix 12 read up to position 40 means the loop must stop
            // exactly at 52.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // A field whose value crosses the end leaves Position past it and throws "Read
                // past max limit". An early end of stream throws EndOfStreamException, so a
                // truncated entry is never returned.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                case 8:
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.nPlace = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 32:
                    instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.nGuildCombatValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.nGuildDragonValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _GUILD_DRAGON_LIST_ITEM DeserializeLength(Stream stream, int length, _GUILD_DRAGON_LIST_ITEM instance)
        {
            // The caller supplies the body length, usually from an enclosing message, instead of a
            // prefix. Length 0 returns the instance untouched.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                case 8:
                    instance.nType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.nPlace = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    instance.szGuildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 32:
                    instance.nGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.nGuildCombatValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.nGuildDragonValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                {
                    throw  new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
		
		/// <summary>
		/// All six fields are written in field order whether or not their has_ flags are set, so
		/// unassigned numbers go out as 0. An entry with nType 1, nPlace 2, name "A" and zeros
		/// elsewhere gives 08 01 10 02 1A 01 41 20 00 28 00 30 00.
		/// </summary>
		public static void Serialize(Stream stream, _GUILD_DRAGON_LIST_ITEM instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nPlace);
			// The name is required on output. This check runs after fields 1 and 2 are already
			// written, so a direct stream caller is left with those bytes when it throws;
			// SerializeToBytes discards its buffer.
			if (instance.szGuildName == null)
				throw new ArgumentNullException("szGuildName", "Required by proto specification.");
			stream.WriteByte(26);
			// The name is converted to UTF-8, and WriteBytes writes the byte count as a varint
			// before the bytes. This is the form ReadString expects.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.szGuildName));
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGuildGuid);
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGuildCombatValue);
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGuildDragonValue);
		}
		
		public static byte[] SerializeToBytes(_GUILD_DRAGON_LIST_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				_GUILD_DRAGON_LIST_ITEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _GUILD_DRAGON_LIST_ITEM instance)
		{
			// The whole entry is serialized into memory first so its byte count is known. Only
			// then is the varint prefix written, followed by the body.
			byte[] buffer = _GUILD_DRAGON_LIST_ITEM.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
