/*
 * Holds one chat message and converts it to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. The message carries text, a channel number, several lists of
 * link values, optional voice data and an optional receiver. Each field has a private backing
 * value and a presence flag, and the property setter raises that flag. The three deserializers
 * share the same switch on the key byte and differ only in where reading stops: at the end of the
 * stream, after a varint length prefix, or after a length the caller passes in. Serialize writes
 * fields in ascending field number, and SerializeLengthDelimited adds a length prefix that
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;


namespace ProtobufPacket
{
	/// <summary>
	/// The protobuf wire format comes only from the static methods below; the Serializable
	/// attribute adds .NET serialization on top of them.
	/// </summary>
	[global::System.Serializable]
	public class CG_CHAT
	{

        /// <summary>
        /// Raised by the Content setter even when null is assigned, and nothing in this class ever
        /// clears it.
        /// </summary>
        private bool m_isHave_Content = false;
        private string m_Content;
        private bool m_isHave_Channel = false;
        /// <summary>
        /// Serialize writes Channel unconditionally, so an instance that was never given a channel
        /// still sends field 2 with value 0.
        /// </summary>
        private int m_Channel = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so Add works at once. Adding through the
        /// getter does not raise m_isHave_Link; only assigning a list through the setter does.
        /// </summary>
        private List<int> m_Link = new List<int>{};
        private bool m_isHave_Link = false;
        private List<int> m_LinkData = new List<int>{};
        private bool m_isHave_LinkData = false;
        private bool m_isHave_SendCount = false;
        private int m_SendCount = 0;
        private bool m_isHave_VoiceChat = false;
        /// <summary>
        /// Stays null until set, and Serialize writes field 6 only when it is non-null.
        /// </summary>
        private byte[] m_VoiceChat;
        private bool m_isHave_VoiceDuration = false;
        private int m_VoiceDuration = 0;
        /// <summary>
        /// Holds ulong values, which are written and read as raw 64-bit varints with no cast.
        /// </summary>
        private List<ulong> m_LinkItemGuid = new List<ulong>{};
        private bool m_isHave_LinkItemGuid = false;
        private List<ulong> m_LinkFellowGuid = new List<ulong>{};
        private bool m_isHave_LinkFellowGuid = false;
        private List<int> m_LinkTitleId = new List<int>{};
        private bool m_isHave_LinkTitleId = false;
        private bool m_isHave_ReceiverGuid = false;
        /// <summary>
        /// Written only when m_isHave_ReceiverGuid is set, so a receiver explicitly set to 0 is
        /// still sent.
        /// </summary>
        private ulong m_ReceiverGuid = 0;
        private bool m_isHave_ReceiverName = false;
        private string m_ReceiverName;

		/// <summary>
		/// All defaults come from the field initializers, so a new instance has empty lists, a null
		/// Content and every presence flag false.
		/// </summary>
		public CG_CHAT()
		{
		}


		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static CG_CHAT Deserialize(Stream stream)
		{ 
			CG_CHAT instance = new CG_CHAT();
			CG_CHAT.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a object instance from the stream
		/// </summary>
		public static CG_CHAT DeserializeLengthDelimited(Stream stream)
		{
			CG_CHAT instance = new CG_CHAT();
			CG_CHAT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a object instance from the stream
		/// </summary>
		public static CG_CHAT DeserializeLength(Stream stream, int length)
		{
			CG_CHAT instance = new CG_CHAT();
			CG_CHAT.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole array as one message. The MemoryStream is disposed before the instance
		/// is returned.
		/// </summary>
		public static CG_CHAT Deserialize(byte[] buffer)
		{
			CG_CHAT instance = new CG_CHAT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance. Scalar fields are overwritten, but repeated fields are
		/// appended to whatever the lists already hold, so reusing an instance without clearing its
		/// lists yields duplicates.
		/// </summary>
		public static CG_CHAT Deserialize(byte[] buffer, CG_CHAT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}

        /// <summary>
        /// Core reader, which loops over keys until ReadByte returns -1. Reaching the end of the
        /// stream is its normal exit.
        /// </summary>
        public static CG_CHAT Deserialize(Stream stream, CG_CHAT instance)
        {
            // These lists are null only if a caller assigned null. Replacing them keeps the Add
            // calls below from failing, and because the setter is used, the matching has_ flag is
            // raised.
            if (instance.Link == null)
                instance.Link = new List<int>();
            if (instance.LinkData == null)
                instance.LinkData = new List<int>();
            if (instance.LinkItemGuid == null)
                instance.LinkItemGuid = new List<ulong>();
            if (instance.LinkFellowGuid == null)
                instance.LinkFellowGuid = new List<ulong>();
            if (instance.LinkTitleId == null)
                instance.LinkTitleId = new List<int>();
            while (true)
            {
                // Keys are first matched as a single byte. A protobuf key is (field << 3) | wire
                // type, and every known field number here is below 16, so each known key fits in
                // one varint byte.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 10 = (1 << 3) | 2: field 1 with the length-delimited wire type, holding
                    // UTF-8 text.
                    case 10:
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    // 16 = field 2, varint. The cast keeps the low 32 bits, so a negative value
                    // sent as a 10-byte sign-extended varint (for example -1 as
                    // 0xFFFFFFFFFFFFFFFF) reads back as -1.
                    case 16:
                        instance.Channel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 24 = field 3, varint. Each occurrence appends one element, which matches the
                    // unpacked form Serialize writes. A packed encoding would arrive as key 26 and
                    // be skipped by the default branch.
                    case 24:
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 32 = field 4, varint, appended to LinkData.
                    case 32:
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 40 = field 5. If the field appears more than once, the last value wins.
                    case 40:
                        instance.SendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 50 = field 6, length-delimited: the raw bytes are stored as they are.
                    case 50:
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    // 56 = field 7, varint.
                    case 56:
                        instance.VoiceDuration = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 64 = field 8, the full ulong with no truncation.
                    case 64:
                        instance.LinkItemGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 72 = field 9, appended as a ulong.
                    case 72:
                        instance.LinkFellowGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 80 = field 10, truncated to int like the other int lists.
                    case 80:
                        instance.LinkTitleId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 88 = field 11, read as a full ulong.
                    case 88:
                        instance.ReceiverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 98 = field 12, length-delimited UTF-8 text.
                    case 98:
                        instance.ReceiverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Any other byte begins the key of an unknown field or a multi-byte key.
                        // ReadKey decodes the rest of the key from the stream so that SkipKey can
                        // pass over its value by wire type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 never appears in valid protobuf, so it signals a
                        // misaligned or corrupt stream and stops the read.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }



            return instance;
        }

        /// <summary>
        /// Uses stream.Position to enforce the limit, so the stream must report a position;
        /// non-seekable streams throw NotSupportedException on that property.
        /// </summary>
        public static CG_CHAT DeserializeLengthDelimited(Stream stream, CG_CHAT instance)
        {
            if (instance.Link == null)
                instance.Link = new List<int>();
            if (instance.LinkData == null)
                instance.LinkData = new List<int>();
            if (instance.LinkItemGuid == null)
                instance.LinkItemGuid = new List<ulong>();
            if (instance.LinkFellowGuid == null)
                instance.LinkFellowGuid = new List<ulong>();
            if (instance.LinkTitleId == null)
                instance.LinkTitleId = new List<int>();
            // The prefix is a varint. Example: a prefix of 20 read when Position reaches 5 gives a
            // limit of 25.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on the limit is the only normal exit. Going past it means the
                // last field ran beyond the length the prefix declared.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside the limit, the end of the stream means the data is truncated, which is an
                // error here unlike in Deserialize.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Channel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.SendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 56:
                        instance.VoiceDuration = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.LinkItemGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.LinkFellowGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.LinkTitleId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.ReceiverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 98:
                        instance.ReceiverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }



            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited with no prefix read. With length 0 it returns at
        /// once, and the only change is that null lists are replaced.
        /// </summary>
        public static CG_CHAT DeserializeLength(Stream stream, int length, CG_CHAT instance)
        {
            if (instance.Link == null)
                instance.Link = new List<int>();
            if (instance.LinkData == null)
                instance.LinkData = new List<int>();
            if (instance.LinkItemGuid == null)
                instance.LinkItemGuid = new List<ulong>();
            if (instance.LinkFellowGuid == null)
                instance.LinkFellowGuid = new List<ulong>();
            if (instance.LinkTitleId == null)
                instance.LinkTitleId = new List<int>();
            // Example: length 12 with Position at 40 stops at 52; ending at 53 after a field
            // throws.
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
                    case 10:
                        instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.Channel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Link.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.LinkData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.SendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.VoiceChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 56:
                        instance.VoiceDuration = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.LinkItemGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.LinkFellowGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.LinkTitleId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.ReceiverGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 98:
                        instance.ReceiverName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }



            return instance;
        }



		/// <summary>
		/// Writes in ascending field number, as the deserializers expect. Content is required: a
		/// null Content throws before any byte is written.
		/// </summary>
		public static void Serialize(Stream stream, CG_CHAT instance)
		{
			if(instance.Content == null)
				throw new ArgumentNullException("Content", "Required by proto specification.");
			// WriteBytes adds the varint length before the UTF-8 bytes. An empty string writes key
			// 10 followed by length 0.
			stream.WriteByte(10);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
			// Written without checking has_Channel, so the receiver always sees field 2.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Channel);
            // Each element gets its own key (unpacked), and an empty list writes nothing.
            if (instance.Link != null)
			{
				foreach (var i in instance.Link)
				{
				stream.WriteByte(24);
				// Casting a negative int to ulong sign-extends it, giving a 10-byte varint; the
				// (int) cast in the readers restores the value.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
            if (instance.LinkData != null)
			{
				foreach (var i in instance.LinkData)
				{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			// The presence flag, not the value, decides here, so a SendCount explicitly set to 0
			// is written while one never set is left out.
			if (instance.has_SendCount)
			{
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SendCount);
			}
            // Checked for null rather than has_VoiceChat. An empty array still writes key 50 and
            // length 0.
            if (instance.VoiceChat != null)
			{
				stream.WriteByte(50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.VoiceChat);
			}
			// Written only if the setter has run, for the same reason as SendCount.
			if (instance.has_VoiceDuration)
			{
			stream.WriteByte(56);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.VoiceDuration);
			}
            // The cast is a no-op for ulong elements.
            if (instance.LinkItemGuid != null)
			{
				foreach (var i in instance.LinkItemGuid)
				{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
            if (instance.LinkFellowGuid != null)
			{
				foreach (var i in instance.LinkFellowGuid)
				{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
            if (instance.LinkTitleId != null)
			{
				foreach (var i in instance.LinkTitleId)
				{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			// Gated on the flag, so the value 0 can still be sent once it is assigned.
			if (instance.has_ReceiverGuid)
			{
			stream.WriteByte(88);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ReceiverGuid);
			}
            // Checked for null, not for has_ReceiverName, and encoded as UTF-8 like Content.
            if (instance.ReceiverName != null)
			{
				stream.WriteByte(98);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReceiverName));
			}
		}

        /// <summary>
        /// Buffers the whole message in memory and returns a copy of the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CHAT instance)
        {
			using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				return ms.ToArray();
			}
        }

		/// <summary>
		/// The length must be known before the body is written, so the message is serialized to an
		/// array first. WriteUInt32 writes the length as a varint, which DeserializeLengthDelimited
		/// reads back with ReadUInt32.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CHAT instance)
		{
			var data = CG_CHAT.SerializeToBytes(instance);
			var length = (uint)data.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(data, 0, data.Length);
		}
		

        /// <summary>
        /// True once Content has been assigned, even with null. Serialize does not consult it; it
        /// checks Content for null instead.
        /// </summary>
        public bool has_Content
        {
          get { return m_isHave_Content; }
        }
        
        /// <summary>
        /// Assigning any value, null included, marks Content as present.
        /// </summary>
        public string Content
        {
          get{ return this.m_Content; }
          set
          {
            this.m_Content = value;
            this.m_isHave_Content = true;
          }
        }
        

        public bool has_Channel
        {
          get { return m_isHave_Channel; }
        }
        
        public int Channel
        {
          get{ return this.m_Channel; }
          set
          {
            this.m_Channel = value;
            this.m_isHave_Channel = true;
          }
        }
        

        /// <summary>
        /// False for the initial empty list. The deserializers raise it only when they replace a
        /// null list, so a normal deserialized instance keeps it false even after elements were
        /// read.
        /// </summary>
        public bool has_Link
        {
          get { return m_isHave_Link; }
        }
		
        

        /// <summary>
        /// Items added through this getter do not raise has_Link; only assigning a list through the
        /// setter does.
        /// </summary>
        public List<int> Link
        {
          get{ return this.m_Link; }
          set
          {
            this.m_Link = value;
            this.m_isHave_Link = true;
          }
        }
        

        public bool has_LinkData
        {
          get { return m_isHave_LinkData; }
        }
		
        

        public List<int> LinkData
        {
          get{ return this.m_LinkData; }
          set
          {
            this.m_LinkData = value;
            this.m_isHave_LinkData = true;
          }
        }
        

        /// <summary>
        /// Serialize reads this flag to decide whether to write field 5.
        /// </summary>
        public bool has_SendCount
        {
          get { return m_isHave_SendCount; }
        }
        
        public int SendCount
        {
          get{ return this.m_SendCount; }
          set
          {
            this.m_SendCount = value;
            this.m_isHave_SendCount = true;
          }
        }
        

        /// <summary>
        /// Serialize ignores this flag and tests VoiceChat for null instead.
        /// </summary>
        public bool has_VoiceChat
        {
          get { return m_isHave_VoiceChat; }
        }
        
        public byte[] VoiceChat
        {
          get{ return this.m_VoiceChat; }
          set
          {
            this.m_VoiceChat = value;
            this.m_isHave_VoiceChat = true;
          }
        }
        

        /// <summary>
        /// Serialize reads this flag to decide whether to write field 7.
        /// </summary>
        public bool has_VoiceDuration
        {
          get { return m_isHave_VoiceDuration; }
        }
        
        public int VoiceDuration
        {
          get{ return this.m_VoiceDuration; }
          set
          {
            this.m_VoiceDuration = value;
            this.m_isHave_VoiceDuration = true;
          }
        }
        

        public bool has_LinkItemGuid
        {
          get { return m_isHave_LinkItemGuid; }
        }
		
        

        public List<ulong> LinkItemGuid
        {
          get{ return this.m_LinkItemGuid; }
          set
          {
            this.m_LinkItemGuid = value;
            this.m_isHave_LinkItemGuid = true;
          }
        }
        

        public bool has_LinkFellowGuid
        {
          get { return m_isHave_LinkFellowGuid; }
        }
		
        

        public List<ulong> LinkFellowGuid
        {
          get{ return this.m_LinkFellowGuid; }
          set
          {
            this.m_LinkFellowGuid = value;
            this.m_isHave_LinkFellowGuid = true;
          }
        }
        

        public bool has_LinkTitleId
        {
          get { return m_isHave_LinkTitleId; }
        }
		
        

        public List<int> LinkTitleId
        {
          get{ return this.m_LinkTitleId; }
          set
          {
            this.m_LinkTitleId = value;
            this.m_isHave_LinkTitleId = true;
          }
        }
        

        /// <summary>
        /// Serialize reads this flag to decide whether to write field 11.
        /// </summary>
        public bool has_ReceiverGuid
        {
          get { return m_isHave_ReceiverGuid; }
        }
        
        public ulong ReceiverGuid
        {
          get{ return this.m_ReceiverGuid; }
          set
          {
            this.m_ReceiverGuid = value;
            this.m_isHave_ReceiverGuid = true;
          }
        }
        

        /// <summary>
        /// Serialize ignores this flag and tests ReceiverName for null instead.
        /// </summary>
        public bool has_ReceiverName
        {
          get { return m_isHave_ReceiverName; }
        }
        
        public string ReceiverName
        {
          get{ return this.m_ReceiverName; }
          set
          {
            this.m_ReceiverName = value;
            this.m_isHave_ReceiverName = true;
          }
        }
        

        /// <summary>
        /// Names for Channel values. Channel is a plain int, and nothing in this class checks it
        /// against these members.
        /// </summary>
        public enum CHANNELTYPE
        {

            CHANNEL_NORMAL = 0,
            CHANNEL_WORLD = 1,
            CHANNEL_TEAM = 2,
            CHANNEL_GUILD = 3,
            CHANNEL_FAMILY = 4,
            CHANNEL_SYSTEM = 5,
            CHANNEL_LOUDSPEAKER = 6,
            CHANNEL_CHATROOM = 7,
            CHANNEL_PERSONALCHAT = 8,
            CHANNEL_TELL = 9,
CHANNEL_GM = 10
        }
        


        /// <summary>
        /// Names for link kinds as plain numbers. The link lists hold raw ints or ulongs, and no
        /// code here converts them to or from these members.
        /// </summary>
        public enum LINKTYPE
        {

            LINK_ITEM = 0,
            LINK_TEAM = 1,
            LINK_LIVESHOW = 2,
            LINK_REFINEITEM = 3,
            LINK_AID = 4,
            LINK_FELLOW = 5,
            LINK_TITLE = 6,
            LINK_PATH = 7,
            LINK_HONGBAO = 8,
            LINK_HELPTIANYIN = 9,
LINK_GUILDBOX = 10
        }
        
	}
}
