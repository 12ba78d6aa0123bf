/*
 * Defines five message classes that convert themselves to and from the protocol buffer wire format
 * through static methods built on the ProtocolParser helpers. Three classes carry no fields: their
 * readers skip every key they meet and their writers emit nothing. The other two each carry field
 * 1 as a varint, one as a repeated int list and one as a single int with a presence flag. Each
 * class reads in three modes: until the stream ends, after a varint length prefix, or for a byte
 * count the caller gives. The byte-array and length-prefixed writers all go through Serialize, and
 * the read overloads that take an instance fill an existing object rather than a fresh one.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket 
{
	
	
	/// <summary>
	///请求pvp重新匹配
	/// </summary>
	[global::System.Serializable]
	public class CG_MULPVP_AGREEAGAIN 
	{
		
		public CG_MULPVP_AGREEAGAIN()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it.
		/// </summary>
		public static CG_MULPVP_AGREEAGAIN Deserialize(Stream stream)
		{
			CG_MULPVP_AGREEAGAIN instance = new CG_MULPVP_AGREEAGAIN();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count in front of the message body and stops exactly at that
		/// boundary, so more data may follow in the same stream.
		/// </summary>
		public static CG_MULPVP_AGREEAGAIN DeserializeLengthDelimited(Stream stream)
		{
			CG_MULPVP_AGREEAGAIN instance = new CG_MULPVP_AGREEAGAIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Uses a byte count the caller already knows instead of reading a prefix from the stream.
		/// </summary>
		public static CG_MULPVP_AGREEAGAIN DeserializeLength(Stream stream, int length)
		{
			CG_MULPVP_AGREEAGAIN instance = new CG_MULPVP_AGREEAGAIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
/// <summary>
/// Wraps the array in a MemoryStream, so the whole array is taken as one message with no prefix.
/// </summary>
public static CG_MULPVP_AGREEAGAIN Deserialize(byte[] buffer)
		{
			CG_MULPVP_AGREEAGAIN instance = new CG_MULPVP_AGREEAGAIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's object instead of a new one and returns that same object.
		/// </summary>
		public static CG_MULPVP_AGREEAGAIN Deserialize(byte[] buffer, CG_MULPVP_AGREEAGAIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// This unbounded reader is what the byte-array overloads end up in.
		/// </summary>
		public static CG_MULPVP_AGREEAGAIN Deserialize(Stream stream, CG_MULPVP_AGREEAGAIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal way out here, unlike the bounded readers, which
				// treat it as truncation.
				if (keyByte == -1)
				{
					break;
				}
				
				// The first byte may be only part of a multi-byte key, so ReadKey takes it along
				// with the stream to finish the varint and split out field number and wire type.
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						// Field number 0 is not a legal protobuf field, so it points to corrupt or
						// misaligned input rather than an unknown field.
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to its wire type, so fields this
						// class does not know are passed over without breaking the position of the
						// next key.
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static CG_MULPVP_AGREEAGAIN DeserializeLengthDelimited(Stream stream, CG_MULPVP_AGREEAGAIN instance)
		{
			// The prefix is read first, so adding Position afterwards gives the absolute end; for
			// example, a prefix byte 3 read from position 0 leaves Position at 1 and sets the
			// limit to 4.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message, and going beyond it means a value
				// ran across the declared boundary, which throws instead of being cut short.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the declared length was larger than
				// the bytes actually present.
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;
		}
		
		public static CG_MULPVP_AGREEAGAIN DeserializeLength(Stream stream, int length, CG_MULPVP_AGREEAGAIN instance)
		{
			// The stream must support Position; for example, Position 10 with length 5 stops the
			// read at 15.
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		/// <summary>
		/// Writes no bytes, so the message encodes as empty and a length-prefixed copy is the
		/// single byte 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_MULPVP_AGREEAGAIN instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_MULPVP_AGREEAGAIN instance)
		{
			// The body is built in memory first because the length prefix must be known before the
			// body is written.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_MULPVP_AGREEAGAIN instance)
		{
			// Writes the body length as a varint and then the body, which
			// DeserializeLengthDelimited reads back symmetrically.
			byte[] protobuf_data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
	/// <summary>
	///更新师徒后者情谊标签
	/// </summary>
	[global::System.Serializable]
	public class CG_UPDATE_MASTERPUPIL_LABLE 
	{
		
		public CG_UPDATE_MASTERPUPIL_LABLE()
		{
		}
		
		/// <summary>
		/// Returns a new object whose list holds the values in stream order.
		/// </summary>
		public static CG_UPDATE_MASTERPUPIL_LABLE Deserialize(Stream stream)
		{
			CG_UPDATE_MASTERPUPIL_LABLE instance = new CG_UPDATE_MASTERPUPIL_LABLE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_UPDATE_MASTERPUPIL_LABLE DeserializeLengthDelimited(Stream stream)
		{
			CG_UPDATE_MASTERPUPIL_LABLE instance = new CG_UPDATE_MASTERPUPIL_LABLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_UPDATE_MASTERPUPIL_LABLE DeserializeLength(Stream stream, int length)
		{
			CG_UPDATE_MASTERPUPIL_LABLE instance = new CG_UPDATE_MASTERPUPIL_LABLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
/// <summary>
/// The whole array is read as one message, and every key byte 8 adds one list entry.
/// </summary>
public static CG_UPDATE_MASTERPUPIL_LABLE Deserialize(byte[] buffer)
		{
			CG_UPDATE_MASTERPUPIL_LABLE instance = new CG_UPDATE_MASTERPUPIL_LABLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_UPDATE_MASTERPUPIL_LABLE Deserialize(byte[] buffer, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries are appended, so reading into an object that already holds [5] from a stream
		/// carrying 7 leaves [5, 7].
		/// </summary>
		public static CG_UPDATE_MASTERPUPIL_LABLE Deserialize(Stream stream, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
		// The property setter accepts null, so the list is restored before any Add can run on it.
		if(instance.masterandpupillable == null)
				instance.masterandpupillable = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Byte 8 is the complete key for field 1 with wire type 0 ((1 << 3) | 0), so it is
				// matched directly without calling ReadKey.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cut to int, so a negative entry
						// written as ten bytes of 0xFF...01 comes back as -1.
						instance.masterandpupillable.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						// Continue goes straight to the next key and skips the general key
						// handling below, which is only for other fields.
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static CG_UPDATE_MASTERPUPIL_LABLE DeserializeLengthDelimited(Stream stream, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
			// Same null restore as the unbounded reader, done before the limit is computed, so a
			// zero-length body still leaves a usable empty list.
			if(instance.masterandpupillable == null)
				instance.masterandpupillable = new List<int>();
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.masterandpupillable.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;
		}
		
		public static CG_UPDATE_MASTERPUPIL_LABLE DeserializeLength(Stream stream, int length, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
			// The list is created before the limit check, so length 0 returns an object with an
			// empty, non-null list.
			if(instance.masterandpupillable == null)
				instance.masterandpupillable = new List<int>();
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						// Each entry is read in full before the limit check runs again, so a
						// varint that crosses the limit shows up as the read-past error.
						instance.masterandpupillable.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		/// <summary>
		/// A null list writes nothing, and each entry gets its own key byte in unpacked form; for
		/// example, [3, 300] becomes 08 03 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
		if(instance.masterandpupillable != null)
			{
				foreach(var elem in instance.masterandpupillable)
				{
					stream.WriteByte((byte)8);
					// The int is widened to ulong before writing, so negative values take the full
					// ten-byte varint.
					pb.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_UPDATE_MASTERPUPIL_LABLE instance)
		{
			byte[] protobuf_data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
		
		// label = Repeated
		private List<int> m_masterandpupillable = new List<int>();
		/// <summary>
		///师徒情谊ID
		/// </summary>
		public List<int> masterandpupillable
		{
			get
			{
				return m_masterandpupillable;
			}
			// Only this setter raises the presence flag, and it does so even for null; adding to
			// the list through the getter leaves the flag as it was.
			set
			{
				m_masterandpupillable = value;
				m_isHave_masterandpupillable = true;
			}
		}
		
		/// <summary>
		/// The list field starts out non-null, so readers never call the setter and a freshly read
		/// message still reports has_masterandpupillable as false; Serialize ignores this flag and
		/// checks only for null.
		/// </summary>
		private bool m_isHave_masterandpupillable;
		public bool has_masterandpupillable{get{return m_isHave_masterandpupillable;}}
	}
	
	/// <summary>
	///请求获取公会战统计信息
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILDWAR_REQ_STATISTIC 
	{
		
		public CG_GUILDWAR_REQ_STATISTIC()
		{
		}
		
		/// <summary>
		/// The message has no fields, so the returned object carries nothing except what the caller
		/// can see by its type.
		/// </summary>
		public static CG_GUILDWAR_REQ_STATISTIC Deserialize(Stream stream)
		{
			CG_GUILDWAR_REQ_STATISTIC instance = new CG_GUILDWAR_REQ_STATISTIC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILDWAR_REQ_STATISTIC DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILDWAR_REQ_STATISTIC instance = new CG_GUILDWAR_REQ_STATISTIC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILDWAR_REQ_STATISTIC DeserializeLength(Stream stream, int length)
		{
			CG_GUILDWAR_REQ_STATISTIC instance = new CG_GUILDWAR_REQ_STATISTIC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
/// <summary>
/// Every byte in the array is parsed as a key and skipped, so a non-empty buffer changes nothing
/// but is still checked for a zero field number.
/// </summary>
public static CG_GUILDWAR_REQ_STATISTIC Deserialize(byte[] buffer)
		{
			CG_GUILDWAR_REQ_STATISTIC instance = new CG_GUILDWAR_REQ_STATISTIC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILDWAR_REQ_STATISTIC Deserialize(byte[] buffer, CG_GUILDWAR_REQ_STATISTIC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields, every key goes to the skip path, and reading only checks that keys
		/// and values are well formed.
		/// </summary>
		public static CG_GUILDWAR_REQ_STATISTIC Deserialize(Stream stream, CG_GUILDWAR_REQ_STATISTIC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static CG_GUILDWAR_REQ_STATISTIC DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_STATISTIC instance)
		{
			// For an empty body the prefix is 0 and the limit equals the position right after it,
			// so the loop exits at once.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;
		}
		
		public static CG_GUILDWAR_REQ_STATISTIC DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_STATISTIC instance)
		{
			// Length 0 makes the limit equal the current Position, so no bytes are read.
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILDWAR_REQ_STATISTIC instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_STATISTIC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_STATISTIC instance)
		{
			// For this empty message the output is just the prefix byte 0.
			byte[] protobuf_data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
	/// <summary>
	///当前副本的主角死亡通知
	/// </summary>
	[global::System.Serializable]
	public class GC_COPYSCENE_DEATHNOTICE 
	{
		
		public GC_COPYSCENE_DEATHNOTICE()
		{
		}
		
		/// <summary>
		/// The returned object's has_id is true only if key byte 8 appeared in the stream.
		/// </summary>
		public static GC_COPYSCENE_DEATHNOTICE Deserialize(Stream stream)
		{
			GC_COPYSCENE_DEATHNOTICE instance = new GC_COPYSCENE_DEATHNOTICE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_DEATHNOTICE DeserializeLengthDelimited(Stream stream)
		{
			GC_COPYSCENE_DEATHNOTICE instance = new GC_COPYSCENE_DEATHNOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_DEATHNOTICE DeserializeLength(Stream stream, int length)
		{
			GC_COPYSCENE_DEATHNOTICE instance = new GC_COPYSCENE_DEATHNOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
/// <summary>
/// The array is read as one unprefixed message, with no check that it ends at a field boundary
/// beyond what the reader itself does.
/// </summary>
public static GC_COPYSCENE_DEATHNOTICE Deserialize(byte[] buffer)
		{
			GC_COPYSCENE_DEATHNOTICE instance = new GC_COPYSCENE_DEATHNOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_COPYSCENE_DEATHNOTICE Deserialize(byte[] buffer, GC_COPYSCENE_DEATHNOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Nothing is reset first, so reading into an existing object keeps its old id when the
		/// stream has no field 1.
		/// </summary>
		public static GC_COPYSCENE_DEATHNOTICE Deserialize(Stream stream, GC_COPYSCENE_DEATHNOTICE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						// The value goes through the property setter, so has_id becomes true; if
						// key 8 appears more than once, the last value wins.
						instance.id = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static GC_COPYSCENE_DEATHNOTICE DeserializeLengthDelimited(Stream stream, GC_COPYSCENE_DEATHNOTICE instance)
		{
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						// The int is cast from a 64-bit varint, so values sent as negative
						// ten-byte varints come back with their sign.
						instance.id = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;
		}
		
		public static GC_COPYSCENE_DEATHNOTICE DeserializeLength(Stream stream, int length, GC_COPYSCENE_DEATHNOTICE instance)
		{
			// Limit is the current Position plus length; the id varint must end at or before it.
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static void Serialize(Stream stream, GC_COPYSCENE_DEATHNOTICE instance)
		{
			// Unset ids write nothing, while an id set to 0 is still written as 08 00; for
			// example, id 150 becomes 08 96 01.
			if(instance.has_id)
			{
				stream.WriteByte((byte)8);
				// The ulong cast sign-extends negatives, so -1 takes ten bytes on the wire.
				pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
		}
		
		public static byte[] SerializeToBytes(GC_COPYSCENE_DEATHNOTICE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_COPYSCENE_DEATHNOTICE instance)
		{
			byte[] protobuf_data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
		
		// field id=1
		private int m_id;
		
		/// <summary>
		///死亡通知的忍者id 如果该ID等于主角ID就是主角死亡
		/// </summary>
		public int id
		{
			get
			{
				return m_id;
			}
			// Any assignment raises the presence flag, including assigning 0, and nothing in this
			// class clears it again.
			set
			{
				m_id = value;
				m_isHave_id = true;
			}
		}
		
		/// <summary>
		/// Stays false on a new object and after reading a stream with no field 1, which is how
		/// Serialize decides to leave the field out.
		/// </summary>
		private bool m_isHave_id;
		public bool has_id{get{return m_isHave_id;}}
	}
	
	/// <summary>
	///场景大喇叭表情
	/// </summary>
	[global::System.Serializable]
	public class GC_LOUDSPEAKER_USE 
	{
		
		public GC_LOUDSPEAKER_USE()
		{
		}
		
		/// <summary>
		/// With no fields, this reader only consumes and checks keys until the stream ends.
		/// </summary>
		public static GC_LOUDSPEAKER_USE Deserialize(Stream stream)
		{
			GC_LOUDSPEAKER_USE instance = new GC_LOUDSPEAKER_USE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_LOUDSPEAKER_USE DeserializeLengthDelimited(Stream stream)
		{
			GC_LOUDSPEAKER_USE instance = new GC_LOUDSPEAKER_USE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_LOUDSPEAKER_USE DeserializeLength(Stream stream, int length)
		{
			GC_LOUDSPEAKER_USE instance = new GC_LOUDSPEAKER_USE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
/// <summary>
/// The buffer is checked key by key and then thrown away; the returned object is the same whatever
/// valid bytes it held.
/// </summary>
public static GC_LOUDSPEAKER_USE Deserialize(byte[] buffer)
		{
			GC_LOUDSPEAKER_USE instance = new GC_LOUDSPEAKER_USE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_LOUDSPEAKER_USE Deserialize(byte[] buffer, GC_LOUDSPEAKER_USE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unknown keys are skipped by wire type, so any well-formed message body is accepted here.
		/// </summary>
		public static GC_LOUDSPEAKER_USE Deserialize(Stream stream, GC_LOUDSPEAKER_USE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		public static GC_LOUDSPEAKER_USE DeserializeLengthDelimited(Stream stream, GC_LOUDSPEAKER_USE instance)
		{
			// The prefix fixes where this message ends, so a stream with several prefixed messages
			// can be read one after another.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;
		}
		
		public static GC_LOUDSPEAKER_USE DeserializeLength(Stream stream, int length, GC_LOUDSPEAKER_USE instance)
		{
			// A caller-supplied length that is too short for a skipped value causes the read-past
			// error rather than silent truncation.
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
				if (keyByte == -1)
					throw new EndOfStreamException();
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
							
				}
			}
			return instance;		}
		
		/// <summary>
		/// Writes no bytes, which SerializeLengthDelimited turns into the single prefix byte 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_LOUDSPEAKER_USE instance)
		{
		}
		
		public static byte[] SerializeToBytes(GC_LOUDSPEAKER_USE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_LOUDSPEAKER_USE instance)
		{
			// The body is always empty, so the prefix written here is the varint 0.
			byte[] protobuf_data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
#pragma warning restore 1591, 0612
#endregion
