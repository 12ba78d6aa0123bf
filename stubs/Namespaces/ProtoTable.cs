// Stand-in for the ProtoTable protocol library (not the library): named only by using directives (EquipStrengthGlobe.cs MisConstVal.cs ) and no member is called, so the namespace is declared empty.
namespace ProtoTable
{
}
