/*
 * Names five internal LitJson conditions: inside an array or object, property or not, and value.
 */
namespace LitJson
{
	internal enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}
}
