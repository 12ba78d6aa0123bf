// Stand-in for the SilentOrbit protocol buffers runtime (not the vendor's code): the field key (field number + wire type).
namespace SilentOrbit.ProtocolBuffers
{
	/// <summary>
	/// A decoded field key: the field number and the wire type held in the key's low three bits.
	/// </summary>
	public class Key
	{
		public uint Field { get; set; }

		public Wire WireType { get; set; }

		public Key(uint field, Wire wireType)
		{
			Field = field;
			WireType = wireType;
		}

		public override string ToString()
		{
			return "[Key: " + Field + ", " + WireType + "]";
		}
	}
}
