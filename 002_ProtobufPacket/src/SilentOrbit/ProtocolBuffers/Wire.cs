/*
 * Maps protocol buffer wire types to their standard codes: varint 0, fixed64 1, length-delimited
 * 2, fixed32 5.
 */
namespace SilentOrbit.ProtocolBuffers
{
	public enum Wire
	{
		Varint = 0,
		Fixed64 = 1,
		LengthDelimited = 2,
		Fixed32 = 5
	}
}
