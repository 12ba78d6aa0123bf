/*
 * Holds seven repeated fields, six of int and one of string, and converts them to and from
 * protocol buffer bytes. The Deserialize overloads first make sure each list is non-null, then
 * loop over keys. The single-byte keys for fields 1 to 7 append to the matching list, and any
 * other key goes to ReadKey and SkipKey. The loops stop at end of stream, at a varint length
 * prefix, or at a caller-given length. Serialize writes every element of each non-null list as its
 * own key and value, field by field in order, and the byte and length-delimited writers wrap it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_RETENEMYMEMINFO
	{
	    /// <summary>
	    /// Each m_isHave_ flag turns true only through its property setter. The lists start as
	    /// empty instances and are replaced only when null, so decoding into a freshly constructed
	    /// instance leaves every has_ property false even when elements arrive. has_ therefore
	    /// reports whether a setter ran, not whether a list holds elements.
	    /// </summary>
	    private bool m_isHave_objId = false;
	    private List<int> m_objId = new List<int>();
	    private bool m_isHave_pro = false;
	    private List<int> m_pro = new List<int>();
	    private bool m_isHave_lev = false;
	    private List<int> m_lev = new List<int>();
	    private bool m_isHave_curhp = false;
	    private List<int> m_curhp = new List<int>();
	    private bool m_isHave_maxhp = false;
	    private List<int> m_maxhp = new List<int>();
	    private bool m_isHave_name = false;
	    private List<string> m_name = new List<string>();
	    private bool m_isHave_vipLev = false;
	    private List<int> m_vipLev = new List<int>();

		public GC_RETENEMYMEMINFO()
		{
		}

		public static GC_RETENEMYMEMINFO Deserialize(Stream stream)
		{
			GC_RETENEMYMEMINFO instance = new GC_RETENEMYMEMINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RETENEMYMEMINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_RETENEMYMEMINFO instance = new GC_RETENEMYMEMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RETENEMYMEMINFO DeserializeLength(Stream stream, int length)
		{
			GC_RETENEMYMEMINFO instance = new GC_RETENEMYMEMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RETENEMYMEMINFO Deserialize(byte[] buffer)
		{
			GC_RETENEMYMEMINFO instance = new GC_RETENEMYMEMINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RETENEMYMEMINFO Deserialize(byte[] buffer, GC_RETENEMYMEMINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RETENEMYMEMINFO Deserialize(Stream stream, GC_RETENEMYMEMINFO instance)
		{
			// Lists a caller set to null are replaced here through the setter, which turns the
			// matching has_ flag on. Lists already present are kept, so decoding into a reused
			// instance appends to its earlier elements.
			if(instance.objId == null)
				instance.objId = new List<int>();
			if(instance.pro == null)
				instance.pro = new List<int>();
			if(instance.lev == null)
				instance.lev = new List<int>();
			if(instance.curhp == null)
				instance.curhp = new List<int>();
			if(instance.maxhp == null)
				instance.maxhp = new List<int>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.vipLev == null)
				instance.vipLev = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Keys are matched as a whole byte, field number times 8 plus wire type. 8, 16,
				// 24, 32, 40 and 56 are fields 1 to 5 and 7 as varints, and 50 is field 6 as a
				// length-delimited string (6*8+2). A field arriving with another wire type, such
				// as key 10 for field 1, doesn't match and is skipped.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A written -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1,
						// while 4294967296 would become 0.
						instance.objId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.pro.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.lev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.curhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.maxhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.vipLev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				// Only keys not matched above reach here. ReadKey may consume further bytes for
				// keys longer than one byte, and SkipKey moves past the value according to its
				// wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;		
		}

		public static GC_RETENEMYMEMINFO DeserializeLengthDelimited(Stream stream, GC_RETENEMYMEMINFO instance)
		{
			if(instance.objId == null)
				instance.objId = new List<int>();
			if(instance.pro == null)
				instance.pro = new List<int>();
			if(instance.lev == null)
				instance.lev = new List<int>();
			if(instance.curhp == null)
				instance.curhp = new List<int>();
			if(instance.maxhp == null)
				instance.maxhp = new List<int>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.vipLev == null)
				instance.vipLev = new List<int>();
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// The check runs before each key, so a field value that ends past limit is
					// caught on the next pass. This applies to the fields read above as well as to
					// skipped ones.
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.objId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.pro.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.lev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.curhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.maxhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.vipLev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;		
		}

		public static GC_RETENEMYMEMINFO DeserializeLength(Stream stream, int length, GC_RETENEMYMEMINFO instance)
		{
			if(instance.objId == null)
				instance.objId = new List<int>();
			if(instance.pro == null)
				instance.pro = new List<int>();
			if(instance.lev == null)
				instance.lev = new List<int>();
			if(instance.curhp == null)
				instance.curhp = new List<int>();
			if(instance.maxhp == null)
				instance.maxhp = new List<int>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.vipLev == null)
				instance.vipLev = new List<int>();
			// The caller supplies the length, so no prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.objId.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.pro.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.lev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.curhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.maxhp.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.vipLev.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}

				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;		
		}
		
		public static void Serialize(Stream stream, GC_RETENEMYMEMINFO instance)
		{
			// Null lists are skipped and empty lists write nothing, so both encode identically and
			// decode back to an empty list.
			if(instance.objId != null)
			{
				foreach(var elem in instance.objId)
				{
					// Each element gets its own key byte, so three objId values produce three
					// key-value pairs. The int is cast to ulong with sign extension, so a negative
					// number takes the full ten-byte varint.
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.pro != null)
			{
				foreach(var elem in instance.pro)
				{
					stream.WriteByte((byte)16);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.lev != null)
			{
				foreach(var elem in instance.lev)
				{
					stream.WriteByte((byte)24);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.curhp != null)
			{
				foreach(var elem in instance.curhp)
				{
					stream.WriteByte((byte)32);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.maxhp != null)
			{
				foreach(var elem in instance.maxhp)
				{
					stream.WriteByte((byte)40);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.name != null)
			{
				foreach(var elem in instance.name)
				{
					stream.WriteByte((byte)50);
					// Strings go out as UTF-8 bytes behind a length prefix written by WriteBytes,
					// matching wire type 2 of key 50; ReadString reverses this.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.vipLev != null)
			{
				foreach(var elem in instance.vipLev)
				{
					stream.WriteByte((byte)56);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_RETENEMYMEMINFO instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RETENEMYMEMINFO instance)
		{
			// Serializing to a buffer first gives the body size needed for the varint prefix. A
			// message with all lists empty gives a prefix of 0 and no body.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_objId{
			get{ return m_isHave_objId;}
		}
		/// <summary>
		/// The setter accepts any list, including null, and marks the field present. The getter
		/// returns the stored list itself, so elements added through it are written by Serialize.
		/// </summary>
		public List<int> objId
		{
			get { return m_objId;}
			set { m_objId = value; m_isHave_objId = true; }
		}
		public bool has_pro{
			get{ return m_isHave_pro;}
		}
		public List<int> pro
		{
			get { return m_pro;}
			set { m_pro = value; m_isHave_pro = true; }
		}
		public bool has_lev{
			get{ return m_isHave_lev;}
		}
		public List<int> lev
		{
			get { return m_lev;}
			set { m_lev = value; m_isHave_lev = true; }
		}
		public bool has_curhp{
			get{ return m_isHave_curhp;}
		}
		public List<int> curhp
		{
			get { return m_curhp;}
			set { m_curhp = value; m_isHave_curhp = true; }
		}
		public bool has_maxhp{
			get{ return m_isHave_maxhp;}
		}
		public List<int> maxhp
		{
			get { return m_maxhp;}
			set { m_maxhp = value; m_isHave_maxhp = true; }
		}
		public bool has_name{
			get{ return m_isHave_name;}
		}
		public List<string> name
		{
			get { return m_name;}
			set { m_name = value; m_isHave_name = true; }
		}
		public bool has_vipLev{
			get{ return m_isHave_vipLev;}
		}
		public List<int> vipLev
		{
			get { return m_vipLev;}
			set { m_vipLev = value; m_isHave_vipLev = true; }
		}
	}
	
}
