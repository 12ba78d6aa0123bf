/*
 * Defines three message classes that convert between objects and the protobuf wire format, using
 * the SilentOrbit ProtocolParser helpers. The two classes with fields pair each private value with
 * a has_ flag that its property setter raises, and Serialize uses those flags to decide which of
 * the optional tagged varints to write. Reading goes through one of three loops that differ only
 * in where they stop: at end of stream, after a varint length prefix, or after a byte count the
 * caller gives. The byte-array and no-instance overloads create or wrap a stream, then delegate to
 * these loops. Writing flows from Serialize through SerializeToBytes to SerializeLengthDelimited,
 * which needs the finished byte count before it can write the prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Message holding one bool at field 1; the has_isPvPFinal flag records whether the value was
	/// ever assigned, because a default false and an absent field look the same in m_isPvPFinal.
	/// </summary>
	[System.Serializable]
	public class GC_BWPVPFINAL_UPDATEFINALSTATE
	{
		
		public GC_BWPVPFINAL_UPDATEFINALSTATE()
		{
		}
		
		/// <summary>
		/// Raised only by the isPvPFinal setter, including when a deserializer assigns a value it
		/// read; nothing in the class lowers it again.
		/// </summary>
		private bool m_isHave_isPvPFinal;
		private bool m_isPvPFinal;

        public bool has_isPvPFinal
		{
			get{ return m_isHave_isPvPFinal; }
		}

        /// <summary>
        /// Assigning any value, even false, marks the field present, so has_isPvPFinal tells a set
        /// value from one that was never set.
        /// </summary>
        public bool isPvPFinal
		{
			get{ return m_isPvPFinal; }
			set { 
				m_isPvPFinal = value; 
				m_isHave_isPvPFinal = true;
			}
		}

        #region Stream Util Methods
        /// <summary>
        /// Reads until the stream ends, so the whole remaining stream must belong to this one
        /// message; for a message followed by other data use DeserializeLengthDelimited or
        /// DeserializeLength.
        /// </summary>
        public static GC_BWPVPFINAL_UPDATEFINALSTATE Deserialize(Stream stream)
		{
			GC_BWPVPFINAL_UPDATEFINALSTATE instance = new GC_BWPVPFINAL_UPDATEFINALSTATE ();
			return Deserialize (stream, instance);
		}
			
		/// <summary>
		/// Expects a varint byte count before the message body and stops after exactly that many
		/// bytes, leaving the stream positioned at whatever follows.
		/// </summary>
		public static GC_BWPVPFINAL_UPDATEFINALSTATE DeserializeLengthDelimited(Stream stream)
		{
			GC_BWPVPFINAL_UPDATEFINALSTATE instance = new GC_BWPVPFINAL_UPDATEFINALSTATE ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		/// <summary>
		/// Like DeserializeLengthDelimited, but the body size comes from the caller rather than
		/// from a prefix in the stream.
		/// </summary>
		public static GC_BWPVPFINAL_UPDATEFINALSTATE DeserializeLength(Stream stream, int length)
		{
			GC_BWPVPFINAL_UPDATEFINALSTATE instance = new GC_BWPVPFINAL_UPDATEFINALSTATE ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static GC_BWPVPFINAL_UPDATEFINALSTATE Deserialize(byte[] buffer)
        {
            // An empty buffer ends the loop at the first ReadByte, so the result is a fresh
            // instance with its has_ flag still false.
            GC_BWPVPFINAL_UPDATEFINALSTATE instance = new GC_BWPVPFINAL_UPDATEFINALSTATE();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static GC_BWPVPFINAL_UPDATEFINALSTATE Deserialize(byte[] buffer, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
        {
            // Fills the caller's instance rather than a new one; fields missing from the buffer
            // keep whatever values and has_ flags the instance already had.
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
			
		/// <summary>
		/// Each pass of the loop starts at a key byte. Here a -1 from ReadByte is the normal end of
		/// the message, not an error, because this overload has no length to check against.
		/// </summary>
		public static GC_BWPVPFINAL_UPDATEFINALSTATE Deserialize(Stream stream, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			while (true)
			{
				int data = stream.ReadByte();
				if (data == -1)
					break;
				switch (data)
				{
                    // Key byte 8 is field 1 with wire type 0 (varint), the form Serialize writes;
                    // a single-byte comparison is enough because keys for field numbers up to 15
                    // fit in one byte.
                    case 8:
					{
						instance.isPvPFinal = ProtocolParser.ReadBool(stream);
						continue;
					}
					// Any other key byte, including field 1 sent with a different wire type, is
					// decoded in full by ReadKey, which may read further key bytes for larger
					// field numbers. Its value is then skipped, so unknown fields do not stop
					// parsing.
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							// Field number 0 is not allowed in protobuf, so reaching it means the
							// stream is misaligned or corrupt and parsing cannot resync.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
			
		public static GC_BWPVPFINAL_UPDATEFINALSTATE DeserializeLengthDelimited(Stream stream, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			// The prefix is relative, so adding the position reached after reading it turns it
			// into an absolute limit. Example: a prefix of 2 that leaves the stream at position 5
			// gives a limit of 7. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The limit is checked before each key, so a body of length 0 returns the instance
				// untouched.
				if (stream.Position >= limit){break;}
				// Running out of bytes inside the declared length is an error here, unlike in the
				// unbounded Deserialize.
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
                    case 8:
					{
						instance.isPvPFinal = ProtocolParser.ReadBool(stream);
					}
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			// A value read across the limit leaves the position beyond it, and the loop only
			// checks at the next key. This final check turns such an overrun into an exception
			// instead of quietly taking bytes that belong to whatever follows.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_BWPVPFINAL_UPDATEFINALSTATE DeserializeLength(Stream stream, int length, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			// A negative length puts the limit behind the current position, so the loop exits at
			// once and the equality check below throws.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit){break;}
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
                    case 8:
					{
						instance.isPvPFinal = ProtocolParser.ReadBool(stream);
					}
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Field 1 is written on every call, whatever has_isPvPFinal says. True is written as the
		/// two bytes 8 and 1, false as 8 followed by 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.isPvPFinal);
		}

		/// <summary>
		/// Buffers the whole message in memory so its length is known; SerializeLengthDelimited
		/// relies on that.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint byte count and then the body, the layout DeserializeLengthDelimited
		/// expects. Example: isPvPFinal true gives a two-byte body, so the prefix is 2 and three
		/// bytes are written in total.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_BWPVPFINAL_UPDATEFINALSTATE instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Message of nine int fields numbered 1 to 9 and a repeated int field numbered 10, all carried
	/// as varints; each scalar has its own has_ flag, set by its property setter.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_AUTOTEAM_BW
	{
		
		public CG_ASK_AUTOTEAM_BW()
		{
		}
		
		/// <summary>
		/// Each m_isHave_ flag pairs with the value field after it and is raised only by that
		/// value's setter; Serialize reads the flags only for fields 3 to 8.
		/// </summary>
		private bool m_isHave_scene;
		private int m_scene;
		private bool m_isHave_grade;
		private int m_grade;
		private bool m_isHave_minLevel;
		private int m_minLevel;
		private bool m_isHave_maxLevel;
		private int m_maxLevel;
		private bool m_isHave_qyLv;
		private int m_qyLv;
		private bool m_isHave_hhfLv;
		private int m_hhfLv;
		private bool m_isHave_gwLv;
		private int m_gwLv;
		private bool m_isHave_tyLv;
		private int m_tyLv;
		private bool m_isHave_target;
		private int m_target;
		private bool m_isHave_paramarray;
		/// <summary>
		/// The list starts non-null but has_paramarray stays false. Adding elements through the
		/// getter, as the deserializers do, does not raise the flag; assigning a new list through
		/// the setter does.
		/// </summary>
		private List<int> m_paramarray = new List<int>();

        public bool has_scene
		{
			get{ return m_isHave_scene; }
		}

        public int scene
		{
			get{ return m_scene; }
			set { 
				m_scene = value; 
				m_isHave_scene = true;
			}
		}

        public bool has_grade
		{
			get{ return m_isHave_grade; }
		}

        public int grade
		{
			get{ return m_grade; }
			set { 
				m_grade = value; 
				m_isHave_grade = true;
			}
		}

        public bool has_minLevel
		{
			get{ return m_isHave_minLevel; }
		}

        public int minLevel
		{
			get{ return m_minLevel; }
			set { 
				m_minLevel = value; 
				m_isHave_minLevel = true;
			}
		}

        public bool has_maxLevel
		{
			get{ return m_isHave_maxLevel; }
		}

        public int maxLevel
		{
			get{ return m_maxLevel; }
			set { 
				m_maxLevel = value; 
				m_isHave_maxLevel = true;
			}
		}

        public bool has_qyLv
		{
			get{ return m_isHave_qyLv; }
		}

        public int qyLv
		{
			get{ return m_qyLv; }
			set { 
				m_qyLv = value; 
				m_isHave_qyLv = true;
			}
		}

        public bool has_hhfLv
		{
			get{ return m_isHave_hhfLv; }
		}

        public int hhfLv
		{
			get{ return m_hhfLv; }
			set { 
				m_hhfLv = value; 
				m_isHave_hhfLv = true;
			}
		}

        public bool has_gwLv
		{
			get{ return m_isHave_gwLv; }
		}

        public int gwLv
		{
			get{ return m_gwLv; }
			set { 
				m_gwLv = value; 
				m_isHave_gwLv = true;
			}
		}

        public bool has_tyLv
		{
			get{ return m_isHave_tyLv; }
		}

        public int tyLv
		{
			get{ return m_tyLv; }
			set { 
				m_tyLv = value; 
				m_isHave_tyLv = true;
			}
		}

        public bool has_target
		{
			get{ return m_isHave_target; }
		}

        public int target
		{
			get{ return m_target; }
			set { 
				m_target = value; 
				m_isHave_target = true;
			}
		}

        public bool has_paramarray
		{
			get{ return m_isHave_paramarray; }
		}

        public List<int> paramarray
		{
			get{ return m_paramarray; }
			set{ 
				m_paramarray = value;
				m_isHave_paramarray = true;
			}
		}

        #region Stream Util Methods
        public static CG_ASK_AUTOTEAM_BW Deserialize(Stream stream)
		{
			CG_ASK_AUTOTEAM_BW instance = new CG_ASK_AUTOTEAM_BW ();
			return Deserialize (stream, instance);
		}
			
		public static CG_ASK_AUTOTEAM_BW DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_AUTOTEAM_BW instance = new CG_ASK_AUTOTEAM_BW ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static CG_ASK_AUTOTEAM_BW DeserializeLength(Stream stream, int length)
		{
			CG_ASK_AUTOTEAM_BW instance = new CG_ASK_AUTOTEAM_BW ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static CG_ASK_AUTOTEAM_BW Deserialize(byte[] buffer)
        {
            CG_ASK_AUTOTEAM_BW instance = new CG_ASK_AUTOTEAM_BW();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static CG_ASK_AUTOTEAM_BW Deserialize(byte[] buffer, CG_ASK_AUTOTEAM_BW instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
			
		public static CG_ASK_AUTOTEAM_BW Deserialize(Stream stream, CG_ASK_AUTOTEAM_BW instance)
		{
			// Restores a list if a caller assigned null, so the field-10 case can append to it;
			// this goes through the setter and so also raises has_paramarray.
			if(instance.paramarray == null)
				instance.paramarray = new List<int>();
			while (true)
			{
				int data = stream.ReadByte();
				if (data == -1)
					break;
				switch (data)
				{
                    // Key bytes are field number times 8 plus wire type 0: 8 is field 1, 16 is
                    // field 2, and so on up to 80 for field 10.
                    case 8:
					{
						// ReadUInt64 returns the raw varint, and the cast to int keeps its low 32
						// bits, so a negative value that Serialize widened to ten bytes, such as
						// -1, comes back as -1.
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 16:
					{
						instance.grade = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 24:
					{
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 32:
					{
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 40:
					{
						instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 48:
					{
						instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 56:
					{
						instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 64:
					{
						instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 72:
					{
						instance.target = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
                    case 80:
					{
						// Each occurrence of key 80 appends one element, matching Serialize, which
						// writes every element with its own key rather than as one packed block.
						// When an existing instance is reused, new elements are added after those
						// already in the list.
						instance.paramarray.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
					// Keys outside 8 to 80, and these fields sent with another wire type, are
					// skipped rather than read. For example, a packed field 10 arrives as key byte
					// 82 and is skipped.
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
			
		public static CG_ASK_AUTOTEAM_BW DeserializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM_BW instance)
		{
			if(instance.paramarray == null)
				instance.paramarray = new List<int>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit){break;}
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
                    case 8:
					{
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 16:
					{
						instance.grade = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 24:
					{
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 32:
					{
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 40:
					{
						instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 48:
					{
						instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 56:
					{
						instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 64:
					{
						instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 72:
					{
						instance.target = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 80:
					{
						instance.paramarray.Add((int)ProtocolParser.ReadUInt64(stream));
					}
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			// The fields and list appends are already applied before this check, so when it
			// throws, the passed instance may hold partly read data.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_ASK_AUTOTEAM_BW DeserializeLength(Stream stream, int length, CG_ASK_AUTOTEAM_BW instance)
		{
			if(instance.paramarray == null)
				instance.paramarray = new List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit){break;}
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
                    case 8:
					{
						instance.scene = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 16:
					{
						instance.grade = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 24:
					{
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 32:
					{
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 40:
					{
						instance.qyLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 48:
					{
						instance.hhfLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 56:
					{
						instance.gwLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 64:
					{
						instance.tyLv = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 72:
					{
						instance.target = (int)ProtocolParser.ReadUInt64(stream);
					}
						continue;
                    case 80:
					{
						instance.paramarray.Add((int)ProtocolParser.ReadUInt64(stream));
					}
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Fields 1, 2 and 9 (scene, grade, target) are written on every call, even when never set,
		/// so a default instance still emits their zero values. Fields 3 to 8 are written only when
		/// their has_ flag is set.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_AUTOTEAM_BW instance)
		{
			stream.WriteByte(8);
            // The int is widened to ulong before writing, which sign-extends negative values, so
            // -1 takes the ten-byte varint form while 300 takes two bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.scene);
			stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.grade);
			if(instance.has_minLevel)
			{
				stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.minLevel);
			}
			if(instance.has_maxLevel)
			{
				stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
			}
			if(instance.has_qyLv)
			{
				stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.qyLv);
			}
			if(instance.has_hhfLv)
			{
				stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.hhfLv);
			}
			if(instance.has_gwLv)
			{
				stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.gwLv);
			}
			if(instance.has_tyLv)
			{
				stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.tyLv);
			}
			stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.target);
			// The list is written without checking has_paramarray, and an empty list writes
			// nothing. Example: scene 1, grade 2 and target 3, with nothing else set, give the six
			// bytes 8 1 16 2 72 3.
			if(instance.paramarray != null)
			{
				foreach (var element in instance.paramarray)
				{
					stream.WriteByte(80);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
				}

			}
		}

		public static byte[] SerializeToBytes(CG_ASK_AUTOTEAM_BW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Because the body is produced first, the prefix always matches the body's length exactly.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM_BW instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Message with no fields: the serialized body is empty, and reading only skips whatever fields
	/// arrive.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_AUTOTEAM_QUIT_BW
	{
		
		public CG_ASK_AUTOTEAM_QUIT_BW()
		{
		}
		

        #region Stream Util Methods
        public static CG_ASK_AUTOTEAM_QUIT_BW Deserialize(Stream stream)
		{
			CG_ASK_AUTOTEAM_QUIT_BW instance = new CG_ASK_AUTOTEAM_QUIT_BW ();
			return Deserialize (stream, instance);
		}
			
		public static CG_ASK_AUTOTEAM_QUIT_BW DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_AUTOTEAM_QUIT_BW instance = new CG_ASK_AUTOTEAM_QUIT_BW ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}

		public static CG_ASK_AUTOTEAM_QUIT_BW DeserializeLength(Stream stream, int length)
		{
			CG_ASK_AUTOTEAM_QUIT_BW instance = new CG_ASK_AUTOTEAM_QUIT_BW ();
			DeserializeLength (stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static CG_ASK_AUTOTEAM_QUIT_BW Deserialize(byte[] buffer)
        {
            CG_ASK_AUTOTEAM_QUIT_BW instance = new CG_ASK_AUTOTEAM_QUIT_BW();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Helper method to deserialize directly from byte array
        /// </summary>
        public static CG_ASK_AUTOTEAM_QUIT_BW Deserialize(byte[] buffer, CG_ASK_AUTOTEAM_QUIT_BW instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
			
		/// <summary>
		/// With no known fields, every key goes to the default branch; the loop still has to read
		/// and skip each one to reach the end of the stream.
		/// </summary>
		public static CG_ASK_AUTOTEAM_QUIT_BW Deserialize(Stream stream, CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
			while (true)
			{
				int data = stream.ReadByte();
				if (data == -1)
					break;
				switch (data)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			return instance;
		}
			
		public static CG_ASK_AUTOTEAM_QUIT_BW DeserializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit){break;}
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_ASK_AUTOTEAM_QUIT_BW DeserializeLength(Stream stream, int length, CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit){break;}
				int data = stream.ReadByte();
				if (data == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (data)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes nothing, so SerializeToBytes yields an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
		}

		public static byte[] SerializeToBytes(CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The output is the single byte 0, the varint prefix for an empty body.
		/// DeserializeLengthDelimited reads it back as a limit equal to the current position and
		/// returns at once.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_AUTOTEAM_QUIT_BW instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}
