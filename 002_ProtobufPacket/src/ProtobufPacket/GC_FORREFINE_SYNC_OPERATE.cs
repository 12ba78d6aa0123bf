/*
 * Carries the same six fields, field numbers and varint encoding as CG_FORREFINE_SYNC_OPERATE,
 * with identical read and write logic. Setters pair each value with a presence flag. Serialize
 * emits field 1 unconditionally and the rest only when flagged. Decoders fill an instance through
 * the setters, either until end of stream, up to an exact byte limit, or after a varint length
 * prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{	[Serializable]
	public class GC_FORREFINE_SYNC_OPERATE
	{
    /// <summary>
    /// Presence flags start false and become true only through the matching setter. No code path
    /// resets them.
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
		public GC_FORREFINE_SYNC_OPERATE()
		{
		}
		public static GC_FORREFINE_SYNC_OPERATE Deserialize(Stream stream)
		{
			GC_FORREFINE_SYNC_OPERATE instance = new GC_FORREFINE_SYNC_OPERATE();
			GC_FORREFINE_SYNC_OPERATE.Deserialize(stream, instance);
			return instance;
		}

		public static GC_FORREFINE_SYNC_OPERATE DeserializeLengthDelimited(Stream stream)
		{
			GC_FORREFINE_SYNC_OPERATE instance = new GC_FORREFINE_SYNC_OPERATE();
			GC_FORREFINE_SYNC_OPERATE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_FORREFINE_SYNC_OPERATE DeserializeLength(Stream stream, int length)
		{
			GC_FORREFINE_SYNC_OPERATE instance = new GC_FORREFINE_SYNC_OPERATE();
			GC_FORREFINE_SYNC_OPERATE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FORREFINE_SYNC_OPERATE Deserialize(byte[] buffer)
		{
			GC_FORREFINE_SYNC_OPERATE instance = new GC_FORREFINE_SYNC_OPERATE();
			using (var ms = new MemoryStream(buffer))
				GC_FORREFINE_SYNC_OPERATE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The supplied instance is reused as is, so values left over from an earlier decode
		/// survive whenever the new buffer omits those fields.
		/// </summary>
		public static GC_FORREFINE_SYNC_OPERATE Deserialize(byte[] buffer, GC_FORREFINE_SYNC_OPERATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key bytes 8 to 48 are fields 1 to 6 shifted left by 3 with wire type 0. A missing key at
		/// end of stream ends the loop normally.
		/// </summary>
		public static GC_FORREFINE_SYNC_OPERATE Deserialize(Stream stream, GC_FORREFINE_SYNC_OPERATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
                        instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
                        // Only the low 32 bits of the decoded varint are kept, which recovers
                        // negative ints that were written sign-extended.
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
						// An unrecognised byte is treated as the start of a full key so its
						// payload can be skipped. A zero field number cannot be valid and aborts
						// decoding.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_FORREFINE_SYNC_OPERATE DeserializeLengthDelimited(Stream stream, GC_FORREFINE_SYNC_OPERATE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return GC_FORREFINE_SYNC_OPERATE.DeserializeLength(stream,(int)length, instance);
		}

		/// <summary>
		/// The bound is Position + length taken once at entry. The loop must land exactly on it;
		/// going past throws, and so does end of stream before it.
		/// </summary>
		public static GC_FORREFINE_SYNC_OPERATE DeserializeLength(Stream stream, int length, GC_FORREFINE_SYNC_OPERATE instance)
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
		/// equipguid is emitted even when has_equipguid is false, so the receiver always gets field
		/// 1; the five int fields depend on their flags.
		/// </summary>
		public static void Serialize(Stream stream, GC_FORREFINE_SYNC_OPERATE instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.equipguid);
      if(instance.has_isstart)
      {
        stream.WriteByte((byte)16);
			  // Casting a negative int to ulong sign-extends it, so for example -1 is sent as ten
			  // varint bytes.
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

		public static byte[] SerializeToBytes(GC_FORREFINE_SYNC_OPERATE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_FORREFINE_SYNC_OPERATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializing into a temporary array first gives the exact byte count for the varint
		/// prefix that precedes the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_FORREFINE_SYNC_OPERATE instance)
		{
			byte[] buffer = GC_FORREFINE_SYNC_OPERATE.SerializeToBytes(instance);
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
