/*
 * Reads and writes a message holding a single integer, DynamicAreaId, in protobuf format with the
 * SilentOrbit ProtocolParser helpers. The setter raises has_DynamicAreaId, so a read shows whether
 * the field was present. Three stream readers share one loop that decodes key 8 and skips other
 * fields. They differ only in where they stop: at the end of the stream, after a varint length
 * prefix, or after a length the caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_DELETE_CUTSCENE_TRIGGER
	  {

        /// <summary>
        /// Only the setter sets this flag and nothing clears it, so an instance reused through
        /// Deserialize(byte[], instance) keeps it true.
        /// </summary>
        private bool m_isHave_DynamicAreaId = false;
	    public bool has_DynamicAreaId
	    {
	        get { return m_isHave_DynamicAreaId; }
	    }

          private int m_DynamicAreaId;
  		public int DynamicAreaId
  		{
    			get { return m_DynamicAreaId; }
			    set { m_DynamicAreaId = value; m_isHave_DynamicAreaId = true; }
  		}

  
    public GC_DELETE_CUTSCENE_TRIGGER() {

    }
    public static GC_DELETE_CUTSCENE_TRIGGER Deserialize(Stream stream)
    {
			GC_DELETE_CUTSCENE_TRIGGER instance = new GC_DELETE_CUTSCENE_TRIGGER();
			Deserialize(stream, instance);
			return instance;
    }

		public static GC_DELETE_CUTSCENE_TRIGGER DeserializeLengthDelimited(Stream stream)
		{
			GC_DELETE_CUTSCENE_TRIGGER instance = new GC_DELETE_CUTSCENE_TRIGGER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_DELETE_CUTSCENE_TRIGGER DeserializeLength(Stream stream, int length)
		{
			GC_DELETE_CUTSCENE_TRIGGER instance = new GC_DELETE_CUTSCENE_TRIGGER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

    public static GC_DELETE_CUTSCENE_TRIGGER Deserialize(byte[] buffer)
    {
			GC_DELETE_CUTSCENE_TRIGGER instance = new GC_DELETE_CUTSCENE_TRIGGER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

    public static GC_DELETE_CUTSCENE_TRIGGER Deserialize(byte[] buffer, GC_DELETE_CUTSCENE_TRIGGER instance)
    {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

		/// <summary>
		/// Stops only when the stream ends; if key 8 appears twice, the later value wins.
		/// </summary>
		public static GC_DELETE_CUTSCENE_TRIGGER Deserialize(Stream stream, GC_DELETE_CUTSCENE_TRIGGER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with the varint wire type. The int cast turns a
					// sign-extended ten-byte varint back into its negative value.
					case 8:
					instance.DynamicAreaId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Field 0 is invalid in protobuf, so it signals a corrupt stream; other unknown
				// fields are skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_DELETE_CUTSCENE_TRIGGER DeserializeLengthDelimited(Stream stream, GC_DELETE_CUTSCENE_TRIGGER instance)
		{
			// The end is the position after the prefix plus the prefix value. For example, a
			// prefix of 2 that finishes at position 1 gives limit 3, which fits 08 07 exactly.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Overshooting limit means the last field ran past the message, and the read is
				// rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.DynamicAreaId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_DELETE_CUTSCENE_TRIGGER DeserializeLength(Stream stream, int length, GC_DELETE_CUTSCENE_TRIGGER instance)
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.DynamicAreaId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


    /// <summary>
    /// has_DynamicAreaId is not checked, so an unset id is written as 0. An id of 7 gives 08 07.
    /// </summary>
    public static void Serialize(Stream stream, GC_DELETE_CUTSCENE_TRIGGER instance)
    {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DynamicAreaId);
    }

		public static byte[] SerializeToBytes(GC_DELETE_CUTSCENE_TRIGGER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_DELETE_CUTSCENE_TRIGGER instance)
		{
			// Serializing first gives the length to write ahead of the body, which matches what
			// DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  }
}
