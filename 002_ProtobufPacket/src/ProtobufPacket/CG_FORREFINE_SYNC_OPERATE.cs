/*
 * Encodes and decodes a six-field protocol buffers message by hand, using SilentOrbit's
 * ProtocolParser for varints and keys. Each property setter stores its value and raises a matching
 * presence flag. Serialize reads those flags to choose which optional fields to emit, and every
 * decoder fills an instance through the same setters. The Deserialize overloads read until the
 * stream ends, DeserializeLength stops at a byte limit measured from the stream's Position, and
 * the length-delimited pair writes or reads a varint size prefix first.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{	[Serializable]
	public class CG_FORREFINE_SYNC_OPERATE
	{
    /// <summary>
    /// Each value field is paired with a presence flag that only its property setter raises;
    /// nothing in the class lowers it again.
    /// </summary>
    private bool m_isHave_equipguid;
    private ulong m_equipguid;
    private bool m_isHave_isstart;
    private int m_isstart;
    private bool m_isHave_iscancel;
    private int m_iscancel;
    private bool m_isHave_silverneed;
    private int m_silverneed;
    private bool m_isHave_toolneed;
    private int m_toolneed;
    private bool m_isHave_blessneed;
    private int m_blessneed;
		public CG_FORREFINE_SYNC_OPERATE()
		{
		}
		public static CG_FORREFINE_SYNC_OPERATE Deserialize(Stream stream)
		{
			CG_FORREFINE_SYNC_OPERATE instance = new CG_FORREFINE_SYNC_OPERATE();
			CG_FORREFINE_SYNC_OPERATE.Deserialize(stream, instance);
			return instance;
		}

		public static CG_FORREFINE_SYNC_OPERATE DeserializeLengthDelimited(Stream stream)
		{
			CG_FORREFINE_SYNC_OPERATE instance = new CG_FORREFINE_SYNC_OPERATE();
			CG_FORREFINE_SYNC_OPERATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FORREFINE_SYNC_OPERATE DeserializeLength(Stream stream, int length)
		{
			CG_FORREFINE_SYNC_OPERATE instance = new CG_FORREFINE_SYNC_OPERATE();
			CG_FORREFINE_SYNC_OPERATE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FORREFINE_SYNC_OPERATE Deserialize(byte[] buffer)
		{
			CG_FORREFINE_SYNC_OPERATE instance = new CG_FORREFINE_SYNC_OPERATE();
			using (var ms = new MemoryStream(buffer))
				CG_FORREFINE_SYNC_OPERATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not reset first, so fields absent from the buffer keep their earlier
		/// values and presence flags.
		/// </summary>
		public static CG_FORREFINE_SYNC_OPERATE Deserialize(byte[] buffer, CG_FORREFINE_SYNC_OPERATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// For field numbers up to 15 the key fits in one byte, so it is matched directly; for
		/// example 16 is (2 &lt;&lt; 3) | 0, field 2 with wire type varint. Reading stops cleanly
		/// only when ReadByte returns -1 where a key would start.
		/// </summary>
		public static CG_FORREFINE_SYNC_OPERATE Deserialize(Stream stream, CG_FORREFINE_SYNC_OPERATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
                        // If a field appears more than once, each read overwrites the last, so the
                        // final occurrence wins.
                        instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        // The cast keeps only the low 32 bits, so a negative int written as a
                        // sign-extended ulong decodes back to the same value.
                        instance.isstart = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.iscancel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        instance.silverneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
                        instance.toolneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
                        instance.blessneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other bytes may begin a multi-byte key or an unknown field. The key is
						// decoded in full and its payload skipped so later fields stay aligned.
						// Field number 0 is never valid, so it means the stream is corrupt.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_FORREFINE_SYNC_OPERATE DeserializeLengthDelimited(Stream stream, CG_FORREFINE_SYNC_OPERATE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return CG_FORREFINE_SYNC_OPERATE.DeserializeLength(stream,(int)length, instance);
		}

		/// <summary>
		/// The stream's Position must be readable. The limit is absolute: a 5-byte body starting at
		/// Position 10 must end exactly at 15, and a value that runs past 15 fails the next check.
		/// </summary>
		public static CG_FORREFINE_SYNC_OPERATE DeserializeLength(Stream stream, int length, CG_FORREFINE_SYNC_OPERATE instance)
		{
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
				// Running out of data before the limit is an error here, because the declared
				// length promised more bytes.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
                        instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        instance.isstart = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        instance.iscancel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        instance.silverneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
                        instance.toolneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
                        instance.blessneed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Field 1 is always written, so an unset equipguid goes out as 0 and the decoded copy
		/// reports has_equipguid as true. The other fields are written only when their flag is set.
		/// </summary>
		public static void Serialize(Stream stream, CG_FORREFINE_SYNC_OPERATE instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.equipguid);
      if(instance.has_isstart)
      {
        stream.WriteByte((byte)16);
			  // A negative int becomes a sign-extended ulong, which encodes as a ten-byte varint.
			  ProtocolParser.WriteUInt64(stream, (ulong)instance.isstart);
      }
      if(instance.has_iscancel)
      {
        stream.WriteByte((byte)24);
			  ProtocolParser.WriteUInt64(stream, (ulong)instance.iscancel);
      }
      if(instance.has_silverneed)
      {
        stream.WriteByte((byte)32);
			  ProtocolParser.WriteUInt64(stream, (ulong)instance.silverneed);
      }
      if(instance.has_toolneed)
      {
        stream.WriteByte((byte)40);
			  ProtocolParser.WriteUInt64(stream, (ulong)instance.toolneed);
      }
      if(instance.has_blessneed)
      {
        stream.WriteByte((byte)48);
			  ProtocolParser.WriteUInt64(stream, (ulong)instance.blessneed);
      }
	  }

		public static byte[] SerializeToBytes(CG_FORREFINE_SYNC_OPERATE instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_FORREFINE_SYNC_OPERATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is buffered first so its size is known before the prefix. With only equipguid =
		/// 300 set, the body is 08 AC 02 and the prefix is 03.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_FORREFINE_SYNC_OPERATE instance)
		{
			byte[] buffer = CG_FORREFINE_SYNC_OPERATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    public bool has_equipguid
    {
      get {
        return m_isHave_equipguid;
      }
    }
    public ulong equipguid
    {
      get {
        return m_equipguid;
      }
      set {
        m_equipguid = value;
        m_isHave_equipguid = true;
      }
    }
    public bool has_isstart
    {
      get {
        return m_isHave_isstart;
      }
    }
    public int isstart
    {
      get {
        return m_isstart;
      }
      set {
        m_isstart = value;
        m_isHave_isstart = true;
      }
    }
    public bool has_iscancel
    {
      get {
        return m_isHave_iscancel;
      }
    }
    public int iscancel
    {
      get {
        return m_iscancel;
      }
      set {
        m_iscancel = value;
        m_isHave_iscancel = true;
      }
    }
    public bool has_silverneed
    {
      get {
        return m_isHave_silverneed;
      }
    }
    public int silverneed
    {
      get {
        return m_silverneed;
      }
      set {
        m_silverneed = value;
        m_isHave_silverneed = true;
      }
    }
    public bool has_toolneed
    {
      get {
        return m_isHave_toolneed;
      }
    }
    public int toolneed
    {
      get {
        return m_toolneed;
      }
      set {
        m_toolneed = value;
        m_isHave_toolneed = true;
      }
    }
    public bool has_blessneed
    {
      get {
        return m_isHave_blessneed;
      }
    }
    public int blessneed
    {
      get {
        return m_blessneed;
      }
      set {
        m_blessneed = value;
        m_isHave_blessneed = true;
      }
    }
	}
	
}
