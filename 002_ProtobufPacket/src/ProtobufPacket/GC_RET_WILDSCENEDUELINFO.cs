/*
 * Holds five repeated protobuf fields, stored as lists: 64-bit DuelGuid values, DuelName strings,
 * int DuelLev and DuelProId values, and uint DuelTime values, numbered 1 to 5. Parsing appends one
 * list entry per key found in the input. It either reads to the end of the stream or, through
 * DeserializeLength, stops at a byte limit. The length-delimited entry point reads a varint size
 * before delegating. Serialize writes each list element with its own key, SerializeToBytes buffers
 * that output, and SerializeLengthDelimited adds the size prefix. Each list has a has_ flag that
 * only its setter turns on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_RET_WILDSCENEDUELINFO 
    {

        public GC_RET_WILDSCENEDUELINFO()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must contain just this message.
        /// </summary>
        public static GC_RET_WILDSCENEDUELINFO Deserialize(Stream stream)
        {
            GC_RET_WILDSCENEDUELINFO instance = new GC_RET_WILDSCENEDUELINFO();
            GC_RET_WILDSCENEDUELINFO.Deserialize(stream, instance);
            return instance;
        }

        public static GC_RET_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream)
        {
            GC_RET_WILDSCENEDUELINFO instance = new GC_RET_WILDSCENEDUELINFO();
            GC_RET_WILDSCENEDUELINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RET_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length)
        {
            GC_RET_WILDSCENEDUELINFO instance = new GC_RET_WILDSCENEDUELINFO();
            GC_RET_WILDSCENEDUELINFO.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RET_WILDSCENEDUELINFO Deserialize(byte[] buffer)
        {
            GC_RET_WILDSCENEDUELINFO instance = new GC_RET_WILDSCENEDUELINFO();
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_RET_WILDSCENEDUELINFO.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parsing into an existing instance appends to the lists it already holds rather than
        /// replacing them.
        /// </summary>
        public static GC_RET_WILDSCENEDUELINFO Deserialize(byte[] buffer, GC_RET_WILDSCENEDUELINFO instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_RET_WILDSCENEDUELINFO Deserialize(Stream stream, GC_RET_WILDSCENEDUELINFO instance)
        {
            // Restores any list a caller set to null. Assigning through the setter also turns that
            // list's has_ flag on. Lists that already exist keep their entries.
            if(instance.DuelGuid == null)
                instance.DuelGuid = new List<ulong>();
            if(instance.DuelName == null)
                instance.DuelName = new List<string>();
            if(instance.DuelLev == null)
                instance.DuelLev = new List<int>();
            if(instance.DuelProId == null)
                instance.DuelProId = new List<int>();
            if(instance.DuelTime == null)
                instance.DuelTime = new List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Repeated fields arrive as one key per element, so each key 8 (field 1,
                    // varint) appends one value; entries keep their stream order within each list.
                    case 8:
                        instance.DuelGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18;
                    // the payload is read as a UTF-8 string.
                    case 18:
                        instance.DuelName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    // Key 24 is field 3 as a varint. The value is read as 64 bits and truncated to
                    // int, which undoes the sign extension that Serialize applies: -1 is sent as
                    // 0xFFFFFFFFFFFFFFFF and comes back as -1.
                    case 24:
                        instance.DuelLev.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 32 is field 4, decoded the same way as DuelLev.
                    case 32:
                        instance.DuelProId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 40 is field 5, a varint read as 32 bits.
                    case 40:
                        instance.DuelTime.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    default:
                        // Any other key, such as a multi-byte key for a higher field number, is
                        // fully decoded and its payload skipped. Field number 0 is invalid in
                        // protobuf and aborts the parse.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
		
            return instance;
        }

        public static GC_RET_WILDSCENEDUELINFO DeserializeLengthDelimited(Stream stream, GC_RET_WILDSCENEDUELINFO instance)
        {
			// DeserializeLength repeats these guards, so every entry point leaves all five lists
			// non-null before any Add.
			if(instance.DuelGuid == null)
				instance.DuelGuid = new List<ulong>();
			if(instance.DuelName == null)
				instance.DuelName = new List<string>();
			if(instance.DuelLev == null)
				instance.DuelLev = new List<int>();
			if(instance.DuelProId == null)
				instance.DuelProId = new List<int>();
			if(instance.DuelTime == null)
				instance.DuelTime = new List<uint>();
            // The varint size is cast to int, so it must be below 2^31.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_RET_WILDSCENEDUELINFO DeserializeLength(Stream stream, int length, GC_RET_WILDSCENEDUELINFO instance)
        {
			if(instance.DuelGuid == null)
				instance.DuelGuid = new List<ulong>();
			if(instance.DuelName == null)
				instance.DuelName = new List<string>();
			if(instance.DuelLev == null)
				instance.DuelLev = new List<int>();
			if(instance.DuelProId == null)
				instance.DuelProId = new List<int>();
			if(instance.DuelTime == null)
				instance.DuelTime = new List<uint>();
            // The limit is an absolute position, so the stream must report Position. Parsing must
            // end exactly at it; a field that crosses the limit throws rather than reading into
            // the following data.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the declared size exceeded the bytes
                // actually present.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                    {
                        case 8:
						instance.DuelGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
                        case 18:
						instance.DuelName.Add(ProtocolParser.ReadString(stream));
						continue;
                        case 24:
						instance.DuelLev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
                        case 32:
						instance.DuelProId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
                        case 40:
						instance.DuelTime.Add(ProtocolParser.ReadUInt32(stream));
						continue;
                        default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
                    }
                }
		
            return instance;
        }
        /// <summary>
        /// Output is grouped by field: every DuelGuid first, then all names, levels, ids and times.
        /// Because parsing appends per key, the same lists are rebuilt. The has_ flags are not
        /// consulted: a null list is skipped, and an empty list writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, GC_RET_WILDSCENEDUELINFO instance)
        {
            if (instance.DuelGuid != null)
            {
                foreach (ulong element in instance.DuelGuid)
                {
			
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if (instance.DuelName != null)
            {
                foreach (string element in instance.DuelName)
                {
			
                    stream.WriteByte(18);
                    // Each string is UTF-8 encoded and written with its byte length, so entries
                    // must not be null. Example: "ab" becomes 12 02 61 62.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.DuelLev != null)
            {
                foreach (int element in instance.DuelLev)
                {
			
                    stream.WriteByte(24);
                    // Casting a negative int to ulong sign-extends it, so a negative level takes
                    // ten bytes on the wire.
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.DuelProId != null)
            {
                foreach (int element in instance.DuelProId)
                {
			
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.DuelTime != null)
            {
                foreach (uint element in instance.DuelTime)
                {
			
                    stream.WriteByte(40);
                    // Written as a 32-bit varint under key 40, which matches the ReadUInt32 used
                    // when parsing.
                    ProtocolParser.WriteUInt32(stream, element);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_RET_WILDSCENEDUELINFO instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                GC_RET_WILDSCENEDUELINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_RET_WILDSCENEDUELINFO instance)
        {
            byte[] buffer = GC_RET_WILDSCENEDUELINFO.SerializeToBytes(instance);
            // Example: one DuelGuid of 5 and nothing else serializes to 08 05, so the stream gets
            // 02 08 05.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	
				
        /// <summary>
        /// The lists start non-null, and parsing only calls Add on them, so after a normal parse
        /// the has_ flags stay false. To see whether entries arrived, check Count rather than the
        /// flag.
        /// </summary>
        private bool m_isHave_DuelGuid = false;
        private List<ulong> m_DuelGuid = new List<ulong>();
        public bool has_DuelGuid
		{
			get
			{
				return m_isHave_DuelGuid;
			}
		}
        public List<ulong> DuelGuid
        {
			get
				{
				return m_DuelGuid;
				}
			set
			{
                // Replacing the list with any value, including null or an empty list, marks the
                // field as present.
                m_DuelGuid = value;
			    m_isHave_DuelGuid = true;
				}
        }
        private bool m_isHave_DuelName = false;
        private List<string> m_DuelName = new List<string>();
        public bool has_DuelName
		{
			get
			{
				return m_isHave_DuelName;
			}
		}
        public List<string> DuelName
        {
			get
				{
				return m_DuelName;
				}
			set
			{
                m_DuelName = value;
			    // As with the other lists, this flag is set by assignment only; adding entries to
			    // the existing list leaves it unchanged.
			    m_isHave_DuelName = true;
				}
        }
        private bool m_isHave_DuelLev = false;
        private List<int> m_DuelLev = new List<int>();
        public bool has_DuelLev
		{
			get
			{
				return m_isHave_DuelLev;
			}
		}
        public List<int> DuelLev
        {
			get
				{
				return m_DuelLev;
				}
			set
			{
                m_DuelLev = value;
			    m_isHave_DuelLev = true;
				}
        }
        private bool m_isHave_DuelProId = false;
        private List<int> m_DuelProId = new List<int>();
        public bool has_DuelProId
		{
			get
			{
				return m_isHave_DuelProId;
			}
		}
        public List<int> DuelProId
        {
			get
				{
				return m_DuelProId;
				}
			set
			{
                m_DuelProId = value;
			    // A null assigned here is replaced with a new empty list at the start of the next
			    // parse, but Serialize skips it if it is sent before then.
			    m_isHave_DuelProId = true;
				}
        }
        private bool m_isHave_DuelTime = false;
        private List<uint> m_DuelTime = new List<uint>();
        public bool has_DuelTime
		{
			get
			{
				return m_isHave_DuelTime;
			}
		}
        public List<uint> DuelTime
        {
			get
				{
				return m_DuelTime;
				}
			set
			{
                m_DuelTime = value;
			    m_isHave_DuelTime = true;
				}
        }
    }
	
}
