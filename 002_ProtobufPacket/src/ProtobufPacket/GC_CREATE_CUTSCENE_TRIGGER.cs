/*
 * Converts a message of three integers to and from protobuf bytes using the SilentOrbit
 * ProtocolParser helpers. Each setter also raises its has_ flag, so after a read the flags show
 * which fields the bytes held. The single-argument readers create an instance and pass it to the
 * stream readers, which share one loop: take a key byte, decode fields 1 to 3 as varints, and skip
 * anything else. SerializeLengthDelimited puts the length of the Serialize output in front of it,
 * and DeserializeLengthDelimited uses that length to find where the message ends.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CREATE_CUTSCENE_TRIGGER
	  {

    public enum TRIGGERTYPE {
      MAINPLAYER = 0,
      PLAYER = 1,
    }
    

        /// <summary>
        /// Starts false, and only the DynamicAreaId setter sets it. Nothing clears it, so a reused
        /// instance keeps it.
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

  
        private bool m_isHave_CutsceneId = false;
	    public bool has_CutsceneId
	    {
	        get { return m_isHave_CutsceneId; }
	    }

          private int m_CutsceneId;
  		public int CutsceneId
  		{
    			get { return m_CutsceneId; }
			    set { m_CutsceneId = value; m_isHave_CutsceneId = true; }
  		}

  
        private bool m_isHave_TriggerType = false;
	    public bool has_TriggerType
	    {
	        get { return m_isHave_TriggerType; }
	    }

          private int m_TriggerType;
  		public int TriggerType
  		{
    			get { return m_TriggerType; }
			    set { m_TriggerType = value; m_isHave_TriggerType = true; }
  		}

  
    public GC_CREATE_CUTSCENE_TRIGGER() {

    }
    public static GC_CREATE_CUTSCENE_TRIGGER Deserialize(Stream stream)
    {
			GC_CREATE_CUTSCENE_TRIGGER instance = new GC_CREATE_CUTSCENE_TRIGGER();
			Deserialize(stream, instance);
			return instance;
    }

		public static GC_CREATE_CUTSCENE_TRIGGER DeserializeLengthDelimited(Stream stream)
		{
			GC_CREATE_CUTSCENE_TRIGGER instance = new GC_CREATE_CUTSCENE_TRIGGER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CREATE_CUTSCENE_TRIGGER DeserializeLength(Stream stream, int length)
		{
			GC_CREATE_CUTSCENE_TRIGGER instance = new GC_CREATE_CUTSCENE_TRIGGER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

    public static GC_CREATE_CUTSCENE_TRIGGER Deserialize(byte[] buffer)
    {
			GC_CREATE_CUTSCENE_TRIGGER instance = new GC_CREATE_CUTSCENE_TRIGGER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

    /// <summary>
    /// Fills the given instance, so fields missing from buffer keep their earlier values and flags.
    /// </summary>
    public static GC_CREATE_CUTSCENE_TRIGGER Deserialize(byte[] buffer, GC_CREATE_CUTSCENE_TRIGGER instance)
    {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
    }

		/// <summary>
		/// Runs until ReadByte returns -1, so the message must fill the rest of the stream. If a
		/// field appears twice, the last value wins.
		/// </summary>
		public static GC_CREATE_CUTSCENE_TRIGGER Deserialize(Stream stream, GC_CREATE_CUTSCENE_TRIGGER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// A key byte is the field number times 8 plus the wire type, so 8, 16 and 24
					// are fields 1, 2 and 3 as varints. The int cast restores negatives: -1 is
					// sent as a ten-byte varint of 0xFFFFFFFFFFFFFFFF, and its low 32 bits read
					// back as -1.
					case 8:
					instance.DynamicAreaId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.CutsceneId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.TriggerType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other byte starts a key that may span several bytes. Field 0 never occurs in
				// valid data, so it marks a corrupt stream; other unknown fields are skipped by
				// their wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_CREATE_CUTSCENE_TRIGGER DeserializeLengthDelimited(Stream stream, GC_CREATE_CUTSCENE_TRIGGER instance)
		{
			// limit is the absolute position where the message ends: a prefix of 7 that finishes
			// at position 1 gives limit 8. The stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing past limit means a field crossed the message boundary, so the read
				// fails.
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
					case 16:
					instance.CutsceneId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.TriggerType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_CREATE_CUTSCENE_TRIGGER DeserializeLength(Stream stream, int length, GC_CREATE_CUTSCENE_TRIGGER instance)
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
					case 16:
					instance.CutsceneId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.TriggerType = (int)ProtocolParser.ReadUInt64(stream);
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
    /// Writes every field whatever the has_ flags say, so an unset one goes out as 0. Example: 5,
    /// 300, 1 gives 08 05 10 AC 02 18 01.
    /// </summary>
    public static void Serialize(Stream stream, GC_CREATE_CUTSCENE_TRIGGER instance)
    {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DynamicAreaId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CutsceneId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TriggerType);
    }

		public static byte[] SerializeToBytes(GC_CREATE_CUTSCENE_TRIGGER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built first because its length has to come before it. The example above
		/// becomes 07 followed by those seven bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CREATE_CUTSCENE_TRIGGER instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
  }
}
