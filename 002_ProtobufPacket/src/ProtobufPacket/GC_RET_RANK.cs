/*
 * Holds a ranking reply message and converts it to and from the Protocol Buffers wire format with
 * the SilentOrbit ProtocolParser helpers. To send, callers set values through the properties and
 * pass the instance to Serialize, SerializeToBytes or SerializeLengthDelimited. To receive, every
 * Deserialize overload funnels into one of three stream readers, which differ only in where they
 * stop: at end of stream, after a varint length prefix's worth of bytes, or after a caller-given
 * byte count. Each setter stores a value and raises a presence flag, and Serialize checks some of
 * those flags to decide whether an optional value goes on the wire.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_RANK 
	{
		/// <summary>
		/// Leaves every flag false and every scalar at its default, while the list fields start as
		/// empty lists from their initializers, so a fresh instance serializes type, curPage,
		/// totalPage and merank as zeros.
		/// </summary>
		public GC_RET_RANK() {}
		
		/// <summary>
		/// Every value is paired with an m_isHave_ flag that starts false and is set only by the
		/// matching property setter; a scalar read by a Deserialize method goes through that setter
		/// and raises the flag too.
		/// </summary>
		private bool m_isHave_type;
		private int m_type;
		private bool m_isHave_curPage;
		private int m_curPage;
		private bool m_isHave_totalPage;
		private int m_totalPage;
		private bool m_isHave_Reward;
		/// <summary>
		/// Lists start non-null so readers can Add to them and Serialize can iterate them without
		/// assignment; because Add bypasses the setter, m_isHave_Reward stays false until Reward
		/// itself is assigned.
		/// </summary>
		private List<int> m_Reward = new List<int>();
		private bool m_isHave_Guid;
		private List<ulong> m_Guid = new List<ulong>();
		private bool m_isHave_Name;
		private List<string> m_Name = new List<string>();
		private bool m_isHave_Lv;
		private List<int> m_Lv = new List<int>();
		private bool m_isHave_Pro;
		private List<int> m_Pro = new List<int>();
		private bool m_isHave_Val;
		private List<long> m_Val = new List<long>();
		private bool m_isHave_Name2;
		private List<string> m_Name2 = new List<string>();
		private bool m_isHave_Val2;
		private List<int> m_Val2 = new List<int>();
		private bool m_isHave_merank;
		private int m_merank;
		private bool m_isHave_meReward;
		private int m_meReward;
		private bool m_isHave_meName;
		/// <summary>
		/// String fields start null, and Serialize writes them only when they are non-null; their
		/// presence flags are not consulted there.
		/// </summary>
		private string m_meName;
		private bool m_isHave_meVal;
		private long m_meVal;
		private bool m_isHave_meLv;
		private int m_meLv;
		private bool m_isHave_mePro;
		private int m_mePro;
		private bool m_isHave_meName2;
		private string m_meName2;
		private bool m_isHave_meVal2;
		private int m_meVal2;
		private bool m_isHave_Guid2;
		private List<ulong> m_Guid2 = new List<ulong>();
		private bool m_isHave_Name3;
		private List<string> m_Name3 = new List<string>();
		private bool m_isHave_meName3;
		private string m_meName3;
			
			
		/// <summary>
		/// Reads a message that runs to the end of the stream into a fresh instance, so any bytes
		/// after the message are parsed as further fields.
		/// </summary>
		public static GC_RET_RANK Deserialize(Stream stream)
		{
		    GC_RET_RANK instance = new GC_RET_RANK();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix before the message, the layout written by
		/// SerializeLengthDelimited, so several messages can follow one another in one stream.
		/// </summary>
		public static GC_RET_RANK DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_RANK instance = new GC_RET_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position; the caller supplies the size
		/// instead of the stream carrying a prefix.
		/// </summary>
		public static GC_RET_RANK DeserializeLength(Stream stream, int length)
		{
			GC_RET_RANK instance = new GC_RET_RANK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads to its end, so the whole array is treated
		/// as one message.
		/// </summary>
		public static GC_RET_RANK Deserialize(byte[] buffer)
		{
			GC_RET_RANK instance = new GC_RET_RANK();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance rather than a new one: scalars found in the
		/// buffer overwrite, and list elements are appended after whatever the lists already hold.
		/// </summary>
		public static GC_RET_RANK Deserialize(byte[] buffer, GC_RET_RANK instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			 Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads one key byte at a time until ReadByte returns -1, so an empty stream returns the
		/// instance unchanged. Protobuf keys are (field &lt;&lt; 3) | wire type, and the outer
		/// switch matches the single-byte keys of fields 1 to 15 directly, for example 8 = (1
		/// &lt;&lt; 3) | 0 for the varint type field and 50 = (6 &lt;&lt; 3) | 2 for the
		/// length-delimited Name field.
		/// </summary>
		public static GC_RET_RANK Deserialize(Stream stream, GC_RET_RANK instance)
		{
		    // A list may have been set to null through its setter, so each one is recreated before
		    // the loop adds to it; the assignment goes through the setter and raises that list's
		    // presence flag.
		    if(instance.Reward == null)
                instance.Reward = new List<int>();
		    if(instance.Guid == null)
                instance.Guid = new List<ulong>();
		    if(instance.Name == null)
                instance.Name = new List<string>();
		    if(instance.Lv == null)
                instance.Lv = new List<int>();
		    if(instance.Pro == null)
                instance.Pro = new List<int>();
		    if(instance.Val == null)
                instance.Val = new List<long>();
		    if(instance.Name2 == null)
                instance.Name2 = new List<string>();
		    if(instance.Val2 == null)
                instance.Val2 = new List<int>();
		    if(instance.Guid2 == null)
                instance.Guid2 = new List<ulong>();
		    if(instance.Name3 == null)
                instance.Name3 = new List<string>();

            while (true)
			{
				// This is the first byte of a key; for fields above 15 it is only the low part,
				// and ReadKey in the default branch reads the rest.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
                
				switch (keyByte) {
				    case 8:
					    // Varints are read as 64-bit and narrowed to int. A negative int that
					    // Serialize sign-extended, for example -1 written as 0xFFFFFFFFFFFFFFFF,
					    // comes back as -1 because the cast keeps the low 32 bits.
					    instance.type = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 16:
					    instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 24:
					    instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    // Repeated fields arrive unpacked, one key per element, so each occurrence
					    // of key 32 appends one value. A packed encoding of field 4 would carry
					    // key 34 = (4 << 3) | 2, which misses these cases and is skipped in the
					    // inner default.
					    instance.Reward.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 40:
					    instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 50:
					    // ReadString consumes the length prefix that wire type 2 carries and
					    // decodes the bytes as UTF-8, which mirrors the WriteBytes calls in
					    // Serialize.
					    instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 56:
					    instance.Lv.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 64:
					    instance.Pro.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 72:
					    instance.Val.Add((long)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 82:
					    instance.Name2.Add(ProtocolParser.ReadString(stream));
					    continue;
				    case 88:
					    instance.Val2.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 96:
					    instance.merank = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 104:
					    instance.meReward = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 114:
					    instance.meName = ProtocolParser.ReadString(stream);
					    continue;
				    case 120:
					    instance.meVal = (long)ProtocolParser.ReadUInt64(stream);
					    continue;
				    default:
                		// ReadKey combines this first byte with its continuation bytes. For field
                		// 16 with varint type the key is 128, which takes two varint bytes, 128
                		// and 1, so it never matches a one-byte case above.
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) 
						{
                         	// Field 0 is never a valid field number, so a zero here means the
                         	// bytes are not a real key, and the method throws rather than guess.
                         	case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        	case 16:
						    {
                        	    // A known field number with an unexpected wire type breaks out of
                        	    // the inner switch to the SkipKey below instead of being read as
                        	    // the wrong type.
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meLv = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 17:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.mePro = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 18:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName2 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	case 19:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meVal2 = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 20:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.Guid2.Add(ProtocolParser.ReadUInt64(stream));
					            continue;
                            }
                        	case 21:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.Name3.Add(ProtocolParser.ReadString(stream));
					            continue;
                            }
                        	case 22:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName3 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	// Unknown field numbers are skipped according to their wire type, so
                        	// messages with extra fields still parse; their data is dropped and
                        	// not kept on the instance.
                        	default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
						// Reached only through the wire-type mismatch breaks. After skipping, this
						// break leaves the outer switch and the while loop reads the next key.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
	
		/// <summary>
		/// Uses the same field handling as Deserialize but is bounded: it reads a varint length
		/// prefix and stops when the stream position reaches the end of that many bytes. It relies
		/// on stream.Position, so the stream must report its position.
		/// </summary>
		public static GC_RET_RANK DeserializeLengthDelimited(Stream stream, GC_RET_RANK instance)
		{
		    if(instance.Reward == null)
                instance.Reward = new List<int>();
		    if(instance.Guid == null)
                instance.Guid = new List<ulong>();
		    if(instance.Name == null)
                instance.Name = new List<string>();
		    if(instance.Lv == null)
                instance.Lv = new List<int>();
		    if(instance.Pro == null)
                instance.Pro = new List<int>();
		    if(instance.Val == null)
                instance.Val = new List<long>();
		    if(instance.Name2 == null)
                instance.Name2 = new List<string>();
		    if(instance.Val2 == null)
                instance.Val2 = new List<int>();
		    if(instance.Guid2 == null)
                instance.Guid2 = new List<ulong>();
		    if(instance.Name3 == null)
                instance.Name3 = new List<string>();

			// The prefix becomes an absolute end position. A prefix of 5 read starting at position
			// 0 leaves the stream at 1, so reading stops at position 6.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes means the input was cut short, so
				// this variant throws instead of stopping quietly as Deserialize does.
				if (keyByte == -1)
					throw new EndOfStreamException();
				// These cases repeat Deserialize key for key; a field added or changed must be
				// updated in all three readers and in Serialize to stay in step.
				switch (keyByte) {
				    case 8:
					    instance.type = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 16:
					    instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 24:
					    instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    instance.Reward.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 40:
					    instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 50:
					    instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 56:
					    instance.Lv.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 64:
					    instance.Pro.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 72:
					    instance.Val.Add((long)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 82:
					    instance.Name2.Add(ProtocolParser.ReadString(stream));
					    continue;
				    case 88:
					    instance.Val2.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 96:
					    instance.merank = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 104:
					    instance.meReward = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 114:
					    instance.meName = ProtocolParser.ReadString(stream);
					    continue;
				    case 120:
					    instance.meVal = (long)ProtocolParser.ReadUInt64(stream);
					    continue;
				    default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) 
						{
                         	case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        	case 16:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meLv = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 17:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.mePro = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 18:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName2 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	case 19:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meVal2 = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 20:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.Guid2.Add(ProtocolParser.ReadUInt64(stream));
					            continue;
                            }
                        	case 21:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.Name3.Add(ProtocolParser.ReadString(stream));
					            continue;
                            }
                        	case 22:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName3 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			// If the last field's value crosses the end position, the loop exits with the stream
			// past it, and this check rejects the message instead of returning data mixed with
			// whatever followed.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		
		/// <summary>
		/// Works like DeserializeLengthDelimited, but the caller gives the byte count directly, so
		/// no prefix is read. A length of 0 reads nothing and returns the instance with only its
		/// null lists replaced.
		/// </summary>
		public static GC_RET_RANK DeserializeLength(Stream stream, int length, GC_RET_RANK instance)
		{
		    if(instance.Reward == null)
                instance.Reward = new List<int>();
		    if(instance.Guid == null)
                instance.Guid = new List<ulong>();
		    if(instance.Name == null)
                instance.Name = new List<string>();
		    if(instance.Lv == null)
                instance.Lv = new List<int>();
		    if(instance.Pro == null)
                instance.Pro = new List<int>();
		    if(instance.Val == null)
                instance.Val = new List<long>();
		    if(instance.Name2 == null)
                instance.Name2 = new List<string>();
		    if(instance.Val2 == null)
                instance.Val2 = new List<int>();
		    if(instance.Guid2 == null)
                instance.Guid2 = new List<ulong>();
		    if(instance.Name3 == null)
                instance.Name3 = new List<string>();

			// For example, starting at position 10 with length 20, keys are read while the
			// position is below 30, and the method throws if the last field ends anywhere other
			// than exactly 30.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte) {
				    case 8:
					    instance.type = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 16:
					    instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 24:
					    instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    case 32:
					    instance.Reward.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 40:
					    instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 50:
					    instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 56:
					    instance.Lv.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 64:
					    instance.Pro.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 72:
					    instance.Val.Add((long)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 82:
					    instance.Name2.Add(ProtocolParser.ReadString(stream));
					    continue;
				    case 88:
					    instance.Val2.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
				    case 96:
					    instance.merank = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 104:
					    instance.meReward = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				    case 114:
					    instance.meName = ProtocolParser.ReadString(stream);
					    continue;
				    case 120:
					    instance.meVal = (long)ProtocolParser.ReadUInt64(stream);
					    continue;
				    default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) 
						{
                         	case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        	case 16:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meLv = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 17:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.mePro = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 18:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName2 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	case 19:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.meVal2 = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
                            }
                        	case 20:
						    {
                        	    if(key.WireType != Wire.Varint)
                        	        break;
					            instance.Guid2.Add(ProtocolParser.ReadUInt64(stream));
					            continue;
                            }
                        	case 21:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.Name3.Add(ProtocolParser.ReadString(stream));
					            continue;
                            }
                        	case 22:
						    {
                        	    if(key.WireType != Wire.LengthDelimited)
                        	        break;
					            instance.meName3 = ProtocolParser.ReadString(stream);
					            continue;
                            }
                        	default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}
		/// <summary>
		/// Writes the fields in field-number order, each as its key bytes followed by its value.
		/// type, curPage, totalPage and merank are written on every call regardless of their flags,
		/// so a reader sees zero when they were never set. meReward, meVal, meLv, mePro and meVal2
		/// are written only when their flags are set, and the single strings only when they are not
		/// null.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_RANK instance)
		{
		    stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.curPage);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.totalPage);
            // A null list is left out, and an empty list writes nothing either, so a reader cannot
            // tell the two apart and ends up with an empty list in both cases.
            if(instance.Reward != null)
            {
                foreach(var elem in instance.Reward)
                {
			        stream.WriteByte(32);
				    // Casting int to ulong sign-extends, so a negative element such as -1 becomes
				    // a 10-byte varint; the (int) cast in the readers restores it.
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Guid != null)
            {
                foreach(var elem in instance.Guid)
                {
			        stream.WriteByte(40);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Name != null)
            {
                foreach(var elem in instance.Name)
                {
			        stream.WriteByte(50);
				    // Each string is written as UTF-8 bytes behind a length prefix, matching wire
				    // type 2 in key 50 = (6 << 3) | 2.
				    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
                }
            }
            if(instance.Lv != null)
            {
                foreach(var elem in instance.Lv)
                {
			        stream.WriteByte(56);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Pro != null)
            {
                foreach(var elem in instance.Pro)
                {
			        stream.WriteByte(64);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Val != null)
            {
                foreach(var elem in instance.Val)
                {
			        stream.WriteByte(72);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Name2 != null)
            {
                foreach(var elem in instance.Name2)
                {
			        stream.WriteByte(82);
				    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
                }
            }
            if(instance.Val2 != null)
            {
                foreach(var elem in instance.Val2)
                {
			        stream.WriteByte(88);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
			// merank is written unconditionally, like the first three scalars.
			stream.WriteByte(96);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.merank);
            // Unlike merank just above, meReward is sent only after a setter or a reader has
            // raised its flag.
            if(instance.has_meReward)
            {
			    stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.meReward);
            }
            // meName depends on null rather than on has_meName, so assigning null through the
            // setter raises the flag but still leaves the field out.
            if(instance.meName != null)
            {
			    stream.WriteByte(114);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.meName));
            }
            if(instance.has_meVal)
            {
			    stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.meVal);
            }
            if(instance.has_meLv)
            {
                // Field numbers from 16 up need two-byte keys. (16 << 3) | 0 = 128 is written as a
                // varint: the low seven bits (0) with the continuation bit set give 128, then 128
                // >> 7 gives 1. The same rule yields 136, 1 for field 17 and 146, 1 for field 18
                // with wire type 2.
                stream.Write(new byte[]{128,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.meLv);
            }
            if(instance.has_mePro)
            {
                stream.Write(new byte[]{136,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.mePro);
            }
            if(instance.meName2 != null)
            {
                stream.Write(new byte[]{146,1}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.meName2));
            }
            if(instance.has_meVal2)
            {
                stream.Write(new byte[]{152,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.meVal2);
            }
            if(instance.Guid2 != null)
            {
                foreach(var elem in instance.Guid2)
                {
                    // Each Guid2 element carries key bytes 160, 1, the varint form of (20 << 3) |
                    // 0 = 160, matching case 20 of the readers' inner switch.
                    stream.Write(new byte[]{160,1}, 0, 2);
				    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.Name3 != null)
            {
                foreach(var elem in instance.Name3)
                {
                    // 170, 1 encodes (21 << 3) | 2 = 170, the length-delimited key for field 21.
                    stream.Write(new byte[]{170,1}, 0, 2);
				    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
                }
            }
            if(instance.meName3 != null)
            {
                stream.Write(new byte[]{178,1}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.meName3));
            }
		}

        /// <summary>
        /// Serializes into a MemoryStream and copies its contents out, so the returned array is
        /// exactly as long as the written message.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_RANK instance)
	    {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is serialized into a buffer first because its byte length has to be written
        /// as a varint prefix before the message itself; DeserializeLengthDelimited reads this
        /// layout back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_RET_RANK instance)
        {
            var data = SerializeToBytes(instance);

		    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Presence flags are raised by setters and never lowered anywhere in this class. Once a
        /// value has been assigned or deserialized, its flag stays true even if the value is later
        /// set back to zero.
        /// </summary>
        public bool has_type
        {
            get { return m_isHave_type; }
        }
        public int type
        {
            get { return m_type; }
            set
            {
                m_type = value;
                m_isHave_type = true;
            }
        }
        public bool has_curPage
        {
            get { return m_isHave_curPage; }
        }
        public int curPage
        {
            get { return m_curPage; }
            set
            {
                m_curPage = value;
                m_isHave_curPage = true;
            }
        }
        public bool has_totalPage
        {
            get { return m_isHave_totalPage; }
        }
        public int totalPage
        {
            get { return m_totalPage; }
            set
            {
                m_totalPage = value;
                m_isHave_totalPage = true;
            }
        }
        public bool has_Reward
        {
            get { return m_isHave_Reward;  }
        }
        /// <summary>
        /// Assigning a list replaces the stored reference and raises has_Reward, while Add calls on
        /// the returned list leave the flag alone. Serialize ignores list flags and checks only for
        /// null.
        /// </summary>
        public List<int> Reward
        {
            get { return m_Reward; }
            set
            {
                m_Reward = value;
                m_isHave_Reward = true;
            }
        }
        public bool has_Guid
        {
            get { return m_isHave_Guid;  }
        }
        public List<ulong> Guid
        {
            get { return m_Guid; }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }
        public bool has_Name
        {
            get { return m_isHave_Name;  }
        }
        public List<string> Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
                m_isHave_Name = true;
            }
        }
        public bool has_Lv
        {
            get { return m_isHave_Lv;  }
        }
        public List<int> Lv
        {
            get { return m_Lv; }
            set
            {
                m_Lv = value;
                m_isHave_Lv = true;
            }
        }
        public bool has_Pro
        {
            get { return m_isHave_Pro;  }
        }
        public List<int> Pro
        {
            get { return m_Pro; }
            set
            {
                m_Pro = value;
                m_isHave_Pro = true;
            }
        }
        public bool has_Val
        {
            get { return m_isHave_Val;  }
        }
        public List<long> Val
        {
            get { return m_Val; }
            set
            {
                m_Val = value;
                m_isHave_Val = true;
            }
        }
        public bool has_Name2
        {
            get { return m_isHave_Name2;  }
        }
        public List<string> Name2
        {
            get { return m_Name2; }
            set
            {
                m_Name2 = value;
                m_isHave_Name2 = true;
            }
        }
        public bool has_Val2
        {
            get { return m_isHave_Val2;  }
        }
        public List<int> Val2
        {
            get { return m_Val2; }
            set
            {
                m_Val2 = value;
                m_isHave_Val2 = true;
            }
        }
        public bool has_merank
        {
            get { return m_isHave_merank; }
        }
        public int merank
        {
            get { return m_merank; }
            set
            {
                m_merank = value;
                m_isHave_merank = true;
            }
        }
        public bool has_meReward
        {
            get { return m_isHave_meReward; }
        }
        /// <summary>
        /// has_meReward decides whether field 13 is serialized, so an instance that never assigns
        /// meReward sends no value for it, and the receiving instance keeps its own default.
        /// </summary>
        public int meReward
        {
            get { return m_meReward; }
            set
            {
                m_meReward = value;
                m_isHave_meReward = true;
            }
        }
        public bool has_meName
        {
            get { return m_isHave_meName; }
        }
        public string meName
        {
            get { return m_meName; }
            set
            {
                m_meName = value;
                m_isHave_meName = true;
            }
        }
        public bool has_meVal
        {
            get { return m_isHave_meVal; }
        }
        public long meVal
        {
            get { return m_meVal; }
            set
            {
                m_meVal = value;
                m_isHave_meVal = true;
            }
        }
        public bool has_meLv
        {
            get { return m_isHave_meLv; }
        }
        /// <summary>
        /// Field 16 on the wire. The readers reach it only through the two-byte key path, and
        /// Serialize writes it only when has_meLv is true.
        /// </summary>
        public int meLv
        {
            get { return m_meLv; }
            set
            {
                m_meLv = value;
                m_isHave_meLv = true;
            }
        }
        public bool has_mePro
        {
            get { return m_isHave_mePro; }
        }
        public int mePro
        {
            get { return m_mePro; }
            set
            {
                m_mePro = value;
                m_isHave_mePro = true;
            }
        }
        public bool has_meName2
        {
            get { return m_isHave_meName2; }
        }
        public string meName2
        {
            get { return m_meName2; }
            set
            {
                m_meName2 = value;
                m_isHave_meName2 = true;
            }
        }
        public bool has_meVal2
        {
            get { return m_isHave_meVal2; }
        }
        public int meVal2
        {
            get { return m_meVal2; }
            set
            {
                m_meVal2 = value;
                m_isHave_meVal2 = true;
            }
        }
        public bool has_Guid2
        {
            get { return m_isHave_Guid2;  }
        }
        public List<ulong> Guid2
        {
            get { return m_Guid2; }
            set
            {
                m_Guid2 = value;
                m_isHave_Guid2 = true;
            }
        }
        public bool has_Name3
        {
            get { return m_isHave_Name3;  }
        }
        public List<string> Name3
        {
            get { return m_Name3; }
            set
            {
                m_Name3 = value;
                m_isHave_Name3 = true;
            }
        }
        public bool has_meName3
        {
            get { return m_isHave_meName3; }
        }
        public string meName3
        {
            get { return m_meName3; }
            set
            {
                m_meName3 = value;
                m_isHave_meName3 = true;
            }
        }
	}
}
