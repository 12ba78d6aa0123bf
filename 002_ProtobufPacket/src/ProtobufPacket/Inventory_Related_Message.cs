namespace ProtobufPacket
{
  using SilentOrbit.ProtocolBuffers;
}
