/*
 * Converts four small message types to and from the protocol buffers wire format, reading and
 * writing varints through the SilentOrbit ProtocolParser helpers. Every class follows the same
 * pattern. The convenience Deserialize overloads create or wrap their input and hand off to one of
 * three stream loops, which differ only in how they find the end of the message: end of stream, a
 * varint length prefix, or a caller-given length. Serialize writes a tag byte before each value,
 * and the length-delimited writer serializes into a buffer first so it can emit the byte count
 * ahead of the payload. Property setters record presence in has_ flags, which the decoders change
 * only through those setters.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Carries five repeated int fields, each a List&lt;int&gt; that grows by one entry for every
	/// matching tag read from the stream. Nothing in this class ties the lists' lengths together,
	/// so a decoded message may hold lists of different lengths.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_COPYSCENECOUNT
	{		
		public GC_SYNC_COPYSCENECOUNT()
		{
		}
		
		/// <summary>
		/// Presence flags, one per list. Each becomes true only when the matching property setter
		/// runs, not when elements are added to the list the property already holds.
		/// </summary>
		private bool m_isHave_nSceneClassID;
		private bool m_isHave_nSoloCount;
		private bool m_isHave_nTeamCount;
		private bool m_isHave_nNoGainCount;
		private bool m_isHave_nMasterPointCount;
		/// <summary>
		/// Each list starts empty rather than null, so a fresh instance can be decoded into or
		/// serialized without null checks, and its has_ flags stay false.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_nSceneClassID = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_nSoloCount = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_nTeamCount = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_nNoGainCount = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_nMasterPointCount = new global::System.Collections.Generic.List<int>();
		
		#region Deserialize
		/// <summary>
		/// Reads a message that runs to the end of the stream; any bytes after it would be parsed
		/// as more fields of this same message.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_COPYSCENECOUNT instance = new GC_SYNC_COPYSCENECOUNT();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body and stops exactly at that count, so
		/// several messages can follow one another in one stream.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_COPYSCENECOUNT instance = new GC_SYNC_COPYSCENECOUNT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position; the caller supplies the size
		/// instead of a prefix in the stream.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_COPYSCENECOUNT instance = new GC_SYNC_COPYSCENECOUNT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream wraps the whole buffer, so the entire array must hold a single message
		/// with nothing after it; the stream is disposed before the instance is returned.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT Deserialize(byte[] buffer)
		{
			GC_SYNC_COPYSCENECOUNT instance = new GC_SYNC_COPYSCENECOUNT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance: lists that already hold values keep them, and new
		/// elements are appended after them.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT Deserialize(byte[] buffer, GC_SYNC_COPYSCENECOUNT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core decoder for an unbounded stream. It reads one tag byte at a time and stops only
		/// when ReadByte returns -1 at a tag boundary.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT Deserialize(global::System.IO.Stream stream, GC_SYNC_COPYSCENECOUNT instance)
		{
			// A list replaced with null through its setter is recreated here. This reassignment
			// goes through the setter and so also sets the matching has_ flag, while lists that
			// were already non-null leave their flags untouched.
			if(instance.nSceneClassID == null)
				instance.nSceneClassID = new global::System.Collections.Generic.List<int>();
			if(instance.nSoloCount == null)
				instance.nSoloCount = new global::System.Collections.Generic.List<int>();
			if(instance.nTeamCount == null)
				instance.nTeamCount = new global::System.Collections.Generic.List<int>();
			if(instance.nNoGainCount == null)
				instance.nNoGainCount = new global::System.Collections.Generic.List<int>();
			if(instance.nMasterPointCount == null)
				instance.nMasterPointCount = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				// Each tag byte equals (field number << 3) | wire type. All fields here are
				// varints (wire type 0), so field 1 arrives as 8, field 2 as 16, and so on up to
				// field 5 as 40.
				int b = stream.ReadByte();
				if(b == -1)
					break;
				switch (b)
				{
					case 8:
						// The varint is read as 64 bits and cast to int, which in an unchecked
						// context keeps only the low 32 bits. A negative value written by
						// Serialize, such as -1 sent as 0xFFFFFFFFFFFFFFFF, comes back as -1 after
						// the cast.
						instance.nSceneClassID.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nSoloCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.nTeamCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.nNoGainCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.nMasterPointCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other byte starts a key that may span more than one byte, as field
						// numbers above 15 do. ReadKey continues from this byte to recover the
						// field number and wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						// Field number 0 is never valid in protocol buffers, so reaching it means
						// the read position is out of step with the encoded fields.
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are consumed according to their wire type and dropped, so
						// a message carrying extra fields still decodes. Their values are not kept
						// and will not be written again by Serialize.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		/// <summary>
		/// Uses the same field handling as the unbounded decoder but is bounded by a length prefix,
		/// so running out of bytes before the limit is an error here rather than a normal end.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COPYSCENECOUNT instance)
		{
			if(instance.nSceneClassID == null)
				instance.nSceneClassID = new global::System.Collections.Generic.List<int>();
			if(instance.nSoloCount == null)
				instance.nSoloCount = new global::System.Collections.Generic.List<int>();
			if(instance.nTeamCount == null)
				instance.nTeamCount = new global::System.Collections.Generic.List<int>();
			if(instance.nNoGainCount == null)
				instance.nNoGainCount = new global::System.Collections.Generic.List<int>();
			if(instance.nMasterPointCount == null)
				instance.nMasterPointCount = new global::System.Collections.Generic.List<int>();
			// The stream must report Position. The prefix is a varint read as uint and then
			// widened to long so it can be added to the position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Position is read after the prefix, so the limit is measured from the first body
			// byte. For example, a one-byte prefix of 3 at offset 9 leaves Position at 10, giving
			// a limit of 13.
			limit += stream.Position;
			while (true)
			{	
				// The else binds to the inner if. Landing exactly on the limit ends the message,
				// while being past it means the last value read crossed into the bytes that
				// follow, and that raises an error instead of returning.
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				// A stream that ends before the limit throws, because the prefix promised more
				// bytes than were present.
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.nSceneClassID.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nSoloCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.nTeamCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.nNoGainCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.nMasterPointCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		/// <summary>
		/// Runs the same bounded loop as the length-delimited form, with the limit taken from the
		/// length argument. A length of 0 returns the instance unchanged without reading anything.
		/// </summary>
		public static GC_SYNC_COPYSCENECOUNT DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_COPYSCENECOUNT instance)
		{
			if(instance.nSceneClassID == null)
				instance.nSceneClassID = new global::System.Collections.Generic.List<int>();
			if(instance.nSoloCount == null)
				instance.nSoloCount = new global::System.Collections.Generic.List<int>();
			if(instance.nTeamCount == null)
				instance.nTeamCount = new global::System.Collections.Generic.List<int>();
			if(instance.nNoGainCount == null)
				instance.nNoGainCount = new global::System.Collections.Generic.List<int>();
			if(instance.nMasterPointCount == null)
				instance.nMasterPointCount = new global::System.Collections.Generic.List<int>();
			// The limit is an absolute stream position, so reading starts wherever the stream
			// currently is and must end exactly at that position plus length.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(b)
				{
					case 8:
						instance.nSceneClassID.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.nSoloCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.nTeamCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.nNoGainCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.nMasterPointCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}		
		
		
		#endregion
		
		
		#region Serialize
		/// <summary>
		/// Writes fields in order 1 to 5, with one tag and varint per list element and no packed
		/// form. Null lists are skipped and empty lists write nothing, so an instance whose lists
		/// are all empty serializes to zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_COPYSCENECOUNT instance)
		{
			if(instance.nSceneClassID != null)
			{
				foreach(int elem in instance.nSceneClassID)
				{
					stream.WriteByte(8);
					// Casting a negative int to ulong sign-extends it, so -1 is written as ten
					// varint bytes. Non-negative values take one byte up to 127, and 300, for
					// example, takes two.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.nSoloCount != null)
			{
				foreach(int elem in instance.nSoloCount)
				{
					stream.WriteByte(16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.nTeamCount != null)
			{
				foreach(int elem in instance.nTeamCount)
				{
					stream.WriteByte(24);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.nNoGainCount != null)
			{
				foreach(int elem in instance.nNoGainCount)
				{
					stream.WriteByte(32);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.nMasterPointCount != null)
			{
				foreach(int elem in instance.nMasterPointCount)
				{
					stream.WriteByte(40);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}
		
		/// <summary>
		/// Serialize writes into a growable MemoryStream, and ToArray copies out only the bytes
		/// written, so the array length equals the message size.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_COPYSCENECOUNT instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is serialized to a buffer first because its length must be written as a
		/// varint before the body. A 3-byte body goes out as the byte 3 followed by those three
		/// bytes, which DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COPYSCENECOUNT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		/// <summary>
		/// True only after nSceneClassID has been assigned through its setter, including the
		/// reassignment a decoder makes when the list was null; appending to the existing list
		/// leaves it false.
		/// </summary>
		public bool has_nSceneClassID{
			get{return m_isHave_nSceneClassID;}
		}
		
		public global::System.Collections.Generic.List<int> nSceneClassID
		{
			get{return m_nSceneClassID;}
			// Assigning any value, whether null or an empty list, marks the field as present. No
			// code here ever sets the flag back to false.
			set{
				m_nSceneClassID = value;
				m_isHave_nSceneClassID = true;
			}
		}
		public bool has_nSoloCount{
			get{return m_isHave_nSoloCount;}
		}
		
		public global::System.Collections.Generic.List<int> nSoloCount
		{
			get{return m_nSoloCount;}
			set{
				m_nSoloCount = value;
				m_isHave_nSoloCount = true;
			}
		}
		public bool has_nTeamCount{
			get{return m_isHave_nTeamCount;}
		}
		
		public global::System.Collections.Generic.List<int> nTeamCount
		{
			get{return m_nTeamCount;}
			set{
				m_nTeamCount = value;
				m_isHave_nTeamCount = true;
			}
		}
		public bool has_nNoGainCount{
			get{return m_isHave_nNoGainCount;}
		}
		
		public global::System.Collections.Generic.List<int> nNoGainCount
		{
			get{return m_nNoGainCount;}
			set{
				m_nNoGainCount = value;
				m_isHave_nNoGainCount = true;
			}
		}
		public bool has_nMasterPointCount{
			get{return m_isHave_nMasterPointCount;}
		}
		
		public global::System.Collections.Generic.List<int> nMasterPointCount
		{
			get{return m_nMasterPointCount;}
			set{
				m_nMasterPointCount = value;
				m_isHave_nMasterPointCount = true;
			}
		}
	}
	
	/// <summary>
	/// Holds a single int at field number 1, carried as a varint under tag 8 like the lists above.
	/// A decoded value replaces the current one instead of being appended.
	/// </summary>
	[global::System.Serializable]
	public class GC_UI_NEWGUIDE
	{		
		public GC_UI_NEWGUIDE()
		{
		}
		
		private bool m_isHave_guidType;
		private int m_guidType;
		
		#region Deserialize
		public static GC_UI_NEWGUIDE Deserialize(global::System.IO.Stream stream)
		{
			GC_UI_NEWGUIDE instance = new GC_UI_NEWGUIDE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UI_NEWGUIDE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UI_NEWGUIDE instance = new GC_UI_NEWGUIDE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_UI_NEWGUIDE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UI_NEWGUIDE instance = new GC_UI_NEWGUIDE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_UI_NEWGUIDE Deserialize(byte[] buffer)
		{
			GC_UI_NEWGUIDE instance = new GC_UI_NEWGUIDE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_UI_NEWGUIDE Deserialize(byte[] buffer, GC_UI_NEWGUIDE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_UI_NEWGUIDE Deserialize(global::System.IO.Stream stream, GC_UI_NEWGUIDE instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				switch (b)
				{
					case 8:
						// Assigning through the property sets has_guidType. If tag 8 appears more
						// than once, the last value read wins.
						instance.guidType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		/// <summary>
		/// A zero-length prefix ends the loop at once, leaving guidType at 0 and has_guidType
		/// false.
		/// </summary>
		public static GC_UI_NEWGUIDE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UI_NEWGUIDE instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{	
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.guidType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static GC_UI_NEWGUIDE DeserializeLength(global::System.IO.Stream stream, int length, GC_UI_NEWGUIDE instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(b)
				{
					case 8:
						instance.guidType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}		
		
		
		#endregion
		
		
		#region Serialize
		/// <summary>
		/// Writes guidType whether or not has_guidType is set, so a field that was never assigned
		/// goes out as the bytes 8, 0, and decoding those bytes sets has_guidType to true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_UI_NEWGUIDE instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guidType);
		}
		
		public static byte[] SerializeToBytes(GC_UI_NEWGUIDE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UI_NEWGUIDE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		public bool has_guidType{
			get{return m_isHave_guidType;}
		}
		
		public int guidType
		{
			get{return m_guidType;}
			set{
				m_guidType = value;
				m_isHave_guidType = true;
			}
		}
	}
	
	/// <summary>
	/// Uses the same single-int varint layout as the previous class, with the value stored in flag.
	/// </summary>
	[global::System.Serializable]
	public class GC_MISSION_IGNOREMISPREFLAG
	{		
		public GC_MISSION_IGNOREMISPREFLAG()
		{
		}
		
		private bool m_isHave_flag;
		private int m_flag;
		
		#region Deserialize
		public static GC_MISSION_IGNOREMISPREFLAG Deserialize(global::System.IO.Stream stream)
		{
			GC_MISSION_IGNOREMISPREFLAG instance = new GC_MISSION_IGNOREMISPREFLAG();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_MISSION_IGNOREMISPREFLAG DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_MISSION_IGNOREMISPREFLAG instance = new GC_MISSION_IGNOREMISPREFLAG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_IGNOREMISPREFLAG DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_MISSION_IGNOREMISPREFLAG instance = new GC_MISSION_IGNOREMISPREFLAG();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MISSION_IGNOREMISPREFLAG Deserialize(byte[] buffer)
		{
			GC_MISSION_IGNOREMISPREFLAG instance = new GC_MISSION_IGNOREMISPREFLAG();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_MISSION_IGNOREMISPREFLAG Deserialize(byte[] buffer, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_MISSION_IGNOREMISPREFLAG Deserialize(global::System.IO.Stream stream, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				switch (b)
				{
					case 8:
						// The last occurrence of tag 8 wins, and the assignment sets has_flag.
						instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_MISSION_IGNOREMISPREFLAG DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{	
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static GC_MISSION_IGNOREMISPREFLAG DeserializeLength(global::System.IO.Stream stream, int length, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(b)
				{
					case 8:
						instance.flag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}		
		
		
		#endregion
		
		
		#region Serialize
		/// <summary>
		/// flag is written even when has_flag is false; a negative flag sign-extends to a ten-byte
		/// varint, as in the list message above.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
		}
		
		public static byte[] SerializeToBytes(GC_MISSION_IGNOREMISPREFLAG instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_IGNOREMISPREFLAG instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		public bool has_flag{
			get{return m_isHave_flag;}
		}
		
		public int flag
		{
			get{return m_flag;}
			set{
				m_flag = value;
				m_isHave_flag = true;
			}
		}
	} 
	
	/// <summary>
	/// The one field here is an unsigned 64-bit value, so it is read and written as a varint with
	/// no cast, and its full range survives a round trip.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_REQ_LIST
	{		
		public CG_FAMILY_REQ_LIST()
		{
		}
		
		private bool m_isHave_requester;
		private ulong m_requester;
		
		#region Deserialize
		public static CG_FAMILY_REQ_LIST Deserialize(global::System.IO.Stream stream)
		{
			CG_FAMILY_REQ_LIST instance = new CG_FAMILY_REQ_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_FAMILY_REQ_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FAMILY_REQ_LIST instance = new CG_FAMILY_REQ_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FAMILY_REQ_LIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FAMILY_REQ_LIST instance = new CG_FAMILY_REQ_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_FAMILY_REQ_LIST Deserialize(byte[] buffer)
		{
			CG_FAMILY_REQ_LIST instance = new CG_FAMILY_REQ_LIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FAMILY_REQ_LIST Deserialize(byte[] buffer, CG_FAMILY_REQ_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FAMILY_REQ_LIST Deserialize(global::System.IO.Stream stream, CG_FAMILY_REQ_LIST instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if(b == -1)
					break;
				switch (b)
				{
					case 8:
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_FAMILY_REQ_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_REQ_LIST instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{	
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static CG_FAMILY_REQ_LIST DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_REQ_LIST instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(b)
				{
					case 8:
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}		
		
		
		#endregion
		
		
		#region Serialize
		/// <summary>
		/// Writes requester unconditionally, like the other single-field writers, so a requester of
		/// 0 still produces the bytes 8, 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_REQ_LIST instance)
		{
			stream.WriteByte(8);
			// No sign extension applies, so the varint length depends only on magnitude: one byte
			// for values under 128, up to ten bytes for values at or above 2^63.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);
		}
		
		public static byte[] SerializeToBytes(CG_FAMILY_REQ_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_REQ_LIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		public bool has_requester{
			get{return m_isHave_requester;}
		}
		
		/// <summary>
		/// Like the other setters, any assignment, including 0, marks the field as present.
		/// </summary>
		public ulong requester
		{
			get{return m_requester;}
			set{
				m_requester = value;
				m_isHave_requester = true;
			}
		}
	}
}
