/*
 * Converts a two-field upload-result message between objects and protocol buffer wire bytes using
 * the SilentOrbit ProtocolParser helpers. Every static reader creates or fills an instance through
 * one of two key loops: Deserialize reads until the stream ends, and DeserializeLength stops at a
 * byte limit, which DeserializeLengthDelimited sets from a varint prefix. Writing goes the other
 * way, with SerializeToBytes and SerializeLengthDelimited built on Serialize. Each property setter
 * also raises a matching has_ flag, so a caller can tell a field that was set from one left at its
 * default.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// The Serializable attribute is for .NET serialization and plays no part in the protobuf byte
	/// format the static methods produce.
	/// </summary>
	[System.Serializable]
	public class CG_SUCESSUPLOAD_PERSONALHEAD
	{
		/// <summary>
		/// Each _isHave_ flag is raised only by its property setter and never cleared, so it stays
		/// true even after filePath is set to null.
		/// </summary>
		bool _isHave_filePath;
		string _filePath = default(string);
		bool _isHave_uploadresult;
		int _uploadresult = default(int);
		
		public CG_SUCESSUPLOAD_PERSONALHEAD()
		{
		}
		
		public static CG_SUCESSUPLOAD_PERSONALHEAD Deserialize(System.IO.Stream stream)
		{
			CG_SUCESSUPLOAD_PERSONALHEAD instance = new CG_SUCESSUPLOAD_PERSONALHEAD();
			CG_SUCESSUPLOAD_PERSONALHEAD.Deserialize(stream, instance);
			return instance;
		}
		public static CG_SUCESSUPLOAD_PERSONALHEAD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SUCESSUPLOAD_PERSONALHEAD instance = new CG_SUCESSUPLOAD_PERSONALHEAD();
			CG_SUCESSUPLOAD_PERSONALHEAD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_SUCESSUPLOAD_PERSONALHEAD DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SUCESSUPLOAD_PERSONALHEAD instance = new CG_SUCESSUPLOAD_PERSONALHEAD();
			CG_SUCESSUPLOAD_PERSONALHEAD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole buffer in a MemoryStream and reads it to its end, so the buffer must
		/// hold exactly one message with no length prefix.
		/// </summary>
		public static CG_SUCESSUPLOAD_PERSONALHEAD Deserialize(byte[] buffer)
		{
			CG_SUCESSUPLOAD_PERSONALHEAD instance = new CG_SUCESSUPLOAD_PERSONALHEAD();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_SUCESSUPLOAD_PERSONALHEAD.Deserialize(ms, instance);
			return instance;
		}
		public static CG_SUCESSUPLOAD_PERSONALHEAD Deserialize(byte[] buffer, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return CG_SUCESSUPLOAD_PERSONALHEAD.Deserialize(ms, instance);
		}
		/// <summary>
		/// Fills the given instance in place: fields missing from the input keep their old values,
		/// and a repeated field ends with the last value read. Because it stops only at end of
		/// stream, use it only when nothing else follows the message.
		/// </summary>
		public static CG_SUCESSUPLOAD_PERSONALHEAD Deserialize(System.IO.Stream stream, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// Key 10 is field 1 with wire type 2 (length-delimited) and key 16 is field 2 as a
				// varint; any other key is decoded in full and its value skipped, so unknown
				// fields do not stop the read.
				switch(b)
				{
					case 10:
						instance.filePath = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// Varints are read as 64-bit and narrowed, which recovers negatives: -1 is
						// written as ten bytes holding 0xFFFFFFFFFFFFFFFF, and the cast back gives
						// -1.
						instance.uploadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		public static CG_SUCESSUPLOAD_PERSONALHEAD DeserializeLengthDelimited(System.IO.Stream stream, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return CG_SUCESSUPLOAD_PERSONALHEAD.DeserializeLength(stream, (int)length, instance);
		}
		/// <summary>
		/// Needs a stream whose Position can be read. The loop ends exactly when Position reaches
		/// start plus length, throws EndOfStreamException if data runs out first, and throws
		/// InvalidOperationException if a field read carries Position past the limit.
		/// </summary>
		public static CG_SUCESSUPLOAD_PERSONALHEAD DeserializeLength(System.IO.Stream stream, int length, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				switch(b)
				{
					case 10:
						instance.filePath = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.uploadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes field 1 and then field 2 with no length prefix; the has_ flags are ignored, so
		/// uploadresult is always written. Example: filePath "ab" and uploadresult 1 give 0A 02 61
		/// 62 10 01.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			if (instance.filePath== null)
				throw new System.ArgumentNullException("filePath", "Required by proto specification.");
			stream.WriteByte(0x0a);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.filePath));
			
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.uploadresult);
			
		}
		
		public static byte[] SerializeToBytes(CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CG_SUCESSUPLOAD_PERSONALHEAD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a byte array first because the varint length must be written before the
		/// body; a 6-byte body gets the prefix byte 06.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SUCESSUPLOAD_PERSONALHEAD instance)
		{
			byte[] buffer = CG_SUCESSUPLOAD_PERSONALHEAD.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_filePath
		{
			get { return _isHave_filePath; }
		}
		
		public string filePath
		{
			get { return _filePath; }
			set { _filePath = value; _isHave_filePath = true; }
		}
		 
		public bool has_uploadresult
		{
			get { return _isHave_uploadresult; }
		}
		
		public int uploadresult
		{
			get { return _uploadresult; }
			set { _uploadresult = value; _isHave_uploadresult = true; }
		}
	
	}
	
}
