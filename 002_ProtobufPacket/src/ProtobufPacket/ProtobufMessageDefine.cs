/*
 * Four message classes read and write themselves in the protocol buffers wire format through the
 * ProtocolParser helpers. Each class keeps a value and a has-flag per field; the property setters
 * raise the flag, while the list fields start out empty and are filled with Add while decoding.
 * Every class offers three decoding modes that share one key-byte switch: read to end of stream,
 * read a varint length prefix and stop at that offset, or stop after a length the caller gives.
 * GC_FASHION_SYNC holds _FASHION entries as length-delimited records, so it calls
 * _FASHION.Serialize into a buffer when writing and _FASHION.DeserializeLengthDelimited when
 * reading.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	#region Messages
	/// <summary>
	/// Holds one entry with a deadline, a current color, a list of booleans under ColorCollect and
	/// a list of ints under EffectVisual; it is decoded both on its own and as an element of
	/// GC_FASHION_SYNC.FashionList.
	/// </summary>
	[global::System.Serializable]
	public class _FASHION
	{
		
		/// <summary>
		/// Set only by the Deadline setter; decoding key byte 8 goes through that setter, so a
		/// decoded message that contains field 1 reports has_Deadline true.
		/// </summary>
		private bool m_isHave_Deadline;
		private int m_Deadline;
		private bool m_isHave_ColorCollect;
		/// <summary>
		/// Starts as an empty list, so reading ColorCollect yields null only if a caller assigns
		/// null through the setter.
		/// </summary>
		private List<bool> m_ColorCollect = new List<bool>();
		private bool m_isHave_CurColor;
		private int m_CurColor;
		private bool m_isHave_EffectVisual;
		private List<int> m_EffectVisual = new List<int>();
		public _FASHION(){}
		#region Property
		
		
		#region has_Deadline
		public bool has_Deadline
		{
		    get { return this.m_isHave_Deadline; }
		}
		#endregion
		#region Deadline
		public int Deadline
		{
			get{ return this.m_Deadline; }
			// Assigning any value, including 0, marks the field as present.
			set { this.m_Deadline = value; this.m_isHave_Deadline = true; }
		}
		#endregion
		
		
		#region has_ColorCollect
		public bool has_ColorCollect
		{
		    get { return this.m_isHave_ColorCollect; }
		}
		#endregion
		#region ColorCollect
		public List<bool> ColorCollect
		{
			get{ return this.m_ColorCollect; }
			// Replacing the list raises the flag; adding to the returned list does not, and the
			// decoders fill it that way, so has_ColorCollect stays false after decoding into a
			// fresh instance.
			set { this.m_ColorCollect = value; this.m_isHave_ColorCollect = true; }
		}
		#endregion
		
		
		#region has_CurColor
		public bool has_CurColor
		{
		    get { return this.m_isHave_CurColor; }
		}
		#endregion
		#region CurColor
		public int CurColor
		{
			get{ return this.m_CurColor; }
			set { this.m_CurColor = value; this.m_isHave_CurColor = true; }
		}
		#endregion
		
		
		#region has_EffectVisual
		public bool has_EffectVisual
		{
		    get { return this.m_isHave_EffectVisual; }
		}
		#endregion
		#region EffectVisual
		public List<int> EffectVisual
		{
			get{ return this.m_EffectVisual; }
			set { this.m_EffectVisual = value; this.m_isHave_EffectVisual = true; }
		}
		#endregion
		
		#endregion
		#region Serializers

		/// <summary>
		/// Reads fields until the stream reports end of data, so it consumes everything left in the
		/// stream; use the length-delimited or length-bounded forms when more data follows.
		/// </summary>
		public static _FASHION Deserialize(Stream stream)
		{
			_FASHION instance = new _FASHION();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the fields, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static _FASHION DeserializeLengthDelimited(Stream stream)
		{
			_FASHION instance = new _FASHION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Takes the byte count from the caller instead of from the stream and stops reading at
		/// that offset.
		/// </summary>
		public static _FASHION DeserializeLength(Stream stream, int length)
		{
			_FASHION instance = new _FASHION();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream covers the whole buffer, so every byte is decoded as fields of this
		/// message.
		/// </summary>
		public static _FASHION Deserialize(byte[] buffer)
		{
			_FASHION instance = new _FASHION();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance: scalar fields are overwritten, and list fields are
		/// appended to, not cleared.
		/// </summary>
		public static _FASHION Deserialize(byte[] buffer, _FASHION instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _FASHION Deserialize(Stream stream, _FASHION instance)
		{
			// A caller may have set a list to null through the setter; it is replaced here so the
			// Add calls below cannot fail. This assignment also raises the has-flag.
			if(instance.ColorCollect == null)
				instance.ColorCollect = new List<bool>();
			if(instance.EffectVisual == null)
				instance.EffectVisual = new List<int>();
			while (true)
			{
				// Every field number here is below 16, so each known key fits in one byte and can
				// be matched directly; ReadByte returning -1 is the normal end of the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					// Key bytes not listed below, including the first byte of a multi-byte key, go
					// to ReadKey, which reads the rest of the key; the field is then skipped by
					// its wire type, so unknown fields are passed over.
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							// Field number 0 is not valid in the protobuf format, so it is treated
							// as a corrupt stream.
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					// Key 8 is field 1 with wire type 0 (1 << 3 | 0). The value is read as a
					// 64-bit varint and cast to int, which undoes the sign extension used when
					// writing: -1 goes out as the ten-byte varint of 0xFFFFFFFFFFFFFFFF and comes
					// back as -1.
					case 8: 
							instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					// Key 16 is field 2, varint; each occurrence appends one element, so repeated
					// keys build the list in stream order. Only the one-key-per-element form is
					// matched here; other key bytes for field 2 fall to the default branch.
					case 16: 
							instance.ColorCollect.Add(ProtocolParser.ReadBool(stream));
							continue;
					// Key 24 is field 3, varint; a later occurrence overwrites an earlier one.
					case 24: 
							instance.CurColor = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					// Key 32 is field 4, varint, appended once per occurrence.
					case 32: 
							instance.EffectVisual.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
				}
			}
			
			return instance;
		}
		
		public static _FASHION DeserializeLengthDelimited(Stream stream, _FASHION instance)
		{
			if(instance.ColorCollect == null)
				instance.ColorCollect = new List<bool>();
			if(instance.EffectVisual == null)
				instance.EffectVisual = new List<int>();
			// The prefix is a body length counted from the position just after it; if the prefix
			// is 4 and reading it ends at position 10, the limit is 14. Reading Stream.Position
			// needs a seekable stream.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; being past it means a field value
				// ran over the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the plain Deserialize, end of stream before the limit is an error,
				// because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					case 16: 
							instance.ColorCollect.Add(ProtocolParser.ReadBool(stream));
							continue;
					case 24: 
							instance.CurColor = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					case 32: 
							instance.EffectVisual.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
				}
			}
			
			return instance;
		}	

		public static _FASHION DeserializeLength(Stream stream, int length, _FASHION instance)
		{
			if(instance.ColorCollect == null)
				instance.ColorCollect = new List<bool>();
			if(instance.EffectVisual == null)
				instance.EffectVisual = new List<int>();
			// Same as the length-delimited form, but the limit is the current position plus the
			// caller's length; a length of 0 returns at once without reading.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.Deadline = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					case 16: 
							instance.ColorCollect.Add(ProtocolParser.ReadBool(stream));
							continue;
					case 24: 
							instance.CurColor = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					case 32: 
							instance.EffectVisual.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
				}
			}
			
			return instance;
		}	
	
		/// <summary>
		/// Writes fields in field-number order. Deadline and CurColor are written whatever their
		/// has-flags say; lists are written as one key byte plus one value per element. For
		/// Deadline 5, CurColor 2 and empty lists the output is 08 05 18 02.
		/// </summary>
		public static void Serialize(Stream stream, _FASHION instance)
		{
		
			stream.WriteByte((byte) (0x8));
			// The int is widened to ulong with sign extension, so a negative value takes the full
			// ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong) instance.Deadline);
			// A null list writes nothing for that field.
			if(instance.ColorCollect != null)
			{
				foreach (bool element in instance.ColorCollect)
				{
					stream.WriteByte((byte) (0x10));
					ProtocolParser.WriteBool(stream, element);
				}
			}
			
			
			stream.WriteByte((byte) (0x18));
			ProtocolParser.WriteUInt64(stream, (ulong) instance.CurColor);
			if(instance.EffectVisual != null)
			{
				foreach (int element in instance.EffectVisual)
				{
					stream.WriteByte((byte) (0x20));
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			
		}
		
		/// <summary>
		/// ToArray copies only the written bytes, so the array length is the exact message size
		/// that SerializeLengthDelimited writes as the prefix.
		/// </summary>
		public static byte[] SerializeToBytes(_FASHION instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is serialized to a buffer first because the varint length must be written
		/// before the body; DeserializeLengthDelimited reads them back in that order.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _FASHION instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	/// <summary>
	/// Carries a list of _FASHION entries, a list of ints under CurFashionId and a list of booleans
	/// under ShowFashion; all three fields are repeated.
	/// </summary>
	[global::System.Serializable]
	public class GC_FASHION_SYNC
	{
		
		private bool m_isHave_FashionList;
		/// <summary>
		/// Decoded entries are appended here, each from its own nested record in the stream.
		/// </summary>
		private List<_FASHION> m_FashionList = new List<_FASHION>();
		private bool m_isHave_CurFashionId;
		private List<int> m_CurFashionId = new List<int>();
		private bool m_isHave_ShowFashion;
		private List<bool> m_ShowFashion = new List<bool>();
		public GC_FASHION_SYNC(){}
		#region Property
		
		
		#region has_FashionList
		public bool has_FashionList
		{
		    get { return this.m_isHave_FashionList; }
		}
		#endregion
		#region FashionList
		public List<_FASHION> FashionList
		{
			get{ return this.m_FashionList; }
			// Setting the list raises the flag; decoding calls Add on the existing list and leaves
			// has_FashionList as it was.
			set { this.m_FashionList = value; this.m_isHave_FashionList = true; }
		}
		#endregion
		
		
		#region has_CurFashionId
		public bool has_CurFashionId
		{
		    get { return this.m_isHave_CurFashionId; }
		}
		#endregion
		#region CurFashionId
		public List<int> CurFashionId
		{
			get{ return this.m_CurFashionId; }
			set { this.m_CurFashionId = value; this.m_isHave_CurFashionId = true; }
		}
		#endregion
		
		
		#region has_ShowFashion
		public bool has_ShowFashion
		{
		    get { return this.m_isHave_ShowFashion; }
		}
		#endregion
		#region ShowFashion
		public List<bool> ShowFashion
		{
			get{ return this.m_ShowFashion; }
			set { this.m_ShowFashion = value; this.m_isHave_ShowFashion = true; }
		}
		#endregion
		
		#endregion
		#region Serializers

		/// <summary>
		/// Reading stops only at end of stream, so the whole remainder of the stream is taken as
		/// this message.
		/// </summary>
		public static GC_FASHION_SYNC Deserialize(Stream stream)
		{
			GC_FASHION_SYNC instance = new GC_FASHION_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_FASHION_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_FASHION_SYNC instance = new GC_FASHION_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_FASHION_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_FASHION_SYNC instance = new GC_FASHION_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FASHION_SYNC Deserialize(byte[] buffer)
		{
			GC_FASHION_SYNC instance = new GC_FASHION_SYNC();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FASHION_SYNC Deserialize(byte[] buffer, GC_FASHION_SYNC instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FASHION_SYNC Deserialize(Stream stream, GC_FASHION_SYNC instance)
		{
			if(instance.FashionList == null)
				instance.FashionList = new List<_FASHION>();
			if(instance.CurFashionId == null)
				instance.CurFashionId = new List<int>();
			if(instance.ShowFashion == null)
				instance.ShowFashion = new List<bool>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited
					// _FASHION. Its reader takes the length prefix and stops at the end of the
					// entry, so the outer loop resumes at the next key.
					case 10: 
							instance.FashionList.Add(_FASHION.DeserializeLengthDelimited(stream));
							continue;
					// Key 16 is field 2, varint, appended as int.
					case 16: 
							instance.CurFashionId.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
					// Key 24 is field 3, varint read as bool, appended.
					case 24: 
							instance.ShowFashion.Add(ProtocolParser.ReadBool(stream));
							continue;
				}
			}
			
			return instance;
		}
		
		public static GC_FASHION_SYNC DeserializeLengthDelimited(Stream stream, GC_FASHION_SYNC instance)
		{
			if(instance.FashionList == null)
				instance.FashionList = new List<_FASHION>();
			if(instance.CurFashionId == null)
				instance.CurFashionId = new List<int>();
			if(instance.ShowFashion == null)
				instance.ShowFashion = new List<bool>();
			// The limit covers all nested entries, and each entry checks its own inner limit as
			// well.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 10: 
							instance.FashionList.Add(_FASHION.DeserializeLengthDelimited(stream));
							continue;
					case 16: 
							instance.CurFashionId.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
					case 24: 
							instance.ShowFashion.Add(ProtocolParser.ReadBool(stream));
							continue;
				}
			}
			
			return instance;
		}	

		/// <summary>
		/// Nested entries still carry their own length prefixes inside the range the caller gives.
		/// </summary>
		public static GC_FASHION_SYNC DeserializeLength(Stream stream, int length, GC_FASHION_SYNC instance)
		{
			if(instance.FashionList == null)
				instance.FashionList = new List<_FASHION>();
			if(instance.CurFashionId == null)
				instance.CurFashionId = new List<int>();
			if(instance.ShowFashion == null)
				instance.ShowFashion = new List<bool>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 10: 
							instance.FashionList.Add(_FASHION.DeserializeLengthDelimited(stream));
							continue;
					case 16: 
							instance.CurFashionId.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
					case 24: 
							instance.ShowFashion.Add(ProtocolParser.ReadBool(stream));
							continue;
				}
			}
			
			return instance;
		}	
	
		public static void Serialize(Stream stream, GC_FASHION_SYNC instance)
		{
		
			// Each entry is written as key 10, a varint length, then its bytes; an entry whose
			// body is 08 05 18 02 becomes 0A 04 08 05 18 02.
			if(instance.FashionList != null)
			{
				foreach (_FASHION element in instance.FashionList)
				{
				stream.WriteByte((byte) (0xa));
				using (var ms = new MemoryStream())
				{
					_FASHION.Serialize(ms, element);
					// GetBuffer returns the MemoryStream's internal array, which can be longer
					// than the data, so only ms.Length bytes are written from it; this avoids the
					// copy that ToArray makes.
					var data = ms.GetBuffer();
					var length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(data, 0, (int)length);
				}
				}
			}
			
			
			// Empty lists write nothing, so a message with no entries serializes to zero bytes,
			// and decoding zero bytes gives back empty lists.
			if(instance.CurFashionId != null)
			{
				foreach (int element in instance.CurFashionId)
				{
					stream.WriteByte((byte) (0x10));
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			if(instance.ShowFashion != null)
			{
				foreach (bool element in instance.ShowFashion)
				{
					stream.WriteByte((byte) (0x18));
					ProtocolParser.WriteBool(stream, element);
				}
			}
			
		}
		
		public static byte[] SerializeToBytes(GC_FASHION_SYNC instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in full first so its exact length can come before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_FASHION_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	/// <summary>
	/// Carries a single int field, FashionId, as field 1.
	/// </summary>
	[global::System.Serializable]
	public class CG_FASHION_CHANGE
	{
		
		private bool m_isHave_FashionId;
		private int m_FashionId;
		public CG_FASHION_CHANGE(){}
		#region Property
		
		
		#region has_FashionId
		public bool has_FashionId
		{
		    get { return this.m_isHave_FashionId; }
		}
		#endregion
		#region FashionId
		public int FashionId
		{
			get{ return this.m_FashionId; }
			set { this.m_FashionId = value; this.m_isHave_FashionId = true; }
		}
		#endregion
		
		#endregion
		#region Serializers

		public static CG_FASHION_CHANGE Deserialize(Stream stream)
		{
			CG_FASHION_CHANGE instance = new CG_FASHION_CHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_FASHION_CHANGE DeserializeLengthDelimited(Stream stream)
		{
			CG_FASHION_CHANGE instance = new CG_FASHION_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FASHION_CHANGE DeserializeLength(Stream stream, int length)
		{
			CG_FASHION_CHANGE instance = new CG_FASHION_CHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FASHION_CHANGE Deserialize(byte[] buffer)
		{
			CG_FASHION_CHANGE instance = new CG_FASHION_CHANGE();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FASHION_CHANGE Deserialize(byte[] buffer, CG_FASHION_CHANGE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// There are no lists, so no null checks come before the loop; an empty stream returns the
		/// instance unchanged, with has_FashionId false for a new instance.
		/// </summary>
		public static CG_FASHION_CHANGE Deserialize(Stream stream, CG_FASHION_CHANGE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					// Key 8 is field 1, varint, cast back to int; if the key repeats, the last
					// value wins.
					case 8: 
							instance.FashionId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}
		
		public static CG_FASHION_CHANGE DeserializeLengthDelimited(Stream stream, CG_FASHION_CHANGE instance)
		{
			// The value read is the body length; adding the current position turns it into an
			// absolute end offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.FashionId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}	

		public static CG_FASHION_CHANGE DeserializeLength(Stream stream, int length, CG_FASHION_CHANGE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.FashionId = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}	
	
		/// <summary>
		/// Always writes key 8 and the value, even when has_FashionId is false; a FashionId of 0
		/// gives the two bytes 08 00, and 300 gives 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_FASHION_CHANGE instance)
		{
		
			stream.WriteByte((byte) (0x8));
			ProtocolParser.WriteUInt64(stream, (ulong) instance.FashionId);
		}
		
		public static byte[] SerializeToBytes(CG_FASHION_CHANGE instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_FASHION_CHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	/// <summary>
	/// Same layout as CG_FASHION_CHANGE, with one int field, FashionPart, as field 1.
	/// </summary>
	[global::System.Serializable]
	public class CG_FASHION_SHOW
	{
		
		private bool m_isHave_FashionPart;
		private int m_FashionPart;
		public CG_FASHION_SHOW(){}
		#region Property
		
		
		#region has_FashionPart
		public bool has_FashionPart
		{
		    get { return this.m_isHave_FashionPart; }
		}
		#endregion
		#region FashionPart
		public int FashionPart
		{
			get{ return this.m_FashionPart; }
			set { this.m_FashionPart = value; this.m_isHave_FashionPart = true; }
		}
		#endregion
		
		#endregion
		#region Serializers

		public static CG_FASHION_SHOW Deserialize(Stream stream)
		{
			CG_FASHION_SHOW instance = new CG_FASHION_SHOW();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_FASHION_SHOW DeserializeLengthDelimited(Stream stream)
		{
			CG_FASHION_SHOW instance = new CG_FASHION_SHOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FASHION_SHOW DeserializeLength(Stream stream, int length)
		{
			CG_FASHION_SHOW instance = new CG_FASHION_SHOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FASHION_SHOW Deserialize(byte[] buffer)
		{
			CG_FASHION_SHOW instance = new CG_FASHION_SHOW();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FASHION_SHOW Deserialize(byte[] buffer, CG_FASHION_SHOW instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream; with no bytes, a new instance keeps FashionPart 0 and
		/// has_FashionPart false.
		/// </summary>
		public static CG_FASHION_SHOW Deserialize(Stream stream, CG_FASHION_SHOW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.FashionPart = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}
		
		public static CG_FASHION_SHOW DeserializeLengthDelimited(Stream stream, CG_FASHION_SHOW instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.FashionPart = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}	

		/// <summary>
		/// An instance passed in keeps its existing FashionPart if the bounded range holds no key
		/// 8.
		/// </summary>
		public static CG_FASHION_SHOW DeserializeLength(Stream stream, int length, CG_FASHION_SHOW instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
				    	throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint fieldId = key.Field;
							if (fieldId == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
							ProtocolParser.SkipKey(stream, key);
						}
						continue;
					case 8: 
							instance.FashionPart = (int) ProtocolParser.ReadUInt64(stream);
							continue;
				}
			}
			
			return instance;
		}	
	
		/// <summary>
		/// The output is key 8 followed by the varint; a negative FashionPart still takes ten bytes
		/// for the value.
		/// </summary>
		public static void Serialize(Stream stream, CG_FASHION_SHOW instance)
		{
		
			stream.WriteByte((byte) (0x8));
			ProtocolParser.WriteUInt64(stream, (ulong) instance.FashionPart);
		}
		
		public static byte[] SerializeToBytes(CG_FASHION_SHOW instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefix plus body; for FashionPart 1 the stream receives 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_FASHION_SHOW instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	#endregion

}
