/*
 * Reads and writes a message with one optional integer, SceneID, in the protocol buffers wire
 * format, using SilentOrbit's ProtocolParser helpers. Three decode loops share the same tag
 * dispatch: one reads until the stream ends, one first reads a varint length prefix, and one takes
 * the length from the caller. The factory overloads only create an instance and pass it to those
 * loops. The SceneID setter is what marks the field as present.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    ///封印帮助 
    /// </summary>
	[global::System.Serializable]
	public class CG_TDBK_SEAL_HELP
	{
		/// <summary>
		/// Only the SceneID setter sets this, so it becomes true once a value is assigned or
		/// decoded, and nothing here sets it back to false.
		/// </summary>
		private bool m_isHave_SceneID;
		private int m_SceneID;
		public CG_TDBK_SEAL_HELP()
		{
		}
        #region 反序列化
		public static CG_TDBK_SEAL_HELP Deserialize(global::System.IO.Stream stream)
		{
			CG_TDBK_SEAL_HELP instance = new CG_TDBK_SEAL_HELP();
			CG_TDBK_SEAL_HELP.Deserialize(stream, instance);
			return instance;
		}
        
		public static CG_TDBK_SEAL_HELP DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_TDBK_SEAL_HELP instance = new CG_TDBK_SEAL_HELP();
			CG_TDBK_SEAL_HELP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_TDBK_SEAL_HELP DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_TDBK_SEAL_HELP instance = new CG_TDBK_SEAL_HELP();
			CG_TDBK_SEAL_HELP.DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_TDBK_SEAL_HELP Deserialize(byte[] buffer)
        {
            CG_TDBK_SEAL_HELP instance = new CG_TDBK_SEAL_HELP();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_TDBK_SEAL_HELP.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// If a field is absent from the buffer, the passed instance keeps its earlier value and
		/// presence flag.
		/// </summary>
		public static CG_TDBK_SEAL_HELP Deserialize(byte[] buffer, CG_TDBK_SEAL_HELP instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				CG_TDBK_SEAL_HELP.Deserialize(ms, instance);
			return instance;
		}

		public static CG_TDBK_SEAL_HELP Deserialize(global::System.IO.Stream stream, CG_TDBK_SEAL_HELP instance)
		{
			while (true)
			{
				// ReadByte returns -1 at the end of the stream, which is the normal way out of
				// this loop; any other value is the first byte of a field key.
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        return instance;
					// Byte 8 is field 1 with wire type 0 (varint), because a key is (field << 3) |
					// wiretype. If field 1 arrives with another wire type, it goes to the default
					// branch and is skipped.
					case 8:
						// The 64-bit varint is cast to int, which keeps only the low 32 bits, so a
						// negative value sent as a sign-extended varint comes back unchanged.
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        // Any other key is parsed in full, starting from the byte already read,
				        // and its value is then skipped by wire type. Field 0 is never valid, so
				        // it is treated as corruption.
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
		}
        
		public static CG_TDBK_SEAL_HELP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TDBK_SEAL_HELP instance)
		{
			// The prefix counts body bytes only. Adding the position after the prefix gives the
			// end of the body: a prefix of 2 read at position 0 leaves Position at 1, so the limit
			// is 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        // Here the end of the stream is an error, because the prefix promised more
                        // bytes.
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			return instance;
		}

		public static CG_TDBK_SEAL_HELP DeserializeLength(global::System.IO.Stream stream, int length, CG_TDBK_SEAL_HELP instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int t = stream.ReadByte();
				switch (t)
				{
					case -1:
                        throw new System.IO.EndOfStreamException();
					case 8:
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				    default:
				    {
				        Key key = ProtocolParser.ReadKey((byte) t, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			return instance;
		}
        #endregion
        #region 序列化
		public static void Serialize(global::System.IO.Stream stream, CG_TDBK_SEAL_HELP instance)
		{
			// The field is written whether or not it was set, so an unset SceneID is sent as 0 and
			// decodes as present.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID);
		}
        
		public static byte[] SerializeToBytes(CG_TDBK_SEAL_HELP instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				CG_TDBK_SEAL_HELP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is encoded first because its length has to come before it. For SceneID 300 the
		/// body is 8, 0xAC, 0x02, so the stream receives 3 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TDBK_SEAL_HELP instance)
		{
			byte[] buffer = CG_TDBK_SEAL_HELP.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        #endregion
		public bool has_SceneID
		{
			get{ return this.m_isHave_SceneID;}
		}
		public int SceneID
		{
			get{ return this.m_SceneID;}
			set
            {
                this.m_SceneID = value;
                this.m_isHave_SceneID = true;
			}
		}


	}

}
