/*
 * Declares a parameterless factory delegate that returns a new or existing IJsonWrapper.
 */
namespace LitJson
{
	public delegate IJsonWrapper WrapperFactory();
}
