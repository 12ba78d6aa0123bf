/*
 * Two protobuf message types for mission data convert between objects and the protobuf wire
 * format, using the SilentOrbit ProtocolParser helpers for varints and keys. GC_MISSION_SYNC_LIST
 * carries seven repeated number lists plus one single ulong, and CG_MISSION_ACCEPT carries one
 * int. Each type has three read modes: read to the end of the stream, read a varint length prefix
 * and then that many bytes, or read a length the caller gives. The convenience overloads create an
 * instance, or wrap a byte array in a MemoryStream, and call these. Writing goes through
 * Serialize, with SerializeToBytes and SerializeLengthDelimited built on it, so a length-delimited
 * write pairs with DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using pbd = global::System.ComponentModel;
using pbi = global::ProtobufPacket;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{
    #region Messages

    /// <summary>
    /// 同步任务list
    /// </summary>
    [global::System.Serializable]
    public class GC_MISSION_SYNC_LIST
    {
        #region large array

        /// <summary>
        /// Each list starts empty rather than null, so a fresh instance writes no entries for these
        /// fields. The Deserialize methods still recreate any list a caller has set to null.
        /// </summary>
        private pbc::List<int> m_nMisID = new pbc::List<int>();
        private pbc::List<int> m_yState = new pbc::List<int>();
        private pbc::List<int> m_yQuality = new pbc::List<int>();
        private pbc::List<int> m_yFlag = new pbc::List<int>();
        private pbc::List<int> m_nParam = new pbc::List<int>();
        private pbc::List<uint> m_DoneFlag = new pbc::List<uint>();
        /// <summary>
        /// Field 8 values are unsigned 64-bit and are written and read without any cast.
        /// </summary>
        private pbc::List<ulong> m_tAcptTime = new pbc::List<ulong>();
        #endregion

        #region Deserialize
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly this one
        /// message. Any bytes after it would be parsed as more fields.
        /// </summary>
        public static GC_MISSION_SYNC_LIST Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GC_MISSION_SYNC_LIST();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_MISSION_SYNC_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new GC_MISSION_SYNC_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size, such as from an outer frame. No prefix is
        /// read here.
        /// </summary>
        public static GC_MISSION_SYNC_LIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new GC_MISSION_SYNC_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed after parsing. The whole array is
        /// read as one message.
        /// </summary>
        public static GC_MISSION_SYNC_LIST Deserialize(byte[] buffer)
        {
            var instance = new GC_MISSION_SYNC_LIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. List fields keep their existing items and
        /// new values are appended to them.
        /// </summary>
        public static GC_MISSION_SYNC_LIST Deserialize(byte[] buffer, GC_MISSION_SYNC_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Restores any list a caller set to null. Assigning through the property here also sets
        /// that field's has_ flag, whereas appending items in the loop below does not.
        /// </summary>
        public static GC_MISSION_SYNC_LIST Deserialize(global::System.IO.Stream stream, GC_MISSION_SYNC_LIST instance)
        {
        	if(instance.nMisID == null)
        		instance.nMisID = new pbc::List<int>();
        	if(instance.yState == null)
        		instance.yState = new pbc::List<int>();
        	if(instance.yQuality == null)
        		instance.yQuality = new pbc::List<int>();
        	if(instance.yFlag == null)
        		instance.yFlag = new pbc::List<int>();
        	if(instance.nParam == null)
        		instance.nParam = new pbc::List<int>();
        	if(instance.DoneFlag == null)
        		instance.DoneFlag = new pbc::List<uint>();
        	if(instance.tAcptTime == null)
        		instance.tAcptTime = new pbc::List<ulong>();
            while (true)
            {
                // The keys matched by the cases each fit in one byte: field numbers 1 to 8 with
                // wire type 0 give tags (field << 3) | 0, which are 8 to 64. ReadByte returning -1
                // at a key boundary is the normal end of the message.
                var i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // The value is read as a 64-bit varint and cast to int, which in an unchecked
                    // context keeps the low 32 bits. For example, -1 is written as ulong
                    // 0xFFFFFFFFFFFFFFFF and comes back as -1.
                    case 8:
                        instance.nMisID.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.yState.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.yQuality.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.yFlag.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.nParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Field 6 is read with the 32-bit varint reader into a uint list.
                    case 48:
                        instance.DoneFlag.Add(pb.ProtocolParser.ReadUInt32(stream));
                        continue;
                    // Field 7 holds a single value, so a repeated key overwrites the earlier one
                    // and the last value read wins.
                    case 56:
                        instance.playerGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.tAcptTime.Add(pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Any other first byte goes through ReadKey and SkipKey, so that data is
                    // skipped, not stored. This covers keys longer than one byte and known fields
                    // sent with another wire type, such as a packed list for field 1, which
                    // arrives with key 10.
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        // A field number of 0 is not valid in protobuf, so the stream is treated
                        // as corrupt and reading stops with an exception.
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Uses the same field handling as Deserialize, but the read is bounded by a length prefix
        /// instead of the end of the stream.
        /// </summary>
        public static GC_MISSION_SYNC_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_SYNC_LIST instance)
        {
        	if(instance.nMisID == null)
        		instance.nMisID = new pbc::List<int>();
        	if(instance.yState == null)
        		instance.yState = new pbc::List<int>();
        	if(instance.yQuality == null)
        		instance.yQuality = new pbc::List<int>();
        	if(instance.yFlag == null)
        		instance.yFlag = new pbc::List<int>();
        	if(instance.nParam == null)
        		instance.nParam = new pbc::List<int>();
        	if(instance.DoneFlag == null)
        		instance.DoneFlag = new pbc::List<uint>();
        	if(instance.tAcptTime == null)
        		instance.tAcptTime = new pbc::List<ulong>();
            // The limit is an absolute stream position. For a prefix of 5 held in a one-byte
            // varint starting at position 0, Position is then 1 and the limit becomes 6. This
            // needs a stream whose Position can be read.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // A field whose value runs across the limit is only caught after it has been read.
                // Landing exactly on the limit ends normally, while going past it throws.
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var i = stream.ReadByte();
                // Within the limit, end of stream means the data is cut short, so it throws
                // instead of ending.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.nMisID.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.yState.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.yQuality.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.yFlag.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.nParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.DoneFlag.Add(pb.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 56:
                        instance.playerGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.tAcptTime.Add(pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Works like DeserializeLengthDelimited, but the body size comes from the caller, so no
        /// prefix is consumed.
        /// </summary>
        public static GC_MISSION_SYNC_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_MISSION_SYNC_LIST instance)
        {
        	if(instance.nMisID == null)
        		instance.nMisID = new pbc::List<int>();
        	if(instance.yState == null)
        		instance.yState = new pbc::List<int>();
        	if(instance.yQuality == null)
        		instance.yQuality = new pbc::List<int>();
        	if(instance.yFlag == null)
        		instance.yFlag = new pbc::List<int>();
        	if(instance.nParam == null)
        		instance.nParam = new pbc::List<int>();
        	if(instance.DoneFlag == null)
        		instance.DoneFlag = new pbc::List<uint>();
        	if(instance.tAcptTime == null)
        		instance.tAcptTime = new pbc::List<ulong>();
            // For example, with Position 10 and length 4, fields are read until Position reaches
            // 14.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.nMisID.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.yState.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.yQuality.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.yFlag.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.nParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.DoneFlag.Add(pb.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 56:
                        instance.playerGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.tAcptTime.Add(pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }
        #endregion


        #region Serialize
        /// <summary>
        /// Writes each list element as its own key and value, not in the packed form. Fields are
        /// written in field-number order, and an empty or null list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MISSION_SYNC_LIST instance)
        {
        	if(instance.nMisID != null)
        	{
				foreach (var i in instance.nMisID)
				{
					stream.WriteByte(8);
					// Casting an int to ulong sign-extends it, so a negative value takes ten
					// varint bytes. The reader's int cast reverses this.
					pb.ProtocolParser.WriteUInt64(stream, (ulong)i);

				}
			}
        	if(instance.yState != null)
        	{
				foreach (var i in instance.yState)
				{
					stream.WriteByte(16);
					pb.ProtocolParser.WriteUInt64(stream, (ulong)i);

				}
			}
        	if(instance.yQuality != null)
        	{
				foreach (var i in instance.yQuality)
				{
					stream.WriteByte(24);
					pb.ProtocolParser.WriteUInt64(stream, (ulong)i);

				}
			}
        	if(instance.yFlag != null)
        	{
				foreach (var i in instance.yFlag)
				{
					stream.WriteByte(32);
					pb.ProtocolParser.WriteUInt64(stream, (ulong)i);

				}
			}
        	if(instance.nParam != null)
        	{
				foreach (var i in instance.nParam)
				{
					stream.WriteByte(40);
					pb.ProtocolParser.WriteUInt64(stream, (ulong)i);

				}
			}
        	if(instance.DoneFlag != null)
        	{
				foreach (var i in instance.DoneFlag)
				{
					stream.WriteByte(48);
					pb.ProtocolParser.WriteUInt32(stream, i);

				}
			}
            // playerGuid is written on every call, even when has_playerGuid is false. An unset
            // value writes key 56 followed by a single zero byte.
            stream.WriteByte(56);
            pb.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
        	if(instance.tAcptTime != null)
        	{
				foreach (var i in instance.tAcptTime)
				{
					stream.WriteByte(64);
					pb.ProtocolParser.WriteUInt64(stream, i);

				}
			}
        }

        /// <summary>
        /// Builds the message in a MemoryStream and copies its contents out with ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(GC_MISSION_SYNC_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is serialized first so that its byte count can be written as a varint before
        /// it. For a 3-byte body this writes 03 and then the three bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_SYNC_LIST instance)
        {
            var data = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #endregion

        /// <summary>
        /// The has_ flags are set only by the property setters and are never cleared. Serialize
        /// does not read them.
        /// </summary>
        private bool _IsHave_nMisID = false;
        public bool has_nMisID
        {
            get { return _IsHave_nMisID; }
        }
        /// <summary>
        /// The setter replaces the list and marks the field present. Adding items to the returned
        /// list leaves the flag unchanged.
        /// </summary>
        public pbc::List<int> nMisID
        {
            get { return m_nMisID; }
            set { m_nMisID = value; _IsHave_nMisID = true; }
        }
        private bool _IsHave_yState = false;
        public bool has_yState
        {
            get { return _IsHave_yState; }
        }
        public pbc::List<int> yState
        {
            get { return m_yState; }
            set { m_yState = value; _IsHave_yState = true; }
        }
        private bool _IsHave_yQuality = false;
        public bool has_yQuality
        {
            get { return _IsHave_yQuality; }
        }
        public pbc::List<int> yQuality
        {
            get { return m_yQuality; }
            set { m_yQuality = value; _IsHave_yQuality = true; }
        }
        private bool _IsHave_yFlag = false;
        public bool has_yFlag
        {
            get { return _IsHave_yFlag; }
        }
        public pbc::List<int> yFlag
        {
            get { return m_yFlag; }
            set { m_yFlag = value; _IsHave_yFlag = true; }
        }
        private bool _IsHave_nParam = false;
        public bool has_nParam
        {
            get { return _IsHave_nParam; }
        }
        public pbc::List<int> nParam
        {
            get { return m_nParam; }
            set { m_nParam = value; _IsHave_nParam = true; }
        }
        private bool _IsHave_DoneFlag = false;
        public bool has_DoneFlag
        {
            get { return _IsHave_DoneFlag; }
        }
        public pbc::List<uint> DoneFlag
        {
            get { return m_DoneFlag; }
            set { m_DoneFlag = value; _IsHave_DoneFlag = true; }
        }
        /// <summary>
        /// This is the only single-valued field of this message, and it defaults to 0 until set.
        /// </summary>
        private ulong m_playerGuid;
        private bool _IsHave_playerGuid = false;
        public bool has_playerGuid
        {
            get { return _IsHave_playerGuid; }
        }
        public ulong playerGuid
        {
            get { return m_playerGuid; }
            set { m_playerGuid = value; _IsHave_playerGuid = true; }
        }
        private bool _IsHave_tAcptTime = false;
        public bool has_tAcptTime
        {
            get { return _IsHave_tAcptTime; }
        }
        public pbc::List<ulong> tAcptTime
        {
            get { return m_tAcptTime; }
            set { m_tAcptTime = value; _IsHave_tAcptTime = true; }
        }
    }

    /// <summary>
    /// 接任务
    /// </summary>
    [global::System.Serializable]
    public class CG_MISSION_ACCEPT
    {
        #region Deserialize
        /// <summary>
        /// Reads a whole stream as one message into a new instance, so nMisID stays 0 if field 1 is
        /// absent.
        /// </summary>
        public static CG_MISSION_ACCEPT Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CG_MISSION_ACCEPT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_MISSION_ACCEPT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CG_MISSION_ACCEPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_MISSION_ACCEPT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CG_MISSION_ACCEPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_MISSION_ACCEPT Deserialize(byte[] buffer)
        {
            var instance = new CG_MISSION_ACCEPT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CG_MISSION_ACCEPT Deserialize(byte[] buffer, CG_MISSION_ACCEPT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads until end of stream. If field 1 appears more than once the last value is kept, and
        /// if it never appears nMisID keeps its previous value.
        /// </summary>
        public static CG_MISSION_ACCEPT Deserialize(global::System.IO.Stream stream, CG_MISSION_ACCEPT instance)
        {
            while (true)
            {
                var i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    case 8:
                        // The varint is read as 64-bit and truncated to int, the reverse of the
                        // sign-extending cast in Serialize.
                        instance.nMisID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Expects the varint length prefix written by SerializeLengthDelimited and stops exactly
        /// at the end of that many bytes.
        /// </summary>
        public static CG_MISSION_ACCEPT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_ACCEPT instance)
        {
            // The same absolute-limit calculation as in GC_MISSION_SYNC_LIST: the prefix value
            // plus the position just after the prefix.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.nMisID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_MISSION_ACCEPT DeserializeLength(global::System.IO.Stream stream, int length, CG_MISSION_ACCEPT instance)
        {
            // The caller's length is added to the current position. Reading past it throws, and an
            // early end of stream throws EndOfStreamException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                var i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.nMisID = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var _key = pb.ProtocolParser.ReadKey((byte)i, stream);
                        if(_key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        pb.ProtocolParser.SkipKey(stream, _key);
                        continue;
                }
            }

            return instance;
        }
        #endregion


        #region Serialize
        /// <summary>
        /// Always writes field 1, even when has_nMisID is false, so a default instance serializes
        /// to the two bytes 08 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_MISSION_ACCEPT instance)
        {
            stream.WriteByte(8);
            pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
        }

        public static byte[] SerializeToBytes(CG_MISSION_ACCEPT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The output is the varint body length followed by the body. For a default instance that
        /// is 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_ACCEPT instance)
        {
            var data = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #endregion

        /// <summary>
        /// Backing value for field 1. It starts at 0 and is changed either through the property or
        /// by the Deserialize methods, which use the property and so also set has_nMisID.
        /// </summary>
        private int m_nMisID;
        private bool _IsHave_nMisID = false;
        public bool has_nMisID
        {
            get { return _IsHave_nMisID; }
        }
        public int nMisID
        {
            get { return m_nMisID; }
            set { m_nMisID = value; _IsHave_nMisID = true; }
        }
    }

    #endregion

}

#endregion

#pragma warning restore 1591, 0612, 3021
