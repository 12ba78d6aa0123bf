/*
 * Encodes and decodes a protocol buffers message whose thirteen fields are all repeated: one list
 * of strings, one of unsigned 64-bit numbers and eleven of ints. All decoding goes through three
 * loops that share the same key switch. Deserialize reads to the end of the stream,
 * DeserializeLengthDelimited reads a varint length prefix first, and DeserializeLength takes the
 * length from the caller. The other Deserialize overloads only create an instance or wrap a byte
 * array in a MemoryStream before calling one of these, and decoding appends to whatever lists the
 * instance already holds. Serialize writes each list in field order 1 to 13, SerializeToBytes
 * buffers that in memory, and SerializeLengthDelimited prefixes the buffered bytes with their
 * length so DeserializeLengthDelimited can read them back.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Each field is stored twice, as a list of values and as a flag that only the property setter
	/// raises; both decoding and encoding reach the lists through the public properties.
	/// </summary>
	[global::System.Serializable]
	public class GC_MERCENARY_EMPLOYLIST 
	{
	/// <summary>
	/// Presence flags start false and become true only when the matching property setter runs, even
	/// if it assigns null. Nothing here clears them, and decoding leaves them unchanged because it
	/// adds to the existing lists; it assigns a list only when one is null.
	/// </summary>
	private bool m_isHave_name = false;
	private bool m_isHave_guid = false;
	private bool m_isHave_level = false;
	private bool m_isHave_profession = false;
	private bool m_isHave_sex = false;
	private bool m_isHave_bodyId = false;
	private bool m_isHave_faceId = false;
	private bool m_isHave_weaponId = false;
	private bool m_isHave_talismanId = false;
	private bool m_isHave_hairId = false;
	private bool m_isHave_weaponRefineVisual = false;
	private bool m_isHave_weaponPolishVisual = false;
	private bool m_isHave_bodyColorVisual = false;
	/// <summary>
	/// Lists start empty rather than null, so a new instance serializes to zero bytes and the
	/// decoders can add to these same lists.
	/// </summary>
	private List<string> m_name = new List<string>();
	private List<ulong> m_guid = new List<ulong>();
	private List<int> m_level = new List<int>();
	private List<int> m_profession = new List<int>();
	private List<int> m_sex = new List<int>();
	private List<int> m_bodyId = new List<int>();
	private List<int> m_faceId = new List<int>();
	private List<int> m_weaponId = new List<int>();
	private List<int> m_talismanId = new List<int>();
	private List<int> m_hairId = new List<int>();
	private List<int> m_weaponRefineVisual = new List<int>();
	private List<int> m_weaponPolishVisual = new List<int>();
	private List<int> m_bodyColorVisual = new List<int>();

	
		public GC_MERCENARY_EMPLOYLIST()
		{
		}

		/// <summary>
		/// Decodes a fresh instance from the current position to the end of the stream; there is no
		/// length bound, so any bytes after this message are read as part of it.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST Deserialize(Stream stream)
		{
			GC_MERCENARY_EMPLOYLIST instance = new GC_MERCENARY_EMPLOYLIST();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fresh instance read from a length-prefixed block; the two-argument overload shows how
		/// the prefix bounds the read.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_MERCENARY_EMPLOYLIST instance = new GC_MERCENARY_EMPLOYLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fresh instance read from exactly length bytes, starting at the current stream position.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST DeserializeLength(Stream stream, int length)
		{
			GC_MERCENARY_EMPLOYLIST instance = new GC_MERCENARY_EMPLOYLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole array as one message; the MemoryStream is disposed once decoding
		/// finishes.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST Deserialize(byte[] buffer)
		{
			GC_MERCENARY_EMPLOYLIST instance = new GC_MERCENARY_EMPLOYLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes the whole array into the given instance, adding to its existing list contents
		/// rather than replacing them, and returns that same instance.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST Deserialize(byte[] buffer, GC_MERCENARY_EMPLOYLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core unbounded decoder: it reads key bytes until ReadByte reports end of stream, appends
		/// each value to the list for its field and skips unknown fields, so repeated fields may
		/// arrive in any order or interleaved.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST Deserialize(Stream stream, GC_MERCENARY_EMPLOYLIST instance)
		{
			// A list set to null through a property would make the Add calls below throw, so each
			// null list is replaced by an empty one; because this goes through the setter, it also
			// sets that field's presence flag.
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.profession == null)
				instance.profession = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.bodyId == null)
				instance.bodyId = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.weaponId == null)
				instance.weaponId = new List<int>();
			if(instance.talismanId == null)
				instance.talismanId = new List<int>();
			if(instance.hairId == null)
				instance.hairId = new List<int>();
			if(instance.weaponRefineVisual == null)
				instance.weaponRefineVisual = new List<int>();
			if(instance.weaponPolishVisual == null)
				instance.weaponPolishVisual = new List<int>();
			if(instance.bodyColorVisual == null)
				instance.bodyColorVisual = new List<int>();
			// The loop's only normal exit is ReadByte returning -1 where a key would start.
			while (true)
			{
				// Every key this message knows fits in one byte, because protobuf keys are (field
				// number << 3) | wire type and the largest field here is 13, giving 104; a single
				// byte can therefore be matched directly.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					
					// 10 is field 1 with wire type 2: a varint length followed by that many UTF-8
					// bytes, decoded as one string. For example, 0A 02 61 62 appends "ab".
					case 10:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					// 16 is field 2 with wire type 0, a varint kept at its full 64-bit width.
					case 16:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// 24 through 104, in steps of 8, are fields 3 to 13, all varints. The 64-bit
					// value is cast to int, which keeps only the low 32 bits, so a negative int
					// that Serialize wrote sign-extended comes back unchanged: -1 reads as
					// 0xFFFFFFFFFFFFFFFF and casts back to -1.
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.bodyId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.faceId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.weaponId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.talismanId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.hairId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.weaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.weaponPolishVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.bodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Any other byte is a known field number with another wire type, the first
					// byte of a multi-byte key, or an unknown field; all of these are parsed as a
					// key and skipped.
					default:
					{
						// ReadKey takes the byte already consumed as the start of the key varint
						// and reads any further key bytes from the stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so reaching it means the stream
						// is misaligned, and decoding stops with an exception instead of skipping
						// data.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to the key's wire type, leaving the
						// stream at the next key.
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix, then decodes fields until the stream position reaches the
		/// end of that block. This needs a stream whose Position can be read, and bytes after the
		/// block are left unread.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST DeserializeLengthDelimited(Stream stream, GC_MERCENARY_EMPLOYLIST instance)
		{
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.profession == null)
				instance.profession = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.bodyId == null)
				instance.bodyId = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.weaponId == null)
				instance.weaponId = new List<int>();
			if(instance.talismanId == null)
				instance.talismanId = new List<int>();
			if(instance.hairId == null)
				instance.hairId = new List<int>();
			if(instance.weaponRefineVisual == null)
				instance.weaponRefineVisual = new List<int>();
			if(instance.weaponPolishVisual == null)
				instance.weaponPolishVisual = new List<int>();
			if(instance.bodyColorVisual == null)
				instance.bodyColorVisual = new List<int>();
			// The prefix is read as a 32-bit varint and widened to long so it can be added to
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The length counts the bytes after the prefix, so it is added to the position the
			// prefix left behind: a prefix of 6 read at position 100 leaves Position at 101 and
			// sets the end to 107.
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the end is an error here, unlike the unbounded
				// decoder, where it ends the message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 10:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 16:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.bodyId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.faceId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.weaponId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.talismanId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.hairId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.weaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.weaponPolishVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.bodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// The loop stops at or beyond the end. Landing beyond it means the last value crossed
			// the block boundary, so the block and its prefix disagree.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
			
		/// <summary>
		/// Works like the length-delimited decoder, except the byte count comes from the caller
		/// instead of a prefix in the stream. A length of 0 decodes nothing and returns the
		/// instance with only its null lists replaced.
		/// </summary>
		public static GC_MERCENARY_EMPLOYLIST DeserializeLength(Stream stream, int length, GC_MERCENARY_EMPLOYLIST instance)
		{
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.profession == null)
				instance.profession = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.bodyId == null)
				instance.bodyId = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.weaponId == null)
				instance.weaponId = new List<int>();
			if(instance.talismanId == null)
				instance.talismanId = new List<int>();
			if(instance.hairId == null)
				instance.hairId = new List<int>();
			if(instance.weaponRefineVisual == null)
				instance.weaponRefineVisual = new List<int>();
			if(instance.weaponPolishVisual == null)
				instance.weaponPolishVisual = new List<int>();
			if(instance.bodyColorVisual == null)
				instance.bodyColorVisual = new List<int>();
			// The limit is absolute: the current position plus the byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 10:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 16:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.bodyId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.faceId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.weaponId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.talismanId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.hairId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.weaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.weaponPolishVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.bodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// Overrunning the limit is rejected the same way as in the length-delimited case.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes each list in turn in field order 1 to 13, with one key byte and one value per
		/// element and no packed encoding. A null list is skipped and an empty list writes nothing,
		/// so only the order within each list survives, not the interleaving of fields on the wire.
		/// For example, name ["ab"] and guid [5] give 0A 02 61 62 10 05.
		/// </summary>
		public static void Serialize(Stream stream, GC_MERCENARY_EMPLOYLIST instance)
		{
			if (instance.name != null)
			{
		 		foreach(var element in instance.name)
				{
					// WriteBytes writes the UTF-8 byte count as a varint before the bytes, which
					// is the length ReadString reads back; a null string in the list would make
					// GetBytes throw.
					stream.WriteByte(10);
		 		ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if (instance.guid != null)
			{
		 		foreach(var element in instance.guid)
				{
					// guid values are written as they are, as varints of up to ten bytes.
					stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if (instance.level != null)
			{
		 		foreach(var element in instance.level)
				{
					stream.WriteByte(24);
				// Casting an int to ulong sign-extends it, so a non-negative value takes one to
				// five bytes but any negative value takes ten.
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.profession != null)
			{
		 		foreach(var element in instance.profession)
				{
					stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.sex != null)
			{
		 		foreach(var element in instance.sex)
				{
					stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.bodyId != null)
			{
		 		foreach(var element in instance.bodyId)
				{
					stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.faceId != null)
			{
		 		foreach(var element in instance.faceId)
				{
					stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.weaponId != null)
			{
		 		foreach(var element in instance.weaponId)
				{
					stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.talismanId != null)
			{
		 		foreach(var element in instance.talismanId)
				{
					stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.hairId != null)
			{
		 		foreach(var element in instance.hairId)
				{
					stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.weaponRefineVisual != null)
			{
		 		foreach(var element in instance.weaponRefineVisual)
				{
					stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.weaponPolishVisual != null)
			{
		 		foreach(var element in instance.weaponPolishVisual)
				{
					stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.bodyColorVisual != null)
			{
		 		foreach(var element in instance.bodyColorVisual)
				{
					stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		/// <summary>
		/// Serializes into a MemoryStream so the total size is known; ToArray returns a copy of the
		/// written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MERCENARY_EMPLOYLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a 32-bit varint and then the body, the layout
		/// DeserializeLengthDelimited expects; the whole message is buffered first because its
		/// length must come before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MERCENARY_EMPLOYLIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		/// <summary>
		/// True only after the name setter has run; it does not track whether the list has
		/// elements.
		/// </summary>
		public bool has_name
		{
			get{ return m_isHave_name;}
		}
		
		
		/// <summary>
		/// The getter returns the live list, so adding to it changes what Serialize writes;
		/// assigning any list, even null, sets has_name.
		/// </summary>
		public List<string> name
		{
			get{ return m_name; }
			set
			{
				m_name = value;
				m_isHave_name = true;
			}
		}
	
	
		public bool has_guid
		{
			get{ return m_isHave_guid;}
		}
		
		
		public List<ulong> guid
		{
			get{ return m_guid; }
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}
	
	
		public bool has_level
		{
			get{ return m_isHave_level;}
		}
		
		
		public List<int> level
		{
			get{ return m_level; }
			set
			{
				m_level = value;
				m_isHave_level = true;
			}
		}
	
	
		public bool has_profession
		{
			get{ return m_isHave_profession;}
		}
		
		
		public List<int> profession
		{
			get{ return m_profession; }
			set
			{
				m_profession = value;
				m_isHave_profession = true;
			}
		}
	
	
		public bool has_sex
		{
			get{ return m_isHave_sex;}
		}
		
		
		public List<int> sex
		{
			get{ return m_sex; }
			set
			{
				m_sex = value;
				m_isHave_sex = true;
			}
		}
	
	
		public bool has_bodyId
		{
			get{ return m_isHave_bodyId;}
		}
		
		
		public List<int> bodyId
		{
			get{ return m_bodyId; }
			set
			{
				m_bodyId = value;
				m_isHave_bodyId = true;
			}
		}
	
	
		public bool has_faceId
		{
			get{ return m_isHave_faceId;}
		}
		
		
		public List<int> faceId
		{
			get{ return m_faceId; }
			set
			{
				m_faceId = value;
				m_isHave_faceId = true;
			}
		}
	
	
		public bool has_weaponId
		{
			get{ return m_isHave_weaponId;}
		}
		
		
		public List<int> weaponId
		{
			get{ return m_weaponId; }
			set
			{
				m_weaponId = value;
				m_isHave_weaponId = true;
			}
		}
	
	
		public bool has_talismanId
		{
			get{ return m_isHave_talismanId;}
		}
		
		
		public List<int> talismanId
		{
			get{ return m_talismanId; }
			set
			{
				m_talismanId = value;
				m_isHave_talismanId = true;
			}
		}
	
	
		public bool has_hairId
		{
			get{ return m_isHave_hairId;}
		}
		
		
		public List<int> hairId
		{
			get{ return m_hairId; }
			set
			{
				m_hairId = value;
				m_isHave_hairId = true;
			}
		}
	
	
		public bool has_weaponRefineVisual
		{
			get{ return m_isHave_weaponRefineVisual;}
		}
		
		
		public List<int> weaponRefineVisual
		{
			get{ return m_weaponRefineVisual; }
			set
			{
				m_weaponRefineVisual = value;
				m_isHave_weaponRefineVisual = true;
			}
		}
	
	
		public bool has_weaponPolishVisual
		{
			get{ return m_isHave_weaponPolishVisual;}
		}
		
		
		public List<int> weaponPolishVisual
		{
			get{ return m_weaponPolishVisual; }
			set
			{
				m_weaponPolishVisual = value;
				m_isHave_weaponPolishVisual = true;
			}
		}
	
	
		public bool has_bodyColorVisual
		{
			get{ return m_isHave_bodyColorVisual;}
		}
		
		
		/// <summary>
		/// Last of the thirteen list properties; as with the others, assigning through the setter
		/// is the only way its presence flag becomes true.
		/// </summary>
		public List<int> bodyColorVisual
		{
			get{ return m_bodyColorVisual; }
			set
			{
				m_bodyColorVisual = value;
				m_isHave_bodyColorVisual = true;
			}
		}
		
	}
}
