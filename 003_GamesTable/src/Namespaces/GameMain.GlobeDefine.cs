// The namespace GameMain.GlobeDefine, named by a using directive in the table files and holding no type they use.
namespace GameMain.GlobeDefine
{
}
