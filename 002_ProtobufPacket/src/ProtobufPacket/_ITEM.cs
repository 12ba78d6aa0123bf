/*
 * Holds one item record and converts it to and from the Protocol Buffers wire format using the
 * SilentOrbit ProtocolParser helpers. Each value sits in a private field paired with a presence
 * flag that its property setter raises, and Serialize writes most optional scalars only when that
 * flag is set. Three decode paths share the same tag dispatch and differ only in where they stop:
 * at end of stream, after a length prefix read from the stream, or after a byte count from the
 * caller. Decoding merges into the given instance, overwriting scalars and appending to lists, so
 * a reused instance keeps earlier list entries. SerializeLengthDelimited pairs with
 * DeserializeLengthDelimited by writing the byte count ahead of the encoded body.
 */
using UnityEngine;
using ProtobufPacket;
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket{
	/// <summary>
	/// One item record. Every scalar keeps a value and a presence flag, while the six lists and
	/// makername are written whenever they are non-null.
	/// </summary>
	[Serializable]
	public  class _ITEM {
		/// <summary>
		/// Each m_isHave_ flag starts false and becomes true only through the matching property
		/// setter, including when decoding assigns through that setter; nothing in this class
		/// clears it.
		/// </summary>
		private bool m_isHave_dataid = false;
		private int m_dataid = default(int);
		private bool m_isHave_guid = false;
		private ulong m_guid = default(ulong);
		private bool m_isHave_bindflag = false;
		private int m_bindflag = default(int);
		private bool m_isHave_stackcount = false;
		private int m_stackcount = default(int);
		private bool m_isHave_createtime = false;
		private long m_createtime = default(long);
		private bool m_isHave_dynamicdata1 = false;
		private int m_dynamicdata1 = default(int);
		private bool m_isHave_dynamicdata2 = false;
		private int m_dynamicdata2 = default(int);
		private bool m_isHave_dynamicdata3 = false;
		private int m_dynamicdata3 = default(int);
		private bool m_isHave_dynamicdata4 = false;
		private int m_dynamicdata4 = default(int);
		private bool m_isHave_dynamicdata5 = false;
		private int m_dynamicdata5 = default(int);
		private bool m_isHave_dynamicdata6 = false;
		private int m_dynamicdata6 = default(int);
		private bool m_isHave_dynamicdata7 = false;
		private int m_dynamicdata7 = default(int);
		private bool m_isHave_dynamicdata8 = false;
		private int m_dynamicdata8 = default(int);
		private bool m_isHave_refinelevel = false;
		private int m_refinelevel = default(int);
		private bool m_isHave_attrid = false;
		/// <summary>
		/// Lists start as empty instances, so Serialize emits nothing for them until elements are
		/// added; calling Add on the returned list does not raise m_isHave_attrid.
		/// </summary>
		private List<int> m_attrid = new List<int>();
		private bool m_isHave_attrlevel = false;
		private List<int> m_attrlevel = new List<int>();
		private bool m_isHave_makername = false;
		/// <summary>
		/// Starts null, which makes Serialize skip the makername field entirely.
		/// </summary>
		private string m_makername = default(string);
		private bool m_isHave_randattrid = false;
		private List<int> m_randattrid = new List<int>();
		private bool m_isHave_randattrval = false;
		private List<int> m_randattrval = new List<int>();

		private bool m_isHave_juqiexp = false;
		private int m_juqiexp = default(int);

		private bool m_isHave_guanmoskillid1 = false;
		private int m_guanmoskillid1 = default(int);
		private bool m_isHave_guanmoskillid2 = false;
		private int m_guanmoskillid2 = default(int);
		private bool m_isHave_guanmoskillid3 = false;
		private int m_guanmoskillid3 = default(int);

		private bool m_isHave_skill1add = false;
		private int m_skill1add = default(int);
		private bool m_isHave_skill2add = false;
		private int m_skill2add = default(int);
		private bool m_isHave_skill3add = false;
		private int m_skill3add = default(int);

		private bool m_isHave_talismanlevel = false;
		private int m_talismanlevel = default(int);

		private bool m_isHave_bloodattrtype = false;
		private List<int> m_bloodattrtype = new List<int>();
		private bool m_isHave_bloodattrvalue = false;
		private List<int> m_bloodattrvalue = new List<int>();

		private bool m_isHave_cantradetime = false;
		private long m_cantradetime = default(long);

		private bool m_isHave_istreasureinstall = false;
		private bool m_istreasureinstall = default(bool);
		private bool m_isHave_isvaluableinstall = false;
		private bool m_isvaluableinstall = default(bool);
		/// <summary>
		/// Leaves every flag false and every list empty; the Deserialize overloads that take no
		/// instance start from this state.
		/// </summary>
		public _ITEM() { 
		}

		/// <summary>
		/// Decodes from the current position until ReadByte reports end of stream, so the whole
		/// remainder of the stream is treated as one message.
		/// </summary>
		public static _ITEM Deserialize(Stream stream) {
			_ITEM instance = new _ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a length prefix first and stops exactly at the end it marks, leaving any later
		/// bytes in the stream unread.
		/// </summary>
		public static _ITEM DeserializeLengthDelimited(Stream stream) {
			_ITEM instance = new _ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Decodes exactly length bytes from the current position; the stream must expose Position.
		/// </summary>
		public static _ITEM DeserializeLength(Stream stream, int length) {
			_ITEM instance = new _ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream ends where the buffer ends, so the entire array is decoded as one
		/// message.
		/// </summary>
		public static _ITEM Deserialize(byte[] buffer) {
			_ITEM instance = new _ITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into the given instance rather than a new one and returns that same
		/// instance, so earlier list entries remain and scalars present in the buffer are
		/// overwritten.
		/// </summary>
		public static _ITEM Deserialize(byte[] buffer, _ITEM instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Main decoder: reads keys one at a time until end of stream. Any list a caller left null
		/// is replaced first, because the Add calls below would otherwise throw
		/// NullReferenceException; assigning through the property also sets that list's has_ flag.
		/// </summary>
		public static _ITEM Deserialize(Stream stream, _ITEM instance) {
			if (instance.attrid == null)
				instance.attrid = new List<int>();
			if (instance.attrlevel == null)
				instance.attrlevel = new List<int>();
			if (instance.randattrid == null)
				instance.randattrid = new List<int>();
			if (instance.randattrval == null)
				instance.randattrval = new List<int>();

			if (instance.bloodattrtype == null)
				instance.bloodattrtype = new List<int>();
			if (instance.bloodattrvalue == null)
				instance.bloodattrvalue = new List<int>();

			// Hitting end of stream between fields is the only normal way out of this loop; every
			// other exit is an exception.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				// Fast path: for fields 1 to 15 with the varint wire type, the whole key fits in
				// one byte, field number times 8 plus wire type 0. Byte 40, for example, is 5 * 8
				// + 0, field 5, and routes to createtime. A field from this range sent with
				// another wire type has a different byte, falls to the default branch and is
				// skipped there, since the inner switch has no case for it.
				switch (b)
				{
					case 8:
						// The varint is read as 64 bits and the unchecked cast keeps the low 32; a
						// negative int written by Serialize as a sign-extended ulong, such as -1
						// sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.dataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// guid keeps the full unsigned 64-bit value with no cast.
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bindflag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.stackcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// Reinterprets the 64 bits as signed, so values written from negative
						// longs round-trip.
						instance.createtime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.dynamicdata1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.dynamicdata2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.dynamicdata3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.dynamicdata4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.dynamicdata5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dynamicdata6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.dynamicdata7 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.dynamicdata8 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.refinelevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						// Repeated fields arrive as one key per element and each occurrence is
						// appended, so a reused instance accumulates entries from every decode.
						instance.attrid.Add((int)ProtocolParser.ReadUInt64(stream));
						
						continue;
					// Keys for field 16 and above take more than one byte, and any single byte not
					// listed above also lands here, so the full key is decoded from b plus any
					// continuation bytes.
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							switch(key.Field)
							{
								default:
									// Unknown field numbers are skipped according to their wire
									// type, so data for fields this class does not define does not
									// stop decoding.
									ProtocolParser.SkipKey(stream, key);
									continue;
								case 0:
									// Field 0 is not a valid protobuf field number, so a zero key
									// means the stream is misaligned or corrupt.
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								case 16:
									// A known field number with an unexpected wire type breaks out
									// of this inner switch to the SkipKey call below instead of
									// being parsed.
									if(key.WireType != Wire.Varint)
										break;
									instance.attrlevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 17:
									if(key.WireType != Wire.LengthDelimited)
										break;
									// makername is the only length-delimited field here; Serialize
									// writes it as UTF-8 bytes through WriteBytes, and ReadString
									// reads it back.
									instance.makername = ProtocolParser.ReadString(stream);
									
									continue;
								case 18:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrid.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 19:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrval.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;

								case 20:
									if(key.WireType != Wire.Varint)
										break;
									instance.juqiexp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 21:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid1 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 22:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid2 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 23:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid3 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 24:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill1add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 25:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill2add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill3add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 27:
									if(key.WireType != Wire.Varint)
										break;
									instance.talismanlevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 28:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrtype.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 29:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrvalue.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 30:
									if(key.WireType != Wire.Varint)
										break;
									instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
									continue;
								case 31:
									if(key.WireType != Wire.Varint)
										break;
									// ReadBool consumes one varint; Serialize writes these two
									// flags with WriteBool.
									instance.istreasureinstall = ProtocolParser.ReadBool(stream);
									continue;
								case 32:
									if(key.WireType != Wire.Varint)
										break;
									instance.isvaluableinstall = ProtocolParser.ReadBool(stream);
									continue;
							}
							// Reached only on a wire type mismatch for a known field: the value is
							// skipped, and the break leaves the outer switch so the while loop
							// reads the next key.
							ProtocolParser.SkipKey(stream, key);
							
							break;
						}
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Same dispatch as Deserialize(Stream, _ITEM), bounded by a length prefix read from the
		/// stream. The stream must expose Position, because the end offset is computed from it.
		/// </summary>
		public static _ITEM DeserializeLengthDelimited(Stream stream, _ITEM instance) {
			if (instance.attrid == null)
				instance.attrid = new List<int>();
			if (instance.attrlevel == null)
				instance.attrlevel = new List<int>();
			if (instance.randattrid == null)
				instance.randattrid = new List<int>();
			if (instance.randattrval == null)
				instance.randattrval = new List<int>();
			if (instance.bloodattrtype == null)
				instance.bloodattrtype = new List<int>();
			if (instance.bloodattrvalue == null)
				instance.bloodattrvalue = new List<int>();

			// Turns the prefix into an absolute end offset: if the prefix holds 5 and ends at
			// position 11, decoding must stop at exactly 16.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Landing exactly on the end offset is success; being past it means the last value
				// overran the declared length, which is reported rather than accepted.
				if(stream.Position >= length)
				{
					if (stream.Position == length) 
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				// Unlike the unbounded decoder, running out of bytes before the declared end is an
				// error.
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 8:
						instance.dataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bindflag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.stackcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.createtime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.dynamicdata1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.dynamicdata2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.dynamicdata3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.dynamicdata4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.dynamicdata5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dynamicdata6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.dynamicdata7 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.dynamicdata8 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.refinelevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.attrid.Add((int)ProtocolParser.ReadUInt64(stream));
						
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							switch(key.Field)
							{
								default:
									ProtocolParser.SkipKey(stream, key);
									continue;
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								case 16:
									if(key.WireType != Wire.Varint)
										break;
									instance.attrlevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 17:
									if(key.WireType != Wire.LengthDelimited)
										break;
									instance.makername = ProtocolParser.ReadString(stream);
									
									continue;
								case 18:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrid.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 19:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrval.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;

								case 20:
									if(key.WireType != Wire.Varint)
										break;
									instance.juqiexp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 21:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid1 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 22:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid2 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 23:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid3 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 24:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill1add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 25:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill2add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill3add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 27:
									if(key.WireType != Wire.Varint)
										break;
									instance.talismanlevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 28:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrtype.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 29:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrvalue.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 30:
									if(key.WireType != Wire.Varint)
										break;
									instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
									continue;
								case 31:
									if(key.WireType != Wire.Varint)
										break;
									instance.istreasureinstall = ProtocolParser.ReadBool(stream);
									continue;
								case 32:
									if(key.WireType != Wire.Varint)
										break;
									instance.isvaluableinstall = ProtocolParser.ReadBool(stream);
									continue;
							}
							// Same skip-and-continue as in the unbounded decoder; the skipped
							// bytes still count toward the end offset.
							ProtocolParser.SkipKey(stream, key);
							
							break;
						}
				}
			}
			

			
			return instance;
		}

		/// <summary>
		/// Same dispatch again, bounded by a byte count the caller already knows rather than a
		/// prefix in the stream, so no bytes are consumed for a length.
		/// </summary>
		public static _ITEM DeserializeLength(Stream stream, int length, _ITEM instance) {

			
			if (instance.attrid == null)
				instance.attrid = new List<int>();
			if (instance.attrlevel == null)
				instance.attrlevel = new List<int>();
			if (instance.randattrid == null)
				instance.randattrid = new List<int>();
			if (instance.randattrval == null)
				instance.randattrval = new List<int>();
			if (instance.bloodattrtype == null)
				instance.bloodattrtype = new List<int>();
			if (instance.bloodattrvalue == null)
				instance.bloodattrvalue = new List<int>();
			// A length of 0 makes limit equal to the current position, so the loop exits at once
			// and only the null-list replacement above takes effect.
			long limit = stream.Position + length;
			while (true)
			{
				// Same end check as DeserializeLengthDelimited: an exact match ends the loop and
				// an overshoot throws InvalidOperationException.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit) 
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 8:
						instance.dataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bindflag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.stackcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.createtime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.dynamicdata1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.dynamicdata2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.dynamicdata3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.dynamicdata4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.dynamicdata5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.dynamicdata6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.dynamicdata7 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.dynamicdata8 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.refinelevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.attrid.Add((int)ProtocolParser.ReadUInt64(stream));
						
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							switch(key.Field)
							{
								default:
									ProtocolParser.SkipKey(stream, key);
									continue;
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								case 16:
									if(key.WireType != Wire.Varint)
										break;
									instance.attrlevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 17:
									if(key.WireType != Wire.LengthDelimited)
										break;
									instance.makername = ProtocolParser.ReadString(stream);
									
									continue;
								case 18:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrid.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 19:
									if(key.WireType != Wire.Varint)
										break;
									instance.randattrval.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;

								case 20:
									if(key.WireType != Wire.Varint)
										break;
									instance.juqiexp = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 21:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid1 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 22:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid2 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 23:
									if(key.WireType != Wire.Varint)
										break;
									instance.guanmoskillid3 = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 24:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill1add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 25:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill2add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 26:
									if(key.WireType != Wire.Varint)
										break;
									instance.skill3add = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 27:
									if(key.WireType != Wire.Varint)
										break;
									instance.talismanlevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								case 28:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrtype.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 29:
									if(key.WireType != Wire.Varint)
										break;
									instance.bloodattrvalue.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								case 30:
									if(key.WireType != Wire.Varint)
										break;
									instance.cantradetime = (long)ProtocolParser.ReadUInt64(stream);
									continue;
								case 31:
									if(key.WireType != Wire.Varint)
										break;
									instance.istreasureinstall = ProtocolParser.ReadBool(stream);
									continue;
								case 32:
									if(key.WireType != Wire.Varint)
										break;
									instance.isvaluableinstall = ProtocolParser.ReadBool(stream);
									continue;
							}
							// Skipped values move Position forward like parsed ones, so they are
							// measured against limit too.
							ProtocolParser.SkipKey(stream, key);
							
							break;
						}
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Writes fields in ascending field-number order, each as a key followed by its value.
		/// dataid, guid and createtime are written even when never set, so an empty instance still
		/// produces those three fields with value 0, and decoding that output marks them present.
		/// </summary>
		public static void Serialize(Stream stream, _ITEM instance) {
			//dataid
			stream.WriteByte(8);
			// The ulong cast sign-extends a negative int, so -1 goes out as the ten-byte varint of
			// 0xFFFFFFFFFFFFFFFF.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.dataid);
			//guid
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
			
			// Optional scalars are emitted only after their setter has run, so a field explicitly
			// set to 0 is sent while an untouched one is omitted.
			if(instance.has_bindflag)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.bindflag);
			}
			if(instance.has_stackcount)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stackcount);
			}
			//createtime
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.createtime);
			if(instance.has_dynamicdata1)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata1);
			}
			if(instance.has_dynamicdata2)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata2);
			}
			if(instance.has_dynamicdata3)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata3);
			}
			if(instance.has_dynamicdata4)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata4);
			}
			if(instance.has_dynamicdata5)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata5);
			}
			if(instance.has_dynamicdata6)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata6);
			}
			if(instance.has_dynamicdata7)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata7);
			}
			if(instance.has_dynamicdata8)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dynamicdata8);
			}
			if(instance.has_refinelevel)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.refinelevel);
			}
			// Lists are checked for null rather than for their has_ flag, and each element gets
			// its own key instead of a packed block; an empty list writes nothing.
			if (instance.attrid != null)
			{
				foreach (var elem in instance.attrid)
				{
					stream.WriteByte(120);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.attrlevel != null)
			{
				foreach (var elem in instance.attrlevel)
				{
					// From field 16 on, the key needs two varint bytes. attrlevel is field 16 with
					// wire type 0, giving 16 * 8 = 128, encoded as 128 (low seven bits 0 plus the
					// continuation bit) followed by 1.
					stream.Write(new byte[]{128, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.makername != null)
			{
				// Key bytes 138,1 decode to 10 + 1 * 128 = 138 = 17 * 8 + 2, field 17 with the
				// length-delimited wire type. Only null is checked here; has_makername is not
				// consulted.
				stream.Write(new byte[]{138, 1}, 0, 2);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.makername));
			}
			if (instance.randattrid != null)
			{
				foreach (var elem in instance.randattrid)
				{
					stream.Write(new byte[]{144, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.randattrval != null)
			{
				foreach (var elem in instance.randattrval)
				{
					stream.Write(new byte[]{152, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}

			if (instance.has_juqiexp)
			{
				stream.Write(new byte[]{160, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.juqiexp);
			}
			if (instance.has_guanmoskillid1)
			{
				stream.Write(new byte[]{168, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guanmoskillid1);
			}
			if (instance.has_guanmoskillid2)
			{
				stream.Write(new byte[]{176, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guanmoskillid2);
			}
			if (instance.has_guanmoskillid3)
			{
				stream.Write(new byte[]{184, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guanmoskillid3);
			}
			if (instance.has_skill1add)
			{
				stream.Write(new byte[]{192, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skill1add);
			}
			if (instance.has_skill2add)
			{
				stream.Write(new byte[]{200, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skill2add);
			}
			if (instance.has_skill3add)
			{
				stream.Write(new byte[]{208, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skill3add);
			}
			if (instance.has_talismanlevel)
			{
				stream.Write(new byte[]{216, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanlevel);
			}

			if (instance.bloodattrtype != null)
			{
				foreach (var elem in instance.bloodattrtype)
				{
					stream.Write(new byte[]{224, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.bloodattrvalue != null)
			{
				foreach (var elem in instance.bloodattrvalue)
				{
					stream.Write(new byte[]{232, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}

			// The ulong cast keeps all 64 bits of a negative long, so it round-trips through the
			// long cast on read.
			if (instance.has_cantradetime)
			{
				stream.Write(new byte[]{240, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cantradetime);
			}

			if (instance.has_istreasureinstall)
			{
				stream.Write(new byte[]{248, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.istreasureinstall);
			}
			if (instance.has_isvaluableinstall)
			{
				// Field 32 gives 32 * 8 = 256, encoded as 128 (low seven bits 0 plus continuation)
				// then 2, since 0 + 2 * 128 = 256.
				stream.Write(new byte[]{128, 2}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.isvaluableinstall);
			}

		}
		/// <summary>
		/// Encodes into a MemoryStream and copies out the written bytes; SerializeLengthDelimited
		/// uses this to learn the size before writing.
		/// </summary>
		public static byte[] SerializeToBytes(_ITEM instance) {
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized to a buffer first because its length must be written ahead of it;
		/// DeserializeLengthDelimited reads this prefix back with ReadUInt32.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _ITEM instance) {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Reports whether dataid has been assigned since construction, by a caller or by a decode;
		/// Serialize ignores it and writes dataid regardless.
		/// </summary>
		public bool has_dataid{
			get{ 
				return this.m_isHave_dataid;
			}
		}
		
		/// <summary>
		/// Getting returns 0 when unset; setting stores the value and raises has_dataid even when
		/// the value is the default.
		/// </summary>
		public int dataid {
			get{ 
				return this.m_dataid;
			}
			set{ 
				this.m_dataid =value;
				this.m_isHave_dataid = true;
			}
		}
		public bool has_guid{
			get{ 
				return this.m_isHave_guid;
			}
		}
		
		public ulong guid {
			get{ 
				return this.m_guid;
			}
			set{ 
				this.m_guid =value;
				this.m_isHave_guid = true;
			}
		}
		public bool has_bindflag{
			get{ 
				return this.m_isHave_bindflag;
			}
		}
		
		public int bindflag {
			get{ 
				return this.m_bindflag;
			}
			set{ 
				this.m_bindflag =value;
				this.m_isHave_bindflag = true;
			}
		}
		public bool has_stackcount{
			get{ 
				return this.m_isHave_stackcount;
			}
		}
		
		public int stackcount {
			get{ 
				return this.m_stackcount;
			}
			set{ 
				this.m_stackcount =value;
				this.m_isHave_stackcount = true;
			}
		}
		public bool has_createtime{
			get{ 
				return this.m_isHave_createtime;
			}
		}
		
		/// <summary>
		/// Serialize writes createtime whether or not it was set, so has_createtime does not affect
		/// the output.
		/// </summary>
		public long createtime {
			get{ 
				return this.m_createtime;
			}
			set{ 
				this.m_createtime =value;
				this.m_isHave_createtime = true;
			}
		}
		public bool has_dynamicdata1{
			get{ 
				return this.m_isHave_dynamicdata1;
			}
		}
		
		public int dynamicdata1 {
			get{ 
				return this.m_dynamicdata1;
			}
			set{ 
				this.m_dynamicdata1 =value;
				this.m_isHave_dynamicdata1 = true;
			}
		}
		public bool has_dynamicdata2{
			get{ 
				return this.m_isHave_dynamicdata2;
			}
		}
		
		public int dynamicdata2 {
			get{ 
				return this.m_dynamicdata2;
			}
			set{ 
				this.m_dynamicdata2 =value;
				this.m_isHave_dynamicdata2 = true;
			}
		}
		public bool has_dynamicdata3{
			get{ 
				return this.m_isHave_dynamicdata3;
			}
		}
		
		public int dynamicdata3 {
			get{ 
				return this.m_dynamicdata3;
			}
			set{ 
				this.m_dynamicdata3 =value;
				this.m_isHave_dynamicdata3 = true;
			}
		}
		public bool has_dynamicdata4{
			get{ 
				return this.m_isHave_dynamicdata4;
			}
		}
		
		public int dynamicdata4 {
			get{ 
				return this.m_dynamicdata4;
			}
			set{ 
				this.m_dynamicdata4 =value;
				this.m_isHave_dynamicdata4 = true;
			}
		}
		public bool has_dynamicdata5{
			get{ 
				return this.m_isHave_dynamicdata5;
			}
		}
		
		public int dynamicdata5 {
			get{ 
				return this.m_dynamicdata5;
			}
			set{ 
				this.m_dynamicdata5 =value;
				this.m_isHave_dynamicdata5 = true;
			}
		}
		public bool has_dynamicdata6{
			get{ 
				return this.m_isHave_dynamicdata6;
			}
		}
		
		public int dynamicdata6 {
			get{ 
				return this.m_dynamicdata6;
			}
			set{ 
				this.m_dynamicdata6 =value;
				this.m_isHave_dynamicdata6 = true;
			}
		}
		public bool has_dynamicdata7{
			get{ 
				return this.m_isHave_dynamicdata7;
			}
		}
		
		public int dynamicdata7 {
			get{ 
				return this.m_dynamicdata7;
			}
			set{ 
				this.m_dynamicdata7 =value;
				this.m_isHave_dynamicdata7 = true;
			}
		}
		public bool has_dynamicdata8{
			get{ 
				return this.m_isHave_dynamicdata8;
			}
		}
		
		public int dynamicdata8 {
			get{ 
				return this.m_dynamicdata8;
			}
			set{ 
				this.m_dynamicdata8 =value;
				this.m_isHave_dynamicdata8 = true;
			}
		}
		public bool has_refinelevel{
			get{ 
				return this.m_isHave_refinelevel;
			}
		}
		
		public int refinelevel {
			get{ 
				return this.m_refinelevel;
			}
			set{ 
				this.m_refinelevel =value;
				this.m_isHave_refinelevel = true;
			}
		}
		public bool has_attrid{
			get{ 
				return this.m_isHave_attrid;
			}
		}
		
		/// <summary>
		/// Assigning a list, even an empty or null one, raises has_attrid; a null assigned here is
		/// replaced by an empty list on the next Deserialize call and is skipped by Serialize.
		/// </summary>
		public List<int> attrid {
			get{ 
				return this.m_attrid;
			}
			set{ 
				this.m_attrid =value;
				this.m_isHave_attrid = true;
			}
		}
		public bool has_attrlevel{
			get{ 
				return this.m_isHave_attrlevel;
			}
		}
		
		public List<int> attrlevel {
			get{ 
				return this.m_attrlevel;
			}
			set{ 
				this.m_attrlevel =value;
				this.m_isHave_attrlevel = true;
			}
		}
		public bool has_makername{
			get{ 
				return this.m_isHave_makername;
			}
		}
		
		/// <summary>
		/// Setting null still raises has_makername, but Serialize checks only for null and so
		/// writes nothing.
		/// </summary>
		public string makername {
			get{ 
				return this.m_makername;
			}
			set{ 
				this.m_makername =value;
				this.m_isHave_makername = true;
			}
		}
		public bool has_randattrid{
			get{ 
				return this.m_isHave_randattrid;
			}
		}
		
		public List<int> randattrid {
			get{ 
				return this.m_randattrid;
			}
			set{ 
				this.m_randattrid =value;
				this.m_isHave_randattrid = true;
			}
		}
		public bool has_randattrval{
			get{ 
				return this.m_isHave_randattrval;
			}
		}
		
		public List<int> randattrval {
			get{ 
				return this.m_randattrval;
			}
			set{ 
				this.m_randattrval =value;
				this.m_isHave_randattrval = true;
			}
		}

		public bool has_juqiexp{
			get{ 
				return this.m_isHave_juqiexp;
			}
		}
		
		/// <summary>
		/// Read from field 20 and written only when has_juqiexp is true.
		/// </summary>
		public int juqiexp {
			get{ 
				return this.m_juqiexp;
			}
			set{ 
				this.m_juqiexp =value;
				this.m_isHave_juqiexp = true;
			}
		}

		public bool has_guanmoskillid1{
			get{ 
				return this.m_isHave_guanmoskillid1;
			}
		}
		
		public int guanmoskillid1 {
			get{ 
				return this.m_guanmoskillid1;
			}
			set{ 
				this.m_guanmoskillid1 =value;
				this.m_isHave_guanmoskillid1 = true;
			}
		}
		public bool has_guanmoskillid2{
			get{ 
				return this.m_isHave_guanmoskillid2;
			}
		}
		
		public int guanmoskillid2 {
			get{ 
				return this.m_guanmoskillid2;
			}
			set{ 
				this.m_guanmoskillid2 =value;
				this.m_isHave_guanmoskillid2 = true;
			}
		}
		public bool has_guanmoskillid3{
			get{ 
				return this.m_isHave_guanmoskillid3;
			}
		}
		
		public int guanmoskillid3 {
			get{ 
				return this.m_guanmoskillid3;
			}
			set{ 
				this.m_guanmoskillid3 =value;
				this.m_isHave_guanmoskillid3 = true;
			}
		}

		public bool has_skill1add{
			get{ 
				return this.m_isHave_skill1add;
			}
		}
		
		public int skill1add {
			get{ 
				return this.m_skill1add;
			}
			set{ 
				this.m_skill1add =value;
				this.m_isHave_skill1add = true;
			}
		}
		public bool has_skill2add{
			get{ 
				return this.m_isHave_skill2add;
			}
		}
		
		public int skill2add {
			get{ 
				return this.m_skill2add;
			}
			set{ 
				this.m_skill2add =value;
				this.m_isHave_skill2add = true;
			}
		}
		public bool has_skill3add{
			get{ 
				return this.m_isHave_skill3add;
			}
		}
		
		public int skill3add {
			get{ 
				return this.m_skill3add;
			}
			set{ 
				this.m_skill3add =value;
				this.m_isHave_skill3add = true;
			}
		}

		public bool has_talismanlevel{
			get{ 
				return this.m_isHave_talismanlevel;
			}
		}
		
		public int talismanlevel {
			get{ 
				return this.m_talismanlevel;
			}
			set{ 
				this.m_talismanlevel =value;
				this.m_isHave_talismanlevel = true;
			}
		}
		public bool has_bloodattrtype{
			get{ 
				return this.m_isHave_bloodattrtype;
			}
		}
		
		public List<int> bloodattrtype {
			get{ 
				return this.m_bloodattrtype;
			}
			set{ 
				this.m_bloodattrtype =value;
				this.m_isHave_bloodattrtype = true;
			}
		}
		public bool has_bloodattrvalue{
			get{ 
				return this.m_isHave_bloodattrvalue;
			}
		}
		
		/// <summary>
		/// bloodattrtype and bloodattrvalue are encoded and decoded independently, so nothing here
		/// keeps their counts equal.
		/// </summary>
		public List<int> bloodattrvalue {
			get{ 
				return this.m_bloodattrvalue;
			}
			set{ 
				this.m_bloodattrvalue =value;
				this.m_isHave_bloodattrvalue = true;
			}
		}
		public bool has_cantradetime{
			get{ 
				return this.m_isHave_cantradetime;
			}
		}
		
		/// <summary>
		/// Field 30; decoding casts the 64-bit varint straight to long, and Serialize sends it only
		/// when has_cantradetime is true.
		/// </summary>
		public long cantradetime {
			get{ 
				return this.m_cantradetime;
			}
			set{ 
				this.m_cantradetime =value;
				this.m_isHave_cantradetime = true;
			}
		}
		public bool has_istreasureinstall{
			get{ 
				return this.m_isHave_istreasureinstall;
			}
		}
		
		public bool istreasureinstall {
			get{ 
				return this.m_istreasureinstall;
			}
			set{ 
				this.m_istreasureinstall =value;
				this.m_isHave_istreasureinstall = true;
			}
		}
		public bool has_isvaluableinstall{
			get{ 
				return this.m_isHave_isvaluableinstall;
			}
		}
		
		/// <summary>
		/// Field 32, the highest field number here; decoding reads it with ReadBool and Serialize
		/// writes it only when has_isvaluableinstall is true.
		/// </summary>
		public bool isvaluableinstall {
			get{ 
				return this.m_isvaluableinstall;
			}
			set{ 
				this.m_isvaluableinstall =value;
				this.m_isHave_isvaluableinstall = true;
			}
		}
	}

}
