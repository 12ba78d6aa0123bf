/*
 * Defines three protobuf message classes that convert between their properties and the protobuf
 * wire format, using SilentOrbit's ProtocolParser for varints, keys and byte blocks. Each property
 * setter also raises a matching has_ flag. Every Deserialize overload funnels into one of three
 * readers: one stops at end of stream, one first reads a varint length prefix, and one takes the
 * length from its caller. The last two bound reading by stream.Position. Byte-array overloads wrap
 * the buffer in a MemoryStream, and SerializeLengthDelimited writes the prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;

using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with an unsigned 64-bit field 1 and a repeated int field 2, both encoded as varints.
	/// </summary>
	[Serializable]
	public class GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE
	{
        /// <summary>
        /// Each m_isHave_ flag becomes true only through its property setter, and nothing in the
        /// class sets it back to false.
        /// </summary>
        private bool m_isHave_friendGuid = false;
        private System.UInt64 m_friendGuid;
        private bool m_isHave_rewardstatus = false;
        /// <summary>
        /// Starts as an empty list, so a fresh instance writes no field-2 entries. The null checks
        /// in the readers only matter after a caller assigns null.
        /// </summary>
        private List<int> m_rewardstatus = new List<int>();
        public GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE() {
        }
        /// <summary>
        /// With no length bound, every byte up to the end of the stream is parsed as part of this
        /// one message.
        /// </summary>
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE Deserialize(Stream stream)
        {
            GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance = new GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the body, in the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance = new GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position, with the size given by the caller
        /// instead of a prefix.
        /// </summary>
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance = new GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE Deserialize(byte[] buffer)
        {
            GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance = new GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into an existing instance: friendGuid is overwritten and list entries are
        /// appended to whatever rewardstatus already holds.
        /// </summary>
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE Deserialize(byte[] buffer, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE Deserialize(Stream stream, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
        {
            // Assigning through the setter also sets has_rewardstatus. When the constructor's list
            // is still present, this branch is skipped and the flag stays as it was.
            if (instance.rewardstatus == null)
                instance.rewardstatus = new List<int>();
			// End of stream (ReadByte returning -1) is the only normal way out of this loop.
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
                // Known keys are matched as a single byte. A protobuf key is (field << 3) | wire
                // type, so 8 is field 1 and 16 is field 2, both with wire type 0 (varint).
                switch (num)
                {
					case 8:
					{
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						// Add goes through the getter and leaves has_rewardstatus unchanged. The
						// 64-bit varint is cast to int, so a negative value written as a
						// sign-extended ulong returns to itself: -1 travels as 0xFFFFFFFFFFFFFFFF
						// and casts back to -1. Only the unpacked tag 16 is collected here, and a
						// field-2 key with any other wire type takes the generic path below and is
						// skipped.
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				// Any other byte starts a key. ReadKey finishes decoding it, since keys for field
				// numbers 16 and above take more than one byte, and SkipKey discards the value by
				// its wire type. Unknown fields are therefore dropped, not kept.
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				// Protobuf has no field number 0, so reaching one means the reader has lost its
				// place in the data.
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE DeserializeLengthDelimited(Stream stream, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
		{
            if (instance.rewardstatus == null)
                instance.rewardstatus = new List<int>();
            // The prefix counts only body bytes, so adding the position after the prefix gives the
            // absolute end offset. For example, prefix 12 read leaving Position at 3 gives a limit
            // of 15. This needs a stream whose Position can be read.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    // Landing exactly on the limit ends the message. Being past it means a value ran
			    // across the declared boundary, and that is thrown, not ignored.
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                // Running out of data before the limit is an error here, unlike the unbounded
                // reader above.
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
                {
					case 8:
					{
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE DeserializeLength(Stream stream, int length, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
		{
            if (instance.rewardstatus == null)
                instance.rewardstatus = new List<int>();
            // Same bound as the prefixed reader, but the caller gives the size. A length of 0
            // exits on the first pass without reading anything.
            long limit = stream.Position + length;
            while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Field 1 is written whether or not it was set, so has_friendGuid has no effect on output
		/// and an unset value goes out as 0. Each list element gets its own tag byte 16 followed by
		/// its varint, which is the unpacked form the readers match.
		/// </summary>
		public static void Serialize(Stream stream, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.friendGuid);
            if (instance.rewardstatus != null)
            {
                foreach (var element in instance.rewardstatus)
                {
                    stream.WriteByte(16);
                    // Casting an int to ulong sign-extends it, so each negative element takes ten
                    // varint bytes.
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
		}
		/// <summary>
		/// Builds the body without a prefix. ToArray copies only the bytes actually written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is built as an array first because its varint length has to be written before
		/// it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        /// <summary>
        /// Reports whether the setter has run, not whether the value differs from its default.
        /// </summary>
        public bool has_friendGuid
        {
            get{ return m_isHave_friendGuid; }
        }
        public System.UInt64 friendGuid
        {
            get { return m_friendGuid; }
            set
            {
                m_friendGuid = value;
                m_isHave_friendGuid = true;
            }
        }

        public bool has_rewardstatus
        {
            get{ return m_isHave_rewardstatus; }
        }
        public List<int> rewardstatus
        {
            get { return m_rewardstatus; }
            set
            {
                m_rewardstatus = value;
                m_isHave_rewardstatus = true;
            }
        }

    }

	/// <summary>
	/// Message with one nested field, checkdata, stored as field 1 with wire type 2
	/// (length-delimited). Serialize requires it to be present.
	/// </summary>
	[Serializable]
	public class GD_LOAD_GUILDWARGROUP
	{
        private bool m_isHave_checkdata = false;
        private _GDGPacketCheckData m_checkdata;
        public GD_LOAD_GUILDWARGROUP() {
        }
        public static GD_LOAD_GUILDWARGROUP Deserialize(Stream stream)
        {
            GD_LOAD_GUILDWARGROUP instance = new GD_LOAD_GUILDWARGROUP();
            Deserialize(stream, instance);
            return instance;
        }
        public static GD_LOAD_GUILDWARGROUP DeserializeLengthDelimited(Stream stream)
        {
            GD_LOAD_GUILDWARGROUP instance = new GD_LOAD_GUILDWARGROUP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GD_LOAD_GUILDWARGROUP DeserializeLength(Stream stream, int length)
        {
            GD_LOAD_GUILDWARGROUP instance = new GD_LOAD_GUILDWARGROUP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GD_LOAD_GUILDWARGROUP Deserialize(byte[] buffer)
        {
            GD_LOAD_GUILDWARGROUP instance = new GD_LOAD_GUILDWARGROUP();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GD_LOAD_GUILDWARGROUP Deserialize(byte[] buffer, GD_LOAD_GUILDWARGROUP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The nested message sits behind its own length prefix, matching what Serialize below
        /// writes, so it is handed to _GDGPacketCheckData.DeserializeLengthDelimited.
        /// </summary>
        public static GD_LOAD_GUILDWARGROUP Deserialize(Stream stream, GD_LOAD_GUILDWARGROUP instance)
        {
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
                switch (num)
                {
					case 10:
					{
                        // The first occurrence creates the nested object through the setter, which
                        // sets has_checkdata. A repeated field 1 is merged into the existing
                        // object instead of replacing it.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GD_LOAD_GUILDWARGROUP DeserializeLengthDelimited(Stream stream, GD_LOAD_GUILDWARGROUP instance)
		{
            // Absolute end offset: the prefix value plus the position reached after reading the
            // prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
                {
					case 10:
					{
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GD_LOAD_GUILDWARGROUP DeserializeLength(Stream stream, int length, GD_LOAD_GUILDWARGROUP instance)
		{
            // Caller-supplied size, bounded the same way as the prefixed reader.
            long limit = stream.Position + length;
            while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
					{
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Throws before any byte is written when checkdata is missing, so a failed call leaves the
		/// stream unchanged.
		/// </summary>
		public static void Serialize(Stream stream, GD_LOAD_GUILDWARGROUP instance)
		{
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
            // The nested message goes to a scratch stream first because its length prefix must
            // come before it. GetBuffer returns the MemoryStream's internal array, which can be
            // longer than the data, so only checkdataLength bytes are copied.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdataLength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, checkdataLength);
                stream.Write(ms.GetBuffer(), 0, (int)checkdataLength);
            }
		}
		public static byte[] SerializeToBytes(GD_LOAD_GUILDWARGROUP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_GUILDWARGROUP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        public bool has_checkdata
        {
            get{ return m_isHave_checkdata; }
        }
        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

    }
	/// <summary>
	/// Result message with nested checkdata as field 1, the ints loadresult, count and datasize as
	/// varint fields 2 to 4, and the byte array data as field 5.
	/// </summary>
	[Serializable]
	public class DG_LOAD_GUILDWARGROUP_RESULT
	{
        private bool m_isHave_checkdata = false;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_loadresult = false;
        private int m_loadresult;
        private bool m_isHave_count = false;
        private int m_count;
        private bool m_isHave_datasize = false;
        private int m_datasize;
        private bool m_isHave_data = false;
        /// <summary>
        /// Stays null until it is set or read. Serialize leaves out field 5 while it is null.
        /// </summary>
        private byte[] m_data;
        public DG_LOAD_GUILDWARGROUP_RESULT() {
        }
        public static DG_LOAD_GUILDWARGROUP_RESULT Deserialize(Stream stream)
        {
            DG_LOAD_GUILDWARGROUP_RESULT instance = new DG_LOAD_GUILDWARGROUP_RESULT();
            Deserialize(stream, instance);
            return instance;
        }
        public static DG_LOAD_GUILDWARGROUP_RESULT DeserializeLengthDelimited(Stream stream)
        {
            DG_LOAD_GUILDWARGROUP_RESULT instance = new DG_LOAD_GUILDWARGROUP_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static DG_LOAD_GUILDWARGROUP_RESULT DeserializeLength(Stream stream, int length)
        {
            DG_LOAD_GUILDWARGROUP_RESULT instance = new DG_LOAD_GUILDWARGROUP_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static DG_LOAD_GUILDWARGROUP_RESULT Deserialize(byte[] buffer)
        {
            DG_LOAD_GUILDWARGROUP_RESULT instance = new DG_LOAD_GUILDWARGROUP_RESULT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static DG_LOAD_GUILDWARGROUP_RESULT Deserialize(byte[] buffer, DG_LOAD_GUILDWARGROUP_RESULT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Tag bytes 24 and 32 are fields 3 and 4 as varints. 42 is field 5 with wire type 2, read
        /// as one length-delimited block by ReadBytes.
        /// </summary>
        public static DG_LOAD_GUILDWARGROUP_RESULT Deserialize(Stream stream, DG_LOAD_GUILDWARGROUP_RESULT instance)
        {
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
                switch (num)
                {
					case 10:
					{
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						// Each int field is read as a 64-bit varint and cast down, matching the
						// sign-extended form Serialize writes.
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 42:
					{
						// Each occurrence replaces the array and sets has_data, so the last copy
						// of field 5 in the stream wins.
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static DG_LOAD_GUILDWARGROUP_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_GUILDWARGROUP_RESULT instance)
		{
            // The prefix is added to the position after it to give the end offset this loop must
            // land on exactly.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
                {
					case 10:
					{
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 42:
					{
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static DG_LOAD_GUILDWARGROUP_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_GUILDWARGROUP_RESULT instance)
		{
            // The caller's length bounds all five fields the same way the prefixed reader does.
            long limit = stream.Position + length;
            while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if (stream.Position == limit)
			            break;
			        throw new System.InvalidOperationException("Read past max limit");
			    }
                int num = stream.ReadByte();
                if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 10:
					{
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					}
					case 16:
					{
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.datasize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 42:
					{
						instance.data = ProtocolParser.ReadBytes(stream);
						continue;
					}
				}
				var key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field==0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Only data is optional on output. checkdata must be non-null, and loadresult, count and
		/// datasize are always written, as 0 when never set.
		/// </summary>
		public static void Serialize(Stream stream, DG_LOAD_GUILDWARGROUP_RESULT instance)
		{
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdataLength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, checkdataLength);
                stream.Write(ms.GetBuffer(), 0, (int)checkdataLength);
            }
			// Fields go out in field-number order. The readers do not depend on this order because
			// they dispatch on each key separately.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.loadresult);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.count);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.datasize);
            // A null array is left out entirely, while an empty non-null array is still written
            // with tag 42.
            if (instance.data != null)
            {
                stream.WriteByte(42);
                ProtocolParser.WriteBytes(stream, instance.data);
            }
		}
		public static byte[] SerializeToBytes(DG_LOAD_GUILDWARGROUP_RESULT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is turned into an array first so that its length can be written as the prefix
		/// ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_GUILDWARGROUP_RESULT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        public bool has_checkdata
        {
            get{ return m_isHave_checkdata; }
        }
        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_loadresult
        {
            get{ return m_isHave_loadresult; }
        }
        public int loadresult
        {
            get { return m_loadresult; }
            set
            {
                m_loadresult = value;
                m_isHave_loadresult = true;
            }
        }

        public bool has_count
        {
            get{ return m_isHave_count; }
        }
        public int count
        {
            get { return m_count; }
            set
            {
                m_count = value;
                m_isHave_count = true;
            }
        }

        public bool has_datasize
        {
            get{ return m_isHave_datasize; }
        }
        public int datasize
        {
            get { return m_datasize; }
            set
            {
                m_datasize = value;
                m_isHave_datasize = true;
            }
        }

        public bool has_data
        {
            get{ return m_isHave_data; }
        }
        /// <summary>
        /// The setter stores the reference it is given, and the array is not copied here.
        /// </summary>
        public byte[] data
        {
            get { return m_data; }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }

    }

}
