// Stand-in for the Globals library (not the library): named only by using directives (PsychicLevelItem.cs ) and no member is called, so the namespace is declared empty.
namespace Globals
{
}
