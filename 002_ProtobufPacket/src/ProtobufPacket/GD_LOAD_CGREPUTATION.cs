/*
 * Wraps one nested _GDGPacketCheckData message as protobuf field 1 and converts it to and from
 * wire bytes with SilentOrbit's ProtocolParser. The nested data is always framed by a varint
 * length. The decoders pass the stream to _GDGPacketCheckData.DeserializeLengthDelimited, and
 * Serialize encodes the child into a scratch buffer first to learn its length. The Deserialize
 * overloads differ only in where the outer message ends, and the setter raises has_checkdata.
 */
namespace ProtobufPacket
{
	using pro = global::SilentOrbit.ProtocolBuffers;
	using System;
	using System.IO;

	[global::System.Serializable]
	
	public class GD_LOAD_CGREPUTATION
	{
		public GD_LOAD_CGREPUTATION() {}
		/// <summary>
		/// Set by the checkdata setter, even when null is assigned; decoding sets it whenever field
		/// 1 appears.
		/// </summary>
		private bool m_isHave_checkdata=false;
		private _GDGPacketCheckData m_checkdata = null;
		public bool has_checkdata {
			get { return m_isHave_checkdata; }
		}
		public _GDGPacketCheckData checkdata {
			get { return m_checkdata; }
			set {
				m_checkdata = value;
				m_isHave_checkdata = true;
			}
		}
		public static GD_LOAD_CGREPUTATION Deserialize(Stream stream) { var instance=new GD_LOAD_CGREPUTATION(); Deserialize(stream, instance); return instance; }
		public static GD_LOAD_CGREPUTATION DeserializeLengthDelimited(Stream stream) { var instance=new GD_LOAD_CGREPUTATION(); DeserializeLengthDelimited(stream, instance); return instance; }
		public static GD_LOAD_CGREPUTATION DeserializeLength(Stream stream, int length) { var instance=new GD_LOAD_CGREPUTATION(); DeserializeLength(stream, length, instance); return instance; }
		public static GD_LOAD_CGREPUTATION Deserialize(byte[] buffer) { var instance=new GD_LOAD_CGREPUTATION(); using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GD_LOAD_CGREPUTATION Deserialize(byte[] buffer, GD_LOAD_CGREPUTATION instance) { using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GD_LOAD_CGREPUTATION Deserialize(Stream stream, GD_LOAD_CGREPUTATION instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					break;
				switch(keyByte)
				{
					case 10:
						// Key 10 is field 1, length-delimited. The first copy creates the child; a
						// later copy decodes into the existing object, so its fields merge instead
						// of replacing it.
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						// Unknown fields are skipped by their wire type; field number 0 throws.
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static GD_LOAD_CGREPUTATION DeserializeLengthDelimited(Stream stream, GD_LOAD_CGREPUTATION instance)
		{long limit = pro::ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}		
		public static GD_LOAD_CGREPUTATION DeserializeLength(Stream stream, int length, GD_LOAD_CGREPUTATION instance)
		{long limit = stream.Position + length;
			while(true)
			{
				// Same bounded loop, but the caller gives the outer length instead of a prefix.
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static void Serialize(Stream stream, GD_LOAD_CGREPUTATION instance)
		{
			// The field is required: has_checkdata is not checked, only whether the object is
			// null.
			if(instance.checkdata == null)
				throw new ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(10);
			// The child's length has to come before its bytes, so the child is encoded into a
			// scratch stream first and then measured.
			using(var ms = new MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint length = (uint)ms.Length;
				pro::ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the scratch stream's underlying array without copying it, and
				// that array can be longer than the data, so only length bytes are written.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
		}
		
		public static byte[] SerializeToBytes(GD_LOAD_CGREPUTATION instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// The result starts with key byte 10 when checkdata is set; if it is null,
				// Serialize throws before anything is written.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GD_LOAD_CGREPUTATION instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pro::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
