/*
 * Converts a message between object form and the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. The message has four scalar numbers, eleven repeated int
 * lists and one more int. Three stream readers share one field-dispatch loop. Deserialize reads
 * until the stream ends, DeserializeLengthDelimited first reads a varint byte count, and
 * DeserializeLength takes the count as an argument. The byte-array and new-instance overloads all
 * lead into these. Serialize writes fields 1–4, lists as fields 5–15, then field 16;
 * SerializeLengthDelimited prefixes that output with its length so DeserializeLengthDelimited can
 * read it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds decoded field values. The reading methods change an instance passed in, so reusing one
	/// merges a new message into the old data instead of replacing it.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_TGCFAWARDTABLE
	{
		public GC_SYNC_TGCFAWARDTABLE ()
		{
			
		}
		/// <summary>
		/// Reads one message from the current position to the end of the stream. Any bytes after
		/// the message would be taken as more fields, so the stream must hold this message alone.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_TGCFAWARDTABLE instance = new GC_SYNC_TGCFAWARDTABLE();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message, as SerializeLengthDelimited writes. The
		/// stream must report its Position.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_TGCFAWARDTABLE instance = new GC_SYNC_TGCFAWARDTABLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For callers that already know the message size, for example from an outer frame. Stops
		/// after exactly length bytes.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_TGCFAWARDTABLE instance = new GC_SYNC_TGCFAWARDTABLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The using block disposes the MemoryStream once decoding ends. The returned instance
		/// holds no reference to it.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE Deserialize(byte[] buffer)
		{
			GC_SYNC_TGCFAWARDTABLE instance = new GC_SYNC_TGCFAWARDTABLE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance. Scalars read from buffer overwrite old values, but
		/// repeated values are appended to the lists already there, so a caller wanting a fresh
		/// result must clear the lists first.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE Deserialize(byte[] buffer, GC_SYNC_TGCFAWARDTABLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// End of stream is the normal end of the message here, so a truncated stream yields a
		/// partly filled instance and no error. Example: the bytes 40, 172, 2 are field 5 as a
		/// varint holding 300, so 300 is added to id.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE Deserialize(global::System.IO.Stream stream, GC_SYNC_TGCFAWARDTABLE instance)
		{
			// The field initializers already create every list, so these checks act only when a
			// caller has set a list to null. Assigning through the setter here also turns the
			// matching has_ flag on.
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemrefinelv1 == null)
				instance.itemrefinelv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemrefinelv2 == null)
				instance.itemrefinelv2 = new List<int>();
			while (true)
			{
				// The first key byte is read raw. Keys for fields 1 to 15 with varint wire type
				// fit in one byte, so the switch below can match them without decoding a full key.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Each case value is field number times eight plus wire type 0, so 8 is field
					// 1 and 120 is field 15. A known field that arrives with another wire type has
					// a different byte, goes to the default branch and is skipped there.
					case 8:
						// The varint is read as 64 bits and cast down. Serialize writes a negative
						// int as a sign-extended ten-byte varint, and this cast brings it back to
						// the same value.
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// StartTime and EndTime keep all 64 bits, so any long written by Serialize
						// comes back unchanged.
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// Repeated fields are read one element per key, in unpacked form. Each
						// occurrence appends, so the list keeps the order the values had in the
						// stream.
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.itemrefinelv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.itemrefinelv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// ReadKey decodes the rest of a multi-byte key from the stream, starting
						// from the byte already read. Field 16 needs two bytes because 16 times 8
						// is 128, which does not fit in seven bits.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								// SkipKey passes over unknown fields according to their wire type,
								// so a message carrying extra fields still decodes.
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								// Field number 0 is never valid in Protocol Buffers, so reaching
								// it means the reader has lost its place in the data.
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16 is the only known field that needs a multi-byte key. It is
							// matched here by decoded field number and wire type instead of by its
							// first byte.
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.ShowLv = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
						}
						continue;
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Reads the length prefix itself and then decodes only that many bytes, so several such
		/// messages can follow one another in one stream.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TGCFAWARDTABLE instance)
		{
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemrefinelv1 == null)
				instance.itemrefinelv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemrefinelv2 == null)
				instance.itemrefinelv2 = new List<int>();
			// The prefix is a varint byte count; adding the current Position turns it into an
			// absolute end offset. Example: a prefix of 5, with Position at 10 after the prefix,
			// gives a limit of 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Position is read on every pass, so the stream must support it, as a MemoryStream
			// does.
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, this one treats running out of data before the
				// limit as an error, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.itemrefinelv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.itemrefinelv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.ShowLv = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
						}
						continue;
				}
			}
		
			// The loop exits once Position reaches or passes the limit. Landing past it means the
			// last field crossed the message boundary, so the data and its prefix disagree.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		
		/// <summary>
		/// Runs the same loop as DeserializeLengthDelimited, but the byte count comes from the
		/// caller. The stream must also report its Position.
		/// </summary>
		public static GC_SYNC_TGCFAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_TGCFAWARDTABLE instance)
		{
			if(instance.id == null)
				instance.id = new List<int>();
			if(instance.lefttime == null)
				instance.lefttime = new List<int>();
			if(instance.bindYB == null)
				instance.bindYB = new List<int>();
			if(instance.BindGold == null)
				instance.BindGold = new List<int>();
			if(instance.BindSilver == null)
				instance.BindSilver = new List<int>();
			if(instance.itemdataid1 == null)
				instance.itemdataid1 = new List<int>();
			if(instance.itemcount1 == null)
				instance.itemcount1 = new List<int>();
			if(instance.itemrefinelv1 == null)
				instance.itemrefinelv1 = new List<int>();
			if(instance.itemdataid2 == null)
				instance.itemdataid2 = new List<int>();
			if(instance.itemcount2 == null)
				instance.itemcount2 = new List<int>();
			if(instance.itemrefinelv2 == null)
				instance.itemrefinelv2 = new List<int>();
			// A length of 0 makes the limit equal to the start, so the loop body never runs. The
			// instance then comes back unchanged apart from replacing null lists.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.itemrefinelv1.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.itemrefinelv2.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.ShowLv = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
						}
						continue;
				}
			}
		
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		
		/// <summary>
		/// Writes keys and values straight to the stream without computing sizes first. The five
		/// scalar fields are written on every call whatever their has_ flags say, as zero when
		/// never set.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_TGCFAWARDTABLE instance)
		{
			stream.WriteByte(8);
			// Casting an int to ulong sign-extends, so a negative IsShow such as -1 is written as
			// a ten-byte varint with all 64 bits set.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsShow);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedLv);
			// A null list is left out, and an empty list writes nothing either. The reader cannot
			// tell the two apart and ends up with an empty list.
			if(instance.id != null)
			{
				foreach(int element in instance.id)
				{
					// Each element gets its own key byte, the unpacked form the readers expect. A
					// packed list would reach the readers under another key byte and be skipped.
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.lefttime != null)
			{
				foreach(int element in instance.lefttime)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.bindYB != null)
			{
				foreach(int element in instance.bindYB)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.BindGold != null)
			{
				foreach(int element in instance.BindGold)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.BindSilver != null)
			{
				foreach(int element in instance.BindSilver)
				{
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemdataid1 != null)
			{
				foreach(int element in instance.itemdataid1)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemcount1 != null)
			{
				foreach(int element in instance.itemcount1)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemrefinelv1 != null)
			{
				foreach(int element in instance.itemrefinelv1)
				{
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemdataid2 != null)
			{
				foreach(int element in instance.itemdataid2)
				{
					stream.WriteByte(104);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemcount2 != null)
			{
				foreach(int element in instance.itemcount2)
				{
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.itemrefinelv2 != null)
			{
				foreach(int element in instance.itemrefinelv2)
				{
					stream.WriteByte(120);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			// The bytes 128, 1 are the two-byte varint key for field 16 with wire type 0. 16 times
			// 8 is 128, written as 0x80 with the continuation bit set, followed by 1.
			stream.Write(new byte[]{128,1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowLv);
		}
				
		/// <summary>
		/// Serializes into a growable MemoryStream and copies its contents out; ToArray returns
		/// only the bytes that were written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_TGCFAWARDTABLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TGCFAWARDTABLE instance)
		{
			// The message is built in memory first, because its byte count must be written before
			// the message itself.
			byte[] buffer = SerializeToBytes(instance);
			// The length is written as a varint, matching the ReadUInt32 call in
			// DeserializeLengthDelimited.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
        #region Property has_IsShow
        /// <summary>
        /// Only setters set the has_ flags, and no code here clears them. A field decoded through
        /// its setter gets its flag set.
        /// </summary>
        private bool m_isHave_IsShow;
        private int m_IsShow;
        public bool has_IsShow
        {
            get { return this.m_isHave_IsShow; }
        }
        /// <summary>
        /// Setting IsShow to 0 still turns has_IsShow on, because the flag tracks assignment, not a
        /// non-zero value.
        /// </summary>
        public int IsShow
        {
            get { return this.m_IsShow; }
            set
            {
                m_IsShow = value;
                m_isHave_IsShow = true;
            }
        }
        #endregion
        #region Property has_StartTime
        private bool m_isHave_StartTime;
        private long m_StartTime;
        public bool has_StartTime
        {
            get { return this.m_isHave_StartTime; }
        }
        public long StartTime
        {
            get { return this.m_StartTime; }
            set
            {
                m_StartTime = value;
                m_isHave_StartTime = true;
            }
        }
        #endregion
        #region Property has_EndTime
        private bool m_isHave_EndTime;
        private long m_EndTime;
        public bool has_EndTime
        {
            get { return this.m_isHave_EndTime; }
        }
        public long EndTime
        {
            get { return this.m_EndTime; }
            set
            {
                m_EndTime = value;
                m_isHave_EndTime = true;
            }
        }
        #endregion
        #region Property has_NeedLv
        private bool m_isHave_NeedLv;
        private int m_NeedLv;
        public bool has_NeedLv
        {
            get { return this.m_isHave_NeedLv; }
        }
        public int NeedLv
        {
            get { return this.m_NeedLv; }
            set
            {
                m_NeedLv = value;
                m_isHave_NeedLv = true;
            }
        }
        #endregion
        #region Property has_id
        private bool m_isHave_id;
        /// <summary>
        /// Created at construction so that Add calls never meet null. The readers append through
        /// the getter, which leaves has_id false, so has_id reports only whether the whole list was
        /// assigned.
        /// </summary>
        private List<int> m_id = new List<int>();
        public bool has_id
        {
            get { return this.m_isHave_id; }
        }

        /// <summary>
        /// The setter stores the given reference, so later changes to the caller's list show up
        /// here and in Serialize.
        /// </summary>
        public List<int> id
        {
            get { return this.m_id;}
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
        #endregion
        #region Property has_lefttime
        private bool m_isHave_lefttime;
        private List<int> m_lefttime = new List<int>();
        public bool has_lefttime
        {
            get { return this.m_isHave_lefttime; }
        }

        public List<int> lefttime
        {
            get { return this.m_lefttime;}
            set
            {
                m_lefttime = value;
                m_isHave_lefttime = true;
            }
        }
        #endregion
        #region Property has_bindYB
        private bool m_isHave_bindYB;
        private List<int> m_bindYB = new List<int>();
        public bool has_bindYB
        {
            get { return this.m_isHave_bindYB; }
        }

        public List<int> bindYB
        {
            get { return this.m_bindYB;}
            set
            {
                m_bindYB = value;
                m_isHave_bindYB = true;
            }
        }
        #endregion
        #region Property has_BindGold
        private bool m_isHave_BindGold;
        private List<int> m_BindGold = new List<int>();
        public bool has_BindGold
        {
            get { return this.m_isHave_BindGold; }
        }

        public List<int> BindGold
        {
            get { return this.m_BindGold;}
            set
            {
                m_BindGold = value;
                m_isHave_BindGold = true;
            }
        }
        #endregion
        #region Property has_BindSilver
        private bool m_isHave_BindSilver;
        private List<int> m_BindSilver = new List<int>();
        public bool has_BindSilver
        {
            get { return this.m_isHave_BindSilver; }
        }

        public List<int> BindSilver
        {
            get { return this.m_BindSilver;}
            set
            {
                m_BindSilver = value;
                m_isHave_BindSilver = true;
            }
        }
        #endregion
        #region Property has_itemdataid1
        private bool m_isHave_itemdataid1;
        private List<int> m_itemdataid1 = new List<int>();
        public bool has_itemdataid1
        {
            get { return this.m_isHave_itemdataid1; }
        }

        public List<int> itemdataid1
        {
            get { return this.m_itemdataid1;}
            set
            {
                m_itemdataid1 = value;
                m_isHave_itemdataid1 = true;
            }
        }
        #endregion
        #region Property has_itemcount1
        private bool m_isHave_itemcount1;
        private List<int> m_itemcount1 = new List<int>();
        public bool has_itemcount1
        {
            get { return this.m_isHave_itemcount1; }
        }

        public List<int> itemcount1
        {
            get { return this.m_itemcount1;}
            set
            {
                m_itemcount1 = value;
                m_isHave_itemcount1 = true;
            }
        }
        #endregion
        #region Property has_itemrefinelv1
        private bool m_isHave_itemrefinelv1;
        private List<int> m_itemrefinelv1 = new List<int>();
        public bool has_itemrefinelv1
        {
            get { return this.m_isHave_itemrefinelv1; }
        }

        public List<int> itemrefinelv1
        {
            get { return this.m_itemrefinelv1;}
            set
            {
                m_itemrefinelv1 = value;
                m_isHave_itemrefinelv1 = true;
            }
        }
        #endregion
        #region Property has_itemdataid2
        private bool m_isHave_itemdataid2;
        private List<int> m_itemdataid2 = new List<int>();
        public bool has_itemdataid2
        {
            get { return this.m_isHave_itemdataid2; }
        }

        public List<int> itemdataid2
        {
            get { return this.m_itemdataid2;}
            set
            {
                m_itemdataid2 = value;
                m_isHave_itemdataid2 = true;
            }
        }
        #endregion
        #region Property has_itemcount2
        private bool m_isHave_itemcount2;
        private List<int> m_itemcount2 = new List<int>();
        public bool has_itemcount2
        {
            get { return this.m_isHave_itemcount2; }
        }

        public List<int> itemcount2
        {
            get { return this.m_itemcount2;}
            set
            {
                m_itemcount2 = value;
                m_isHave_itemcount2 = true;
            }
        }
        #endregion
        #region Property has_itemrefinelv2
        private bool m_isHave_itemrefinelv2;
        private List<int> m_itemrefinelv2 = new List<int>();
        public bool has_itemrefinelv2
        {
            get { return this.m_isHave_itemrefinelv2; }
        }

        public List<int> itemrefinelv2
        {
            get { return this.m_itemrefinelv2;}
            set
            {
                m_itemrefinelv2 = value;
                m_isHave_itemrefinelv2 = true;
            }
        }
        #endregion
        #region Property has_ShowLv
        /// <summary>
        /// ShowLv is field 16, the only field here whose key takes two bytes on the wire.
        /// </summary>
        private bool m_isHave_ShowLv;
        private int m_ShowLv;
        public bool has_ShowLv
        {
            get { return this.m_isHave_ShowLv; }
        }
        public int ShowLv
        {
            get { return this.m_ShowLv; }
            set
            {
                m_ShowLv = value;
                m_isHave_ShowLv = true;
            }
        }
        #endregion
	}
}
