/*
 * Carries a fellow-creation message in protobuf wire format, using SilentOrbit's ProtocolParser.
 * The message holds a nested _CHARBASEATTR record and six varint fields for the scene,
 * identifiers, owner and star level. Every Deserialize overload reaches one of three readers that
 * share one key switch and differ only in how far they read: to the end of the stream, to a varint
 * length prefix, or to a count the caller gives. The nested record is passed to _CHARBASEATTR's
 * length-delimited reader, which merges it into the existing object when the instance already
 * holds one. Serialize requires charBaseAttr and writes all seven fields in field order, buffering
 * the nested record first to learn its length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_CREATE_FELLOW
	{
		public GC_CREATE_FELLOW()
		{
		}
    	
		public static GC_CREATE_FELLOW Deserialize(Stream stream)
		{
			GC_CREATE_FELLOW instance = new GC_CREATE_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static GC_CREATE_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			GC_CREATE_FELLOW instance = new GC_CREATE_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static GC_CREATE_FELLOW DeserializeLength(Stream stream, int length)
		{
			GC_CREATE_FELLOW instance = new GC_CREATE_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CREATE_FELLOW Deserialize(byte[] buffer)
		{
			GC_CREATE_FELLOW instance = new GC_CREATE_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CREATE_FELLOW Deserialize(byte[] buffer, GC_CREATE_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields may arrive in any order, and a repeated field overwrites its earlier value. The
		/// exception is field 1, which merges into the object already held.
		/// </summary>
		public static GC_CREATE_FELLOW Deserialize(Stream stream, GC_CREATE_FELLOW instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested
					// message. When charBaseAttr is null, a new object is created through the
					// setter, which raises has_charBaseAttr. Otherwise the bytes are merged into
					// the existing object and the flag is left as it is.
					case 10:
						if (instance.charBaseAttr == null)
							instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
						else
							_CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
						continue;
					case 16:
						instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// fellowGuid and ownerGuid keep the full 64-bit varint. The int fields keep
					// only its low 32 bits.
					case 32:
						instance.fellowGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.ownerObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.starLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys for fields 8 and up, and known fields sent under another wire type,
					// land here. The key is read again with any remaining bytes, and its value is
					// skipped by wire type.
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static GC_CREATE_FELLOW DeserializeLengthDelimited(Stream stream, GC_CREATE_FELLOW instance)
		{
			// The outer limit is fixed before any nested record is read. The nested read advances
			// the same stream, so Position must still land exactly on this limit.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						if (instance.charBaseAttr == null)
							instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
						else
							_CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
						continue;
					case 16:
						instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.fellowGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.ownerObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.starLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			// Rejects a last value or nested record that ran past the declared end.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_CREATE_FELLOW DeserializeLength(Stream stream, int length, GC_CREATE_FELLOW instance)
		{
			// Example: at Position 20 with length 12, the loop reads up to offset 32, and any
			// overshoot is rejected below.
			long limit = stream.Position + length;
			while (stream.Position < limit) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						if (instance.charBaseAttr == null)
							instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
						else
							_CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
						continue;
					case 16:
						instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.fellowGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.ownerObjId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.starLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}




		/// <summary>
		/// The has_ flags are raised only by the setters. Merging into an existing charBaseAttr
		/// does not touch them.
		/// </summary>
		private bool m_isHave_charBaseAttr = false;
		private _CHARBASEATTR m_charBaseAttr;

		public bool has_charBaseAttr
		{
			get { return m_isHave_charBaseAttr; }
		}
				
		public _CHARBASEATTR charBaseAttr
		{
			get { return m_charBaseAttr; }
			set { m_charBaseAttr = value; m_isHave_charBaseAttr = true; }
		}
		private bool m_isHave_sceneInst = false;
		private int m_sceneInst;

		public bool has_sceneInst
		{
			get { return m_isHave_sceneInst; }
		}
				
		public int sceneInst
		{
			get { return m_sceneInst; }
			set { m_sceneInst = value; m_isHave_sceneInst = true; }
		}
		private bool m_isHave_sceneClass = false;
		private int m_sceneClass;

		public bool has_sceneClass
		{
			get { return m_isHave_sceneClass; }
		}
				
		public int sceneClass
		{
			get { return m_sceneClass; }
			set { m_sceneClass = value; m_isHave_sceneClass = true; }
		}
		private bool m_isHave_fellowGuid = false;
		private ulong m_fellowGuid;

		public bool has_fellowGuid
		{
			get { return m_isHave_fellowGuid; }
		}
				
		public ulong fellowGuid
		{
			get { return m_fellowGuid; }
			set { m_fellowGuid = value; m_isHave_fellowGuid = true; }
		}
		private bool m_isHave_ownerGuid = false;
		private ulong m_ownerGuid;

		public bool has_ownerGuid
		{
			get { return m_isHave_ownerGuid; }
		}
				
		public ulong ownerGuid
		{
			get { return m_ownerGuid; }
			set { m_ownerGuid = value; m_isHave_ownerGuid = true; }
		}
		private bool m_isHave_ownerObjId = false;
		private int m_ownerObjId;

		public bool has_ownerObjId
		{
			get { return m_isHave_ownerObjId; }
		}
				
		public int ownerObjId
		{
			get { return m_ownerObjId; }
			set { m_ownerObjId = value; m_isHave_ownerObjId = true; }
		}
		private bool m_isHave_starLevel = false;
		private int m_starLevel;

		public bool has_starLevel
		{
			get { return m_isHave_starLevel; }
		}
				
		public int starLevel
		{
			get { return m_starLevel; }
			set { m_starLevel = value; m_isHave_starLevel = true; }
		}
	
		
		
		public static byte[] SerializeToBytes(GC_CREATE_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The payload is serialized to a byte array first because its varint length must come
		/// before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CREATE_FELLOW instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Throws before writing anything when charBaseAttr is null, so the stream is left
		/// unchanged.
		/// </summary>
		public static void Serialize(Stream stream, GC_CREATE_FELLOW instance)
		{
			if (instance.charBaseAttr == null)
				throw new ArgumentNullException("charBaseAttr", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested record goes to a scratch MemoryStream first, because its byte length has
			// to be written after key 10 and before its contents. Example: a 7-byte nested record
			// is written as 0A 07 followed by those 7 bytes.
			using (var ms = new MemoryStream())
			{
				_CHARBASEATTR.Serialize(ms, instance.charBaseAttr);
				var charBaseAttr_data = ms.ToArray();
				uint charBaseAttr_key = (uint) charBaseAttr_data.Length;
				ProtocolParser.WriteUInt32(stream, charBaseAttr_key);
				stream.Write(charBaseAttr_data, 0, charBaseAttr_data.Length);
			}
			// The other six fields are written whether or not their has_ flags are set, so unset
			// ones go out as 0. A negative int is sign-extended to 64 bits and takes ten varint
			// bytes.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneInst);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClass);

			// fellowGuid is already a ulong, so the cast changes nothing.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.fellowGuid);

			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ownerGuid);

			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ownerObjId);

			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.starLevel);

		}
	
	}
	
}
