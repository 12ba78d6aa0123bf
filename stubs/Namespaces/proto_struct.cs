// Stand-in for the proto_struct protocol library (not the library): named only by using directives (Define.2.cs Define.cs ) and no member is called, so the namespace is declared empty.
namespace proto_struct.Item
{
}
namespace proto_struct.Chat
{
}
