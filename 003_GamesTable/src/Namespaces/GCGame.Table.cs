// The namespace GCGame.Table, named by a using directive in the table files and holding no type they use.
namespace GCGame.Table
{
}
