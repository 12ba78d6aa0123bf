// The namespace Games.Configs, named by a using directive in the table files and holding no type they use.
namespace Games.Configs
{
}
