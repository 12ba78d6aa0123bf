// Stand-in for the DeviceWithShader plug-in (not the library): named only by using directives (SceneObjChangeShader.cs ) and no member is called, so the namespace is declared empty.
namespace DeviceWithShaderNS
{
}
