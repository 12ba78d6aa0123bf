namespace ProtobufPairDefine
{
    // Named by handlers in a using; holds no type of its own.
}
