/*
 * Encodes and decodes a protocol buffers message made of seven repeated fields, each held in its
 * own list: 64-bit ids, UTF-8 strings, unsigned 32-bit values and four int fields. The Deserialize
 * overloads all lead into one of three readers, which stop at end of stream, after a varint length
 * prefix's worth of bytes, or after a caller-given length. Each reader dispatches on a single-byte
 * key, appends one element per occurrence and skips unknown fields through ProtocolParser.
 * Serialize writes every list element under its own key in field order 1 to 7, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// The has_ flags are set only by the list setters, and the readers append through the getters,
	/// so after decoding a flag stays false unless its list had been null and was recreated.
	/// </summary>
	[global::System.Serializable]
	public class GC_CHALLENGE_HISTORY
	{
		private bool m_isHave_playerGuid;
		private bool m_isHave_name;
		private bool m_isHave_isLose;
		private bool m_isHave_occurTime;
		private bool m_isHave_isActive;
		private bool m_isHave_rankPos;
		private bool m_isHave_combatNum;
		
		/// <summary>
		/// Lists start empty here, so a freshly built instance never holds a null list; only a
		/// caller assigning null through a setter can produce one.
		/// </summary>
		private List<ulong> m_playerGuid = new List<ulong>();
		private List<string> m_name = new List<string>();
		private List<int> m_isLose = new List<int>();
		private List<uint> m_occurTime = new List<uint>();
		private List<int> m_isActive = new List<int>();
		private List<int> m_rankPos = new List<int>();
		private List<int> m_combatNum = new List<int>();
		
		public GC_CHALLENGE_HISTORY()
		{
		}
		
		public static GC_CHALLENGE_HISTORY Deserialize(Stream stream)
		{
			GC_CHALLENGE_HISTORY instance = new GC_CHALLENGE_HISTORY();
			GC_CHALLENGE_HISTORY.Deserialize(stream, instance);
			return instance;
		}

		public static GC_CHALLENGE_HISTORY DeserializeLengthDelimited(Stream stream)
		{
			GC_CHALLENGE_HISTORY instance = new GC_CHALLENGE_HISTORY();
			GC_CHALLENGE_HISTORY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CHALLENGE_HISTORY DeserializeLength(Stream stream, int length)
		{
			GC_CHALLENGE_HISTORY instance = new GC_CHALLENGE_HISTORY();
			GC_CHALLENGE_HISTORY.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CHALLENGE_HISTORY Deserialize(byte[] buffer)
		{
			GC_CHALLENGE_HISTORY instance = new GC_CHALLENGE_HISTORY();
			using (var ms = new MemoryStream(buffer))
				GC_CHALLENGE_HISTORY.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is filled in place and its lists are not cleared, so decoding into a
		/// used instance appends the new elements after the old ones.
		/// </summary>
		public static GC_CHALLENGE_HISTORY Deserialize(byte[] buffer, GC_CHALLENGE_HISTORY instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_CHALLENGE_HISTORY.Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHALLENGE_HISTORY Deserialize(Stream stream, GC_CHALLENGE_HISTORY instance)
		{
			// Recreates any list a caller set to null so the Add calls below cannot fail; the
			// setter also marks that field as present.
			if(instance.playerGuid == null)
				instance.playerGuid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.isLose == null)
				instance.isLose = new List<int>();
			if(instance.occurTime == null)
				instance.occurTime = new List<uint>();
			if(instance.isActive == null)
				instance.isActive = new List<int>();
			if(instance.rankPos == null)
				instance.rankPos = new List<int>();
			if(instance.combatNum == null)
				instance.combatNum = new List<int>();
			while (true)
			{
				// The key byte is read first; -1 means the stream is exhausted, which is the
				// normal way this reader ends.
				int num = stream.ReadByte();
				if (num != -1)
				{
					switch (num)
					{
					// A key byte is (field number << 3) | wire type, so 8 is field 1 as a varint;
					// a field repeated three times in the input adds three elements.
					case 8:
						instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));

						
					break;
					// 18 is field 2 with wire type 2, a length-prefixed run of bytes read as a
					// string.
					case 18:
						instance.name.Add(ProtocolParser.ReadString(stream));

						
					break;
					case 24:
						// The cast keeps the low 32 bits, so a negative int written as a
						// sign-extended 64-bit varint reads back unchanged, for example -1 becomes
						// 0xFFFFFFFFFFFFFFFF and then -1 again.
						instance.isLose.Add((int)ProtocolParser.ReadUInt64(stream));
						
					break;
					case 32:
						instance.occurTime.Add(ProtocolParser.ReadUInt32(stream));

						
					break;
					case 40:
						instance.isActive.Add((int)ProtocolParser.ReadUInt64(stream));
						
					break;
					case 48:
						instance.rankPos.Add((int)ProtocolParser.ReadUInt64(stream));
						
					break;
					case 56:
						instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
						
					break;
					default:
						// Unknown fields and any key that needs more than one byte land here;
						// ReadKey continues decoding the varint key from the byte already taken.
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// Field number 0 is never valid in protocol buffers, so it is treated as a
						// sign of corrupt input rather than skipped.
						if (field == 0u)
						{
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						break;
					}
					continue;
				}
				return instance;
			}
		}

		public static GC_CHALLENGE_HISTORY DeserializeLengthDelimited(Stream stream, GC_CHALLENGE_HISTORY instance)
		{
			if(instance.playerGuid == null)
				instance.playerGuid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.isLose == null)
				instance.isLose = new List<int>();
			if(instance.occurTime == null)
				instance.occurTime = new List<uint>();
			if(instance.isActive == null)
				instance.isActive = new List<int>();
			if(instance.rankPos == null)
				instance.rankPos = new List<int>();
			if(instance.combatNum == null)
				instance.combatNum = new List<int>();
			// The varint prefix gives the body length, which is turned into an absolute end
			// position; this needs a stream that reports Position. For example, a prefix of 5 read
			// from position 0 leaves Position at 1, so the end is 6.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (true)
			{
				// Reaching the end exactly finishes the message, while landing beyond it means the
				// last field ran past the declared length.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded reader, running out of data before the declared end is an
				// error here.
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));

					
				break;
				case 18:
					instance.name.Add(ProtocolParser.ReadString(stream));

					
				break;
				case 24:
					instance.isLose.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 32:
					instance.occurTime.Add(ProtocolParser.ReadUInt32(stream));

					
				break;
				case 40:
					instance.isActive.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 48:
					instance.rankPos.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 56:
					instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static GC_CHALLENGE_HISTORY DeserializeLength(Stream stream, int length, GC_CHALLENGE_HISTORY instance)
		{
			if(instance.playerGuid == null)
				instance.playerGuid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.isLose == null)
				instance.isLose = new List<int>();
			if(instance.occurTime == null)
				instance.occurTime = new List<uint>();
			if(instance.isActive == null)
				instance.isActive = new List<int>();
			if(instance.rankPos == null)
				instance.rankPos = new List<int>();
			if(instance.combatNum == null)
				instance.combatNum = new List<int>();
			// No prefix is read; the caller supplies the body length and the end is measured from
			// the current position.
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
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.playerGuid.Add(ProtocolParser.ReadUInt64(stream));

					
				break;
				case 18:
					instance.name.Add(ProtocolParser.ReadString(stream));

					
				break;
				case 24:
					instance.isLose.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 32:
					instance.occurTime.Add(ProtocolParser.ReadUInt32(stream));

					
				break;
				case 40:
					instance.isActive.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 48:
					instance.rankPos.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				case 56:
					instance.combatNum.Add((int)ProtocolParser.ReadUInt64(stream));
					
				break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Repeated fields are written unpacked, one key per element, so playerGuid [1, 2] becomes
		/// 08 01 08 02, and a null or empty list writes nothing.
		/// </summary>
		public static void Serialize(Stream stream, GC_CHALLENGE_HISTORY instance)
		{
			if (instance.playerGuid != null)
			{
				foreach (var element in instance.playerGuid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}

			if (instance.name != null)
			{
				foreach (var element in instance.name)
				{
					stream.WriteByte(18);
					// The string goes out as UTF-8 bytes with a length prefix, which is the form
					// the field-2 case reads back with ReadString.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.isLose != null)
			{
				foreach(var element in instance.isLose)
				{
					stream.WriteByte(24);
					// Casting a negative int to ulong sign-extends it, so -1 takes ten varint
					// bytes; reading it back relies on the int cast above.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}

			if (instance.occurTime != null)
			{
				foreach (var element in instance.occurTime)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if(instance.isActive != null)
			{
				foreach(var element in instance.isActive)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.rankPos != null)
			{
				foreach(var element in instance.rankPos)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.combatNum != null)
			{
				foreach(var element in instance.combatNum)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_CHALLENGE_HISTORY instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_CHALLENGE_HISTORY.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_CHALLENGE_HISTORY instance)
		{
			// The body is built in memory first because its byte count must be written as the
			// prefix before the body itself.
			byte[] buffer = GC_CHALLENGE_HISTORY.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		// playerGuid
		public bool has_playerGuid
		{
		    get { return m_isHave_playerGuid; }
		}
		
		/// <summary>
		/// Replacing the list marks the field present; Serialize does not consult the flag and
		/// writes whatever the list holds.
		/// </summary>
		public List<ulong> playerGuid
		{
			get {
				return this.m_playerGuid;
			}
			set {
				this.m_playerGuid = value;
				m_isHave_playerGuid = true;
			}
		}
		// name
		public bool has_name
		{
		    get { return m_isHave_name; }
		}
		
		public List<string> name
		{
			get {
				return this.m_name;
			}
			set {
				this.m_name = value;
				m_isHave_name = true;
			}
		}
		// isLose
		public bool has_isLose
		{
		    get { return m_isHave_isLose; }
		}
		
		public List<int> isLose
		{
			get {
				return this.m_isLose;
			}
			set {
				this.m_isLose = value;
				m_isHave_isLose = true;
			}
		}
		// occurTime
		public bool has_occurTime
		{
		    get { return m_isHave_occurTime; }
		}
		
		public List<uint> occurTime
		{
			get {
				return this.m_occurTime;
			}
			set {
				this.m_occurTime = value;
				m_isHave_occurTime = true;
			}
		}
		// isActive
		public bool has_isActive
		{
		    get { return m_isHave_isActive; }
		}
		
		public List<int> isActive
		{
			get {
				return this.m_isActive;
			}
			set {
				this.m_isActive = value;
				m_isHave_isActive = true;
			}
		}
		// rankPos
		public bool has_rankPos
		{
		    get { return m_isHave_rankPos; }
		}
		
		public List<int> rankPos
		{
			get {
				return this.m_rankPos;
			}
			set {
				this.m_rankPos = value;
				m_isHave_rankPos = true;
			}
		}
		// combatNum
		public bool has_combatNum
		{
		    get { return m_isHave_combatNum; }
		}
		
		public List<int> combatNum
		{
			get {
				return this.m_combatNum;
			}
			set {
				this.m_combatNum = value;
				m_isHave_combatNum = true;
			}
		}
	
	}
}
