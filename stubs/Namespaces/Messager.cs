// Stand-in for the Messager library (not the library): named only by using directives (PsychicData.cs ) and no member is called, so the namespace is declared empty.
namespace Messager
{
}
