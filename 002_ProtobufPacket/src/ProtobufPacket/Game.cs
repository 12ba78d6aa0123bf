/*
 * Defines five message classes that convert between objects and protobuf wire bytes using the
 * ProtocolParser helpers. Four of them carry one integer field numbered 1: one holds it as a list,
 * the other three as a single value. The fifth has no fields. Each class reads in three ways: to
 * the end of the stream, after a varint length prefix for exactly that many bytes, or for a byte
 * count the caller gives, and the byte-array overloads wrap the buffer in a MemoryStream and call
 * the stream version. Writing runs the other way: Serialize emits tag byte 8 and a varint per
 * value, SerializeToBytes captures that into an array, and SerializeLengthDelimited prefixes the
 * array with its length so DeserializeLengthDelimited can read it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds a repeated integer field 1: each decoded value is appended to reachedSceneID, and
	/// every list element is written back as its own tag-plus-varint pair.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_REACHEDSCENE
	{
		/// <summary>
		/// Set only by the reachedSceneID setter, and adding items to the list does not change it.
		/// A freshly decoded instance therefore reports false even when values were read, because
		/// its list already exists and is never reassigned.
		/// </summary>
		private bool m_isHave_reachedSceneID;
		/// <summary>
		/// Starts as an empty list, so the null checks in the readers only trigger if a caller
		/// assigned null.
		/// </summary>
		private List<int> m_reachedSceneID = new List<int>();
		public GC_SYNC_REACHEDSCENE()
		{
		}

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message alone
		/// or any trailing bytes will be taken as more fields.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_REACHEDSCENE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix in front of the message body, the layout that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SYNC_REACHEDSCENE instance = new GC_SYNC_REACHEDSCENE();
			GC_SYNC_REACHEDSCENE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Takes the body size from the caller instead of from the stream, so the stream itself
		/// carries no prefix for this message.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SYNC_REACHEDSCENE instance = new GC_SYNC_REACHEDSCENE();
			GC_SYNC_REACHEDSCENE.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The using statement covers only the Deserialize call, so the MemoryStream is disposed
		/// after decoding, and the returned instance holds no reference to it.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE Deserialize(byte[] buffer)
		{
			var instance = new GC_SYNC_REACHEDSCENE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		

		/// <summary>
		/// Fills a caller-supplied instance, so values already in its list are kept and new ones
		/// are appended after them.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE Deserialize(byte[] buffer, GC_SYNC_REACHEDSCENE instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return GC_SYNC_REACHEDSCENE.Deserialize(stream, instance);
			}
		}

		/// <summary>
		/// Loops over tags byte by byte. Byte 8 is the single-byte key for field 1 with varint wire
		/// type ((1 &lt;&lt; 3) | 0), and any other byte is decoded as a key and skipped, so fields
		/// this class does not know are passed over.
		/// </summary>
		public static GC_SYNC_REACHEDSCENE Deserialize(System.IO.Stream stream, GC_SYNC_REACHEDSCENE instance)
		{
			// Restores a list if a caller assigned null, which also sets the has_ flag through the
			// setter.
			if(instance.reachedSceneID == null)
				instance.reachedSceneID = new List<int>();
			while (true)
			{
				// ReadByte returns -1 only at end of stream, which is the normal exit here, so a
				// clean end between fields ends decoding.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					default:
						// The byte already consumed is handed to ReadKey as the first byte of the
						// key, so multi-byte keys for field numbers above 15 are read in full.
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						// Field number 0 is never valid in protobuf, so a zero here means the
						// reader is out of step with the data.
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						// Each occurrence appends one value. The ulong is cast to int in the
						// default unchecked context, keeping the low 32 bits: a written -1 travels
						// as 0xFFFFFFFFFFFFFFFF and casts back to -1. A packed list, whose key
						// byte is 10 (field 1, length-delimited wire type), reaches the default
						// branch and is skipped rather than collected.
						instance.reachedSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}

		public static GC_SYNC_REACHEDSCENE DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_REACHEDSCENE instance)
		{
			if(instance.reachedSceneID == null)
				instance.reachedSceneID = new List<int>();
			// The prefix counts only the bytes after itself, so the limit is computed from the
			// position after the prefix has been read. Example: bytes 02 08 05 give length 2,
			// position 1, limit 3; the loop reads 08 and the varint 05 and stops exactly at
			// position 3 with one element, 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			// Reading Position needs a stream that supports seeking; a non-seekable stream such as
			// a NetworkStream throws NotSupportedException here.
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends decoding. Going past it means a field ran over
				// the declared size, and that is reported as an exception.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				switch (i)
				{
					// Unlike the unbounded reader, end of stream before the limit is an error,
					// since the prefix promised more bytes.
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.reachedSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}

		public static GC_SYNC_REACHEDSCENE DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_REACHEDSCENE instance)
		{
			if(instance.reachedSceneID == null)
				instance.reachedSceneID = new List<int>();
			// A negative length puts the limit behind the current position, so the first check
			// throws. A length of 0 returns the instance untouched without reading.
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.reachedSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes nothing for an empty or null list, so an empty list and an absent field encode
		/// the same way, and both decode to an empty list.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SYNC_REACHEDSCENE instance)
		{
			if(instance.reachedSceneID != null)
			{
				foreach(var element in instance.reachedSceneID)
				{
					// Byte 8 is the key for field 1 with varint wire type, matching the case 8
					// branch of the readers.
					stream.WriteByte(8);
					// Negative ints become large ulongs when cast, so they take the longest varint
					// form on the wire.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		/// <summary>
		/// Buffers the body in memory so its size is known before anything reaches the caller's
		/// stream.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_REACHEDSCENE instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_REACHEDSCENE instance)
		{
			byte[] buffer = GC_SYNC_REACHEDSCENE.SerializeToBytes(instance);
			// The prefix is a varint of the body length only, not counting itself, and
			// DeserializeLengthDelimited adds it to the position just after the prefix.
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_reachedSceneID
		{
			get{ return m_isHave_reachedSceneID; }
		}
		public List<int> reachedSceneID
		{
			get{ return m_reachedSceneID; }
			// Assigning the list, even null, marks the field present, and the readers' null checks
			// route through here.
			set{ m_reachedSceneID = value; m_isHave_reachedSceneID = true; }
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Carries one integer, sceneID, as field 1. Unlike the list class, a repeated tag overwrites
	/// rather than accumulates, so the last value in the stream wins.
	/// </summary>
	[System.Serializable]
	public class CG_REQ_CHANGE_SCENE_WORLDMAP
	{
		private bool m_isHave_sceneID;
		private int m_sceneID;
		public CG_REQ_CHANGE_SCENE_WORLDMAP()
		{
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_REQ_CHANGE_SCENE_WORLDMAP();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_REQ_CHANGE_SCENE_WORLDMAP instance = new CG_REQ_CHANGE_SCENE_WORLDMAP();
			CG_REQ_CHANGE_SCENE_WORLDMAP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_REQ_CHANGE_SCENE_WORLDMAP instance = new CG_REQ_CHANGE_SCENE_WORLDMAP();
			CG_REQ_CHANGE_SCENE_WORLDMAP.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP Deserialize(byte[] buffer)
		{
			var instance = new CG_REQ_CHANGE_SCENE_WORLDMAP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		

		public static CG_REQ_CHANGE_SCENE_WORLDMAP Deserialize(byte[] buffer, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return CG_REQ_CHANGE_SCENE_WORLDMAP.Deserialize(stream, instance);
			}
		}

		/// <summary>
		/// Decoding through the property sets has_sceneID only when tag 8 appears. On a fresh
		/// instance, an empty stream leaves the flag false and sceneID at 0.
		/// </summary>
		public static CG_REQ_CHANGE_SCENE_WORLDMAP Deserialize(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			// Same framing as the list message: the varint prefix gives the body size, and the
			// limit is measured from just after it.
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static CG_REQ_CHANGE_SCENE_WORLDMAP DeserializeLength(System.IO.Stream stream, int length, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.sceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			// The field is written whether or not has_sceneID is set, so an unset instance sends
			// sceneID 0 and the receiver's has_sceneID becomes true.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneID);
		}

		public static byte[] SerializeToBytes(CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGE_SCENE_WORLDMAP instance)
		{
			byte[] buffer = CG_REQ_CHANGE_SCENE_WORLDMAP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Reports whether sceneID was ever assigned, by a caller or by a reader; no code here
		/// clears it.
		/// </summary>
		public bool has_sceneID
		{
			get{ return m_isHave_sceneID; }
		}
		public int sceneID
		{
			get{ return m_sceneID; }
			set{ m_sceneID = value; m_isHave_sceneID = true; }
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Has no fields. Serialize writes nothing, SerializeToBytes returns an empty array, and
	/// SerializeLengthDelimited writes only the single varint byte 0 for the length.
	/// </summary>
	[System.Serializable]
	public class CG_GET_FELLOW_CATCHITEM
	{
		public CG_GET_FELLOW_CATCHITEM()
		{
		}

		public static CG_GET_FELLOW_CATCHITEM Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_GET_FELLOW_CATCHITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GET_FELLOW_CATCHITEM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GET_FELLOW_CATCHITEM instance = new CG_GET_FELLOW_CATCHITEM();
			CG_GET_FELLOW_CATCHITEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GET_FELLOW_CATCHITEM DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GET_FELLOW_CATCHITEM instance = new CG_GET_FELLOW_CATCHITEM();
			CG_GET_FELLOW_CATCHITEM.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GET_FELLOW_CATCHITEM Deserialize(byte[] buffer)
		{
			var instance = new CG_GET_FELLOW_CATCHITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		

		public static CG_GET_FELLOW_CATCHITEM Deserialize(byte[] buffer, CG_GET_FELLOW_CATCHITEM instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return CG_GET_FELLOW_CATCHITEM.Deserialize(stream, instance);
			}
		}

		/// <summary>
		/// With no known fields there is no switch: every key read is skipped, and only a zero
		/// field number stops decoding with an exception.
		/// </summary>
		public static CG_GET_FELLOW_CATCHITEM Deserialize(System.IO.Stream stream, CG_GET_FELLOW_CATCHITEM instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)i, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_GET_FELLOW_CATCHITEM DeserializeLengthDelimited(System.IO.Stream stream, CG_GET_FELLOW_CATCHITEM instance)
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_GET_FELLOW_CATCHITEM DeserializeLength(System.IO.Stream stream, int length, CG_GET_FELLOW_CATCHITEM instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				// Any body bytes, including unknown fields, are consumed and discarded up to the
				// limit, and the instance is returned unchanged.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Emits no bytes, so an empty buffer is the complete encoding of this message.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_GET_FELLOW_CATCHITEM instance)
		{
		}

		public static byte[] SerializeToBytes(CG_GET_FELLOW_CATCHITEM instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GET_FELLOW_CATCHITEM instance)
		{
			// The result is the single byte 00, which DeserializeLengthDelimited reads as length 0
			// before returning at once with nothing else consumed.
			byte[] buffer = CG_GET_FELLOW_CATCHITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Carries one integer, lefttime, as field 1, read and written the same way as the scene ID
	/// message.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_FELLOW_CATCHITEM_TIME
	{
		private bool m_isHave_lefttime;
		private int m_lefttime;
		public GC_SYNC_FELLOW_CATCHITEM_TIME()
		{
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_FELLOW_CATCHITEM_TIME();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SYNC_FELLOW_CATCHITEM_TIME instance = new GC_SYNC_FELLOW_CATCHITEM_TIME();
			GC_SYNC_FELLOW_CATCHITEM_TIME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SYNC_FELLOW_CATCHITEM_TIME instance = new GC_SYNC_FELLOW_CATCHITEM_TIME();
			GC_SYNC_FELLOW_CATCHITEM_TIME.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME Deserialize(byte[] buffer)
		{
			var instance = new GC_SYNC_FELLOW_CATCHITEM_TIME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		

		public static GC_SYNC_FELLOW_CATCHITEM_TIME Deserialize(byte[] buffer, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return GC_SYNC_FELLOW_CATCHITEM_TIME.Deserialize(stream, instance);
			}
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME Deserialize(System.IO.Stream stream, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						// Varint values beyond int range are cut to their low 32 bits by the cast;
						// for example, 4294967297 (2^32 + 1) decodes as 1.
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static GC_SYNC_FELLOW_CATCHITEM_TIME DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			// The limit is an absolute stream position, so the caller's length must cover exactly
			// this message's bytes, starting at the current position.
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.lefttime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Bytes written here are read back through the lefttime setter, so has_lefttime becomes
		/// true on the receiving side whenever this method produced them.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.lefttime);
		}

		public static byte[] SerializeToBytes(GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_FELLOW_CATCHITEM_TIME instance)
		{
			byte[] buffer = GC_SYNC_FELLOW_CATCHITEM_TIME.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_lefttime
		{
			get{ return m_isHave_lefttime; }
		}
		public int lefttime
		{
			get{ return m_lefttime; }
			set{ m_lefttime = value; m_isHave_lefttime = true; }
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Carries one integer, maketype, as field 1, with the same tag, cast and presence rules as the
	/// other single-value messages here.
	/// </summary>
	[System.Serializable]
	public class CG_ASK_MAKE_ENHANCEMENT
	{
		private bool m_isHave_maketype;
		private int m_maketype;
		public CG_ASK_MAKE_ENHANCEMENT()
		{
		}

		public static CG_ASK_MAKE_ENHANCEMENT Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_ASK_MAKE_ENHANCEMENT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_MAKE_ENHANCEMENT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_ASK_MAKE_ENHANCEMENT instance = new CG_ASK_MAKE_ENHANCEMENT();
			CG_ASK_MAKE_ENHANCEMENT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_MAKE_ENHANCEMENT DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_ASK_MAKE_ENHANCEMENT instance = new CG_ASK_MAKE_ENHANCEMENT();
			CG_ASK_MAKE_ENHANCEMENT.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_MAKE_ENHANCEMENT Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_MAKE_ENHANCEMENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}		

		public static CG_ASK_MAKE_ENHANCEMENT Deserialize(byte[] buffer, CG_ASK_MAKE_ENHANCEMENT instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return CG_ASK_MAKE_ENHANCEMENT.Deserialize(stream, instance);
			}
		}

		/// <summary>
		/// Repeated tag 8 entries overwrite maketype, so with bytes 08 01 08 02 the result is 2.
		/// </summary>
		public static CG_ASK_MAKE_ENHANCEMENT Deserialize(System.IO.Stream stream, CG_ASK_MAKE_ENHANCEMENT instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.maketype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static CG_ASK_MAKE_ENHANCEMENT DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_MAKE_ENHANCEMENT instance)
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.maketype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static CG_ASK_MAKE_ENHANCEMENT DeserializeLength(System.IO.Stream stream, int length, CG_ASK_MAKE_ENHANCEMENT instance)
		{
			// Decodes into the given instance without resetting it, so a value already there
			// survives when the body lacks field 1, and has_maketype keeps its previous state.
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
				int i = stream.ReadByte();
				switch (i)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.maketype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_ASK_MAKE_ENHANCEMENT instance)
		{
			// Sign extension on the cast to ulong means a negative maketype such as -1 is encoded
			// as the ten-byte varint of 0xFFFFFFFFFFFFFFFF.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.maketype);
		}

		public static byte[] SerializeToBytes(CG_ASK_MAKE_ENHANCEMENT instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_MAKE_ENHANCEMENT instance)
		{
			byte[] buffer = CG_ASK_MAKE_ENHANCEMENT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// False until maketype is set. A reader sets it only when tag 8 is present, which lets
		/// callers tell a decoded 0 from a missing field.
		/// </summary>
		public bool has_maketype
		{
			get{ return m_isHave_maketype; }
		}
		public int maketype
		{
			get{ return m_maketype; }
			set{ m_maketype = value; m_isHave_maketype = true; }
		}
	}
}
